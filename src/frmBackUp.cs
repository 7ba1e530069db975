/*
 * Backs up the data file and builds HTML reports from it. frmBackUp's one button copies the file
 * at Global.DatabasePath to a .tim file the user picks. Global keeps company settings as static
 * strings, which LoadGlobals fills from row ID=1 of tblGlobals. Each report method reads a
 * template from AppRes under the startup folder, replaces @-placeholders with database values and
 * passes the page to PrintReportHTML, which saves it under the user's application-data folder and
 * opens it in frmReport. DatabasePath must be set before any database call, PrintInvoice needs
 * LoadGlobals run first, and cRegistry supplies the stored currency code.
 */
using System;
using System.IO;
using System.Data;
using System.Collections;
using System.ComponentModel;
using Microsoft.Win32;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Mail;
using System.Management;
using ComponentFactory.Krypton.Toolkit;

namespace TimeIsMoney
{
	/// <summary>
	/// Fixed-size backup window: a group with an advisory label on the left and one large button on
	/// the right whose mouse release performs the copy.
	/// </summary>
	public class frmBackUp : KryptonForm
	{
		/// <summary>
		/// Designer container; kryptonManager is created with it, so disposing the container in
		/// Dispose also releases the manager.
		/// </summary>
		private IContainer components;
		private KryptonManager kryptonManager;
		private KryptonPanel kryptonPanel;
		private KryptonDropButton kryptonDropButton2;
		private KryptonGroup kryptonGroup1;
		private KryptonLabel kryptonLabel1;
		
		/// <summary>
		/// Releases the designer container only on an explicit dispose (disposing true); the base
		/// call then tears down the window and its child controls.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}
		/// <summary>
		/// Builds the control tree: the panel fills the 521x183 client area and holds the 339-wide
		/// group at x=12 and the 152-wide button at x=357, leaving a 6-pixel gap (12+339=351)
		/// between them and a 12-pixel right margin (357+152=509).
		/// </summary>
		private void InitializeComponent ()
		{
			this.components = new System.ComponentModel.Container ();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof(frmBackUp));
			this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager (this.components);
			this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel ();
			this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup ();
			this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel ();
			this.kryptonDropButton2 = new ComponentFactory.Krypton.Toolkit.KryptonDropButton ();
			
			( (System.ComponentModel.ISupportInitialize)( this.kryptonPanel ) ).BeginInit ();
			// Layout is suspended on the panel, the group, its inner panel and the form while
			// properties are set, and resumed in mirrored steps at the end, so children are
			// positioned once rather than after every change.
			this.kryptonPanel.SuspendLayout ();
			( (System.ComponentModel.ISupportInitialize)( this.kryptonGroup1 ) ).BeginInit ();
			( (System.ComponentModel.ISupportInitialize)( this.kryptonGroup1.Panel ) ).BeginInit ();
			this.kryptonGroup1.Panel.SuspendLayout ();
			this.kryptonGroup1.SuspendLayout ();
			this.SuspendLayout ();
			
