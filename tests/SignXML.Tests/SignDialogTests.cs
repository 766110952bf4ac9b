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
    }
}
