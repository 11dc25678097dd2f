/*
 * Shows a warning that the chosen report has a large record count and keeps the user's answer
 * until it is read with Proceed(). The constructor and setRecords put the count into the message
 * and clear the answer. Only the Proceed button sets the answer to true. Either button turns off
 * the RecordsWarning user setting when the show-again box has been cleared.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using IBM.Data.DB2.iSeries;
using CaldaLio.Properties;

namespace CaldaLio
{
    public class frmRecordsWarning : Form
    {
        private iDB2Connection cnn;
        private AuditActions action;
        private string dataLib;
        /// <summary>
        /// Answer returned by Proceed(). It is false unless btnProceed was clicked, so closing the
        /// form from the title bar reads as cancel.
        /// </summary>
        bool proceed;
        long records;

        public frmRecordsWarning(iDB2Connection connection, AuditActions aa, string dtalib, long records) 
        {
            InitializeComponent();

            cnn = connection;
            this.action = aa;
            this.dataLib = dtalib;
            this.records = records;
            proceed = false;
            // The count is written with the default long format, with no group separators. For
            // example, 125000 shows as "(125000)".
            lblWarningMessage.Text = "The report you have selected to run has many records (" + records.ToString() + ") and may take a long time to display."; 
        }

        /// <summary>
        /// Lets one instance be reused for a new count. The earlier Proceed answer is reset, so
        /// closing from the title bar counts as cancel again.
        /// </summary>
        public void setRecords(long records)
        {
            this.records = records;
            proceed = false;
            lblWarningMessage.Text = "The report you have selected to run has many records (" + records.ToString() + ") and may take a long time to display.";
        }

        /// <summary>
        /// The answer is stored before Close, so it is already set once the form has closed. A
        /// cleared box writes RecordsWarning = false to the user settings and saves them at once.
        /// </summary>
        private void btnProceed_Click(object sender, EventArgs e)
        {
            proceed = true;
            if (!chkShowMessage.Checked)
            {
                Settings.Default.RecordsWarning = false;
                Settings.Default.Save(); 
            }
            this.Close(); 
        }

        public bool Proceed()
        {
            return proceed;        
        }

        /// <summary>
        /// Gives the same answer as a title-bar close, but also applies the show-again choice,
        /// which a title-bar close does not.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            proceed = false;
            if (!chkShowMessage.Checked)
            {
                Settings.Default.RecordsWarning = false;
                Settings.Default.Save();
            }
            this.Close(); 
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecordsWarning));
            this.chkShowMessage = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnProceed = new System.Windows.Forms.Button();
            this.lblWarningMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chkShowMessage
            // 
            this.chkShowMessage.AutoSize = true;
            this.chkShowMessage.BackColor = System.Drawing.Color.Transparent;
            this.chkShowMessage.Checked = true;
            this.chkShowMessage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowMessage.Location = new System.Drawing.Point(6, 84);
            this.chkShowMessage.Name = "chkShowMessage";
            this.chkShowMessage.Size = new System.Drawing.Size(162, 17);
            this.chkShowMessage.TabIndex = 7;
            this.chkShowMessage.Text = "Show this message next time";
            this.chkShowMessage.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(87, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnProceed
            // 
            this.btnProceed.Location = new System.Drawing.Point(6, 44);
            this.btnProceed.Name = "btnProceed";
            this.btnProceed.Size = new System.Drawing.Size(75, 23);
            this.btnProceed.TabIndex = 5;
            this.btnProceed.Text = "Proceed";
            this.btnProceed.UseVisualStyleBackColor = true;
            this.btnProceed.Click += new System.EventHandler(this.btnProceed_Click);
            // 
            // lblWarningMessage
            // 
            this.lblWarningMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblWarningMessage.Location = new System.Drawing.Point(3, 9);
            this.lblWarningMessage.Name = "lblWarningMessage";
            this.lblWarningMessage.Size = new System.Drawing.Size(282, 32);
            this.lblWarningMessage.TabIndex = 4;
            this.lblWarningMessage.Text = "The report you have selected to run has many records and may take a long time to d" +
                "isplay."; 
            // 
            // frmRecordsWarning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(284, 121);
            this.Controls.Add(this.chkShowMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnProceed);
            this.Controls.Add(this.lblWarningMessage);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmRecordsWarning";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Warning";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkShowMessage;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnProceed;
        private System.Windows.Forms.Label lblWarningMessage;
        private System.ComponentModel.IContainer components = null;
    }
}
