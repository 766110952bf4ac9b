using System.IO;
using System.Linq;
using System.Xml;
using CSRGENERATOR.APIHelper;
using CSRGENERATOR.BLL;
using CSRGENERATOR.HelperContracts;
using Xunit;
using ZatcaIntegrationSDK;
using ZatcaIntegrationSDK.BLL;

namespace CSRGENERATOR.Tests
{
    public class ApiRequestLogicTests
    {
        static readonly string Certificate = File.ReadAllText(Harness.Data("test.cert")).Trim();

        /// <summary>The request SignXML builds for the signed template, with the invoice text changed as given.</summary>
        static InvoiceReportingRequest Request(string name, string from = null, string to = null)
        {
            var signed = new EInvoiceSigningLogic().SignDocument(Harness.Invoice("388", name), Certificate, File.ReadAllText(Harness.Data("test.key"))).ResultedValue;
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(signed);
            return new InvoiceReportingRequest
            {
                invoice = Utility.ToBase64Encode(from == null ? signed : signed.Replace(from, to)),
                uuid = Utility.GetNodeInnerText(doc, SettingsParams.UUID_XPATH),
                invoiceHash = Utility.GetNodeInnerText(doc, SettingsParams.Hash_XPATH),
            };
        }

        static InvoiceReportingResponse Call(InvoiceReportingRequest request, string secret = Harness.Secret) =>
            new ApiRequestLogic().CallComplianceInvoiceAPI(GlobalVariables.ToBase64Encode(Certificate), secret, request, Mode.Developer);

        [Fact]
        public void AnAcceptedDocumentReadsItsStatus()
        {
            var response = Call(Request("0200000"));
            Assert.True(response.IsSuccess);
            Assert.Equal("REPORTED", response.ReportingStatus);
            Assert.Null(response.ClearanceStatus);
            Assert.Empty(response.validationResults.ErrorMessages);
        }

        [Fact]
        public void ARefusalReadsItsStatusAndErrorMessages()
        {
            var changed = Call(Request("0100000", "115.00", "116.00"));
            Assert.False(changed.IsSuccess);
            Assert.Equal("The compliance API answered 400 Bad Request\n", changed.ErrorMessage);
            Assert.Equal("NOT_CLEARED", changed.ClearanceStatus);
            Assert.Equal(new[] { "The invoice hash does not match the invoice." }, changed.validationResults.ErrorMessages.Select(m => m.Message));

            var wrongSecret = Call(Request("0100000"), "wrong secret");
            Assert.False(wrongSecret.IsSuccess);
            Assert.Equal("The compliance API answered 401 Unauthorized\n", wrongSecret.ErrorMessage);
            Assert.Null(wrongSecret.validationResults);
        }
    }
}
