using System.Collections.Generic;

namespace CSRGENERATOR.HelperContracts
{
    /// <summary>Body of the compliance invoices call.</summary>
    public class InvoiceReportingRequest
    {
        public string invoiceHash { get; set; }
        public string uuid { get; set; }
        public string invoice { get; set; }
    }

    /// <summary>Answer of the compliance invoices call; IsSuccess and ErrorMessage are set by the caller.</summary>
    public class InvoiceReportingResponse
    {
        public bool IsSuccess { get; set; }
        public string ErrorMessage { get; set; }
        public string ReportingStatus { get; set; }
        public string ClearanceStatus { get; set; }
        public ValidationResults validationResults { get; set; }
    }

    public class ValidationResults
    {
        public List<ValidationMessage> ErrorMessages { get; set; }
    }

    public class ValidationMessage
    {
        public string Message { get; set; }
    }
}
