/*
 * Asks the user to confirm a delete, warning that every collection with the same Job ID goes too.
 * Each button sets the answer flag, stores the show-again choice through saveShowMessage and then
 * closes the form, so the flag is final by the time the caller checks it. Escape also runs the
 * Cancel handler because CancelButton is btnCancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using IBM.Data.DB2.iSeries;
using CaldaLio.Properties;

namespace CaldaLio
{
    /// <summary>
    /// Confirmation dialog shown before a collection is deleted. The caller reads Proceed()
    /// after the form has closed.
    /// </summary>
    public class frmDeleteJobWarning : Form
    {
        private iDB2Connection cnn;
        private AuditActions action;
        private string dataLib;
        /// <summary>
        /// Holds the user's answer; after construction only the two button handlers change it.
        /// </summary>
        bool proceed;

        public frmDeleteJobWarning(iDB2Connection connection, AuditActions aa, string dtalib)
        {
            InitializeComponent();

            this.cnn = connection;
            this.action = aa;
            this.dataLib = dtalib;
            this.proceed = false;
        }

        private void btnProceed_Click(object sender, EventArgs e)
        {
            this.proceed = true;
            // The show-again choice is saved before Close, so it is kept whichever button ends the
            // dialog.
            this.saveShowMessage();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.proceed = false;
            this.saveShowMessage();
            this.Close();
        }

        /// <summary>
        /// Unchecking the box turns the warning off on either button, also in later sessions.
        /// </summary>
        private void saveShowMessage()
        {
            // The box starts checked, so the setting changes only when the user clears it; leaving
            // it checked never turns the warning back on here.
            if (!this.chkShowMessage.Checked)
            {
                Settings.Default.DeleteWarning = false;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Stays false unless Proceed was clicked, so closing from the title bar counts as cancel.
        /// </summary>
        public bool Proceed()
        {
            return this.proceed;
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

        private void InitializeComponent()
        {
            this.chkShowMessage = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnProceed = new System.Windows.Forms.Button();
            this.lblWarningMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chkShowMessage
            // 
            this.chkShowMessage.AutoSize = true;
            this.chkShowMessage.Checked = true;
            this.chkShowMessage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowMessage.Location = new System.Drawing.Point(12, 84);
            this.chkShowMessage.Name = "chkShowMessage";
            this.chkShowMessage.Size = new System.Drawing.Size(162, 17);
            this.chkShowMessage.TabIndex = 3;
            this.chkShowMessage.Text = "Show this message next time";
            this.chkShowMessage.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(93, 52);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnProceed
            // 
            this.btnProceed.Location = new System.Drawing.Point(12, 52);
            this.btnProceed.Name = "btnProceed";
            this.btnProceed.Size = new System.Drawing.Size(75, 23);
            this.btnProceed.TabIndex = 1;
            this.btnProceed.Text = "Proceed";
            this.btnProceed.UseVisualStyleBackColor = true;
            this.btnProceed.Click += new System.EventHandler(this.btnProceed_Click);
            // 
            // lblWarningMessage
            // 
            this.lblWarningMessage.Location = new System.Drawing.Point(9, 9);
            this.lblWarningMessage.Name = "lblWarningMessage";
            this.lblWarningMessage.Size = new System.Drawing.Size(282, 40);
            this.lblWarningMessage.TabIndex = 0;
            this.lblWarningMessage.Text = "Deleting this collection will delete all collections for this Job ID.";
            // 
            // frmDeleteJobWarning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 116);
            this.Controls.Add(this.chkShowMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnProceed);
            this.Controls.Add(this.lblWarningMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeleteJobWarning";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Warning";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox chkShowMessage;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnProceed;
        private System.Windows.Forms.Label lblWarningMessage;
    }
}
