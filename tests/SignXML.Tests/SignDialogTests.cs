using System.IO;
using Xunit;

namespace CSRGENERATOR.Tests
{
    public class SignDialogTests
    {
        static readonly string[] Rows = { "standardinvoice", "standardcredit", "standarddebit", "simplifiedinvoice", "simplifiedcredit", "simplifieddebit" };

        [Fact]
        public void Open_EnablesOnlyTheRowsOfTheRequestedKind()
        {
            var code = Harness.Run("simplified", dialog =>
            {
                foreach (var row in Rows)
                {
                    var requested = row.StartsWith("simplified");
                    Assert.Equal(requested, dialog["btn_browse_" + row].Enabled);
                    Assert.Equal(requested, dialog["txt_xml" + row + "path"].Enabled);
                    Assert.False(dialog["btn_send_" + row].Enabled);
                }
                Assert.False(dialog["btn_finish"].Enabled);
            });
            Assert.Equal(1, code);
        }

        [Fact]
        public void Pick_ShowsTheFileAndEnablesSend_ACancelledPickDisablesIt()
        {
            var invoice = Harness.Invoice("388", "0100000");
            Harness.Run("standard", dialog =>
            {
                dialog.Click("btn_browse_standardcredit", invoice);
                Assert.Equal(invoice, dialog["txt_xmlstandardcreditpath"].Text);
                Assert.True(dialog["btn_send_standardcredit"].Enabled);

                dialog.Click("btn_browse_standardcredit", new string[] { null });
                Assert.Equal("you need to choose xml file", dialog["txt_xmlstandardcreditpath"].Text);
                Assert.False(dialog["btn_send_standardcredit"].Enabled);
            });
        }

        [Fact]
        public void Send_ClearsAStandardInvoiceAndReportsASimplifiedOne()
        {
            var saved = Harness.NewPath();
            Harness.Run("both", dialog =>
            {
                Assert.Equal(new[] { "CLEARED Standard Invoice" }, dialog.Send("standardinvoice", Harness.Invoice("388", "0100000"), saved));
                Assert.True(dialog["lbl_sent_standardinvoice"].Visible);
                Assert.Contains("invoiceSignedData", File.ReadAllText(saved));
                Assert.Equal(new[] { "REPORTED Simplified Invoice" }, dialog.Send("simplifiedinvoice", Harness.Invoice("388", "0200000"), Harness.NewPath()));
                Assert.True(dialog["lbl_sent_simplifiedinvoice"].Visible);

                dialog.Click("btn_browse_standardinvoice", new string[] { null });
                Assert.False(dialog["lbl_sent_standardinvoice"].Visible);
            });
        }

        [Fact]
        public void Send_ShowsWhyADocumentIsNotSent()
        {
            var notXml = Harness.NewPath();
            File.WriteAllText(notXml, "not xml");
            Harness.Run("standard", dialog =>
            {
                Assert.Equal(new[] { "Can not load XML file" }, dialog.Send("standardinvoice", notXml, null));
                Assert.Equal(new[] { "This invoice type code not equal Standard Credit" }, dialog.Send("standardcredit", Harness.Invoice("388", "0100000"), null));
                Assert.Equal(new[] { "This invoice type not equal Standard Debit" }, dialog.Send("standarddebit", Harness.Invoice("383", "0200000"), null));

                Assert.Empty(dialog.Send("standardinvoice", Harness.Invoice("388", "0100000"), null));
                Assert.False(dialog["lbl_sent_standardinvoice"].Visible);
            });
            Harness.Run("standard", dialog =>
            {
                Assert.Equal(new[] { "The compliance API answered 401 Unauthorized\n" }, dialog.Send("standardinvoice", Harness.Invoice("388", "0100000"), Harness.NewPath()));
                Assert.False(dialog["lbl_sent_standardinvoice"].Visible);
            }, secret: "wrong secret");
        }

        [Fact]
        public void Finish_IsEnabledOnlyWhileAllRowsOfTheKindHavePassed_AndEndsWithOK()
        {
            var code = Harness.Run("simplified", dialog =>
            {
                dialog.Send("simplifiedinvoice", Harness.Invoice("388", "0200000"), Harness.NewPath());
                dialog.Send("simplifiedcredit", Harness.Invoice("381", "0200000"), Harness.NewPath());
                Assert.False(dialog["btn_finish"].Enabled);
                dialog.Send("simplifieddebit", Harness.Invoice("383", "0200000"), Harness.NewPath());
                Assert.True(dialog["btn_finish"].Enabled);

                dialog.Click("btn_send_simplifieddebit", new string[] { null });
                Assert.False(dialog["btn_finish"].Enabled);
                dialog.Click("btn_send_simplifieddebit", Harness.NewPath());
                dialog.Click("btn_finish");
            });
            Assert.Equal(0, code);
        }
    }
}
