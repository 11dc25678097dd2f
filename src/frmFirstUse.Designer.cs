namespace CaldaLio
{
    partial class frmFirstUse
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblHelp = new System.Windows.Forms.Label();
            this.chkShowAtStartup = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(420, 24);
            this.lblTitle.Text = "Getting started with Databeam";
            // 
            // lblHelp
            // 
            this.lblHelp.Location = new System.Drawing.Point(12, 40);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(420, 190);
            this.lblHelp.Text =
                "The main window lists the files whose journal entries are captured.\n\n" +
                "- Add a file to audit: choose \"Add File to Audit\", enter the library and file, " +
                "pick the columns and entry types, then Add. Security journal entry types are " +
                "added with \"Add Security File to Audit\".\n" +
                "- Start or stop capturing: right-click a row and choose \"Start/Stop job\".\n" +
                "- Reports: right-click a row and choose Report, then Quick or Wizard, or load a " +
                "saved report with \"Load Report\".\n" +
                "- dataAlert: schedule reports (\"Automated Report Schedule\"), add and view " +
                "alerts and view the alerts that were sent.\n\n" +
                "This help is also under Help in the main window.";
            // 
            // chkShowAtStartup
            // 
            this.chkShowAtStartup.AutoSize = true;
            this.chkShowAtStartup.Location = new System.Drawing.Point(12, 244);
            this.chkShowAtStartup.Name = "chkShowAtStartup";
            this.chkShowAtStartup.TabIndex = 1;
            this.chkShowAtStartup.Text = "Show this at start-up";
            this.chkShowAtStartup.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(357, 240);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmFirstUse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(444, 275);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.chkShowAtStartup);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFirstUse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Help";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFirstUse_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.CheckBox chkShowAtStartup;
        private System.Windows.Forms.Button btnClose;
    }
}
