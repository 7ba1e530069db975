/*
 * Edits or creates one contract row in tblContracts of the Jet database at Global.DatabasePath.
 * The constructor opens one OleDb connection, kept in conn and shared by every query, then fills
 * the client combo from tblClients and loads the contract whose ID is FPK. Saving checks the name
 * and reference, then runs an INSERT when FPK is 0 or an UPDATE otherwise. The save, close and
 * delete buttons each close the connection and dispose the form. LoadCombo must run before
 * LoadData, because setcboval looks up the client among the combo items.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;


namespace TimeIsMoney
{
	public partial class frmContract : KryptonForm
	{
		/// <summary>
		/// One connection serves every command on this form. It is opened in the constructor and
		/// closed on each exit path.
		/// </summary>
		private OleDbConnection conn = new OleDbConnection();
		private string connStr = "";
		private string datapath = "";
		/// <summary>
		/// ID of the contract being edited. A value of 0 makes SaveData insert a new row instead of
		/// updating one.
		/// </summary>
		private int FPK;
		private KryptonManager kryptonManager;
		private IContainer components;
		private KryptonPanel kryptonPanel;
		private KryptonTextBox txtNotes;
		private KryptonLabel kryptonLabel8;
		private KryptonLabel kryptonLabel7;
		private KryptonLabel kryptonLabel6;
		private KryptonLabel kryptonLabel5;
		private KryptonLabel kryptonLabel4;
		private KryptonTextBox txtRef;
		private KryptonLabel kryptonLabel3;
		private KryptonTextBox txtName;
		private KryptonLabel kryptonLabel2;
		private KryptonGroup kryptonGroup1;
		private KryptonLabel kryptonLabel1;
		private PictureBox pictureBox1;
		private KryptonGroup kryptonGroup2;
		private KryptonButton btnClose;
		private KryptonButton btnSave;
		private KryptonButton kryptonButton1;
		private KryptonComboBox cboClient;
		private DateTimePicker dtStart;
		private DateTimePicker dtEnd;
		private KryptonNumericUpDown txtRate;
		private KryptonNumericUpDown txtprice;
		private KryptonLabel kryptonLabel9;
		private KryptonCheckBox chkPaid;

		public frmContract(int PK)
		{
			this.InitializeComponent();
			this.FPK = PK;
			this.datapath = Global.DatabasePath;
			// The Jet 4.0 provider opens the file at datapath with an empty user and password.
			this.connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.datapath + ";User Id=;Password=;";
			this.conn.ConnectionString = this.connStr;
			this.conn.Open();
			// The combo is filled before index 0 is set and before LoadData, since both depend on
			// its items.
			this.LoadCombo();
			try
			{
				// Index 0 throws when the client list is empty, so this catch is the "no clients"
				// check.
				this.cboClient.SelectedIndex = 0;
			}
			catch
			{
				MessageBox.Show("You must create a Client before adding a contract.");
				this.conn.Close();
				// The return skips LoadData, which would otherwise query on the closed connection.
				base.Dispose();
				return;
			}
			this.LoadData();
		}

		private void LoadCombo()
		{
			OleDbCommand oleDbCommand = new OleDbCommand();
			oleDbCommand.Connection = this.conn;
			// Column 0 is read as the client ID and column 1 as its name, so this depends on the
			// column order of tblClients. The sort puts the alphabetically first client at index
			// 0.
			oleDbCommand.CommandText = "SELECT * FROM tblClients ORDER BY [ClientName] asc";
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			this.cboClient.Items.Clear();
			while (oleDbDataReader.Read())
			{
				this.cboClient.Items.Add(new ObjectCbo
				{
					Name = oleDbDataReader.GetString(1),
					Value = oleDbDataReader.GetInt32(0)
				});
			}
			// The reader is closed so the shared connection can run the next command, because a
			// connection holds one open reader at a time.
			oleDbDataReader.Close();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.conn.Close();
			base.Dispose();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (this.IsValid())
			{
				// When saving fails, the form stays open and keeps its entries so the user can
				// correct them.
				if (!this.SaveData())
				{
					return;
				}
				this.PreloadData();
				// The connection is closed and the form disposed only after a successful save.
				this.conn.Close();
				base.Dispose();
				return;
			}
			MessageBox.Show("Contract Name and Contract Ref are required.");
		}

		/// <summary>
		/// Only an exactly empty name or reference fails, so text made only of spaces passes.
		/// </summary>
		private bool IsValid()
		{
			bool result = true;
			if (this.txtName.Text == "")
			{
				result = false;
			}
			if (this.txtRef.Text == "")
			{
				result = false;
			}
			return result;
		}

		private string inDate(DateTime d)
		{
			// Builds year-month-day without zero padding, so month 3 and day 5 give "-3-5" after
			// the year. SaveData wraps the result in # as a date literal.
			return string.Concat(new string[]
			{
				d.Year.ToString(),
				"-",
				d.Month.ToString(),
				"-",
				d.Day.ToString()
			});
		}

		private bool SaveData()
		{
			try
			{
				OleDbCommand oleDbCommand = new OleDbCommand();
				oleDbCommand.Connection = this.conn;
				string commandText = "";
				// Paid is stored as 1 or 0, and LoadData ticks the box only when it reads back
				// "1".
				int paid = 0;
				if (this.chkPaid.Checked)
				{
					paid = 1;
				}
				// When nothing is selected, "as" gives null. client.Value then throws, which the
				// general catch below handles.
				ObjectCbo client = this.cboClient.SelectedItem as ObjectCbo;
				if (this.FPK == 0)
				{
					// An object array is used because paid is an int. Decimals use
					// InvariantCulture, so a rate entered as 12,5 under a comma locale is written
					// as 12.5.
					commandText = string.Concat(new object[]
					{
						"insert into tblContracts(ContractRef,ContractName, ClientID, HourRate, ContractBrief, DateStart, DateEnd, cost, Paid) Values('",
						this.ChkString(this.txtRef.Text),
						"','",
						this.ChkString(this.txtName.Text),
						"',",
						client.Value.ToString(),
						",",
						this.txtRate.Value.ToString(CultureInfo.InvariantCulture),
						",'",
						this.ChkString(this.txtNotes.Text),
						"',#",
						this.inDate(this.dtStart.Value),
						"#,#",
						this.inDate(this.dtEnd.Value),
						"#,",
						this.txtprice.Value.ToString(CultureInfo.InvariantCulture),
						",",
						paid,
						")"
					});
				}
				else
				{
					// Writes the same fields as the insert to the row whose ID is FPK. Here paid
					// is converted explicitly because the array is string[].
					commandText = string.Concat(new string[]
					{
						"UPDATE tblContracts SET [ContractRef]='",
						this.ChkString(this.txtRef.Text),
						"', [ContractName]='",
						this.ChkString(this.txtName.Text),
						"', [ClientID]=",
						client.Value.ToString(),
						", [HourRate]=",
						this.txtRate.Value.ToString(CultureInfo.InvariantCulture),
						", [ContractBrief]='",
						this.ChkString(this.txtNotes.Text),
						"', [DateStart]=#",
						this.inDate(this.dtStart.Value),
						"#, [DateEnd]=#",
						this.inDate(this.dtEnd.Value),
						"#, [Cost]=",
						this.txtprice.Value.ToString(CultureInfo.InvariantCulture),
						", [paid]=",
						paid.ToString(),
						" WHERE [ID]=",
						this.FPK.ToString()
					});
				}
				oleDbCommand.CommandText = commandText;
				oleDbCommand.ExecuteNonQuery();
				return true;
			}
			catch (OleDbException ex)
			{
				MessageBox.Show(ex.Message);
			}
			catch (Exception ex)
			{
				// A null SelectedItem makes client.Value throw, and this message text is how
				// that case is told apart from other failures.
				if (ex.Message == "Object reference not set to an instance of an object.")
				{
					MessageBox.Show("No client was selected, cancelling data entry.");
				}
				else
				{
					MessageBox.Show(ex.Message);
				}
			}
			// Reached only after one of the catches has shown a message.
			return false;
		}

		private void LoadData()
		{
			try
			{
				OleDbCommand oleDbCommand = new OleDbCommand();
				oleDbCommand.Connection = this.conn;
				// Fields are read by column position: 1 ref, 2 name, 3 client ID, 4 rate, 5 brief,
				// 6 and 7 dates, 8 cost, 9 paid.
				oleDbCommand.CommandText = "SELECT * FROM tblContracts WHERE [ID]=" + this.FPK.ToString();
				OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
				while (oleDbDataReader.Read())
				{
					this.txtName.Text = oleDbDataReader[2].ToString();
					this.txtRef.Text = oleDbDataReader[1].ToString();
					this.setcboval(Convert.ToInt32(oleDbDataReader[3].ToString()));
					this.txtRate.Value = Convert.ToDecimal(oleDbDataReader[4].ToString());
					this.txtNotes.Text = oleDbDataReader[5].ToString();
					this.dtStart.Value = Convert.ToDateTime(oleDbDataReader[6].ToString());
					this.dtEnd.Value = Convert.ToDateTime(oleDbDataReader[7].ToString());
					this.txtprice.Value = Convert.ToDecimal(oleDbDataReader[8].ToString());
					// The box is only ever checked here, so any other value leaves its default
					// state.
					if (oleDbDataReader[9].ToString() == "1")
					{
						this.chkPaid.Checked = true;
					}
				}
				oleDbDataReader.Close();
			}
			catch (OleDbException ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Scans every item and sets the combo's Text to the name whose Value matches x. When no
		/// item matches, the text stays as it was.
		/// </summary>
		private void setcboval(int x)
		{
			for (int i = 0; i < this.cboClient.Items.Count; i++)
			{
				ObjectCbo objectCbo = this.cboClient.Items[i] as ObjectCbo;
				if (objectCbo.Value == x)
				{
					this.cboClient.Text = objectCbo.Name;
				}
			}
		}

		private void Deleteitem()
		{
			// Answering No leaves the database untouched.
			if (MessageBox.Show("This action will remove all data for this contract, this will include all time sheets and invoices. \r\nAre you sure that you want to continue?", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				OleDbCommand oleDbCommand = new OleDbCommand();
				oleDbCommand.Connection = this.conn;
				// Removes the contract row with this ID, after the user confirms. The database's
				// triggers remove its time sheets and invoice lines.
				string commandText = "DELETE FROM tblContracts WHERE [ID]=" + this.FPK.ToString();
				oleDbCommand.CommandText = commandText;
				oleDbCommand.ExecuteNonQuery();
			}
		}

		private void PreloadData()
		{
			OleDbCommand oleDbCommand = new OleDbCommand();
			oleDbCommand.Connection = this.conn;
			oleDbCommand.CommandText = "SELECT * FROM tblContracts WHERE [ID]=" + this.FPK.ToString();
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader(CommandBehavior.CloseConnection);
			while (oleDbDataReader.Read())
			{
			}
		}

		private string ChkString(string s)
		{
			// Doubles each single quote so the text stays inside its SQL literal, so it's becomes
			// it''s.
			return s.Replace("'", "''");
		}

		/// <summary>
		/// The form closes after the prompt whether or not the user confirmed the delete.
		/// </summary>
		private void kryptonButton1_Click(object sender, EventArgs e)
		{
			this.Deleteitem();
			this.PreloadData();
			this.conn.Close();
			base.Dispose();
		}
	}
}
