/*
 * Edits one invoice record in an Access database through OLE DB. The constructor opens one
 * connection that is held for the form's life, fills the client and status lists, loads the
 * invoice whose ID is FPK, and lists its lines with totals. Lines come either from an unpaid
 * contract of the selected client, which AddLine then marks paid, or from a free description and
 * value. Removing a contract line marks that contract unpaid again. FPK is the shared state: zero
 * means the invoice has no row yet, and SaveData replaces it with the newest invoice ID after it
 * writes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TimeIsMoney;

namespace TimeIsMoney
{
    /// <summary>
    /// Every query below runs over the single conn opened in the constructor, so each method
    /// assumes that connection is still open.
    /// </summary>
    public class frmInvoice : KryptonForm
    {
        /// <summary>
        /// ID of the invoice on screen, or 0 while it has no row. It is the parameter of every
        /// invoice and line query here.
        /// </summary>
        private int FPK = 0;
        private System.ComponentModel.IContainer components;
        private KryptonManager kryptonManager;
        private KryptonPanel kryptonPanel;
        private System.Windows.Forms.DateTimePicker dtInvoice;
        private KryptonLabel kryptonLabel6;
        private KryptonComboBox cboClient;
        private KryptonLabel kryptonLabel11;
        private KryptonGroup kryptonGroup1;
        private KryptonLabel kryptonLabel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private KryptonTextBox txtPO;
        private KryptonLabel kryptonLabel2;
        private KryptonTextBox txtRef;
        private KryptonLabel kryptonLabel3;
        private KryptonComboBox cbostatus;
        private KryptonLabel kryptonLabel5;
        private System.Windows.Forms.DateTimePicker dtPaid;
        private KryptonLabel kryptonLabel4;
        private KryptonGroup kryptonGroup2;
        private KryptonButton btnClose;
        private KryptonButton btnSave;
        private KryptonButton kryptonButton1;
        private KryptonGroup kryptonGroup3;
        private KryptonHeaderGroup kryptonHeaderGroup1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private KryptonButton btnAddContract;
        private System.Windows.Forms.TabPage tabPage2;
        private KryptonButton btnAddOther;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private KryptonComboBox cboContract;
        private KryptonLabel kryptonLabel7;
        private KryptonTextBox txtValue;
        private KryptonLabel kryptonLabel9;
        private KryptonTextBox txtDesc;
        private KryptonLabel kryptonLabel8;
        private KryptonLabel lblInv;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem removeLineFromOrderToolStripMenuItem;
        private KryptonTextBox txtTotal;
        private KryptonLabel kryptonLabel13;
        private KryptonTextBox txtTax;
        private KryptonLabel kryptonLabel12;
        private KryptonTextBox txtSub;
        private KryptonLabel kryptonLabel10;
        /// <summary>
        /// Opened once in the constructor and shared by every command. Only the Save, Delete and
        /// Close handlers close it, just before Dispose.
        /// </summary>
        private System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection();
        private string connStr = "";
        private string datapath = "";

        /// <summary>
        /// A PK of 0 opens an empty new invoice. Clients must be loaded before LoadData, because
        /// LoadData picks the client by matching IDs among cboClient's items.
        /// </summary>
        public frmInvoice(int PK)
        {
            // This must run first: it creates the controls and wires the handlers that the
            // following SelectedIndex change relies on.
            InitializeComponent();
            FPK = PK;
            datapath = Global.DatabasePath;

            connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + datapath + ";User Id=;Password=;";

            conn.ConnectionString = connStr;
            conn.Open();

            LoadClients();
            try
            {
                // Selecting the first client raises SelectedIndexChanged, which loads that
                // client's contracts. With no clients, setting the index throws, and the empty
                // catch ignores it.
                cboClient.SelectedIndex = 0;
            }
            catch
            {

            }

            // Only these two texts matter to the database: SaveData writes status 1 for "PAID" and
            // 0 for any other text.
            cbostatus.Items.Clear();
            cbostatus.Items.Add("NEW");
            cbostatus.Items.Add("PAID");

            LoadData();

            // For example, FPK 42 gives "00000042", whose last six characters are "000042", so the
            // label reads INV000042.
            string num = "000000" + FPK;

            if (FPK > 0)
                lblInv.Text = "INV" + mRight(num, 6);
            else
                lblInv.Text = "New Invoice";

            LoadLines();
        }

        /// <summary>
        /// Returns the last length characters of param. Substring throws if param is shorter than
        /// length.
        /// </summary>
        private string mRight(string param, int length)
        {
            string result = param.Substring(param.Length - length, length);
            return result;
        }

        /// <summary>
        /// Fills cboClient with one ObjectCbo per client, sorted by name, taking the shown name
        /// from column 1 and the ID kept in Value from column 0.
        /// </summary>
        private void LoadClients()
        {
            System.Data.OleDb.OleDbCommand c = new System.Data.OleDb.OleDbCommand();
            c.Connection = conn;
            c.CommandText = "SELECT * FROM tblClients ORDER BY [ClientName] asc";

            System.Data.OleDb.OleDbDataReader r = c.ExecuteReader();
            cboClient.Items.Clear();

            while (r.Read())
            {
                ObjectCbo item = new TimeIsMoney.ObjectCbo();
                item.Name = r.GetString(1);
                item.Value = r.GetInt32(0);

                cboClient.Items.Add(item);
            }
            r.Close();
        }

        /// <summary>
        /// Lists only the given client's contracts with Paid=0, so a contract already put on an
        /// invoice drops out of the list. The name comes from column 2 and the ID from column 0.
        /// </summary>
        private void LoadContracts(int Client)
        {
            System.Data.OleDb.OleDbCommand c = new System.Data.OleDb.OleDbCommand();
            c.Connection = conn;
            c.CommandText = "SELECT * FROM tblContracts where [Paid]=0 and [ClientID]=? ORDER BY [ContractName] asc";
            c.Parameters.AddWithValue("?", Client);

            System.Data.OleDb.OleDbDataReader r = c.ExecuteReader();
            cboContract.Items.Clear();

            while (r.Read())
            {
                ObjectCbo item = new TimeIsMoney.ObjectCbo();
                item.Name = r.GetString(2);
                item.Value = r.GetInt32(0);

                cboContract.Items.Add(item);
            }
            r.Close();
        }

        /// <summary>
        /// Reads the invoice row with the largest ID and stores that ID in FPK. With an empty
        /// table, FPK keeps its old value.
        /// </summary>
        private void GetPK()
        {
            System.Data.OleDb.OleDbCommand c = new System.Data.OleDb.OleDbCommand();
            c.Connection = conn;
            c.CommandText = "SELECT top 1 * FROM tblInvoice order by [ID] desc";

            System.Data.OleDb.OleDbDataReader r = c.ExecuteReader();
            while (r.Read())
            {
                FPK = Convert.ToInt32(r[0].ToString());
            }
            r.Close();
        }

        private void PreloadData()
        {
            System.Data.OleDb.OleDbCommand c = new System.Data.OleDb.OleDbCommand();
            c.Connection = conn;
            c.CommandText = "SELECT * FROM tblInvoice WHERE [ID]=?";
            c.Parameters.AddWithValue("?", FPK);

            System.Data.OleDb.OleDbDataReader r = c.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
            while (r.Read())
            {

            }
        }

        /// <summary>
        /// Sets the combo's text to the name of each item whose Value equals x. With no match, the
        /// text is left unchanged. Every item must be an ObjectCbo, because s is used without a
        /// null check.
        /// </summary>
        private void setcboval(int x, KryptonComboBox cb)
        {
            for (int i = 0; i < cb.Items.Count; i++)
            {
                ObjectCbo s = cb.Items[i] as ObjectCbo;
                if (s.Value == x)
                    cb.Text = s.Name;
            }
        }

        /// <summary>
        /// For FPK 0 no row matches, and the controls keep their designer defaults. Columns are
        /// read by position: 1 is the PO, 2 the reference, 3 the invoice date, 4 the paid date, 5
        /// the status and 6 the client ID. Only OleDbException is caught here.
        /// </summary>
        private void LoadData()
        {
            try
            {
                System.Data.OleDb.OleDbCommand c = new System.Data.OleDb.OleDbCommand();
                c.Connection = conn;
                c.CommandText = "SELECT * FROM tblInvoice WHERE [ID]=?";
                c.Parameters.AddWithValue("?", FPK);

                System.Data.OleDb.OleDbDataReader r = c.ExecuteReader();
                while (r.Read())
                {
                    txtPO.Text = r[1].ToString();
                    txtRef.Text = r[2].ToString();
                    dtInvoice.Value = Convert.ToDateTime(r[3].ToString());
                    dtPaid.Value = Convert.ToDateTime(r[4].ToString());

                    // Any stored status other than "0" is shown as PAID.
                    if (r[5].ToString() == "0")
                        cbostatus.Text = "NEW";
                    else
                        cbostatus.Text = "PAID";

                    setcboval(Convert.ToInt32(r[6].ToString()), cboClient);
                }
                r.Close();
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// The form closes and disposes whether or not the user confirmed the deletion.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            Deleteitem();
            PreloadData();

            conn.Close();
            Dispose();
        }

        /// <summary>
        /// Deletes the tblInvoice row with ID FPK, but only after a Yes answer. A No answer leaves
        /// the database untouched.
        /// </summary>
        private void Deleteitem()
        {
            if (MessageBox.Show("This action will remove all data for this Invoice, this will include all invoice lines. \r\nAre you sure that you want to continue?", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                System.Data.OleDb.OleDbCommand c = new System.Data.OleDb.OleDbCommand();
                c.Connection = conn;
                string str = "DELETE FROM tblInvoice WHERE [ID]=?";
                c.CommandText = str;
                c.Parameters.AddWithValue("?", FPK);

                c.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Requires both a selected client and a non-empty reference. The caller shows the message
        /// when this returns false.
        /// </summary>
        private bool IsValid()
        {
            bool result = true;
            ObjectCbo client = cboClient.SelectedItem as ObjectCbo;

            if (client == null)
            {
                result = false;
            }

            if (txtRef.Text == "")
                result = false;

            return result;
        }

        private void AddLine(string lineText, double amount, int ContractID)
        {
            // A line needs an invoice ID, so an unsaved invoice is stored first. SaveData then
            // refreshes FPK from the newest invoice row. An invoice still unsaved gets no line.
            if (FPK == 0)
                SaveData();
            if (FPK == 0)
                return;

            // OLE DB parameters are positional, so the four values must be added in the column
            // order of the insert.
            try
            {
                System.Data.OleDb.OleDbCommand c = new System.Data.OleDb.OleDbCommand();
                c.Connection = conn;
                string str = "";

                str = "insert into tblInvoiceLines (InvoiceID,Line, amount, ContractID) Values(?,?,?,?)";

                c.CommandText = str;
                c.Parameters.AddWithValue("?", FPK);
                c.Parameters.AddWithValue("?", lineText);
                c.Parameters.AddWithValue("?", amount);
                c.Parameters.AddWithValue("?", ContractID);
                c.ExecuteNonQuery();

                // The same command is reused, so its parameters are cleared before the contract
                // update. Marking the contract paid is what keeps LoadContracts from offering it
                // again.
                c.Parameters.Clear();
                str = "update tblContracts set [Paid]=1 where [ID]=?";
                c.CommandText = str;
                c.Parameters.AddWithValue("?", ContractID);
                c.ExecuteNonQuery();

                LoadLines();
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Writes nothing unless a client is selected. FPK 0 inserts a new row; otherwise the row
        /// with ID FPK is updated, and its ID is added as the last parameter to match the WHERE
        /// placeholder. Both dates are bound as OleDbType.Date with the time part removed.
        /// </summary>
        private void SaveData()
        {
            try
            {
                ObjectCbo client = cboClient.SelectedItem as ObjectCbo;

                if (client != null)
                {
                    System.Data.OleDb.OleDbCommand c = new System.Data.OleDb.OleDbCommand();
                    c.Connection = conn;
                    string str = "";

                    int status = 0;
                    if (cbostatus.Text == "PAID") status = 1;

                    if (FPK == 0)
                        str = "insert into tblInvoice (PONumber,Reference, InvoiceDate, DatePaid, Status, ClientRef) Values(?,?,?,?,?,?)";
                    else
                        str = "UPDATE tblInvoice SET [PONumber]=?, [Reference]=?, [InvoiceDate]=?, [DatePaid]=?, [Status]=?, [ClientRef]=? WHERE [ID]=?";

                    c.CommandText = str;
                    c.Parameters.AddWithValue("?", txtPO.Text);
                    c.Parameters.AddWithValue("?", txtRef.Text);
                    c.Parameters.Add("?", System.Data.OleDb.OleDbType.Date).Value = dtInvoice.Value.Date;
                    c.Parameters.Add("?", System.Data.OleDb.OleDbType.Date).Value = dtPaid.Value.Date;
                    c.Parameters.AddWithValue("?", status);
                    c.Parameters.AddWithValue("?", client.Value);
                    if (FPK != 0)
                        c.Parameters.AddWithValue("?", FPK);
                    c.ExecuteNonQuery();

                    // Runs after both the insert and the update, so FPK ends as the largest
                    // invoice ID.
                    GetPK();
                }
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// A failed check keeps the form open with a message. A passing check closes the form even
        /// if SaveData showed an OLE DB error.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (IsValid())
            {
                SaveData();
                PreloadData();

                conn.Close();
                Dispose();
            }
            else
                MessageBox.Show("You must select a Client from the list and specify a reference.");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            conn.Close();
            Dispose();
        }

        /// <summary>
        /// Keeps cboContract in step with the client now selected.
        /// </summary>
        private void cboClient_SelectedIndexChanged(object sender, EventArgs e)
        {
            ObjectCbo client = cboClient.SelectedItem as ObjectCbo;
            LoadContracts(client.Value);
        }

        /// <summary>
        /// With no contract chosen, nothing happens. Otherwise the contract row gives the line text
        /// from column 2 and the amount from column 8.
        /// </summary>
        private void btnAddContract_Click(object sender, EventArgs e)
        {
            string txt = "";
            double value = 0;
            int contractID = 0;

            ObjectCbo c = cboContract.SelectedItem as ObjectCbo;
            if (c != null)
            {
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                cmd.Connection = conn;
                cmd.CommandText = "SELECT * FROM tblContracts WHERE [ID]=?";
                cmd.Parameters.AddWithValue("?", c.Value);

                System.Data.OleDb.OleDbDataReader r = cmd.ExecuteReader();
                while (r.Read())
                {
                    txt = r[2].ToString();
                    contractID = c.Value;
                    value = Convert.ToDouble(r[8].ToString());
                }
                r.Close();

                AddLine(txt, value, contractID);

                ObjectCbo client = cboClient.SelectedItem as ObjectCbo;
                // After AddLine has marked the contract paid, this reload removes it from
                // cboContract.
                if (client != null)
                    LoadContracts(client.Value);
            }
        }

        private void btnAddOther_Click(object sender, EventArgs e)
        {
            // An empty description, or a value that is not a number, adds nothing. The value is read
            // with '.' as the decimal point, the one key that txtValue_KeyPress lets through.
            double amount;
            if (txtDesc.Text != "" && double.TryParse(txtValue.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out amount))
            {
                AddLine(txtDesc.Text, amount, 0);

                // These reset only after a line was attempted. "0" matches txtValue's designer
                // default.
                txtDesc.Text = "";
                txtValue.Text = "0";
            }
        }

        /// <summary>
        /// Rebuilds the list of lines for invoice FPK and recalculates the three total boxes. Each
        /// row shows column 2 as the item and column 3 as the amount. The Tag joins column 0 and
        /// column 4 with '_', which the remove handler splits back into a line ID and a contract
        /// ID.
        /// </summary>
        private void LoadLines()
        {
            System.Data.OleDb.OleDbCommand c = new System.Data.OleDb.OleDbCommand();
            c.Connection = conn;
            c.CommandText = "SELECT * FROM tblInvoiceLines WHERE [InvoiceID]=?";
            c.Parameters.AddWithValue("?", FPK);

            System.Data.OleDb.OleDbDataReader r = c.ExecuteReader();
            listView1.Items.Clear();

            // The currency symbol comes from a registry setting, with £ as the default.
            string sym = cRegistry.GetSetting("XCODE", "CURCODE", "£");
            double subTotal = 0;
            double total = 0;
            double tax = 0;
            double taxRate = Convert.ToDouble(Global.TAX_RATE);

            while (r.Read())
            {
                ListViewItem it = new ListViewItem();
                it.Tag = r[0].ToString() + "_" + r[4].ToString();
                it.Text = r[2].ToString();
                double amt = Convert.ToDouble(r[3].ToString());
                subTotal += amt;
                it.SubItems.Add(sym + amt.ToString("N2"));
                listView1.Items.Add(it);
            }
            r.Close();

            txtSub.Text = sym + subTotal.ToString("N2");

            // A rate of zero or less leaves tax at 0. For example, a subtotal of 250 at rate 20
            // gives tax 250 / 100 * 20 = 50 and a total of 300.
            if (taxRate > 0)
                tax = subTotal / 100 * taxRate;

            txtTax.Text = sym + tax.ToString("N2");

            total = subTotal + tax;
            txtTotal.Text = sym + total.ToString("N2");
        }

        /// <summary>
        /// Since '.' can be typed more than once, text such as "1.2.3" gets through here and is
        /// then rejected by btnAddOther's TryParse.
        /// </summary>
        private void txtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, backspace and '.', and drops every other key.
            if (!(char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)Keys.Back) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// The Tag has the form "lineID_contractID", as built in LoadLines. A contract ID above 0
        /// is reset to unpaid first, so it reappears in the contract list, and then the line row is
        /// deleted.
        /// </summary>
        private void removeLineFromOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                string tag = listView1.SelectedItems[0].Tag.ToString();
                string[] tags;
                int toDel, con;

                tags = tag.Split('_');
                toDel = Convert.ToInt32(tags[0]);
                con = Convert.ToInt32(tags[1]);

                if (MessageBox.Show("Are you sure you wish to remove this line from the order?", "Confirm", MessageBoxButtons.YesNo)
                    == DialogResult.Yes)
                {
                    if (con > 0)
                    {
                        ResetContract(con);
                    }

                    DeleteLine(toDel);
                }
            }
        }

        /// <summary>
        /// Sets the contract's Paid flag back to 0, then reloads the selected client's contracts
        /// and the invoice lines.
        /// </summary>
        private void ResetContract(int PK)
        {
            System.Data.OleDb.OleDbCommand c = new System.Data.OleDb.OleDbCommand();
            c.Connection = conn;
            c.CommandText = "update tblContracts set [Paid]=0 where [ID]=?";
            c.Parameters.AddWithValue("?", PK);
            c.ExecuteNonQuery();

            ObjectCbo client = cboClient.SelectedItem as ObjectCbo;

            LoadContracts(client.Value);
            LoadLines();
        }

        /// <summary>
        /// Deletes one tblInvoiceLines row by its own ID, then refreshes the list and the totals.
        /// </summary>
        private void DeleteLine(int PK)
        {
            System.Data.OleDb.OleDbCommand c = new System.Data.OleDb.OleDbCommand();
            c.Connection = conn;
            c.CommandText = "DELETE FROM tblInvoiceLines WHERE [ID]=?";
            c.Parameters.AddWithValue("?", PK);
            c.ExecuteNonQuery();

            LoadLines();
        }

        /// <summary>
        /// Releases the designer components only. The connection is closed by the button handlers
        /// before they call Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers for cboClient's SelectedIndexChanged,
        /// txtValue's KeyPress, both Add buttons, the remove-line menu item and the Save, Close and
        /// Delete buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoice));
            this.kryptonManager = new KryptonManager(this.components);
            this.kryptonPanel = new KryptonPanel();
            this.txtTotal = new KryptonTextBox();
            this.kryptonLabel13 = new KryptonLabel();
            this.txtTax = new KryptonTextBox();
            this.kryptonLabel12 = new KryptonLabel();
            this.txtSub = new KryptonTextBox();
            this.kryptonLabel10 = new KryptonLabel();
            this.kryptonGroup3 = new KryptonGroup();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cboContract = new KryptonComboBox();
            this.kryptonLabel7 = new KryptonLabel();
            this.btnAddContract = new KryptonButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtValue = new KryptonTextBox();
            this.kryptonLabel9 = new KryptonLabel();
            this.txtDesc = new KryptonTextBox();
            this.kryptonLabel8 = new KryptonLabel();
            this.btnAddOther = new KryptonButton();
            this.kryptonHeaderGroup1 = new KryptonHeaderGroup();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeLineFromOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonGroup2 = new KryptonGroup();
            this.btnClose = new KryptonButton();
            this.btnSave = new KryptonButton();
            this.kryptonButton1 = new KryptonButton();
            this.cbostatus = new KryptonComboBox();
            this.kryptonLabel5 = new KryptonLabel();
            this.dtPaid = new System.Windows.Forms.DateTimePicker();
            this.kryptonLabel4 = new KryptonLabel();
            this.txtPO = new KryptonTextBox();
            this.kryptonLabel2 = new KryptonLabel();
            this.txtRef = new KryptonTextBox();
            this.kryptonLabel3 = new KryptonLabel();
            this.dtInvoice = new System.Windows.Forms.DateTimePicker();
            this.kryptonLabel6 = new KryptonLabel();
            this.cboClient = new KryptonComboBox();
            this.kryptonLabel11 = new KryptonLabel();
            this.kryptonGroup1 = new KryptonGroup();
            this.lblInv = new KryptonLabel();
            this.kryptonLabel1 = new KryptonLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup3.Panel)).BeginInit();
            this.kryptonGroup3.Panel.SuspendLayout();
            this.kryptonGroup3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).BeginInit();
            this.kryptonGroup2.Panel.SuspendLayout();
            this.kryptonGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.txtTotal);
            this.kryptonPanel.Controls.Add(this.kryptonLabel13);
            this.kryptonPanel.Controls.Add(this.txtTax);
            this.kryptonPanel.Controls.Add(this.kryptonLabel12);
            this.kryptonPanel.Controls.Add(this.txtSub);
            this.kryptonPanel.Controls.Add(this.kryptonLabel10);
            this.kryptonPanel.Controls.Add(this.kryptonGroup3);
            this.kryptonPanel.Controls.Add(this.kryptonHeaderGroup1);
            this.kryptonPanel.Controls.Add(this.kryptonGroup2);
            this.kryptonPanel.Controls.Add(this.cbostatus);
            this.kryptonPanel.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel.Controls.Add(this.dtPaid);
            this.kryptonPanel.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel.Controls.Add(this.txtPO);
            this.kryptonPanel.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel.Controls.Add(this.txtRef);
            this.kryptonPanel.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel.Controls.Add(this.dtInvoice);
            this.kryptonPanel.Controls.Add(this.kryptonLabel6);
            this.kryptonPanel.Controls.Add(this.cboClient);
            this.kryptonPanel.Controls.Add(this.kryptonLabel11);
            this.kryptonPanel.Controls.Add(this.kryptonGroup1);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(666, 545);
            this.kryptonPanel.TabIndex = 0;
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(523, 451);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(128, 20);
            this.txtTotal.TabIndex = 69;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(439, 450);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(40, 20);
            this.kryptonLabel13.TabIndex = 68;
            this.kryptonLabel13.Text = "Total:";
            this.kryptonLabel13.Values.ExtraText = "";
            this.kryptonLabel13.Values.Image = null;
            this.kryptonLabel13.Values.Text = "Total:";
            // 
            // txtTax
            // 
            this.txtTax.Location = new System.Drawing.Point(523, 425);
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new System.Drawing.Size(128, 20);
            this.txtTax.TabIndex = 67;
            this.txtTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(439, 424);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(35, 20);
            this.kryptonLabel12.TabIndex = 66;
            this.kryptonLabel12.Text = "TAX:";
            this.kryptonLabel12.Values.ExtraText = "";
            this.kryptonLabel12.Values.Image = null;
            this.kryptonLabel12.Values.Text = "TAX:";
            // 
            // txtSub
            // 
            this.txtSub.Location = new System.Drawing.Point(523, 399);
            this.txtSub.Name = "txtSub";
            this.txtSub.Size = new System.Drawing.Size(128, 20);
            this.txtSub.TabIndex = 65;
            this.txtSub.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(439, 398);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(66, 20);
            this.kryptonLabel10.TabIndex = 64;
            this.kryptonLabel10.Text = "Sub-Total:";
            this.kryptonLabel10.Values.ExtraText = "";
            this.kryptonLabel10.Values.Image = null;
            this.kryptonLabel10.Values.Text = "Sub-Total:";
            // 
            // kryptonGroup3
            // 
            this.kryptonGroup3.Location = new System.Drawing.Point(14, 185);
            this.kryptonGroup3.Name = "kryptonGroup3";
            // 
            // kryptonGroup3.Panel
            // 
            this.kryptonGroup3.Panel.Controls.Add(this.tabControl1);
            this.kryptonGroup3.Panel.Padding = new System.Windows.Forms.Padding(3);
            this.kryptonGroup3.Size = new System.Drawing.Size(641, 85);
            this.kryptonGroup3.TabIndex = 63;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(633, 77);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cboContract);
            this.tabPage1.Controls.Add(this.kryptonLabel7);
            this.tabPage1.Controls.Add(this.btnAddContract);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(625, 51);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Invoice Contract";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // cboContract
            // 
            this.cboContract.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContract.DropDownWidth = 534;
            this.cboContract.FormattingEnabled = false;
            this.cboContract.Location = new System.Drawing.Point(6, 24);
            this.cboContract.Name = "cboContract";
            this.cboContract.Size = new System.Drawing.Size(534, 21);
            this.cboContract.TabIndex = 3;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(6, 6);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(93, 20);
            this.kryptonLabel7.TabIndex = 2;
            this.kryptonLabel7.Text = "Select Contract";
            this.kryptonLabel7.Values.ExtraText = "";
            this.kryptonLabel7.Values.Image = null;
            this.kryptonLabel7.Values.Text = "Select Contract";
            // 
            // btnAddContract
            // 
            this.btnAddContract.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAddContract.Location = new System.Drawing.Point(557, 3);
            this.btnAddContract.Name = "btnAddContract";
            this.btnAddContract.Size = new System.Drawing.Size(65, 45);
            this.btnAddContract.TabIndex = 1;
            this.btnAddContract.Text = "Add";
            this.btnAddContract.Values.ExtraText = "";
            this.btnAddContract.Values.Image = null;
            this.btnAddContract.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAddContract.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAddContract.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAddContract.Values.Text = "Add";
            this.btnAddContract.Click += new System.EventHandler(this.btnAddContract_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtValue);
            this.tabPage2.Controls.Add(this.kryptonLabel9);
            this.tabPage2.Controls.Add(this.txtDesc);
            this.tabPage2.Controls.Add(this.kryptonLabel8);
            this.tabPage2.Controls.Add(this.btnAddOther);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(625, 51);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Invoice Other";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(451, 25);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(100, 20);
            this.txtValue.TabIndex = 6;
            this.txtValue.Text = "0";
            this.txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(510, 3);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(41, 20);
            this.kryptonLabel9.TabIndex = 5;
            this.kryptonLabel9.Text = "Value";
            this.kryptonLabel9.Values.ExtraText = "";
            this.kryptonLabel9.Values.Image = null;
            this.kryptonLabel9.Values.Text = "Value";
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(6, 25);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(439, 20);
            this.txtDesc.TabIndex = 4;
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(6, 6);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(73, 20);
            this.kryptonLabel8.TabIndex = 3;
            this.kryptonLabel8.Text = "Description";
            this.kryptonLabel8.Values.ExtraText = "";
            this.kryptonLabel8.Values.Image = null;
            this.kryptonLabel8.Values.Text = "Description";
            // 
            // btnAddOther
            // 
            this.btnAddOther.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAddOther.Location = new System.Drawing.Point(557, 3);
            this.btnAddOther.Name = "btnAddOther";
            this.btnAddOther.Size = new System.Drawing.Size(65, 45);
            this.btnAddOther.TabIndex = 0;
            this.btnAddOther.Text = "Add";
            this.btnAddOther.Values.ExtraText = "";
            this.btnAddOther.Values.Image = null;
            this.btnAddOther.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAddOther.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAddOther.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAddOther.Values.Text = "Add";
            this.btnAddOther.Click += new System.EventHandler(this.btnAddOther_Click);
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.HeaderStylePrimary = HeaderStyle.Secondary;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(14, 268);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.listView1);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(641, 125);
            this.kryptonHeaderGroup1.TabIndex = 62;
            this.kryptonHeaderGroup1.Text = "Invoice Items";
            this.kryptonHeaderGroup1.ValuesPrimary.Description = "";
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Invoice Items";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = null;
            this.kryptonHeaderGroup1.ValuesSecondary.Description = "";
            this.kryptonHeaderGroup1.ValuesSecondary.Heading = "Description";
            this.kryptonHeaderGroup1.ValuesSecondary.Image = null;
            // 
            // listView1
            // 
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(639, 102);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Item";
            this.columnHeader1.Width = 511;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Cost";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 127;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeLineFromOrderToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(203, 26);
            // 
            // removeLineFromOrderToolStripMenuItem
            // 
            this.removeLineFromOrderToolStripMenuItem.Name = "removeLineFromOrderToolStripMenuItem";
            this.removeLineFromOrderToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.removeLineFromOrderToolStripMenuItem.Text = "Remove Line from order";
            this.removeLineFromOrderToolStripMenuItem.Click += new System.EventHandler(this.removeLineFromOrderToolStripMenuItem_Click);
            // 
            // kryptonGroup2
            // 
            this.kryptonGroup2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonGroup2.Location = new System.Drawing.Point(0, 492);
            this.kryptonGroup2.Name = "kryptonGroup2";
            // 
            // kryptonGroup2.Panel
            // 
            this.kryptonGroup2.Panel.Controls.Add(this.btnClose);
            this.kryptonGroup2.Panel.Controls.Add(this.btnSave);
            this.kryptonGroup2.Panel.Controls.Add(this.kryptonButton1);
            this.kryptonGroup2.Panel.Padding = new System.Windows.Forms.Padding(10);
            this.kryptonGroup2.Size = new System.Drawing.Size(666, 53);
            this.kryptonGroup2.TabIndex = 61;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(468, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 31);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Values.ExtraText = "";
            this.btnClose.Values.Image = null;
            this.btnClose.Values.ImageStates.ImageCheckedNormal = null;
            this.btnClose.Values.ImageStates.ImageCheckedPressed = null;
            this.btnClose.Values.ImageStates.ImageCheckedTracking = null;
            this.btnClose.Values.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.Location = new System.Drawing.Point(564, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 31);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Values.ExtraText = "";
            this.btnSave.Values.Image = null;
            this.btnSave.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSave.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSave.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSave.Values.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(372, 10);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(90, 31);
            this.kryptonButton1.TabIndex = 2;
            this.kryptonButton1.Text = "Delete";
            this.kryptonButton1.Values.ExtraText = "";
            this.kryptonButton1.Values.Image = null;
            this.kryptonButton1.Values.ImageStates.ImageCheckedNormal = null;
            this.kryptonButton1.Values.ImageStates.ImageCheckedPressed = null;
            this.kryptonButton1.Values.ImageStates.ImageCheckedTracking = null;
            this.kryptonButton1.Values.Text = "Delete";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // cbostatus
            // 
            this.cbostatus.DropDownWidth = 188;
            this.cbostatus.FormattingEnabled = false;
            this.cbostatus.Location = new System.Drawing.Point(434, 117);
            this.cbostatus.Name = "cbostatus";
            this.cbostatus.Size = new System.Drawing.Size(188, 21);
            this.cbostatus.TabIndex = 59;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(337, 117);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(47, 20);
            this.kryptonLabel5.TabIndex = 60;
            this.kryptonLabel5.Text = "Status:";
            this.kryptonLabel5.Values.ExtraText = "";
            this.kryptonLabel5.Values.Image = null;
            this.kryptonLabel5.Values.Text = "Status:";
            // 
            // dtPaid
            // 
            this.dtPaid.Location = new System.Drawing.Point(434, 143);
            this.dtPaid.Name = "dtPaid";
            this.dtPaid.Size = new System.Drawing.Size(188, 20);
            this.dtPaid.TabIndex = 57;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(337, 143);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(66, 20);
            this.kryptonLabel4.TabIndex = 58;
            this.kryptonLabel4.Text = "Date Paid:";
            this.kryptonLabel4.Values.ExtraText = "";
            this.kryptonLabel4.Values.Image = null;
            this.kryptonLabel4.Values.Text = "Date Paid:";
            // 
            // txtPO
            // 
            this.txtPO.Location = new System.Drawing.Point(110, 143);
            this.txtPO.Name = "txtPO";
            this.txtPO.Size = new System.Drawing.Size(188, 20);
            this.txtPO.TabIndex = 56;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(13, 143);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(78, 20);
            this.kryptonLabel2.TabIndex = 55;
            this.kryptonLabel2.Text = "PO Number:";
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.Text = "PO Number:";
            // 
            // txtRef
            // 
            this.txtRef.Location = new System.Drawing.Point(110, 117);
            this.txtRef.Name = "txtRef";
            this.txtRef.Size = new System.Drawing.Size(188, 20);
            this.txtRef.TabIndex = 54;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(13, 117);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(67, 20);
            this.kryptonLabel3.TabIndex = 53;
            this.kryptonLabel3.Text = "Reference:";
            this.kryptonLabel3.Values.ExtraText = "";
            this.kryptonLabel3.Values.Image = null;
            this.kryptonLabel3.Values.Text = "Reference:";
            // 
            // dtInvoice
            // 
            this.dtInvoice.Location = new System.Drawing.Point(434, 91);
            this.dtInvoice.Name = "dtInvoice";
            this.dtInvoice.Size = new System.Drawing.Size(188, 20);
            this.dtInvoice.TabIndex = 46;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(337, 90);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(81, 20);
            this.kryptonLabel6.TabIndex = 52;
            this.kryptonLabel6.Text = "Invoice Date:";
            this.kryptonLabel6.Values.ExtraText = "";
            this.kryptonLabel6.Values.Image = null;
            this.kryptonLabel6.Values.Text = "Invoice Date:";
            // 
            // cboClient
            // 
            this.cboClient.DropDownWidth = 188;
            this.cboClient.FormattingEnabled = false;
            this.cboClient.Location = new System.Drawing.Point(110, 90);
            this.cboClient.Name = "cboClient";
            this.cboClient.Size = new System.Drawing.Size(188, 21);
            this.cboClient.TabIndex = 44;
            this.cboClient.SelectedIndexChanged += new System.EventHandler(this.cboClient_SelectedIndexChanged);
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(13, 90);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(44, 20);
            this.kryptonLabel11.TabIndex = 50;
            this.kryptonLabel11.Text = "Client:";
            this.kryptonLabel11.Values.ExtraText = "";
            this.kryptonLabel11.Values.Image = null;
            this.kryptonLabel11.Values.Text = "Client:";
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.lblInv);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroup1.Panel.Controls.Add(this.pictureBox1);
            this.kryptonGroup1.Size = new System.Drawing.Size(666, 60);
            this.kryptonGroup1.TabIndex = 48;
            // 
            // lblInv
            // 
            this.lblInv.Location = new System.Drawing.Point(500, 20);
            this.lblInv.Name = "lblInv";
            this.lblInv.Size = new System.Drawing.Size(95, 20);
            this.lblInv.TabIndex = 2;
            this.lblInv.Text = "kryptonLabel10";
            this.lblInv.Values.ExtraText = "";
            this.lblInv.Values.Image = null;
            this.lblInv.Values.Text = "kryptonLabel10";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = LabelStyle.TitleControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(67, 11);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(141, 29);
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Text = "Invoice Record";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Invoice Record";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(58, 60);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // frmInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 545);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Invoice";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup3.Panel)).EndInit();
            this.kryptonGroup3.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup3)).EndInit();
            this.kryptonGroup3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).EndInit();
            this.kryptonGroup2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).EndInit();
            this.kryptonGroup2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
