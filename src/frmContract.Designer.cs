using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace TimeIsMoney
{
	public partial class frmContract : KryptonForm
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContract));
			this.kryptonManager = new KryptonManager(this.components);
			this.kryptonPanel = new KryptonPanel();
			this.txtprice = new KryptonNumericUpDown();
			this.kryptonLabel9 = new KryptonLabel();
			this.txtRate = new KryptonNumericUpDown();
			this.dtStart = new DateTimePicker();
			this.dtEnd = new DateTimePicker();
			this.cboClient = new KryptonComboBox();
			this.kryptonGroup2 = new KryptonGroup();
			this.chkPaid = new KryptonCheckBox();
			this.btnClose = new KryptonButton();
			this.btnSave = new KryptonButton();
			this.txtNotes = new KryptonTextBox();
			this.kryptonLabel8 = new KryptonLabel();
			this.kryptonLabel7 = new KryptonLabel();
			this.kryptonLabel6 = new KryptonLabel();
			this.kryptonLabel5 = new KryptonLabel();
			this.kryptonLabel4 = new KryptonLabel();
			this.txtRef = new KryptonTextBox();
			this.kryptonLabel3 = new KryptonLabel();
			this.txtName = new KryptonTextBox();
			this.kryptonLabel2 = new KryptonLabel();
			this.kryptonGroup1 = new KryptonGroup();
			this.kryptonLabel1 = new KryptonLabel();
			this.pictureBox1 = new PictureBox();
			((System.ComponentModel.ISupportInitialize)this.kryptonPanel).BeginInit();
			this.kryptonPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.kryptonGroup2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.kryptonGroup2.Panel).BeginInit();
			this.kryptonGroup2.Panel.SuspendLayout();
			this.kryptonGroup2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.kryptonGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.kryptonGroup1.Panel).BeginInit();
			this.kryptonGroup1.Panel.SuspendLayout();
			this.kryptonGroup1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
			base.SuspendLayout();
			this.kryptonPanel.Controls.Add(this.txtprice);
			this.kryptonPanel.Controls.Add(this.kryptonLabel9);
			this.kryptonPanel.Controls.Add(this.txtRate);
			this.kryptonPanel.Controls.Add(this.dtStart);
			this.kryptonPanel.Controls.Add(this.dtEnd);
			this.kryptonPanel.Controls.Add(this.cboClient);
			this.kryptonPanel.Controls.Add(this.kryptonGroup2);
			this.kryptonPanel.Controls.Add(this.txtNotes);
			this.kryptonPanel.Controls.Add(this.kryptonLabel8);
			this.kryptonPanel.Controls.Add(this.kryptonLabel7);
			this.kryptonPanel.Controls.Add(this.kryptonLabel6);
			this.kryptonPanel.Controls.Add(this.kryptonLabel5);
			this.kryptonPanel.Controls.Add(this.kryptonLabel4);
			this.kryptonPanel.Controls.Add(this.txtRef);
			this.kryptonPanel.Controls.Add(this.kryptonLabel3);
			this.kryptonPanel.Controls.Add(this.txtName);
			this.kryptonPanel.Controls.Add(this.kryptonLabel2);
			this.kryptonPanel.Controls.Add(this.kryptonGroup1);
			this.kryptonPanel.Dock = DockStyle.Fill;
			this.kryptonPanel.Location = new Point(0, 0);
			this.kryptonPanel.Name = "kryptonPanel";
			this.kryptonPanel.Size = new Size(649, 309);
			this.kryptonPanel.TabIndex = 0;
			this.txtprice.DecimalPlaces = 2;
			this.txtprice.Location = new Point(113, 189);
			this.txtprice.Maximum = new decimal(new int[]
			{
				100000,
				0,
				0,
				0
			});
			this.txtprice.Name = "txtprice";
			this.txtprice.Size = new Size(188, 22);
			this.txtprice.TabIndex = 40;
			this.kryptonLabel9.Location = new Point(16, 189);
			this.kryptonLabel9.Name = "kryptonLabel9";
			this.kryptonLabel9.Size = new Size(40, 20);
			this.kryptonLabel9.TabIndex = 39;
			this.kryptonLabel9.Text = "Price:";
			this.kryptonLabel9.Values.ExtraText = "";
			this.kryptonLabel9.Values.Image = null;
			this.kryptonLabel9.Values.Text = "Price:";
			this.txtRate.DecimalPlaces = 2;
			this.txtRate.Location = new Point(113, 161);
			this.txtRate.Maximum = new decimal(new int[]
			{
				100000,
				0,
				0,
				0
			});
			this.txtRate.Name = "txtRate";
			this.txtRate.Size = new Size(188, 22);
			this.txtRate.TabIndex = 38;
			this.dtStart.Location = new Point(113, 217);
			this.dtStart.Name = "dtStart";
			this.dtStart.Size = new Size(188, 20);
			this.dtStart.TabIndex = 37;
			this.dtEnd.Location = new Point(405, 217);
			this.dtEnd.Name = "dtEnd";
			this.dtEnd.Size = new Size(232, 20);
			this.dtEnd.TabIndex = 36;
			this.cboClient.DropDownWidth = 188;
			this.cboClient.FormattingEnabled = false;
			this.cboClient.Location = new Point(113, 135);
			this.cboClient.Name = "cboClient";
			this.cboClient.Size = new Size(188, 21);
			this.cboClient.TabIndex = 35;
			this.kryptonGroup2.Dock = DockStyle.Bottom;
			this.kryptonGroup2.Location = new Point(0, 256);
			this.kryptonGroup2.Name = "kryptonGroup2";
			this.kryptonGroup2.Panel.Controls.Add(this.chkPaid);
			this.kryptonGroup2.Panel.Controls.Add(this.btnClose);
			this.kryptonGroup2.Panel.Controls.Add(this.btnSave);
			this.kryptonGroup2.Panel.Padding = new Padding(10);
			this.kryptonGroup2.Size = new Size(649, 53);
			this.kryptonGroup2.TabIndex = 34;
			this.chkPaid.Location = new Point(15, 18);
			this.chkPaid.Name = "chkPaid";
			this.chkPaid.RightToLeft = RightToLeft.Yes;
			this.chkPaid.Size = new Size(47, 20);
			this.chkPaid.TabIndex = 41;
			this.chkPaid.Text = "Paid";
			this.chkPaid.Values.ExtraText = "";
			this.chkPaid.Values.Image = null;
			this.chkPaid.Values.Text = "Paid";
			this.btnClose.Location = new Point(451, 9);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(90, 31);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "Close";
			this.btnClose.Values.ExtraText = "";
			this.btnClose.Values.Image = null;
			this.btnClose.Values.ImageStates.ImageCheckedNormal = null;
			this.btnClose.Values.ImageStates.ImageCheckedPressed = null;
			this.btnClose.Values.ImageStates.ImageCheckedTracking = null;
			this.btnClose.Values.Text = "Close";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			this.btnSave.Dock = DockStyle.Right;
			this.btnSave.Location = new Point(547, 10);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(90, 31);
			this.btnSave.TabIndex = 0;
			this.btnSave.Text = "Save";
			this.btnSave.Values.ExtraText = "";
			this.btnSave.Values.Image = null;
			this.btnSave.Values.ImageStates.ImageCheckedNormal = null;
			this.btnSave.Values.ImageStates.ImageCheckedPressed = null;
			this.btnSave.Values.ImageStates.ImageCheckedTracking = null;
			this.btnSave.Values.Text = "Save";
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			this.txtNotes.Location = new Point(405, 83);
			this.txtNotes.Multiline = true;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.ScrollBars = ScrollBars.Vertical;
			this.txtNotes.Size = new Size(232, 128);
			this.txtNotes.TabIndex = 31;
			this.kryptonLabel8.Location = new Point(314, 83);
			this.kryptonLabel8.Name = "kryptonLabel8";
			this.kryptonLabel8.Size = new Size(43, 20);
			this.kryptonLabel8.TabIndex = 30;
			this.kryptonLabel8.Text = "Notes";
			this.kryptonLabel8.Values.ExtraText = "";
			this.kryptonLabel8.Values.Image = null;
			this.kryptonLabel8.Values.Text = "Notes";
			this.kryptonLabel7.Location = new Point(314, 217);
			this.kryptonLabel7.Name = "kryptonLabel7";
			this.kryptonLabel7.Size = new Size(63, 20);
			this.kryptonLabel7.TabIndex = 28;
			this.kryptonLabel7.Text = "End Date:";
			this.kryptonLabel7.Values.ExtraText = "";
			this.kryptonLabel7.Values.Image = null;
			this.kryptonLabel7.Values.Text = "End Date:";
			this.kryptonLabel6.Location = new Point(16, 217);
			this.kryptonLabel6.Name = "kryptonLabel6";
			this.kryptonLabel6.Size = new Size(68, 20);
			this.kryptonLabel6.TabIndex = 26;
			this.kryptonLabel6.Text = "Start Date:";
			this.kryptonLabel6.Values.ExtraText = "";
			this.kryptonLabel6.Values.Image = null;
			this.kryptonLabel6.Values.Text = "Start Date:";
			this.kryptonLabel5.Location = new Point(16, 161);
			this.kryptonLabel5.Name = "kryptonLabel5";
			this.kryptonLabel5.Size = new Size(77, 20);
			this.kryptonLabel5.TabIndex = 24;
			this.kryptonLabel5.Text = "Hourly Rate:";
			this.kryptonLabel5.Values.ExtraText = "";
			this.kryptonLabel5.Values.Image = null;
			this.kryptonLabel5.Values.Text = "Hourly Rate:";
			this.kryptonLabel4.Location = new Point(16, 135);
			this.kryptonLabel4.Name = "kryptonLabel4";
			this.kryptonLabel4.Size = new Size(44, 20);
			this.kryptonLabel4.TabIndex = 22;
			this.kryptonLabel4.Text = "Client:";
			this.kryptonLabel4.Values.ExtraText = "";
			this.kryptonLabel4.Values.Image = null;
			this.kryptonLabel4.Values.Text = "Client:";
			this.txtRef.Location = new Point(113, 109);
			this.txtRef.Name = "txtRef";
			this.txtRef.Size = new Size(188, 20);
			this.txtRef.TabIndex = 21;
			this.kryptonLabel3.Location = new Point(16, 109);
			this.kryptonLabel3.Name = "kryptonLabel3";
			this.kryptonLabel3.Size = new Size(81, 20);
			this.kryptonLabel3.TabIndex = 20;
			this.kryptonLabel3.Text = "Contract Ref:";
			this.kryptonLabel3.Values.ExtraText = "";
			this.kryptonLabel3.Values.Image = null;
			this.kryptonLabel3.Values.Text = "Contract Ref:";
			this.txtName.Location = new Point(113, 83);
			this.txtName.Name = "txtName";
			this.txtName.Size = new Size(188, 20);
			this.txtName.TabIndex = 19;
			this.kryptonLabel2.Location = new Point(16, 83);
			this.kryptonLabel2.Name = "kryptonLabel2";
			this.kryptonLabel2.Size = new Size(96, 20);
			this.kryptonLabel2.TabIndex = 18;
			this.kryptonLabel2.Text = "Contract Name:";
			this.kryptonLabel2.Values.ExtraText = "";
			this.kryptonLabel2.Values.Image = null;
			this.kryptonLabel2.Values.Text = "Contract Name:";
			this.kryptonGroup1.Dock = DockStyle.Top;
			this.kryptonGroup1.Location = new Point(0, 0);
			this.kryptonGroup1.Name = "kryptonGroup1";
			this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel1);
			this.kryptonGroup1.Panel.Controls.Add(this.pictureBox1);
			this.kryptonGroup1.Size = new Size(649, 60);
			this.kryptonGroup1.TabIndex = 17;
			this.kryptonLabel1.LabelStyle = LabelStyle.TitleControl;
			this.kryptonLabel1.Location = new Point(67, 11);
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.Size = new Size(154, 29);
			this.kryptonLabel1.TabIndex = 1;
			this.kryptonLabel1.Text = "Contract Record";
			this.kryptonLabel1.Values.ExtraText = "";
			this.kryptonLabel1.Values.Image = null;
			this.kryptonLabel1.Values.Text = "Contract Record";
			this.pictureBox1.BackColor = Color.Transparent;
			this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new Point(3, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(58, 60);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(649, 309);
			base.Controls.Add(this.kryptonPanel);
			base.FormBorderStyle = FormBorderStyle.Fixed3D;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmContract";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Contract Information";
			((System.ComponentModel.ISupportInitialize)this.kryptonPanel).EndInit();
			this.kryptonPanel.ResumeLayout(false);
			this.kryptonPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.kryptonGroup2.Panel).EndInit();
			this.kryptonGroup2.Panel.ResumeLayout(false);
			this.kryptonGroup2.Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.kryptonGroup2).EndInit();
			this.kryptonGroup2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.kryptonGroup1.Panel).EndInit();
			this.kryptonGroup1.Panel.ResumeLayout(false);
			this.kryptonGroup1.Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.kryptonGroup1).EndInit();
			this.kryptonGroup1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
