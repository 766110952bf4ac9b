// Replacement of the outside ZatcaIntegrationSDK library: the outcome of signing, validating or one
// validation step.
using System.Collections.Generic;

namespace ZatcaIntegrationSDK
{
    public class Result
    {
        public bool IsValid { get; set; }
        public string ResultedValue { get; set; }
        public string PIH { get; set; }
        public string ErrorMessage { get; set; }
        public List<Result> lstSteps { get; set; }
    }
}
