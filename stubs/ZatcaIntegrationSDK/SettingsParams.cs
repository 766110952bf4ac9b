// Replacement of the outside ZatcaIntegrationSDK library: XPaths into UBL 2.1 invoices, credit and
// debit notes, with the prefixes that Utility declares.
namespace ZatcaIntegrationSDK
{
    public static class SettingsParams
    {
        public const string Invoice_Type_XPATH = "/*/cbc:InvoiceTypeCode";
        public const string UUID_XPATH = "/*/cbc:UUID";
        public const string PIH_XPATH = "/*/cac:AdditionalDocumentReference[cbc:ID='PIH']/cac:Attachment/cbc:EmbeddedDocumentBinaryObject";
        public const string Hash_XPATH = "/*/ext:UBLExtensions//ds:Reference[@Id='invoiceSignedData']/ds:DigestValue";
    }
}