			// 
			// kryptonPanel
			// 
			this.kryptonPanel.Controls.Add (this.kryptonGroup1);
			this.kryptonPanel.Controls.Add (this.kryptonDropButton2);
			this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel.Location = new System.Drawing.Point (0, 0);
			this.kryptonPanel.Name = "kryptonPanel";
			this.kryptonPanel.Size = new System.Drawing.Size (521, 183);
			this.kryptonPanel.TabIndex = 0;
			// 
			// kryptonDropButton2
			// 
			this.kryptonDropButton2.Images.Common = (( ( (System.Drawing.Image)( resources.GetObject ( "kryptonDropButton2.Images.Common" ) ) ) ));
			this.kryptonDropButton2.Location = new System.Drawing.Point (357, 12);
			this.kryptonDropButton2.Name = "kryptonDropButton2";
			this.kryptonDropButton2.Size = new System.Drawing.Size (152, 160);
			this.kryptonDropButton2.TabIndex = 2;
			this.kryptonDropButton2.Text = "BackUp Now";
			this.kryptonDropButton2.Values.ExtraText = "";
			this.kryptonDropButton2.Values.Image = null;
			this.kryptonDropButton2.Values.ImageStates.ImageCheckedNormal = null;
			this.kryptonDropButton2.Values.ImageStates.ImageCheckedPressed = null;
			this.kryptonDropButton2.Values.ImageStates.ImageCheckedTracking = null;
			this.kryptonDropButton2.Values.Text = "BackUp Now";
			// The backup is wired to MouseUp, not Click, so it runs on releasing any mouse button
			// over the button; keyboard activation raises only Click and does not start it.
			this.kryptonDropButton2.MouseUp += new System.Windows.Forms.MouseEventHandler (this.kryptonDropButton2_MouseUp);
			// 
			// kryptonGroup1
			// 
			this.kryptonGroup1.Location = new System.Drawing.Point (12, 12);
			this.kryptonGroup1.Name = "kryptonGroup1";
			// 
			// kryptonGroup1.Panel
			// 
			this.kryptonGroup1.Panel.Controls.Add (this.kryptonLabel1);
			// The label is docked to fill this panel, so the 10-pixel padding is what places it at
			// (10, 10).
			this.kryptonGroup1.Panel.Padding = new System.Windows.Forms.Padding (10);
			this.kryptonGroup1.Size = new System.Drawing.Size (339, 160);
			this.kryptonGroup1.TabIndex = 3;
			
			// 
			// kryptonLabel1
			// 
			this.kryptonLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonLabel1.Location = new System.Drawing.Point (10, 10);
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.Size = new System.Drawing.Size (317, 138);
			this.kryptonLabel1.TabIndex = 0;
			// The same message is assigned to Text and Values.Text; change both together.
			this.kryptonLabel1.Text = "\r\nYou should back up your data files every time \r\nyou use them to ensure that " +
			"you keep your data\r\nsafe. \r\nThe best way to back up is to a USB drive or some" +
			" \r\nother removable media.\r\n\r\n";
			this.kryptonLabel1.Values.ExtraText = "";
			this.kryptonLabel1.Values.Image = null;
			this.kryptonLabel1.Values.Text = "\r\nYou should back up your data files every time \r\nyou use them to ensure that " +
			"you keep your data\r\nsafe. \r\nThe best way to back up is to a USB drive or some" +
			" \r\nother removable media.\r\n\r\n";
			( (System.ComponentModel.ISupportInitialize)( this.kryptonPanel ) ).EndInit ();
			this.kryptonPanel.ResumeLayout (false);
			( (System.ComponentModel.ISupportInitialize)( this.kryptonGroup1.Panel ) ).EndInit ();
			this.kryptonGroup1.Panel.ResumeLayout (false);
			this.kryptonGroup1.Panel.PerformLayout ();
			( (System.ComponentModel.ISupportInitialize)( this.kryptonGroup1 ) ).EndInit ();
			this.kryptonGroup1.ResumeLayout (false);
			// With Splitter off the drop button is drawn as a single area, with no separate
			// drop-down section.
			this.kryptonDropButton2.Splitter = false;
			// Sizes above assume a 6x13 font unit; with AutoScaleMode.Font the form and its
			// children are rescaled when the system font differs.
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size (521, 183);
			this.Controls.Add (this.kryptonPanel);
			this.Icon = (( (System.Drawing.Icon)( resources.GetObject ( "$this.Icon" ) ) ));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmBackUp";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			// A fixed border together with no maximize or minimize box keeps the window at its
			// designed size.
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Text = "Backup Data File";
			this.ResumeLayout (false);
			
		}

