namespace CaldaLio
{
    partial class frmAddSecurity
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
            this.lblEntryType = new System.Windows.Forms.Label();
            this.cmbEntryType = new System.Windows.Forms.ComboBox();
            this.btnColumns = new System.Windows.Forms.Button();
            this.lblColumns = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblEntryType
            // 
            this.lblEntryType.AutoSize = true;
            this.lblEntryType.Location = new System.Drawing.Point(12, 15);
            this.lblEntryType.Name = "lblEntryType";
            this.lblEntryType.Text = "Entry type:";
            // 
            // cmbEntryType
            // 
            this.cmbEntryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEntryType.Items.AddRange(new object[] {
                "AD - Auditing changes", "AF - Authority failure", "AP - Adopted authority",
                "AU - Attribute changes", "CA - Authority changes", "CD - Command string",
                "CO - Create object", "CP - User profile changed", "CQ - *CRQD changes",
                "CU - Cluster operations", "CV - Connection verification", "CY - Cryptographic configuration",
                "DI - Directory server", "DO - Delete object", "DS - DST security password reset",
                "EV - System environment variable", "GR - Generic record", "GS - Socket description given",
                "IM - Intrusion monitor", "IP - Interprocess communication", "IR - IP rules actions",
                "IS - Internet security management", "JD - Job description change", "JS - Job actions",
                "KF - Key ring file", "LD - Link/unlink/look up directory entry", "ML - Office mail actions",
                "NA - Network attribute changed", "ND - APPN directory search filter", "NE - APPN end point filter",
                "OM - Object move or rename", "OR - Object restored", "OW - Object ownership changed",
                "O1 - Optical access (single)", "O2 - Optical access (dual)", "O3 - Optical access (volume)",
                "PA - Program changed to adopt", "PG - Primary group change", "PO - Printed output",
                "PS - Profile swap", "PW - Invalid password", "RA - Authority change during restore",
                "RJ - Restore job description", "RO - Owner change during restore", "RP - Restore adopting program",
                "RQ - Restore *CRQD object", "RU - Restore user authority", "RZ - Group change during restore",
                "SD - System directory change", "SE - Subsystem routing change", "SF - Spooled file actions",
                "SG - Asynchronous signals", "SK - Secure sockets connections", "SM - System management change",
                "SO - Server security user information", "ST - Service tools action", "SV - System value changed",
                "VA - Access control list change", "VC - Connection start or end", "VF - Close of server files",
                "VL - Account limit exceeded", "VN - Network log on or off", "VO - Validation list actions",
                "VP - Network password error", "VR - Network resource access", "VS - Server session",
                "VU - Network profile change", "VV - Service status change", "X0 - Network authentication",
                "X1 - Identity token", "XD - Directory server extension", "YC - Document object changed",
                "YR - Document object read", "ZC - Object changed", "ZR - Object read"});
            this.cmbEntryType.Location = new System.Drawing.Point(80, 12);
            this.cmbEntryType.MaxDropDownItems = 20;
            this.cmbEntryType.Name = "cmbEntryType";
            this.cmbEntryType.Size = new System.Drawing.Size(210, 21);
            this.cmbEntryType.TabIndex = 0;
            this.cmbEntryType.SelectedIndexChanged += new System.EventHandler(this.cmbEntryType_SelectedIndexChanged);
            // 
            // btnColumns
            // 
            this.btnColumns.Location = new System.Drawing.Point(297, 11);
            this.btnColumns.Name = "btnColumns";
            this.btnColumns.Size = new System.Drawing.Size(75, 23);
            this.btnColumns.TabIndex = 1;
            this.btnColumns.Text = "Columns...";
            this.btnColumns.UseVisualStyleBackColor = true;
            this.btnColumns.Click += new System.EventHandler(this.btnColumns_Click);
            // 
            // lblColumns
            // 
            this.lblColumns.Location = new System.Drawing.Point(12, 45);
            this.lblColumns.Name = "lblColumns";
            this.lblColumns.Size = new System.Drawing.Size(360, 70);
            this.lblColumns.Text = "No columns chosen.";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(216, 123);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(297, 123);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmAddSecurity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 158);
            this.Controls.Add(this.lblEntryType);
            this.Controls.Add(this.cmbEntryType);
            this.Controls.Add(this.btnColumns);
            this.Controls.Add(this.lblColumns);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddSecurity";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Security File to Audit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblEntryType;
        private System.Windows.Forms.ComboBox cmbEntryType;
        private System.Windows.Forms.Button btnColumns;
        private System.Windows.Forms.Label lblColumns;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnCancel;
    }
}
