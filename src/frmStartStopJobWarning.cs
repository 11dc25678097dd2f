/*
 * Warns the user that starting or stopping one collection affects every collection for the same
 * Job ID, and keeps the user's answer until it is read with Proceed(). Only the Proceed button
 * sets the answer to true. Either button writes StartStopWarning = false to the user settings when
 * the show-again box has been cleared.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using IBM.Data.DB2.iSeries;
using CaldaLio.Properties;

namespace CaldaLio
{
    public class frmStartStopJobWarning : Form
    {
        private iDB2Connection cnn;
        private AuditActions action;
        private string dataLib;
        /// <summary>
        /// Answer returned by Proceed(). It starts false, so a title-bar close reads as cancel.
        /// </summary>
        bool proceed;

        public frmStartStopJobWarning(iDB2Connection connection, AuditActions aa, string dtalib) 
        {
            InitializeComponent();

            cnn = connection;
            this.action = aa;
            this.dataLib = dtalib;
            proceed = false;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStartStopJobWarning));
            this.chkShowMessage = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnProceed = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chkShowMessage
            // 
            this.chkShowMessage.AutoSize = true;
            this.chkShowMessage.BackColor = System.Drawing.Color.Transparent;
            this.chkShowMessage.Checked = true;
            this.chkShowMessage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowMessage.Location = new System.Drawing.Point(12, 84);
            this.chkShowMessage.Name = "chkShowMessage";
            this.chkShowMessage.Size = new System.Drawing.Size(162, 17);
            this.chkShowMessage.TabIndex = 7;
            this.chkShowMessage.Text = "Show this message next time";
            this.chkShowMessage.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(93, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnProceed
            // 
            this.btnProceed.Location = new System.Drawing.Point(12, 44);
            this.btnProceed.Name = "btnProceed";
            this.btnProceed.Size = new System.Drawing.Size(75, 23);
            this.btnProceed.TabIndex = 5;
            this.btnProceed.Text = "Proceed";
            this.btnProceed.UseVisualStyleBackColor = true;
            this.btnProceed.Click += new System.EventHandler(this.btnProceed_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(282, 32);
            this.label1.TabIndex = 4;
            this.label1.Text = "Starting or stopping this collection will start or stop all collections for this " +
                "Job ID.";
            // 
            // frmStartStopJobWarning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(279, 116);
            this.Controls.Add(this.chkShowMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnProceed);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(295, 154);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(295, 154);
            this.Name = "frmStartStopJobWarning";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Warning";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The answer is set before Close, and the setting is saved immediately, not when the form
        /// is disposed.
        /// </summary>
        private void btnProceed_Click(object sender, EventArgs e)
        {
            proceed = true;
            if (!chkShowMessage.Checked)
            {
                Settings.Default.StartStopWarning = false;
                Settings.Default.Save(); 
            }
            this.Close(); 
        }

        /// <summary>
        /// Applies the same show-again rule as Proceed, so clearing the box silences the warning
        /// whichever button is clicked.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            proceed = false;
            if (!chkShowMessage.Checked)
            {
                Settings.Default.StartStopWarning = false;
                Settings.Default.Save();
            }
            this.Close(); 
        }
        
        /// <summary>
        /// Returns the stored answer. It reads true only after btnProceed was clicked.
        /// </summary>
        public bool Proceed()
        {
            return proceed;        
        }


        private System.ComponentModel.IContainer components = null;
        private CheckBox chkShowMessage;
        private Button btnCancel;
        private Button btnProceed;
        private Label label1;
    }
}