		/// <summary>
		/// Only builds the controls; Global.DatabasePath has to be set before the button is used.
		/// </summary>
		public frmBackUp()
		{
			InitializeComponent ();
		}
		/// <summary>
		/// Asks for a destination, copies the data file there unchanged, reports the path, then
		/// closes the form. Any exception from the dialog or the copy is caught and shown as one
		/// generic message, and the form then stays open.
		/// </summary>
		private void kryptonDropButton2_MouseUp (object sender, MouseEventArgs e)
		{
			try
			{
				SaveFileDialog sf = new SaveFileDialog ();
				
				sf.Filter = "Time is Money Database (*.tim)|*.tim";
				
				if (sf.ShowDialog () == DialogResult.OK)
				{
					string destination = sf.FileName;
					string source = Global.DatabasePath;
					// File.Copy without an overwrite flag throws IOException when the destination
					// already exists, even if the user confirmed replacing it in the dialog; a
					// missing source file throws too, and both reach the catch below.
					System.IO.File.Copy (source, destination);
					
					MessageBox.Show ("You have successfully backed up you data to (" + destination + ")");
				}
				
				// Runs after both OK and Cancel, closing the window; when the copy throws, this
				// line is skipped.
				this.Dispose ();
			}
			catch (Exception)
			{
				MessageBox.Show ("An error has occured processing your backup, please make sure that you have permissions to write to the folder / file and that you are not trying to overwrite an existing Time is Money database.");
			}
		}
	}
}

namespace TimeIsMoney
{
	/// <summary>
	/// Process-wide state shared by the forms: the data-file path, the company settings read from
	/// tblGlobals, and the report builders that use them.
	/// </summary>
	public static class Global
	{
		/// <summary>
		/// Every connection string in this class is built from this path, so it must point at the
		/// data file before the first database call.
		/// </summary>
		public static string DatabasePath = "";
		
		public static string TAX_RATE = "";
		public static string Company_Name = "";
		public static string PayTerms = "";
		public static string Logo = "";
		public static string BACS_ACCOUNT = "";
		public static string BACS_SORT = "";
		public static string BACS_BANK = "";
		public static string CompanyReg = "";
		public static string VATNum = "";
		public static string CompanyAddress = "";
		public static string Tel = "";
		public static string Email = "";
		public static string Web = "";
		
		
		/// <summary>
		/// Reads row ID=1 of tblGlobals and returns false when its column at index 2 holds
		/// "Required", true otherwise, including when the row is absent. As a side effect it stores
		/// that column in Company_Name.
		/// </summary>
		private static Boolean GlobalsPresent ()
		{
			Boolean ret = true;
			
			// Open Access DB Access
			// Open DB

			OleDbConnection conn = new OleDbConnection();

        	// Jet 4.0 OLE DB provider over the file at DatabasePath, with an empty user id and
        	// password.
        	string sSql = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Global.DatabasePath + ";User Id=;Password=;";

			
			conn.ConnectionString = sSql;

			conn.Open();

			OleDbCommand cmd = new OleDbCommand();

			// open command
			cmd.Connection = conn;

			// set command string
			cmd.CommandText = "SELECT * FROM tblGlobals where [ID]=1";

			// With CloseConnection, closing or disposing the reader also closes conn; the explicit
			// conn.Close below does the same when the reader is left open.
			OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

			while (reader.Read()) 
			{
				Global.Company_Name = reader[2].ToString();
				
				if (Global.Company_Name == "Required")
				{
					ret = false;
				}
			}

			conn.Close();
			
			return ret;
		}
		
		/// <summary>
		/// Opens the data file, runs the same row-1 query and steps through the result without
		/// storing anything, then closes the connection.
		/// </summary>
		private static void PreloadData()
		{
			// Open Access DB Access
			// Open DB

			OleDbConnection conn = new OleDbConnection();

        	string sSql = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Global.DatabasePath + ";User Id=;Password=;";

			
			conn.ConnectionString = sSql;

			conn.Open();

			OleDbCommand cmd = new OleDbCommand();

			// open command
			cmd.Connection = conn;

			// set command string
			cmd.CommandText = "SELECT * FROM tblGlobals WHERE [ID]=1";

			OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

			while (reader.Read()) 
			{
				
			}

			conn.Close();
		}
		
