// Replacement of the outside ZatcaIntegrationSDK library: validates a signed invoice in three steps
// (invoice hash, signature and certificate, previous invoice hash).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace ZatcaIntegrationSDK.BLL
{
    public class EInvoiceValidator
    {
        /// <summary>Messages are given in English whatever the language.</summary>
        public EInvoiceValidator(string language)
        {
        }

        public Result ValidateEInvoice(string signedPath, string certificate, string pih)
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            try
            {
                doc.Load(signedPath);
            }
            catch (Exception ex)
            {
                return new Result { IsValid = false, ErrorMessage = "Can not load the signed invoice: " + ex.Message };
            }
            var hash = Utility.GetNodeInnerText(doc, SettingsParams.Hash_XPATH);
            var steps = new List<Result>
            {
                Step(hash == Utility.InvoiceHash(doc), "The invoice hash does not match the invoice."),
                Step(SignatureVerifies(doc, hash, certificate), "The signature does not verify with the certificate."),
                Step(Utility.GetNodeInnerText(doc, SettingsParams.PIH_XPATH) == pih, "The previous invoice hash (PIH) does not match."),
            };
            return new Result { IsValid = steps.All(step => step.IsValid), lstSteps = steps };
        }

        private static Result Step(bool passed, string failure)
        {
            return new Result { IsValid = passed, ErrorMessage = passed ? null : failure };
        }

        private static bool SignatureVerifies(XmlDocument doc, string hash, string certificate)
        {
            try
            {
                var verifier = Utility.HashSigner(false, Utility.ReadCertificate(certificate).GetPublicKey(), hash);
                var signature = Convert.FromBase64String(Utility.GetNodeInnerText(doc, "/*/ext:UBLExtensions//ds:SignatureValue"));
                return verifier.VerifySignature(signature)
                    && Utility.GetNodeInnerText(doc, "/*/ext:UBLExtensions//ds:X509Certificate") == certificate;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
