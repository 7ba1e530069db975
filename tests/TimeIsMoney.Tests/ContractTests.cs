using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TimeIsMoney.Tests
{
    public class ContractTests
    {
        [Fact]
        public void NewContract_IsInserted_ThenShownAgainAndEdited()
        {
            Db.New();
            Db.Exec("INSERT INTO tblClients (ClientName) VALUES (?)", "Zeta");
            Db.Exec("INSERT INTO tblClients (ClientName) VALUES (?)", "Acme");
            var form = new frmContract(0);
            Ui.SetText(form, "txtName", "Bob's build");
            Ui.SetText(form, "txtRef", "C1");
            Ui.SetText(form, "txtNotes", "Notes");
            Ui.Get<NumericUpDown>(form, "txtRate").Value = 40.5m;
            Ui.Get<NumericUpDown>(form, "txtprice").Value = 1200m;
            Ui.Get<DateTimePicker>(form, "dtStart").Value = new DateTime(2026, 3, 5);
            Ui.Get<DateTimePicker>(form, "dtEnd").Value = new DateTime(2026, 11, 25);
            Ui.Get<CheckBox>(form, "chkPaid").Checked = true;
            Ui.Click(form, "btnSave");
            Assert.True(form.IsDisposed);

            object[] row = Db.Rows("SELECT ID, ContractRef, ContractName, ClientID, HourRate, ContractBrief, DateStart, DateEnd, Cost, Paid FROM tblContracts").Single();
            Assert.Equal(new object[] { "C1", "Bob's build", 2L, 40.5, "Notes", new DateTime(2026, 3, 5), new DateTime(2026, 11, 25), 1200.0, 1L }, row.Skip(1));

            var edit = new frmContract(Convert.ToInt32(row[0]));
            Assert.Equal("Bob's build", Ui.Text(edit, "txtName"));
            Assert.Equal("C1", Ui.Text(edit, "txtRef"));
            Assert.Equal("Acme", Ui.Text(edit, "cboClient"));
            Assert.Equal(40.5m, Ui.Get<NumericUpDown>(edit, "txtRate").Value);
            Assert.Equal(1200m, Ui.Get<NumericUpDown>(edit, "txtprice").Value);
            Assert.Equal("Notes", Ui.Text(edit, "txtNotes"));
            Assert.Equal(new DateTime(2026, 3, 5), Ui.Get<DateTimePicker>(edit, "dtStart").Value);
            Assert.Equal(new DateTime(2026, 11, 25), Ui.Get<DateTimePicker>(edit, "dtEnd").Value);
            Assert.True(Ui.Get<CheckBox>(edit, "chkPaid").Checked);

            Ui.SetText(edit, "txtName", "Rebuild");
            Ui.Get<CheckBox>(edit, "chkPaid").Checked = false;
            Ui.Click(edit, "btnSave");
            object[] edited = Db.Rows("SELECT ContractName, ClientID, Paid FROM tblContracts").Single();
            Assert.Equal(new object[] { "Rebuild", 2L, 0L }, edited);
        }

        [Fact]
        public void Save_WithoutNameOrRef_KeepsTheFormOpen()
        {
            Db.New();
            Db.Exec("INSERT INTO tblClients (ClientName) VALUES (?)", "Acme");
            var form = new frmContract(0);
            foreach (string field in new[] { "txtName", "txtRef" })
            {
                Ui.SetText(form, "txtName", "Build");
                Ui.SetText(form, "txtRef", "C1");
                Ui.SetText(form, field, "");
                using (var dialogs = new Dialogs())
                {
                    Ui.Click(form, "btnSave");
                    Assert.Equal("Contract Name and Contract Ref are required.", dialogs.Messages.Single());
                }
                Assert.False(form.IsDisposed);
            }
            Assert.Equal(0, Db.Count("tblContracts"));
            form.Dispose();
        }

        [Fact]
        public void Save_WhereTheDecimalSeparatorIsAComma_StoresRateAndPrice()
        {
            Db.New();
            Db.Exec("INSERT INTO tblClients (ClientName) VALUES (?)", "Acme");
            using (new Culture("de-DE"))
            using (var dialogs = new Dialogs())
            {
                var form = new frmContract(0);
                Ui.SetText(form, "txtName", "Build");
                Ui.SetText(form, "txtRef", "C1");
                Ui.Get<NumericUpDown>(form, "txtRate").Value = 40.5m;
                Ui.Get<NumericUpDown>(form, "txtprice").Value = 1200.25m;
                Ui.Click(form, "btnSave");
                var edit = new frmContract(1);
                Ui.Get<NumericUpDown>(edit, "txtRate").Value = 41.5m;
                Ui.Click(edit, "btnSave");
                Assert.Empty(dialogs.Messages);
            }
            Assert.Equal(new object[] { 41.5, 1200.25 }, Db.Rows("SELECT HourRate, Cost FROM tblContracts").Single());
        }

        [Fact]
        public void Save_ThatFails_KeepsTheFormAndItsInputOpen()
        {
            Db.New();
            Db.Exec("INSERT INTO tblClients (ClientName) VALUES (?)", "Acme");
            var form = new frmContract(0);
            Ui.SetText(form, "txtName", "Build");
            Ui.SetText(form, "txtRef", "C1");
            Ui.Get<ComboBox>(form, "cboClient").SelectedIndex = -1;
            using (var dialogs = new Dialogs())
            {
                Ui.Click(form, "btnSave");
                Assert.Equal("No client was selected, cancelling data entry.", dialogs.Messages.Single());
            }
            Assert.False(form.IsDisposed);
            Assert.Equal("Build", Ui.Text(form, "txtName"));
            Assert.Equal(0, Db.Count("tblContracts"));
            form.Dispose();
        }

        [Fact]
        public void NoClients_AsksForAClientFirst()
        {
            Db.New();
            using (var dialogs = new Dialogs())
            {
                var form = new frmContract(0);
                Assert.Equal("You must create a Client before adding a contract.", dialogs.Messages.Single());
                Assert.True(form.IsDisposed);
            }
        }
    }
}