		/// <summary>
		/// Fills every company field from columns 1 to 13 of tblGlobals row ID=1; column 0 is not
		/// read. When doCheck is true and GlobalsPresent finds the "Required" marker, frmGlobal is
		/// shown modally first, so the read below sees whatever that form leaves in the table. If
		/// the row is missing, the fields keep their previous values.
		/// </summary>
		public static void LoadGlobals(Boolean doCheck)
		{
			if (doCheck)
			{
				if(!GlobalsPresent())
				{
					frmGlobal lf = new frmGlobal();
					lf.ShowDialog();
				}
			}
			
			// Open Access DB Access
			// Open DB

			OleDbConnection conn = new OleDbConnection();

        	string sSql = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Global.DatabasePath + ";User Id=;Password=;";

			
			conn.ConnectionString = sSql;

			conn.Open();

			OleDbCommand cmd = new OleDbCommand();

			// open command
			cmd.Connection = conn;

			// set command string
			cmd.CommandText = "SELECT * FROM tblGlobals where [ID]=1";

			OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

			while (reader.Read()) 
			{
				// Fields are read by column position, so the column order of tblGlobals must match
				// these indexes: TAX_RATE at 1 through Web at 13.
				Global.TAX_RATE = reader[1].ToString();
				Global.Company_Name = reader[2].ToString();
				Global.PayTerms = reader[3].ToString();
				Global.Logo = reader[4].ToString();
				Global.BACS_ACCOUNT = reader[5].ToString();
				Global.BACS_SORT = reader[6].ToString();
				Global.BACS_BANK = reader[7].ToString();
				Global.CompanyReg = reader[8].ToString();
				Global.VATNum = reader[9].ToString();
				Global.CompanyAddress = reader[10].ToString();
				Global.Tel = reader[11].ToString();
				Global.Email = reader[12].ToString();
				Global.Web = reader[13].ToString();
			}

			conn.Close();
		}
		
