using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace TimeIsMoney
{
    /// <summary>
    /// The main window: one button a job, each on the record whose ID is given (0 = new record).
    /// </summary>
    public class frmMain : KryptonForm
    {
        private System.ComponentModel.IContainer components;
        private KryptonManager kryptonManager;
        private KryptonPanel kryptonPanel;
        private KryptonLabel kryptonLabel1;
        private KryptonNumericUpDown txtID;
        private KryptonButton btnGlobal;
        private KryptonButton btnBackUp;
        private KryptonButton btnContract;
        private KryptonButton btnInvoice;
        private KryptonButton btnPrintInvoice;
        private KryptonButton btnTimeContract;
        private KryptonButton btnClientContractHistory;
        private KryptonButton btnClientDetails;

        public frmMain()
        {
            InitializeComponent();
        }

        private int RecordID
        {
            get { return (int)txtID.Value; }
        }

        /// <summary>
        /// Shows a form unless its own constructor has already disposed it. The forms close by
        /// disposing themselves, which under Mono leaves this window disabled after ShowDialog.
        /// </summary>
        private void ShowForm(Form f)
        {
            if (!f.IsDisposed)
                f.ShowDialog();
            Enabled = true;
        }

        private void btnGlobal_Click(object sender, EventArgs e)
        {
            ShowForm(new frmGlobal());
        }

        private void btnBackUp_Click(object sender, EventArgs e)
        {
            ShowForm(new frmBackUp());
        }

        private void btnContract_Click(object sender, EventArgs e)
        {
            ShowForm(new frmContract(RecordID));
        }

        private void btnInvoice_Click(object sender, EventArgs e)
        {
            ShowForm(new frmInvoice(RecordID));
        }

        private void btnPrintInvoice_Click(object sender, EventArgs e)
        {
            Global.PrintInvoice(RecordID);
        }

        private void btnTimeContract_Click(object sender, EventArgs e)
        {
            Global.TimeContract(RecordID);
        }

        private void btnClientContractHistory_Click(object sender, EventArgs e)
        {
            Global.ClientContractHistory(RecordID);
        }

        private void btnClientDetails_Click(object sender, EventArgs e)
        {
            Global.ClientDetailsReport(RecordID);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonManager = new KryptonManager(this.components);
            this.kryptonPanel = new KryptonPanel();
            this.kryptonLabel1 = new KryptonLabel();
            this.txtID = new KryptonNumericUpDown();
            this.btnGlobal = new KryptonButton();
            this.btnBackUp = new KryptonButton();
            this.btnContract = new KryptonButton();
            this.btnInvoice = new KryptonButton();
            this.btnPrintInvoice = new KryptonButton();
            this.btnTimeContract = new KryptonButton();
            this.btnClientContractHistory = new KryptonButton();
            this.btnClientDetails = new KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtID)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel.Controls.Add(this.txtID);
            this.kryptonPanel.Controls.Add(this.btnGlobal);
            this.kryptonPanel.Controls.Add(this.btnBackUp);
            this.kryptonPanel.Controls.Add(this.btnContract);
            this.kryptonPanel.Controls.Add(this.btnInvoice);
            this.kryptonPanel.Controls.Add(this.btnPrintInvoice);
            this.kryptonPanel.Controls.Add(this.btnTimeContract);
            this.kryptonPanel.Controls.Add(this.btnClientContractHistory);
            this.kryptonPanel.Controls.Add(this.btnClientDetails);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(414, 214);
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 14);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(70, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Record ID:";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(96, 12);
            this.txtID.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(106, 22);
            this.txtID.TabIndex = 1;
            // 
            // btnGlobal
            // 
            this.btnGlobal.Location = new System.Drawing.Point(12, 48);
            this.btnGlobal.Name = "btnGlobal";
            this.btnGlobal.Size = new System.Drawing.Size(190, 31);
            this.btnGlobal.TabIndex = 2;
            this.btnGlobal.Values.Text = "System Configuration";
            this.btnGlobal.Click += new System.EventHandler(this.btnGlobal_Click);
            // 
            // btnBackUp
            // 
            this.btnBackUp.Location = new System.Drawing.Point(212, 48);
            this.btnBackUp.Name = "btnBackUp";
            this.btnBackUp.Size = new System.Drawing.Size(190, 31);
            this.btnBackUp.TabIndex = 3;
            this.btnBackUp.Values.Text = "Backup";
            this.btnBackUp.Click += new System.EventHandler(this.btnBackUp_Click);
            // 
            // btnContract
            // 
            this.btnContract.Location = new System.Drawing.Point(12, 88);
            this.btnContract.Name = "btnContract";
            this.btnContract.Size = new System.Drawing.Size(190, 31);
            this.btnContract.TabIndex = 4;
            this.btnContract.Values.Text = "Contract";
            this.btnContract.Click += new System.EventHandler(this.btnContract_Click);
            // 
            // btnInvoice
            // 
            this.btnInvoice.Location = new System.Drawing.Point(212, 88);
            this.btnInvoice.Name = "btnInvoice";
            this.btnInvoice.Size = new System.Drawing.Size(190, 31);
            this.btnInvoice.TabIndex = 5;
            this.btnInvoice.Values.Text = "Invoice";
            this.btnInvoice.Click += new System.EventHandler(this.btnInvoice_Click);
            // 
            // btnPrintInvoice
            // 
            this.btnPrintInvoice.Location = new System.Drawing.Point(12, 128);
            this.btnPrintInvoice.Name = "btnPrintInvoice";
            this.btnPrintInvoice.Size = new System.Drawing.Size(190, 31);
            this.btnPrintInvoice.TabIndex = 6;
            this.btnPrintInvoice.Values.Text = "Print Invoice";
            this.btnPrintInvoice.Click += new System.EventHandler(this.btnPrintInvoice_Click);
            // 
            // btnTimeContract
            // 
            this.btnTimeContract.Location = new System.Drawing.Point(212, 128);
            this.btnTimeContract.Name = "btnTimeContract";
            this.btnTimeContract.Size = new System.Drawing.Size(190, 31);
            this.btnTimeContract.TabIndex = 7;
            this.btnTimeContract.Values.Text = "Contract Timesheets";
            this.btnTimeContract.Click += new System.EventHandler(this.btnTimeContract_Click);
            // 
            // btnClientContractHistory
            // 
            this.btnClientContractHistory.Location = new System.Drawing.Point(12, 168);
            this.btnClientContractHistory.Name = "btnClientContractHistory";
            this.btnClientContractHistory.Size = new System.Drawing.Size(190, 31);
            this.btnClientContractHistory.TabIndex = 8;
            this.btnClientContractHistory.Values.Text = "Client Contract History";
            this.btnClientContractHistory.Click += new System.EventHandler(this.btnClientContractHistory_Click);
            // 
            // btnClientDetails
            // 
            this.btnClientDetails.Location = new System.Drawing.Point(212, 168);
            this.btnClientDetails.Name = "btnClientDetails";
            this.btnClientDetails.Size = new System.Drawing.Size(190, 31);
            this.btnClientDetails.TabIndex = 9;
            this.btnClientDetails.Values.Text = "Client Details";
            this.btnClientDetails.Click += new System.EventHandler(this.btnClientDetails_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 214);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Time is Money";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtID)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
