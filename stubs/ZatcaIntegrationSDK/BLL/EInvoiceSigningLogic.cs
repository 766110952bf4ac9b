// Replacement of the outside ZatcaIntegrationSDK library: signs an invoice with the certificate's
// private key (SHA256withECDSA through BouncyCastle, since Mono has no ECDSA).
using System;
using System.Xml;

namespace ZatcaIntegrationSDK.BLL
{
    public class EInvoiceSigningLogic
    {
        /// <summary>
        /// Writes ext:UBLExtensions, holding the signature over the invoice hash and the certificate,
        /// first in the invoice, and returns the whole signed document.
        /// </summary>
        public Result SignDocument(string xmlPath, string certificate, string privateKey)
        {
            try
            {
                var doc = new XmlDocument { PreserveWhitespace = true };
                doc.Load(xmlPath);
                var key = Utility.ReadPrivateKey(privateKey);
                Utility.ReadCertificate(certificate);
                var old = doc.SelectSingleNode("/*/ext:UBLExtensions", Utility.Namespaces(doc));
                old?.ParentNode.RemoveChild(old);

                var hash = Utility.InvoiceHash(doc);
                var signature = Convert.ToBase64String(Utility.HashSigner(true, key, hash).GenerateSignature());

                var extensions = new XmlDocument();
                extensions.LoadXml(
                    "<ext:UBLExtensions xmlns:ext='urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2'>"
                    + "<ext:UBLExtension><ext:ExtensionContent><ds:Signature xmlns:ds='http://www.w3.org/2000/09/xmldsig#'>"
                    + "<ds:SignedInfo><ds:Reference Id='invoiceSignedData'><ds:DigestValue>" + hash + "</ds:DigestValue></ds:Reference></ds:SignedInfo>"
                    + "<ds:SignatureValue>" + signature + "</ds:SignatureValue>"
                    + "<ds:KeyInfo><ds:X509Data><ds:X509Certificate>" + certificate + "</ds:X509Certificate></ds:X509Data></ds:KeyInfo>"
                    + "</ds:Signature></ext:ExtensionContent></ext:UBLExtension></ext:UBLExtensions>");
                doc.DocumentElement.PrependChild(doc.ImportNode(extensions.DocumentElement, true));
                return new Result { IsValid = true, ResultedValue = doc.OuterXml };
            }
            catch (Exception ex)
            {
                return new Result { IsValid = false, ErrorMessage = ex.Message };
            }
        }
    }
}