		/// <summary>
		/// Builds the page for the invoice whose ID is PK: company header from the Global fields,
		/// customer and numbers from R_invoiceHeader, one row per tblInvoiceLines record, then
		/// subtotal, VAT and total. Each placeholder is filled with String.Replace, so every
		/// occurrence in the template is replaced.
		/// </summary>
		public static void PrintInvoice(int PK)
		{
			// Purpose: To print a receipt through a HTML page
			
			// Get page template

			StreamReader sr = new StreamReader (Application.StartupPath + "\\AppRes\\invoice.html");

			string sHTML = sr.ReadToEnd();
			sr.Close();
			string sLines = "";

			double invoiceTotal = 0.0;
			double invLineAmount = 0.0;
			double invSubTotal = 0.0;
			double invTAX = 0.0;
			// Currency code from the registry, defaulting to "£", turned into an HTML character
			// reference that prefixes every amount.
			string strSign = CurSign(cRegistry.GetSetting( "XCODE", "CURCODE", "£"));
			
			// Replace Pre load data
			
			// Logo
			
			sHTML = sHTML.Replace("@logo", "<img src=\"" + Logo + "\">");
			
			// Windows line breaks in the stored address become <br /> so each address line renders
			// on its own line in HTML.
			sHTML = sHTML.Replace("@Address", "<tr><td>" + Global.CompanyAddress.Replace("\r\n", "<br />") + "</td></tr>");
			// An empty registration or VAT number removes its placeholder entirely, so no empty
			// table row is emitted.
			if (Global.CompanyReg != "")
			{
				sHTML = sHTML.Replace("@compreg", "<tr><td>" + Global.CompanyReg + "</td></tr>");
			}
			else
			{
				sHTML = sHTML.Replace("@compreg", "");
			}
			if (Global.VATNum != "")
			{
				sHTML = sHTML.Replace("@vatreg", "<tr><td>" + Global.VATNum + "</td></tr>");
			}
			else
			{
				sHTML = sHTML.Replace("@vatreg", "");
			}

			// Open Access DB Access
			// Open DB

			OleDbConnection conn = new OleDbConnection();

			string sSql = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Global.DatabasePath + ";User Id=;Password=;";

			conn.ConnectionString = sSql;

			conn.Open();

			OleDbCommand cmd = new OleDbCommand();

			// open command
			cmd.Connection = conn;

			// set command string
			cmd.CommandText = "SELECT * FROM R_invoiceHeader where [ID]=" + PK;

			OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

			while (reader.Read()) 
			{
				// Header columns are used by position: 5 customer, 6 address, 3 date, 7 invoice
				// number, 1 PO number, 2 reference. If no header row matches PK, these
				// placeholders stay in the page as literal text.
				sHTML = sHTML.Replace("@Customer", reader[5].ToString());
				sHTML = sHTML.Replace("@Custom_address", reader[6].ToString().Replace("\r\n", "<br />"));
				sHTML = sHTML.Replace("@invoiceDate", reader[3].ToString());
				sHTML = sHTML.Replace("@invoice_no", reader[7].ToString());
				// An empty PO or reference is rendered as &nbsp; so its cell still holds content.
				if (reader[1].ToString() != "")
				{
					sHTML = sHTML.Replace("@po_no", reader[1].ToString());
				}
				else
				{
					sHTML = sHTML.Replace("@po_no", "&nbsp;");					
				}
				if (reader[2].ToString() != "")
				{
					sHTML = sHTML.Replace("@ref_no", reader[2].ToString());
				}
				else
				{
					sHTML = sHTML.Replace("@ref_no", "&nbsp;");
				}
			}
			
			// The connection must be closed here because the same object is opened again for the
			// lines query, and Open on an already open OleDbConnection throws
			// InvalidOperationException.
			conn.Close();
			
			// Now need to display invoice detail lines HTML
			
			conn.Open();

			cmd = new OleDbCommand();

			// open command
			cmd.Connection = conn;

			// set command string
			cmd.CommandText = "SELECT * from tblInvoiceLines where [InvoiceID]=" + PK;
			
			// execute command
			reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
			
			while (reader.Read())
			{
				// Column 3 is parsed from its string form with the current culture; column 2 is
				// the description shown beside it.
				invLineAmount = Convert.ToDouble(reader[3].ToString());
				
				invSubTotal += invLineAmount;
				
				// Render HTML row with data
				
				sLines = sLines + "<tr><td>" + reader[2].ToString() + "</td><td style=\"text-align:right\">" + strSign + invLineAmount.ToString("N2") + "</td></tr>";
				
			}

			// Calculate Totals
			double VatDB = Convert.ToDouble(Global.TAX_RATE);
			// VAT is a percentage of the subtotal: a subtotal of 250.00 at TAX_RATE "20" gives
			// (250 / 100) * 20 = 50.00 and a total of 300.00. A rate of zero or below leaves
			// invTAX at 0, so the total equals the subtotal.
			if (VatDB > 0.0)
			{		
				invTAX = (invSubTotal / 100.00) * Convert.ToDouble(Global.TAX_RATE);
			}

			invoiceTotal = invSubTotal + invTAX;

			// Totals line

			sLines = sLines + "</table><table><tr><td style=\"text-align:right;padding:0px;\"><table class=\"ttltbl\">";

			// The totals markup opens with </table>, so @invoice_lines has to sit inside an open
			// table in the template; the totals then go in a nested ttltbl table. N2 gives two
			// decimals with the current culture's group separator, for example 1234.5 as 1,234.50
			// in an English culture.
			sLines = sLines + "<tr><td>Sub Total</td><td style=\"text-align:right\">" + strSign + invSubTotal.ToString("N2") + "</td></tr>";
			sLines = sLines + "<tr><td>VAT</td><td style=\"text-align:right\">" + strSign + invTAX.ToString("N2") + "</td></tr>";
			sLines = sLines + "<tr><td><b>Total</b></td><td style=\"text-align:right\">" + strSign + invoiceTotal.ToString("N2") + "</td></tr>";

			sLines = sLines + "</table></td></tr>";

				
			// Close conn
			conn.Close();
			
			// Inject lines into template
			
			sHTML = sHTML.Replace("@invoice_lines", sLines);

			// Inject end of report stuff
			
			sHTML = sHTML.Replace("@tel",Global.Tel);
			// These placeholders are replaced after the lines were injected, so the same tokens
			// inside a line description are replaced too.
			sHTML = sHTML.Replace("@email",Global.Email);
			sHTML = sHTML.Replace("@web",Global.Web);
			sHTML = sHTML.Replace("@chqcompany",Global.Company_Name);
			sHTML = sHTML.Replace("@payterms",Global.PayTerms);
			sHTML = sHTML.Replace("@accno",Global.BACS_ACCOUNT);
			sHTML = sHTML.Replace("@scode",Global.BACS_SORT);
			sHTML = sHTML.Replace("@bank",Global.BACS_BANK);
			
			// The fixed name means each new invoice overwrites the previous invoice.html in the
			// report folder.
			PrintReportHTML(sHTML, "invoice");
			
		}
		
