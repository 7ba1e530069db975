/*
 * Edits one company settings record and the currency symbol. On construction, row ID 1 of
 * tblGlobals is read over an OLE DB Jet connection into the text boxes and logo picture, and the
 * currency symbol is read from the registry through cRegistry. Save writes the thirteen fields
 * back with one positional UPDATE, stores the currency symbol, asks Global to reload its settings
 * and disposes the form, while Close only disposes it. The logo path is carried in pictureBox2.Tag
 * from loading, through the Find Image button, to saving. KeyPress handlers limit what can be
 * typed into the rate, terms, account and sort boxes.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

#endregion

namespace TimeIsMoney
{
    /// <summary>
    /// Settings screen for the single tblGlobals row with ID 1, plus the currency symbol held in
    /// the registry.
    /// </summary>
    public class frmGlobal : KryptonForm
    {
        /// <summary>
        /// Container for non-control components such as kryptonManager. Dispose(bool) releases it.
        /// </summary>
        private IContainer components;
        private KryptonManager kryptonManager;
        private KryptonPanel kryptonPanel;
        private KryptonGroup kryptonGroup1;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel kryptonLabel1;
        private PictureBox pictureBox1;
        private KryptonGroup kryptonGroup2;
        private KryptonButton btnClose;
        private KryptonButton btnSave;
        /// <summary>
        /// The Find Image button. Its Click handler lets the user choose a new logo file.
        /// </summary>
        private KryptonButton kryptonButton1;
        /// <summary>
        /// Logo preview. Its Image is only for display, and its Tag holds the path string that is
        /// written to the Logo column.
        /// </summary>
        private PictureBox pictureBox2;
        private KryptonLabel kryptonLabel17;
        private KryptonTextBox txtSort;
        private KryptonLabel kryptonLabel16;
        private KryptonTextBox txtAcc;
        private KryptonLabel kryptonLabel15;
        private KryptonTextBox txtBank;
        private KryptonLabel kryptonLabel14;
        private KryptonTextBox txtAddress;
        private KryptonLabel kryptonLabel13;
        private KryptonTextBox txtWeb;
        private KryptonLabel kryptonLabel12;
        private KryptonTextBox txtEmail;
        private KryptonLabel kryptonLabel11;
        private KryptonTextBox txtTel;
        private KryptonLabel kryptonLabel10;
        private KryptonTextBox txtVat;
        private KryptonLabel kryptonLabel9;
        private KryptonTextBox txtCompReg;
        private KryptonLabel kryptonLabel8;
        private KryptonLabel kryptonLabel7;
        private KryptonLabel kryptonLabel6;
        private KryptonTextBox txtPayTerms;
        private KryptonLabel kryptonLabel5;
        private KryptonTextBox txtRate;
        private KryptonLabel kryptonLabel4;
        private KryptonTextBox txtName;
        private KryptonLabel kryptonLabel3;
        private KryptonLabel kryptonLabel18;
        /// <summary>
        /// The only value on the form that is stored in the registry rather than in tblGlobals.
        /// </summary>
        private KryptonTextBox txtCurrency;
        private KryptonLabel kryptonLabel19;
        private KryptonLabel kryptonLabel20;

        /// <summary>
        /// Any exception from opening or reading the database propagates out of the constructor, so
        /// the form is never created.
        /// </summary>
        public frmGlobal()
        {
            InitializeComponent();
            // Loading must come after InitializeComponent, because the text boxes and picture box
            // are created there.
            LoadGlobals();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing closes the form without saving, so unsaved edits are dropped.
            Dispose();
        }

        /// <summary>
        /// Copies the matching row into the controls, reading each column by position. When no row
        /// has ID 1, the loop body never runs, so the boxes stay empty and pictureBox2.Tag stays
        /// null.
        /// </summary>
        private void LoadGlobals()
        {
            var cn = new OleDbConnection();
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Global.DatabasePath +
                                      ";User Id=;Password=;";
            cn.ConnectionString = connectionString;
            cn.Open();
            var cmd = new OleDbCommand();
            cmd.Connection = cn;
            cmd.CommandText = "SELECT * FROM tblGlobals WHERE [ID]=1";

            // CloseConnection ties the connection's lifetime to the reader, so closing either one
            // releases it.
            OleDbDataReader r = cmd.ExecuteReader(CommandBehavior.CloseConnection);

            // If several rows matched, each would overwrite the boxes in turn, and the last row
            // read would remain.
            while (r.Read())
            {
                // Columns are read by position, so the order of tblGlobals columns 1 to 13 must
                // match the order of the fields in the UPDATE in SaveGlobals.
                txtRate.Text = r[1].ToString();
                txtName.Text = r[2].ToString();
                txtPayTerms.Text = r[3].ToString();
                // A DBNull logo column becomes "" here, File.Exists("") is false, and so no image
                // is loaded while Tag is set to "".
                string image = r[4].ToString();
                // The logo path is kept in Tag, not in a text box. SaveGlobals writes Tag back, so
                // the path is kept even when the file no longer exists.
                pictureBox2.Tag = image;


                // If the file is missing, the picture stays empty and no error is raised.
                if (File.Exists(image))
                {
                    // A Bitmap built from a path keeps that file open for as long as the image
                    // exists.
                    pictureBox2.Image = new Bitmap(image);
                }

                txtAcc.Text = r[5].ToString();
                txtSort.Text = r[6].ToString();
                txtBank.Text = r[7].ToString();
                txtCompReg.Text = r[8].ToString();
                txtVat.Text = r[9].ToString();
                txtAddress.Text = r[10].ToString();
                txtTel.Text = r[11].ToString();
                txtEmail.Text = r[12].ToString();
                txtWeb.Text = r[13].ToString();
            }

            // The currency symbol lives in the registry, not in tblGlobals, and falls back to "£"
            // when no value has been stored yet.
            txtCurrency.Text = cRegistry.GetSetting("XCODE", "CURCODE", "£");

            cn.Close();
        }

        private void LoadBlankGlobals()
        {
            var cn = new OleDbConnection();
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Global.DatabasePath +
                                      ";User Id=;Password=;";
            cn.ConnectionString = connectionString;
            cn.Open();
            var cmd = new OleDbCommand();
            cmd.Connection = cn;
            cmd.CommandText = "SELECT * FROM tblGlobals WHERE [ID]=1";

            OleDbDataReader r = cmd.ExecuteReader(CommandBehavior.CloseConnection);

            while (r.Read())
            {
            }

            cn.Close();
        }

        /// <summary>
        /// Writes all form values back to row ID 1 in a single statement. If no row has ID 1,
        /// ExecuteNonQuery changes nothing, and because its row count is not checked, no error is
        /// raised.
        /// </summary>
        private void SaveGlobals()
        {
            var cn = new OleDbConnection();
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Global.DatabasePath +
                                      ";User Id=;Password=;";
            cn.ConnectionString = connectionString;
            cn.Open();

            string sql = "";

            // OLE DB binds "?" placeholders by position, not by name. The AddWithValue calls below
            // must stay in the same order as the fields in this statement.
            sql = "UPDATE tblGlobals set [TAX Rate]=?, [Company Name]=?, [PayTerms]=?, [Logo]=?, " +
                  "[BACS_ACCOUNT]=?, [BACS_SORT]=?, [BACS_BANK]=?, [CompanyReg]=?, [VATNum]=?, " +
                  "[CompanyAddress]=?, [Tel]=?, [Email]=?, [Web]=? WHERE [ID]=1";

            var myCommand = new OleDbCommand();
            myCommand.Connection = cn;
            myCommand.CommandText = sql;
            // Every value is sent as text from the form. Rate, terms, account and sort code hold
            // only what the KeyPress filters let through.
            myCommand.Parameters.AddWithValue("?", txtRate.Text);
            myCommand.Parameters.AddWithValue("?", txtName.Text);
            myCommand.Parameters.AddWithValue("?", txtPayTerms.Text);
            // Tag must be set before saving, either by LoadGlobals or by picking a logo. A null
            // Tag would throw here.
            myCommand.Parameters.AddWithValue("?", pictureBox2.Tag.ToString());
            myCommand.Parameters.AddWithValue("?", txtAcc.Text);
            myCommand.Parameters.AddWithValue("?", txtSort.Text);
            myCommand.Parameters.AddWithValue("?", txtBank.Text);
            myCommand.Parameters.AddWithValue("?", txtCompReg.Text);
            myCommand.Parameters.AddWithValue("?", txtVat.Text);
            myCommand.Parameters.AddWithValue("?", txtAddress.Text);
            myCommand.Parameters.AddWithValue("?", txtTel.Text);
            myCommand.Parameters.AddWithValue("?", txtEmail.Text);
            myCommand.Parameters.AddWithValue("?", txtWeb.Text);
            myCommand.ExecuteNonQuery();
            cn.Close();
            LoadBlankGlobals();
        }

        /// <summary>
        /// The size warning is shown every time before the dialog opens. If the user cancels, Tag
        /// and Image keep their previous values.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            MessageBox.Show(
                "Please check an invoice after adding a logo to ensure the correct size\r\nIf the logo does not fit on the invoice correctly please amend the logo size and re-add it.");
            var oLoadFile = new OpenFileDialog();
            // Only .jpg files can be chosen here.
            oLoadFile.Filter = "JPEG Images (*.jpg)|*.jpg";
            // Tag and Image are replaced only on OK, so the saved path always names the file that
            // is being previewed.
            if (oLoadFile.ShowDialog() == DialogResult.OK)
            {
                pictureBox2.Tag = oLoadFile.FileName;
                // Only the path is stored in the database. The file itself must stay at this
                // location for the logo to load next time.
                pictureBox2.Image = new Bitmap(oLoadFile.FileName);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The database update runs first. If it throws, the currency symbol is not written to
            // the registry.
            SaveGlobals();
            cRegistry.SaveSetting("XCODE", "CURCODE", txtCurrency.Text);
            MessageBox.Show("Time is Money will need to be restarted in order for your new settings to become active");
            // This refreshes the shared settings straight away, even though the message tells the
            // user to restart.
            Global.LoadGlobals(false);
            // MessageBox.Show blocks until the user dismisses it, so the form is disposed only
            // after the message has been read.
            Dispose();
        }

        /// <summary>
        /// The non-short-circuit '|' checks all three cases, with the same result as '||'. For
        /// example, '7' passes, while 'a' sets Handled so the character is never inserted.
        /// char.IsNumber also accepts Unicode numeric characters beyond 0 to 9. Nothing limits the
        /// number of dots, so "1.2.3" can be typed.
        /// </summary>
        private void txtRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace and '.' are let through as typed keys. Text that is
            // pasted in does not pass through this check.
            if (!(char.IsNumber(e.KeyChar) | (e.KeyChar == (char)Keys.Back) | (e.KeyChar == '.')))
            {
                e.Handled = true;
            }
        }

        private void txtPayTerms_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This uses the same filter as txtRate, so pay terms in days may contain a '.'.
            if (!(char.IsNumber(e.KeyChar) | (e.KeyChar == (char)Keys.Back) | (e.KeyChar == '.')))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same filter as txtRate. The account number is kept as text, so leading zeros
        /// survive the save.
        /// </summary>
        private void txtAcc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar) | (e.KeyChar == (char)Keys.Back) | (e.KeyChar == '.')))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same filter as txtRate. A '-' is rejected, so a sort code can only be typed as
        /// digits, optionally split by dots.
        /// </summary>
        private void txtSort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsNumber(e.KeyChar) | (e.KeyChar == (char)Keys.Back) | (e.KeyChar == '.')))
            {
                e.Handled = true;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Dispose() calls in the button handlers end up here with disposing set to true. The
        /// components container is released before the base form tears down its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control before the constructor calls LoadGlobals. It sets their layout and
        /// wires the Click handlers for Find Image, Save and Close, and the KeyPress filters for
        /// rate, terms, account and sort code. The header picture and the form icon come from the
        /// form's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (frmGlobal));
            kryptonManager = new KryptonManager(components);
            kryptonPanel = new KryptonPanel();
            txtCurrency = new KryptonTextBox();
            kryptonLabel19 = new KryptonLabel();
            kryptonLabel18 = new KryptonLabel();
            kryptonButton1 = new KryptonButton();
            pictureBox2 = new PictureBox();
            kryptonLabel17 = new KryptonLabel();
            txtSort = new KryptonTextBox();
            kryptonLabel16 = new KryptonLabel();
            txtAcc = new KryptonTextBox();
            kryptonLabel15 = new KryptonLabel();
            txtBank = new KryptonTextBox();
            kryptonLabel14 = new KryptonLabel();
            txtAddress = new KryptonTextBox();
            kryptonLabel13 = new KryptonLabel();
            txtWeb = new KryptonTextBox();
            kryptonLabel12 = new KryptonLabel();
            txtEmail = new KryptonTextBox();
            kryptonLabel11 = new KryptonLabel();
            txtTel = new KryptonTextBox();
            kryptonLabel10 = new KryptonLabel();
            txtVat = new KryptonTextBox();
            kryptonLabel9 = new KryptonLabel();
            txtCompReg = new KryptonTextBox();
            kryptonLabel8 = new KryptonLabel();
            kryptonLabel7 = new KryptonLabel();
            kryptonLabel6 = new KryptonLabel();
            txtPayTerms = new KryptonTextBox();
            kryptonLabel5 = new KryptonLabel();
            txtRate = new KryptonTextBox();
            kryptonLabel4 = new KryptonLabel();
            txtName = new KryptonTextBox();
            kryptonLabel3 = new KryptonLabel();
            kryptonGroup2 = new KryptonGroup();
            btnClose = new KryptonButton();
            btnSave = new KryptonButton();
            kryptonGroup1 = new KryptonGroup();
            kryptonLabel2 = new KryptonLabel();
            kryptonLabel1 = new KryptonLabel();
            pictureBox1 = new PictureBox();
            kryptonLabel20 = new KryptonLabel();
            ((System.ComponentModel.ISupportInitialize) (kryptonPanel)).BeginInit();
            kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (kryptonGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (kryptonGroup2.Panel)).BeginInit();
            kryptonGroup2.Panel.SuspendLayout();
            kryptonGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (kryptonGroup1.Panel)).BeginInit();
            kryptonGroup1.Panel.SuspendLayout();
            kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // kryptonPanel
            // 
            kryptonPanel.Controls.Add(kryptonLabel20);
            kryptonPanel.Controls.Add(txtCurrency);
            kryptonPanel.Controls.Add(kryptonLabel19);
            kryptonPanel.Controls.Add(kryptonLabel18);
            kryptonPanel.Controls.Add(kryptonButton1);
            kryptonPanel.Controls.Add(pictureBox2);
            kryptonPanel.Controls.Add(kryptonLabel17);
            kryptonPanel.Controls.Add(txtSort);
            kryptonPanel.Controls.Add(kryptonLabel16);
            kryptonPanel.Controls.Add(txtAcc);
            kryptonPanel.Controls.Add(kryptonLabel15);
            kryptonPanel.Controls.Add(txtBank);
            kryptonPanel.Controls.Add(kryptonLabel14);
            kryptonPanel.Controls.Add(txtAddress);
            kryptonPanel.Controls.Add(kryptonLabel13);
            kryptonPanel.Controls.Add(txtWeb);
            kryptonPanel.Controls.Add(kryptonLabel12);
            kryptonPanel.Controls.Add(txtEmail);
            kryptonPanel.Controls.Add(kryptonLabel11);
            kryptonPanel.Controls.Add(txtTel);
            kryptonPanel.Controls.Add(kryptonLabel10);
            kryptonPanel.Controls.Add(txtVat);
            kryptonPanel.Controls.Add(kryptonLabel9);
            kryptonPanel.Controls.Add(txtCompReg);
            kryptonPanel.Controls.Add(kryptonLabel8);
            kryptonPanel.Controls.Add(kryptonLabel7);
            kryptonPanel.Controls.Add(kryptonLabel6);
            kryptonPanel.Controls.Add(txtPayTerms);
            kryptonPanel.Controls.Add(kryptonLabel5);
            kryptonPanel.Controls.Add(txtRate);
            kryptonPanel.Controls.Add(kryptonLabel4);
            kryptonPanel.Controls.Add(txtName);
            kryptonPanel.Controls.Add(kryptonLabel3);
            kryptonPanel.Controls.Add(kryptonGroup2);
            kryptonPanel.Controls.Add(kryptonGroup1);
            kryptonPanel.Dock = DockStyle.Fill;
            kryptonPanel.Location = new Point(0, 0);
            kryptonPanel.Name = "kryptonPanel";
            kryptonPanel.Size = new Size(661, 463);
            kryptonPanel.TabIndex = 0;
            // 
            // txtCurrency
            // 
            txtCurrency.Location = new Point(119, 368);
            txtCurrency.Name = "txtCurrency";
            txtCurrency.Size = new Size(47, 20);
            txtCurrency.TabIndex = 86;
            // 
            // kryptonLabel19
            // 
            kryptonLabel19.Location = new Point(12, 368);
            kryptonLabel19.Name = "kryptonLabel19";
            kryptonLabel19.Size = new Size(94, 20);
            kryptonLabel19.TabIndex = 87;
            kryptonLabel19.Text = "Currency Code:";
            kryptonLabel19.Values.ExtraText = "";
            kryptonLabel19.Values.Image = null;
            kryptonLabel19.Values.Text = "Currency Code:";
            // 
            // kryptonLabel18
            // 
            kryptonLabel18.Location = new Point(230, 108);
            kryptonLabel18.Name = "kryptonLabel18";
            kryptonLabel18.Size = new Size(99, 20);
            kryptonLabel18.TabIndex = 85;
            kryptonLabel18.Text = "Enter 0 for none";
            kryptonLabel18.Values.ExtraText = "";
            kryptonLabel18.Values.Image = null;
            kryptonLabel18.Values.Text = "Enter 0 for none";
            // 
            // kryptonButton1
            // 
            kryptonButton1.Location = new Point(443, 331);
            kryptonButton1.Name = "kryptonButton1";
            kryptonButton1.Size = new Size(188, 31);
            kryptonButton1.TabIndex = 13;
            kryptonButton1.Text = "Find Image";
            kryptonButton1.Values.ExtraText = "";
            kryptonButton1.Values.Image = null;
            kryptonButton1.Values.ImageStates.ImageCheckedNormal = null;
            kryptonButton1.Values.ImageStates.ImageCheckedPressed = null;
            kryptonButton1.Values.ImageStates.ImageCheckedTracking = null;
            kryptonButton1.Values.Text = "Find Image";
            kryptonButton1.Click += kryptonButton1_Click;
            // 
            // pictureBox2
            // 
            pictureBox2.Location = new Point(443, 186);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(188, 139);
            pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox2.TabIndex = 83;
            pictureBox2.TabStop = false;
            // 
            // kryptonLabel17
            // 
            kryptonLabel17.Location = new Point(336, 186);
            kryptonLabel17.Name = "kryptonLabel17";
            kryptonLabel17.Size = new Size(41, 20);
            kryptonLabel17.TabIndex = 81;
            kryptonLabel17.Text = "Logo:";
            kryptonLabel17.Values.ExtraText = "";
            kryptonLabel17.Values.Image = null;
            kryptonLabel17.Values.Text = "Logo:";
            // 
            // txtSort
            // 
            txtSort.Location = new Point(119, 342);
            txtSort.Name = "txtSort";
            txtSort.Size = new Size(188, 20);
            txtSort.TabIndex = 11;
            txtSort.KeyPress += txtSort_KeyPress;
            // 
            // kryptonLabel16
            // 
            kryptonLabel16.Location = new Point(12, 342);
            kryptonLabel16.Name = "kryptonLabel16";
            kryptonLabel16.Size = new Size(67, 20);
            kryptonLabel16.TabIndex = 79;
            kryptonLabel16.Text = "Sort Code:";
            kryptonLabel16.Values.ExtraText = "";
            kryptonLabel16.Values.Image = null;
            kryptonLabel16.Values.Text = "Sort Code:";
            // 
            // txtAcc
            // 
            txtAcc.Location = new Point(119, 316);
            txtAcc.Name = "txtAcc";
            txtAcc.Size = new Size(188, 20);
            txtAcc.TabIndex = 10;
            txtAcc.KeyPress += txtAcc_KeyPress;
            // 
            // kryptonLabel15
            // 
            kryptonLabel15.Location = new Point(12, 316);
            kryptonLabel15.Name = "kryptonLabel15";
            kryptonLabel15.Size = new Size(78, 20);
            kryptonLabel15.TabIndex = 77;
            kryptonLabel15.Text = "Account No:";
            kryptonLabel15.Values.ExtraText = "";
            kryptonLabel15.Values.Image = null;
            kryptonLabel15.Values.Text = "Account No:";
            // 
            // txtBank
            // 
            txtBank.Location = new Point(119, 290);
            txtBank.Name = "txtBank";
            txtBank.Size = new Size(188, 20);
            txtBank.TabIndex = 9;
            // 
            // kryptonLabel14
            // 
            kryptonLabel14.Location = new Point(12, 290);
            kryptonLabel14.Name = "kryptonLabel14";
            kryptonLabel14.Size = new Size(76, 20);
            kryptonLabel14.TabIndex = 75;
            kryptonLabel14.Text = "Bank Name:";
            kryptonLabel14.Values.ExtraText = "";
            kryptonLabel14.Values.Image = null;
            kryptonLabel14.Values.Text = "Bank Name:";
            // 
            // txtAddress
            // 
            txtAddress.Location = new Point(443, 82);
            txtAddress.Multiline = true;
            txtAddress.Name = "txtAddress";
            txtAddress.Size = new Size(188, 98);
            txtAddress.TabIndex = 12;
            // 
            // kryptonLabel13
            // 
            kryptonLabel13.Location = new Point(336, 82);
            kryptonLabel13.Name = "kryptonLabel13";
            kryptonLabel13.Size = new Size(57, 20);
            kryptonLabel13.TabIndex = 73;
            kryptonLabel13.Text = "Address:";
            kryptonLabel13.Values.ExtraText = "";
            kryptonLabel13.Values.Image = null;
            kryptonLabel13.Values.Text = "Address:";
            // 
            // txtWeb
            // 
            txtWeb.Location = new Point(119, 264);
            txtWeb.Name = "txtWeb";
            txtWeb.Size = new Size(188, 20);
            txtWeb.TabIndex = 8;
            // 
            // kryptonLabel12
            // 
            kryptonLabel12.Location = new Point(12, 264);
            kryptonLabel12.Name = "kryptonLabel12";
            kryptonLabel12.Size = new Size(57, 20);
            kryptonLabel12.TabIndex = 71;
            kryptonLabel12.Text = "Website:";
            kryptonLabel12.Values.ExtraText = "";
            kryptonLabel12.Values.Image = null;
            kryptonLabel12.Values.Text = "Website:";
            // 
            // txtEmail
            // 
            txtEmail.Location = new Point(119, 238);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new Size(188, 20);
            txtEmail.TabIndex = 7;
            // 
            // kryptonLabel11
            // 
            kryptonLabel11.Location = new Point(12, 238);
            kryptonLabel11.Name = "kryptonLabel11";
            kryptonLabel11.Size = new Size(42, 20);
            kryptonLabel11.TabIndex = 69;
            kryptonLabel11.Text = "Email:";
            kryptonLabel11.Values.ExtraText = "";
            kryptonLabel11.Values.Image = null;
            kryptonLabel11.Values.Text = "Email:";
            // 
            // txtTel
            // 
            txtTel.Location = new Point(119, 212);
            txtTel.Name = "txtTel";
            txtTel.Size = new Size(188, 20);
            txtTel.TabIndex = 6;
            // 
            // kryptonLabel10
            // 
            kryptonLabel10.Location = new Point(12, 212);
            kryptonLabel10.Name = "kryptonLabel10";
            kryptonLabel10.Size = new Size(29, 20);
            kryptonLabel10.TabIndex = 67;
            kryptonLabel10.Text = "Tel:";
            kryptonLabel10.Values.ExtraText = "";
            kryptonLabel10.Values.Image = null;
            kryptonLabel10.Values.Text = "Tel:";
            // 
            // txtVat
            // 
            txtVat.Location = new Point(119, 186);
            txtVat.Name = "txtVat";
            txtVat.Size = new Size(188, 20);
            txtVat.TabIndex = 5;
            // 
            // kryptonLabel9
            // 
            kryptonLabel9.Location = new Point(12, 186);
            kryptonLabel9.Name = "kryptonLabel9";
            kryptonLabel9.Size = new Size(80, 20);
            kryptonLabel9.TabIndex = 65;
            kryptonLabel9.Text = "VAT Reg No:";
            kryptonLabel9.Values.ExtraText = "";
            kryptonLabel9.Values.Image = null;
            kryptonLabel9.Values.Text = "VAT Reg No:";
            // 
            // txtCompReg
            // 
            txtCompReg.Location = new Point(119, 160);
            txtCompReg.Name = "txtCompReg";
            txtCompReg.Size = new Size(188, 20);
            txtCompReg.TabIndex = 4;
            // 
            // kryptonLabel8
            // 
            kryptonLabel8.Location = new Point(12, 160);
            kryptonLabel8.Name = "kryptonLabel8";
            kryptonLabel8.Size = new Size(110, 20);
            kryptonLabel8.TabIndex = 63;
            kryptonLabel8.Text = "Company Reg No:";
            kryptonLabel8.Values.ExtraText = "";
            kryptonLabel8.Values.Image = null;
            kryptonLabel8.Values.Text = "Company Reg No:";
            // 
            // kryptonLabel7
            // 
            kryptonLabel7.Location = new Point(203, 108);
            kryptonLabel7.Name = "kryptonLabel7";
            kryptonLabel7.Size = new Size(21, 20);
            kryptonLabel7.TabIndex = 62;
            kryptonLabel7.Text = "%";
            kryptonLabel7.Values.ExtraText = "";
            kryptonLabel7.Values.Image = null;
            kryptonLabel7.Values.Text = "%";
            // 
            // kryptonLabel6
            // 
            kryptonLabel6.Location = new Point(203, 134);
            kryptonLabel6.Name = "kryptonLabel6";
            kryptonLabel6.Size = new Size(44, 20);
            kryptonLabel6.TabIndex = 61;
            kryptonLabel6.Text = "(Days)";
            kryptonLabel6.Values.ExtraText = "";
            kryptonLabel6.Values.Image = null;
            kryptonLabel6.Values.Text = "(Days)";
            // 
            // txtPayTerms
            // 
            txtPayTerms.Location = new Point(119, 134);
            txtPayTerms.Name = "txtPayTerms";
            txtPayTerms.Size = new Size(78, 20);
            txtPayTerms.TabIndex = 3;
            txtPayTerms.KeyPress += txtPayTerms_KeyPress;
            // 
            // kryptonLabel5
            // 
            kryptonLabel5.Location = new Point(12, 134);
            kryptonLabel5.Name = "kryptonLabel5";
            kryptonLabel5.Size = new Size(97, 20);
            kryptonLabel5.TabIndex = 59;
            kryptonLabel5.Text = "Payment Terms:";
            kryptonLabel5.Values.ExtraText = "";
            kryptonLabel5.Values.Image = null;
            kryptonLabel5.Values.Text = "Payment Terms:";
            // 
            // txtRate
            // 
            txtRate.Location = new Point(119, 108);
            txtRate.Name = "txtRate";
            txtRate.Size = new Size(78, 20);
            txtRate.TabIndex = 2;
            txtRate.KeyPress += txtRate_KeyPress;
            // 
            // kryptonLabel4
            // 
            kryptonLabel4.Location = new Point(12, 108);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.Size = new Size(63, 20);
            kryptonLabel4.TabIndex = 57;
            kryptonLabel4.Text = "TAX Rate:";
            kryptonLabel4.Values.ExtraText = "";
            kryptonLabel4.Values.Image = null;
            kryptonLabel4.Values.Text = "TAX Rate:";
            // 
            // txtName
            // 
            txtName.Location = new Point(119, 82);
            txtName.Name = "txtName";
            txtName.Size = new Size(188, 20);
            txtName.TabIndex = 1;
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.Location = new Point(12, 82);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new Size(101, 20);
            kryptonLabel3.TabIndex = 55;
            kryptonLabel3.Text = "Company Name:";
            kryptonLabel3.Values.ExtraText = "";
            kryptonLabel3.Values.Image = null;
            kryptonLabel3.Values.Text = "Company Name:";
            // 
            // kryptonGroup2
            // 
            kryptonGroup2.Dock = DockStyle.Bottom;
            kryptonGroup2.Location = new Point(0, 410);
            kryptonGroup2.Name = "kryptonGroup2";
            // 
            // kryptonGroup2.Panel
            // 
            kryptonGroup2.Panel.Controls.Add(btnClose);
            kryptonGroup2.Panel.Controls.Add(btnSave);
            kryptonGroup2.Panel.Padding = new Padding(10);
            kryptonGroup2.Size = new Size(661, 53);
            kryptonGroup2.TabIndex = 35;
            // 
            // btnClose
            // 
            btnClose.Location = new Point(463, 9);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(90, 31);
            btnClose.TabIndex = 15;
            btnClose.Text = "Close";
            btnClose.Values.ExtraText = "";
            btnClose.Values.Image = null;
            btnClose.Values.ImageStates.ImageCheckedNormal = null;
            btnClose.Values.ImageStates.ImageCheckedPressed = null;
            btnClose.Values.ImageStates.ImageCheckedTracking = null;
            btnClose.Values.Text = "Close";
            btnClose.Click += btnClose_Click;
            // 
            // btnSave
            // 
            btnSave.Dock = DockStyle.Right;
            btnSave.Location = new Point(559, 10);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(90, 31);
            btnSave.TabIndex = 14;
            btnSave.Text = "Save";
            btnSave.Values.ExtraText = "";
            btnSave.Values.Image = null;
            btnSave.Values.ImageStates.ImageCheckedNormal = null;
            btnSave.Values.ImageStates.ImageCheckedPressed = null;
            btnSave.Values.ImageStates.ImageCheckedTracking = null;
            btnSave.Values.Text = "Save";
            btnSave.Click += btnSave_Click;
            // 
            // kryptonGroup1
            // 
            kryptonGroup1.Dock = DockStyle.Top;
            kryptonGroup1.Location = new Point(0, 0);
            kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            kryptonGroup1.Panel.Controls.Add(kryptonLabel2);
            kryptonGroup1.Panel.Controls.Add(kryptonLabel1);
            kryptonGroup1.Panel.Controls.Add(pictureBox1);
            kryptonGroup1.Size = new Size(661, 65);
            kryptonGroup1.TabIndex = 18;
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.Location = new Point(67, 35);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new Size(415, 20);
            kryptonLabel2.TabIndex = 2;
            kryptonLabel2.Text = "This information will be used throughout the system and on some reports.";
            kryptonLabel2.Values.ExtraText = "";
            kryptonLabel2.Values.Image = null;
            kryptonLabel2.Values.Text = "This information will be used throughout the system and on some reports.";
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.LabelStyle = LabelStyle.TitleControl;
            kryptonLabel1.Location = new Point(67, 11);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new Size(202, 29);
            kryptonLabel1.TabIndex = 1;
            kryptonLabel1.Text = "System Configuration";
            kryptonLabel1.Values.ExtraText = "";
            kryptonLabel1.Values.Image = null;
            kryptonLabel1.Values.Text = "System Configuration";
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.Image = (Image) resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(11, 7);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(48, 48);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // kryptonLabel20
            // 
            kryptonLabel20.AutoSize = false;
            kryptonLabel20.Location = new Point(439, 368);
            kryptonLabel20.Name = "kryptonLabel20";
            kryptonLabel20.Size = new Size(210, 36);
            kryptonLabel20.TabIndex = 88;
            kryptonLabel20.Text = "Max width: 500px, Max height 160px\r\n";
            kryptonLabel20.Values.ExtraText = "";
            kryptonLabel20.Values.Image = null;
            kryptonLabel20.Values.Text = "Max width: 500px, Max height 160px\r\n";
            // 
            // frmGlobal
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(661, 463);
            Controls.Add(kryptonPanel);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = ((Icon) (resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmGlobal";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "System Configuration";
            ((System.ComponentModel.ISupportInitialize) (kryptonPanel)).EndInit();
            kryptonPanel.ResumeLayout(false);
            kryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (kryptonGroup2.Panel)).EndInit();
            kryptonGroup2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (kryptonGroup2)).EndInit();
            kryptonGroup2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (kryptonGroup1.Panel)).EndInit();
            kryptonGroup1.Panel.ResumeLayout(false);
            kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (kryptonGroup1)).EndInit();
            kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (pictureBox1)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
