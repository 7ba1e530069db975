using System.Linq;
using Xunit;

namespace TimeIsMoney.Tests
{
    /// <summary>The Delete buttons of the contract and invoice forms, after their warning.</summary>
    public class DeleteTests
    {
        /// <summary>Client 1 with contract 1 (two time entries), billed on invoice 1 beside a free-text line.</summary>
        private static void Seed()
        {
            Db.New();
            Db.Exec("INSERT INTO tblClients (ClientName) VALUES (?)", "Acme");
            Db.Exec("INSERT INTO tblContracts (ContractRef, ContractName, ClientID, HourRate, DateStart, DateEnd, Cost, Paid) VALUES (?, ?, ?, ?, ?, ?, ?, ?)",
                "C1", "Build", 1, 20, "2026-01-01 00:00:00", "2026-01-31 00:00:00", 100, 1);
            Db.Exec("INSERT INTO tblTime (ContractID, dt, hours) VALUES (?, ?, ?)", 1, "2026-01-02 00:00:00", 2);
            Db.Exec("INSERT INTO tblTime (ContractID, dt, hours) VALUES (?, ?, ?)", 1, "2026-01-03 00:00:00", 3);
            Db.Exec("INSERT INTO tblInvoice (Reference, InvoiceDate, DatePaid, Status, ClientRef) VALUES (?, ?, ?, ?, ?)", "R1", "2026-01-04 00:00:00", "2026-01-04 00:00:00", 0, 1);
            Db.Exec("INSERT INTO tblInvoiceLines (InvoiceID, Line, amount, ContractID) VALUES (?, ?, ?, ?)", 1, "Build", 100, 1);
            Db.Exec("INSERT INTO tblInvoiceLines (InvoiceID, Line, amount, ContractID) VALUES (?, ?, ?, ?)", 1, "Travel", 20, 0);
        }

        [Fact]
        public void DeleteContract_AfterYes_RemovesItsTimeAndInvoiceLines()
        {
            Seed();
            var form = new frmContract(1);
            using (var dialogs = new Dialogs(Dialogs.Press("Yes")))
            {
                Ui.Click(form, "kryptonButton1");
                Assert.StartsWith("This action will remove all data for this contract", dialogs.Messages.Single());
            }
            Assert.True(form.IsDisposed);
            Assert.Equal(0, Db.Count("tblContracts"));
            Assert.Equal(0, Db.Count("tblTime"));
            Assert.Equal("Travel", Db.Rows("SELECT Line FROM tblInvoiceLines")[0][0]);
            Assert.Equal(1, Db.Count("tblInvoiceLines"));
        }

        [Fact]
        public void DeleteInvoice_AfterYes_RemovesItsLines_AndNoKeepsIt()
        {
            Seed();
            var form = new frmInvoice(1);
            using (new Dialogs(Dialogs.Press("No")))
                Ui.Click(form, "kryptonButton1");
            Assert.True(form.IsDisposed);
            Assert.Equal(1, Db.Count("tblInvoice"));
            Assert.Equal(2, Db.Count("tblInvoiceLines"));

            form = new frmInvoice(1);
            using (var dialogs = new Dialogs(Dialogs.Press("Yes")))
            {
                Ui.Click(form, "kryptonButton1");
                Assert.StartsWith("This action will remove all data for this Invoice", dialogs.Messages.Single());
            }
            Assert.Equal(0, Db.Count("tblInvoice"));
            Assert.Equal(0, Db.Count("tblInvoiceLines"));
            Assert.Equal(1, Db.Count("tblContracts"));
        }
    }
}
