/*
 * Renders each HTML report from one seeded database and checks fragments of the file that the
 * report writes. Seed builds the settings, two clients, their contracts, the timesheet rows and
 * one invoice. Report then runs a Global report method, closes the report windows and reads the
 * output. The class fixture keeps the report templates beside the test host while these tests run.
 * The last test checks that the first-start configuration dialog appears only until a company name
 * has been saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TimeIsMoney.Tests
{
    public class ReportTests : IClassFixture<Templates>
    {
        /// <summary>
        /// Expected dates use the current culture's short date form, to match the contract start
        /// and end dates that Seed stores.
        /// </summary>
        private static readonly string D1 = new DateTime(2026, 1, 5).ToShortDateString();
        private static readonly string D2 = new DateTime(2026, 2, 10).ToShortDateString();

        /// <summary>
        /// Settings, client 1 with contracts Design (timed, invoiced) and Support (no time),
        /// client 2 with one contract, and invoice 1 of client 1 with two lines.
        /// </summary>
        private static void Seed()
        {
            Db.New();
            // VATNum is left empty so that the invoice test can check its placeholder is still
            // removed.
            Db.Exec("UPDATE tblGlobals SET [TAX Rate]=?, [Company Name]=?, PayTerms=?, Logo=?, BACS_ACCOUNT=?, BACS_SORT=?, BACS_BANK=?, CompanyReg=?, VATNum=?, CompanyAddress=?, Tel=?, Email=?, Web=?",
                20, "Acme Ltd", "30", "logo.jpg", "12345678", "112233", "First Bank", "REG1", "", "1 High St\r\nTown", "0999", "info@acme.test", "acme.test");
            Global.LoadGlobals(false);
            cRegistry.SaveSetting("XCODE", "CURCODE", "€");
            Db.Exec("INSERT INTO tblClients (ClientName, ClientRef, ContactName, Address, Tel, Fax, Email, Web) VALUES (?, ?, ?, ?, ?, ?, ?, ?)",
                "Client A", "CA", "Ann", "2 Low Rd\r\nCity", "0111", "0222", "ann@a.test", "a.test");
            Db.Exec("INSERT INTO tblClients (ClientName) VALUES (?)", "Client B");
            // Each row gives the name, client ID, hourly rate, cost and paid flag.
            foreach (object[] c in new[] { new object[] { "Design", 1, 40, 500, 1 }, new object[] { "Support", 1, 30, 0, 0 }, new object[] { "Other", 2, 10, 10, 0 } })
                Db.Exec("INSERT INTO tblContracts (ContractName, ClientID, HourRate, Cost, Paid, DateStart, DateEnd) VALUES (?, ?, ?, ?, ?, '2026-01-05 00:00:00', '2026-02-10 00:00:00')", c);
            // Times are inserted out of date order so that the timesheet test can check the
            // sorting.
            foreach (object[] t in new[] { new object[] { "2026-01-06 00:00:00", 1.5, "Sketches" }, new object[] { "2026-01-08 00:00:00", 2.25, "Drawings" }, new object[] { "2026-01-07 00:00:00", 6.25, "Meeting" } })
                Db.Exec("INSERT INTO tblTime (ContractID, dt, hours, description) VALUES (1, ?, ?, ?)", t);
            // Time on client 2's contract, which no report for client 1 may show.
            Db.Exec("INSERT INTO tblTime (ContractID, dt, hours, description) VALUES (3, '2026-01-09 00:00:00', 4, 'Elsewhere')");
            Db.Exec("INSERT INTO tblInvoice (PONumber, Reference, InvoiceDate, DatePaid, Status, ClientRef) VALUES ('', 'R7', '2026-02-01 00:00:00', '2026-02-01 00:00:00', 0, 1)");
            Db.Exec("INSERT INTO tblInvoiceLines (InvoiceID, Line, amount, ContractID) VALUES (1, 'Design', 500, 1)");
            // Contract ID 0 marks a line that has no contract.
            Db.Exec("INSERT INTO tblInvoiceLines (InvoiceID, Line, amount, ContractID) VALUES (1, 'Travel', 50.5, 0)");
        }

        /// <summary>Runs a report and reads the file it wrote, closing its window.</summary>
        private static string Report(Action<int> report, int id, string name)
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TimeIsMoneny", name + ".html");
            // Deleting the file first means a file left by an earlier run cannot pass the read.
            File.Delete(path);
            report(id);
            // ToList copies the open forms before any of them is disposed, because disposing a
            // form changes Application.OpenForms.
            foreach (Form f in Application.OpenForms.OfType<frmReport>().ToList())
                f.Dispose();
            return File.ReadAllText(path);
        }

        [Fact]
        public void Invoice_ShowsCompanyClientLinesAndTotals()
        {
            Seed();
            string html = Report(Global.PrintInvoice, 1, "invoice");
            Assert.Contains("<img src=\"logo.jpg\">", html);
            Assert.Contains("<tr><td>1 High St<br />Town</td></tr><tr><td>REG1</td></tr></table>", html);
            Assert.Contains("Client A<br />2 Low Rd<br />City", html);
            Assert.Contains("INV000001", html);
            // An empty PO number is expected to appear as a non-breaking space.
            Assert.Contains("<b>PO No:</b> &nbsp;<br /><b>Ref:</b> R7", html);
            const string right = "</td><td style=\"text-align:right\">&#8364;";
            // Each money cell is right-aligned and prefixed with the euro sign set as the
            // currency. The expected figures are a sub total of 550.50, VAT at 20% of 110.10 and a
            // total of 660.60.
            Assert.Contains("<tr><td>Design" + right + "500.00</td></tr><tr><td>Travel" + right + "50.50</td></tr>", html);
            Assert.Contains("<tr><td>Sub Total" + right + "550.50</td></tr>", html);
            Assert.Contains("<tr><td>VAT" + right + "110.10</td></tr>", html);
            Assert.Contains("<tr><td><b>Total</b>" + right + "660.60</td></tr>", html);
            // Payment terms of 30 are expected to read as "30 days".
            foreach (string footer in new[] { "0999", "info@acme.test", "acme.test", "Acme Ltd", "30 days", "12345678", "112233", "First Bank" })
                Assert.Contains(footer, html);
            Assert.DoesNotContain("@vatreg", html);
        }

        [Fact]
        public void ContractTimesheets_ListNewestFirst_WithTheTotal()
        {
            Seed();
            string html = Report(Global.TimeContract, 1, "Contract Timesheets");
            Assert.Contains("Contract Timesheets: Design", html);
            // Rows are expected newest first: Drawings on 8 January, Meeting on the 7th and
            // Sketches on the 6th. IndexOf returns -1 for a missing row, which also fails the
            // check.
            int drawings = html.IndexOf("<td>Drawings&nbsp;</td><td width=\"50\">2.25</td>");
            int meeting = html.IndexOf("<td>Meeting&nbsp;</td><td width=\"50\">6.25</td>");
            int sketches = html.IndexOf("<td>Sketches&nbsp;</td><td width=\"50\">1.50</td>");
            Assert.True(drawings > 0 && drawings < meeting && meeting < sketches);
            // The total is 1.5 + 2.25 + 6.25 = 10.00 hours.
            Assert.Contains("<b>10.00</b>", html);
            Assert.DoesNotContain("Elsewhere", html);
        }

        [Fact]
        public void ClientContractHistory_ListsThatClientsContractsWithEstimates()
        {
            Seed();
            string html = Report(Global.ClientContractHistory, 1, "Client Contract History");
            Assert.Contains("Client Contract History: Client A", html);
            foreach (string field in new[] { "CA", "Ann", "0111", "ann@a.test" })
                Assert.Contains(field, html);
            string dates = "<td>" + D1 + "</td><td>" + D2 + "</td>";
            // Design has a rate of 40, a cost of 500, 10 hours, a time value of 10 × 40 = 400.00
            // and a paid flag of 1. Support has no time, so its hours cell is empty.
            Assert.Contains("<tr><td>Design</td>" + dates + "<td>&#8364;40</td><td>500.00</td><td>&#8364;500</td><td>10</td><td>&#8364;400.00</td><td>1</td></tr>", html);
            Assert.Contains("<tr><td>Support</td>" + dates + "<td>&#8364;30</td><td>0.00</td><td>&#8364;0</td><td></td><td>&#8364;30.00</td><td>0</td></tr>", html);
            // Client B's contract must not appear.
            Assert.DoesNotContain("Other", html);
        }

        [Fact]
        public void ClientDetails_ShowEveryField()
        {
            Seed();
            string html = Report(Global.ClientDetailsReport, 1, "Client Details Report");
            foreach (string field in new[] { "Client A", "CA", "Ann", "2 Low Rd\r\nCity", "0111", "0222", "ann@a.test", "a.test" })
                Assert.Contains(field, html);
            // Apart from the client's e-mail address, no other @ may remain in the page.
            Assert.DoesNotContain("@", html.Replace("ann@a.test", ""));
        }

        [Fact]
        public void FirstStart_OpensSystemConfiguration_OnlyWhileSetupIsNotDone()
        {
            Db.New();
            // The answer types the company name into the configuration dialog and saves it.
            using (var dialogs = new Dialogs(f =>
            {
                Ui.SetText(f, "txtName", "Acme Ltd");
                Ui.Click(f, "btnSave");
            }))
            {
                Global.LoadGlobals(true);
                // The dialog has no message box text, so its window title is what gets recorded.
                Assert.Equal("System Configuration", dialogs.Messages[0]);
            }
            Assert.Equal("Acme Ltd", Global.Company_Name);

            // With the name now saved, a second start must open no dialog.
            using (var dialogs = new Dialogs())
            {
                Global.LoadGlobals(true);
                Assert.Empty(dialogs.Messages);
            }
        }
    }
}