		/// <summary>
		/// Lists every tblTime entry for contract PK, newest first by dt, with a totals row, and
		/// puts the contract name from tblContracts into the heading.
		/// </summary>
		public static void TimeContract(int PK)
		{
			// Purpose: To print a contract timesheet detail report
			
			// Get page template

			StreamReader sr = new StreamReader (Application.StartupPath + "\\AppRes\\contracttimereport.html");

			string sHTML = sr.ReadToEnd();
			sr.Close();
			string sLines = "";
			string strContract = "";
			
			double totalHours = 0;
			

			// Open DB

			OleDbConnection conn = new OleDbConnection();

			string sSql = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Global.DatabasePath + ";User Id=;Password=;";

			conn.ConnectionString = sSql;

			conn.Open();

			OleDbCommand cmd = new OleDbCommand();

			// open command
			cmd.Connection = conn;

			// set command string
			cmd.CommandText = "SELECT * FROM tblTime where [ContractID]=" + PK + " ORDER BY [dt] desc";

			OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
	
			while (reader.Read()) 
			{

				// Each row shows column 2, then column 4 followed by &nbsp; so an empty value
				// still fills the cell, then column 3 formatted to two decimals.
				sLines = sLines + "<tr><td width=\"120\">" + reader[2].ToString() + "</td><td>" + reader[4].ToString() + "&nbsp;</td><td width=\"50\">" + Convert.ToDouble(reader[3].ToString()).ToString("N2") + "</td></tr>";
				// Hours are summed from the same column 3 value: entries of 1.5 and 2.25 give a
				// total of 3.75. An empty or non-numeric value throws FormatException.
				totalHours += Convert.ToDouble(reader[3].ToString());
			}

			sLines = sLines + "<tr><td width=\"120\"><b>Total</b></td><td>&nbsp;</td><td width=\"50\"><b>" + totalHours.ToString("N2") + "</b></td></tr>";
			
			// Closed before being reopened for the contract-name query, as Open on an open
			// connection throws.
			conn.Close();
	
			// Open DB

			conn.Open();
			cmd = new OleDbCommand();

			// open command
			cmd.Connection = conn;

			// set command string
			cmd.CommandText = "SELECT ContractName FROM tblContracts where [ID]=" + PK;
			
			reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

			while (reader.Read())
			{
				// If several rows matched, the last one read wins; with none, the heading gets an
				// empty name.
				strContract = reader[0].ToString();
			}

			conn.Close();
			
			sHTML = sHTML.Replace("@contract", strContract);
			sHTML = sHTML.Replace("@dets", sLines);
			
			PrintReportHTML(sHTML, "Contract Timesheets");
		}
		
		/// <summary>
		/// Maps a currency symbol to an HTML numeric character reference for £, € and $; any other
		/// input, including null, falls back to the same reference as $.
		/// </summary>
		public static string CurSign(string s)
		{
			string rc = "&#36;";
			
			switch (s)
			{
				case "£":
					rc = "&#163;";
					break;
				case "€":
					rc = "&#8364;";
					break;
				case "$":
					rc = "&#36;";
					break;
				default:
					rc = "&#36;";
					break;
			}
			
			return rc;
		}
		
