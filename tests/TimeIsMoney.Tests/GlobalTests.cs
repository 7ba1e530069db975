using System;
using System.Windows.Forms;
using Xunit;

namespace TimeIsMoney.Tests
{
    public class GlobalTests
    {
        private static readonly string[] Fields =
        {
            "txtName", "txtRate", "txtPayTerms", "txtAcc", "txtSort", "txtBank", "txtCompReg", "txtVat",
            "txtAddress", "txtTel", "txtEmail", "txtWeb", "txtCurrency"
        };

        [Fact]
        public void SystemConfiguration_LoadsRowOne_AndSavesEdits()
        {
            Db.New();
            cRegistry.SaveSetting("XCODE", "CURCODE", "£");
            var form = new frmGlobal();
            Assert.Equal("Required", Ui.Text(form, "txtName"));
            Assert.Equal("0", Ui.Text(form, "txtRate"));
            Assert.Equal("£", Ui.Text(form, "txtCurrency"));

            string[] values = { "Acme Ltd", "17.5", "30", "12345678", "112233", "First Bank", "REG1", "VAT1",
                "1 High St\r\nTown", "0123", "info@acme.test", "acme.test", "€" };
            for (int i = 0; i < Fields.Length; i++)
                Ui.SetText(form, Fields[i], values[i]);
            using (var dialogs = new Dialogs())
            {
                Ui.Click(form, "btnSave");
                Assert.StartsWith("Time is Money will need to be restarted", dialogs.Messages[0]);
            }
            Assert.True(form.IsDisposed);

            var again = new frmGlobal();
            for (int i = 0; i < Fields.Length; i++)
                Assert.Equal(values[i], Ui.Text(again, Fields[i]));

            Global.Company_Name = Global.TAX_RATE = Global.Web = "";
            Global.LoadGlobals(false);
            Assert.Equal("Acme Ltd", Global.Company_Name);
            Assert.Equal("17.5", Global.TAX_RATE);
            Assert.Equal("30", Global.PayTerms);
            Assert.Equal("12345678", Global.BACS_ACCOUNT);
            Assert.Equal("1 High St\r\nTown", Global.CompanyAddress);
            Assert.Equal("acme.test", Global.Web);
        }

        [Fact]
        public void NumberFields_LetThroughOnlyDigitsBackspaceAndPoint()
        {
            Db.New();
            var form = new frmGlobal();
            foreach (string handler in new[] { "txtRate_KeyPress", "txtPayTerms_KeyPress", "txtAcc_KeyPress", "txtSort_KeyPress" })
            {
                foreach (char key in "7.\b,a -")
                {
                    var e = new KeyPressEventArgs(key);
                    Ui.Call(form, handler, null, e);
                    Assert.Equal("7.\b".IndexOf(key) < 0, e.Handled);
                }
            }
            form.Dispose();
        }
    }
}
