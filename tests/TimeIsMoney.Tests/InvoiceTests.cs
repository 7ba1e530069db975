/*
 * Drives the invoice form through reflection helpers and checks the rows and totals it leaves in
 * the database. Each test starts on a fresh database from NewInvoice or Db.New, so no rows carry
 * over between tests. Controls are reached by field name, and the effects are then read back with
 * plain SQL. The main test follows one invoice from its first contract line, through an extra line
 * and saving, to reopening it by its ID.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TimeIsMoney.Tests
{
    public class InvoiceTests
    {
        /// <summary>Client Acme with unpaid contracts Build (250) and Design (500), a paid one, and tax at 20%.</summary>
        private static frmInvoice NewInvoice()
        {
            Db.New();
            Db.Exec("UPDATE tblGlobals SET [TAX Rate]=?", 20);
            // Reloads the settings after the tax update, since Db.New loaded them before the 20%
            // rate was written.
            Global.LoadGlobals(false);
            cRegistry.SaveSetting("XCODE", "CURCODE", "£");
            Db.Exec("INSERT INTO tblClients (ClientName) VALUES (?)", "Acme");
            foreach (object[] c in new[] { new object[] { "Design", 500, 0 }, new object[] { "Build", 250, 0 }, new object[] { "Old", 90, 1 } })
                Db.Exec("INSERT INTO tblContracts (ContractName, ClientID, Cost, Paid) VALUES (?, 1, ?, ?)", c);
            // ID 0 opens a new invoice. Reference and PO are filled before any line is added,
            // because the first add writes the invoice row with them.
            var form = new frmInvoice(0);
            Ui.SetText(form, "txtRef", "R1");
            Ui.SetText(form, "txtPO", "PO9");
            return form;
        }

        private static string[] Contracts(frmInvoice form)
        {
            return Ui.Get<ComboBox>(form, "cboContract").Items.Cast<object>().Select(i => i.ToString()).ToArray();
        }

        private static void AddContract(frmInvoice form, string name)
        {
            ComboBox contracts = Ui.Get<ComboBox>(form, "cboContract");
            // First throws if the contract is not listed, so a wrong expectation fails here
            // instead of silently adding nothing.
            contracts.SelectedItem = contracts.Items.Cast<object>().First(i => i.ToString() == name);
            Ui.Click(form, "btnAddContract");
        }

        [Fact]
        public void NewInvoice_WithContractAndOtherLines_IsSavedTotalledAndReopened()
        {
            frmInvoice form = NewInvoice();
            // Only unpaid contracts are expected, in name order: Old is paid, and Design was
            // inserted before Build.
            Assert.Equal(new[] { "Build", "Design" }, Contracts(form));

            AddContract(form, "Design");
            // Adding the first line creates the invoice row, with Status 0 and ClientRef set to
            // Acme's ID of 1.
            Assert.Equal(new object[] { "PO9", "R1", 0L, 1L }, Db.Rows("SELECT PONumber, Reference, Status, ClientRef FROM tblInvoice").Single());
            // The added contract is marked paid and drops out of the list.
            Assert.Equal(1L, Db.Rows("SELECT Paid FROM tblContracts WHERE ContractName=?", "Design")[0][0]);
            Assert.Equal(new[] { "Build" }, Contracts(form));

            Ui.SetText(form, "txtDesc", "Travel");
            Ui.SetText(form, "txtValue", "50.5");
            Ui.Click(form, "btnAddOther");
            Assert.Equal("", Ui.Text(form, "txtDesc"));
            // The contract line keeps the contract's ID of 1, while the other line stores 0.
            Assert.Equal(new[] { new object[] { 1L, "Design", 500.0, 1L }, new object[] { 1L, "Travel", 50.5, 0L } },
                Db.Rows("SELECT InvoiceID, Line, amount, ContractID FROM tblInvoiceLines ORDER BY ID"));
            // Sub total is 500 + 50.50 = 550.50, tax at 20% is 110.10, and the total is 660.60.
            Assert.Equal("£550.50", Ui.Text(form, "txtSub"));
            Assert.Equal("£110.10", Ui.Text(form, "txtTax"));
            Assert.Equal("£660.60", Ui.Text(form, "txtTotal"));

            Ui.Click(form, "btnSave");
            Assert.True(form.IsDisposed);

            // Opening by ID 1 reloads the saved invoice, and its status 0 is expected to show as
            // NEW.
            var again = new frmInvoice(1);
            Assert.Equal("INV000001", Ui.Text(again, "lblInv"));
            Assert.Equal("R1", Ui.Text(again, "txtRef"));
            Assert.Equal("PO9", Ui.Text(again, "txtPO"));
            Assert.Equal("Acme", Ui.Text(again, "cboClient"));
            Assert.Equal("NEW", Ui.Text(again, "cbostatus"));
            ListView lines = Ui.Get<ListView>(again, "listView1");
            Assert.Equal(new[] { "Design £500.00", "Travel £50.50" }, lines.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text));
            Assert.Equal("£660.60", Ui.Text(again, "txtTotal"));
            again.Dispose();
        }

        [Fact]
        public void AddOther_WithAnEmptyDescription_AddsNothing()
        {
            frmInvoice form = NewInvoice();
            Ui.SetText(form, "txtValue", "10");
            Ui.Click(form, "btnAddOther");
            // An empty description writes neither an invoice row nor a line, so the invoice row
            // only appears once a line is actually added.
            Assert.Equal(0, Db.Count("tblInvoice"));
            Assert.Equal(0, Db.Count("tblInvoiceLines"));
            form.Dispose();
        }

        [Fact]
        public void AddOther_ReadsTheValueWithAPoint_AndSkipsOneThatIsNoNumber()
        {
            frmInvoice form = NewInvoice();
            // Under de-DE, a culture-dependent parse would read the point as a group separator.
            // The line must still store 50.5, and the empty and malformed values must add no line.
            using (new Culture("de-DE"))
                foreach (string value in new[] { "50.5", "", "1.2.3" })
                {
                    Ui.SetText(form, "txtDesc", "Travel");
                    Ui.SetText(form, "txtValue", value);
                    Ui.Click(form, "btnAddOther");
                }
            Assert.Equal(50.5, Db.Rows("SELECT amount FROM tblInvoiceLines").Single()[0]);
            form.Dispose();
        }

        [Fact]
        public void AddOther_WithNoClient_AddsNoLine()
        {
            // No client is inserted, so the form has no client to bill.
            Db.New();
            var form = new frmInvoice(0);
            Ui.SetText(form, "txtDesc", "Travel");
            Ui.SetText(form, "txtValue", "10");
            Ui.Click(form, "btnAddOther");
            Assert.Equal(0, Db.Count("tblInvoiceLines"));
            form.Dispose();
        }

        [Fact]
        public void RemoveContractLine_DeletesIt_AndPutsTheContractBack()
        {
            frmInvoice form = NewInvoice();
            AddContract(form, "Design");
            form.Show();
            Ui.Get<ListView>(form, "listView1").Items[0].Selected = true;
            // Answers the removal confirmation with Yes and records its text.
            using (var dialogs = new Dialogs(Dialogs.Press("Yes")))
            {
                Ui.Click(form, "removeLineFromOrderToolStripMenuItem");
                Assert.Equal("Are you sure you wish to remove this line from the order?", dialogs.Messages.Single());
            }
            Assert.Equal(0, Db.Count("tblInvoiceLines"));
            // Removing the contract line unmarks the contract as paid and returns it to the list,
            // so the total falls to zero.
            Assert.Equal(0L, Db.Rows("SELECT Paid FROM tblContracts WHERE ContractName=?", "Design")[0][0]);
            Assert.Equal(new[] { "Build", "Design" }, Contracts(form));
            Assert.Equal("£0.00", Ui.Text(form, "txtTotal"));
            form.Dispose();
        }
    }
}