		/// <summary>
		/// Builds the contract-history page for client PK: contact fields from tblClients, then one
		/// row per R_ClientContractHistory record with an estimate computed from two of its
		/// columns.
		/// </summary>
		public static void ClientContractHistory(int PK)
		{
			string strSign = CurSign(cRegistry.GetSetting( "XCODE", "CURCODE", "£"));
			
			StreamReader sr = new StreamReader(Application.StartupPath + "\\AppRes\\clientcontracts.html");

			string sHTML = sr.ReadToEnd();
			sr.Close();
			string sLines = "";

			// Get client details

			// Open DB

			OleDbConnection conn = new OleDbConnection();

			string sSql = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Global.DatabasePath + ";User Id=;Password=;";

			conn.ConnectionString = sSql;

			conn.Open();

			OleDbCommand cmd = new OleDbCommand();

			// open command
			cmd.Connection = conn;

			// set command string
			cmd.CommandText = "SELECT * FROM tblClients where [ID]=" + PK;

			OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
	
			while (reader.Read()) 
			{
				sHTML = sHTML.Replace("@client", reader[1].ToString());
				sHTML = sHTML.Replace("@ClientRef", reader[2].ToString());
				sHTML = sHTML.Replace("@ContactName", reader[3].ToString());
				sHTML = sHTML.Replace("@tel", reader[5].ToString());
				sHTML = sHTML.Replace("@email", reader[7].ToString());
			}
			
			cmd.Dispose();
			// Because the reader was opened with CloseConnection, disposing it closes conn; that
			// is what lets the conn.Open below succeed without an explicit Close.
			reader.Dispose();
	

			// Open DB

			conn.Open();

			cmd = new OleDbCommand();

			// open command
			cmd.Connection = conn;

			// set command string
			cmd.CommandText = "SELECT * FROM R_ClientContractHistory where [ClientID]=" + PK;

			reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
	
			while (reader.Read()) 
			{				
				string h = reader[6].ToString();
				string r = reader[3].ToString();
				string c = reader[0].ToString();
				
				// Empty values in column 6 or column 3 count as 1 for the estimate only, so a
				// missing figure leaves the other one unchanged.
				if (h == "")
				{
					h = "1";
				}
				
				if (r == "")
				{
					r = "1";
				}
				
				// Both dates are parsed from text with the current culture; an empty value throws
				// FormatException and aborts the report.
				DateTime od = Convert.ToDateTime(reader[1].ToString());
				DateTime cd = Convert.ToDateTime(reader[2].ToString());
				
				double Turn = Convert.ToDouble(reader[7].ToString());
				
				// The estimate is column 6 times column 3: "7.5" and "40" give 300.00, while "7.5"
				// with an empty column 3 gives 7.5 * 1 = 7.50.
				double est = Convert.ToDouble(h) * Convert.ToDouble(r);
				
				// The printed columns 3 and 6 are the raw reader values, so an empty value shows
				// as blank even though the estimate used 1 for it.
				sLines = sLines + "<tr><td>" + c + "</td><td>" + od.ToShortDateString() + "</td><td>" + cd.ToShortDateString() + "</td><td>" + strSign + reader[3].ToString() + "</td><td>" + Turn.ToString("N2") + "</td><td>" + strSign + reader[4].ToString() + "</td><td>" + reader[6].ToString() + "</td><td>" + strSign + est.ToString("N2") + "</td><td>" + reader[5].ToString() + "</td></tr>";
			}

			sHTML = sHTML.Replace("@dets", sLines);
			
			conn.Close();
			
			PrintReportHTML(sHTML, "Client Contract History");
			
		}
		
		/// <summary>
		/// Fills the client-details template with columns 1 to 8 of tblClients for client PK and
		/// opens it; unlike the other reports, it builds no repeated rows.
		/// </summary>
		public static void ClientDetailsReport(int PK)
		{
			StreamReader sr = new StreamReader(Application.StartupPath + "\\AppRes\\ClientDetailsReport.html");

			string sHTML = sr.ReadToEnd();
			sr.Close();
			
			// Open DB

			OleDbConnection conn = new OleDbConnection();

			string sSql = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Global.DatabasePath + ";User Id=;Password=;";

			conn.ConnectionString = sSql;

			conn.Open();

			OleDbCommand cmd = new OleDbCommand();

			// open command
			cmd.Connection = conn;

			// set command string
			cmd.CommandText = "SELECT * FROM tblClients where [ID]=" + PK;

			OleDbDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
	
			while (reader.Read()) 
			{
				sHTML = sHTML.Replace("@client", reader[1].ToString());
				sHTML = sHTML.Replace("@ClientRef", reader[2].ToString());
				sHTML = sHTML.Replace("@ContactName", reader[3].ToString());
				sHTML = sHTML.Replace("@ClientAddress", reader[4].ToString());
				sHTML = sHTML.Replace("@tel", reader[5].ToString());
				sHTML = sHTML.Replace("@fax", reader[6].ToString());
				sHTML = sHTML.Replace("@email", reader[7].ToString());
				sHTML = sHTML.Replace("@web", reader[8].ToString());
			}
			
			cmd.Dispose();
			// Disposing the reader already closes conn through CloseConnection, so the following
			// Close has no further effect.
			reader.Dispose();
			
			conn.Close();
			
			PrintReportHTML(sHTML, "Client Details Report");
		}
		
		/// <summary>
		/// Writes the page to a file named after reportname in a TimeIsMoneny folder under the
		/// roaming application-data folder, creating the folder on first use, and opens that file
		/// in a new frmReport window.
		/// </summary>
		private static void PrintReportHTML(String html, String reportname)
		{
			String tempPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TimeIsMoneny";
			
			if (!Directory.Exists(tempPath))
			{
				Directory.CreateDirectory(tempPath);
			}

			// A StreamWriter given only a path replaces any existing file, so repeating a report
			// of the same kind overwrites its earlier output.
			StreamWriter sw = new StreamWriter(tempPath + "\\" + reportname + ".html");

			sw.Write(html);

			sw.Close();
			
			frmReport fr = new frmReport(tempPath + "\\" + reportname + ".html");
			// Show is non-modal: the method returns while the report window stays open.
			fr.Show();
		}
	}
}

namespace TimeIsMoney
{
	/// <summary>
	/// String settings stored per section under Application.UserAppDataRegistry, the current user's
	/// registry key for this application.
	/// </summary>
	public class cRegistry
	{
		/// <summary>
		/// Returns the section name unchanged, so Section is used directly as the subkey path.
		/// </summary>
		private static string FormRegKey(string sSect)
		{
			return sSect;
		}

		/// <summary>
		/// Creates the section subkey when needed and writes Setting as a string value. Errors from
		/// SetValue are swallowed, so a failed write gives the caller no sign; the key is closed in
		/// every case.
		/// </summary>
		public static void SaveSetting(string Section, string Key,
			string Setting)
		{
			string RegKey = FormRegKey(Section);
			RegistryKey AppKey = Application.UserAppDataRegistry.CreateSubKey(RegKey);
			if (AppKey != null)
			{
				try
				{
					AppKey.SetValue(Key, Setting);
				}
				catch
				{}
				finally
				{
					AppKey.Close();
				}
			}
		}

		/// <summary>
		/// Returns the stored string, or Default (an empty string when null) if the section or
		/// value is missing. A value stored with a non-string type, such as a DWORD, yields null;
		/// CurSign then treats that null like an unknown code and returns the $ reference.
		/// </summary>
		public static string GetSetting(string Section, string Key,
			string Default)
		{
			if (Default == null)
				Default = "";

			string RegKey = FormRegKey(Section);
			RegistryKey AppKey = Application.UserAppDataRegistry.OpenSubKey(RegKey);
			if (AppKey != null)
			{
				// GetValue returns Default when the subkey exists but the value does not.
				object oRC = AppKey.GetValue(Key, Default);
				AppKey.Close();
				if (oRC != null)
				{
					if (!(oRC is string))
						return null;

					return (string)oRC;
				}
				else
				{
					return null;
				}
			}
			else
			{
				return Default;
			}

		}
	}
}

namespace TimeIsMoney
{
	/// <summary>
	/// Pair of ArrayList references; because this is a struct, copies share the same two list
	/// objects, and both are null until assigned.
	/// </summary>
	struct CommandList
	{
		public ArrayList Captions;
		public ArrayList Commands;
	}
	/// <summary>
	/// Describes one file type by value; copying a FileType copies its fields, but its CommandList
	/// still points at the same ArrayList instances.
	/// </summary>
	struct FileType
	{
		public CommandList Commands;    // Commands for this file type
		public string Extension;        // Base extension
		public string ProperName;       // Proper name for this type
		public string FullName;         // Full name (Proper name and extension)
		public string ContentType;       // Media type handled by our app
		public string IconPath;         // Filename of icon resource
		public short IconIndex;         // Index of the icon resource
	}
}
