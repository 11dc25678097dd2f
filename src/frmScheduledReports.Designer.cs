namespace CaldaLio
{
    partial class frmScheduledReports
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScheduledReports));
            this.dgvSchedules = new System.Windows.Forms.DataGridView();
            this.btnRunOnOff = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.chkCustomSQL = new System.Windows.Forms.CheckBox();
            this.lblReport = new System.Windows.Forms.Label();
            this.cmbReport = new System.Windows.Forms.ComboBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblSQL = new System.Windows.Forms.Label();
            this.txtSQL = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lblDayToRun = new System.Windows.Forms.Label();
            this.cmbDayToRun = new System.Windows.Forms.ComboBox();
            this.lblTimeToRun = new System.Windows.Forms.Label();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.chkRun = new System.Windows.Forms.CheckBox();
            this.chkEmail = new System.Windows.Forms.CheckBox();
            this.txtRecipients = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedules)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSchedules
            // 
            this.dgvSchedules.AllowUserToAddRows = false;
            this.dgvSchedules.AllowUserToDeleteRows = false;
            this.dgvSchedules.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvSchedules.BackgroundColor = System.Drawing.Color.Azure;
            this.dgvSchedules.Location = new System.Drawing.Point(12, 12);
            this.dgvSchedules.MultiSelect = false;
            this.dgvSchedules.Name = "dgvSchedules";
            this.dgvSchedules.ReadOnly = true;
            this.dgvSchedules.RowHeadersVisible = false;
            this.dgvSchedules.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSchedules.Size = new System.Drawing.Size(756, 200);
            this.dgvSchedules.TabIndex = 0;
            // 
            // btnRunOnOff
            // 
            this.btnRunOnOff.Location = new System.Drawing.Point(12, 218);
            this.btnRunOnOff.Name = "btnRunOnOff";
            this.btnRunOnOff.Size = new System.Drawing.Size(90, 23);
            this.btnRunOnOff.TabIndex = 1;
            this.btnRunOnOff.Text = "Run On/Off";
            this.btnRunOnOff.UseVisualStyleBackColor = true;
            this.btnRunOnOff.Click += new System.EventHandler(this.btnRunOnOff_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(108, 218);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // chkCustomSQL
            // 
            this.chkCustomSQL.AutoSize = true;
            this.chkCustomSQL.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomSQL.Location = new System.Drawing.Point(12, 255);
            this.chkCustomSQL.Name = "chkCustomSQL";
            this.chkCustomSQL.Size = new System.Drawing.Size(113, 17);
            this.chkCustomSQL.TabIndex = 3;
            this.chkCustomSQL.Text = "Custom SQL report";
            this.chkCustomSQL.UseVisualStyleBackColor = false;
            this.chkCustomSQL.CheckedChanged += new System.EventHandler(this.chkCustomSQL_CheckedChanged);
            // 
            // lblReport
            // 
            this.lblReport.AutoSize = true;
            this.lblReport.BackColor = System.Drawing.Color.Transparent;
            this.lblReport.Location = new System.Drawing.Point(12, 283);
            this.lblReport.Name = "lblReport";
            this.lblReport.Size = new System.Drawing.Size(72, 13);
            this.lblReport.TabIndex = 15;
            this.lblReport.Text = "Saved report:";
            // 
            // cmbReport
            // 
            this.cmbReport.BackColor = System.Drawing.Color.Azure;
            this.cmbReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReport.Location = new System.Drawing.Point(110, 280);
            this.cmbReport.Name = "cmbReport";
            this.cmbReport.Size = new System.Drawing.Size(250, 21);
            this.cmbReport.TabIndex = 4;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Location = new System.Drawing.Point(12, 310);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(30, 13);
            this.lblTitle.TabIndex = 16;
            this.lblTitle.Text = "Title:";
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.Color.Azure;
            this.txtTitle.Enabled = false;
            this.txtTitle.Location = new System.Drawing.Point(110, 307);
            this.txtTitle.MaxLength = 50;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(250, 20);
            this.txtTitle.TabIndex = 5;
            // 
            // lblSQL
            // 
            this.lblSQL.AutoSize = true;
            this.lblSQL.BackColor = System.Drawing.Color.Transparent;
            this.lblSQL.Location = new System.Drawing.Point(12, 337);
            this.lblSQL.Name = "lblSQL";
            this.lblSQL.Size = new System.Drawing.Size(31, 13);
            this.lblSQL.TabIndex = 17;
            this.lblSQL.Text = "SQL:";
            // 
            // txtSQL
            // 
            this.txtSQL.BackColor = System.Drawing.Color.Azure;
            this.txtSQL.Enabled = false;
            this.txtSQL.Location = new System.Drawing.Point(110, 334);
            this.txtSQL.Multiline = true;
            this.txtSQL.Name = "txtSQL";
            this.txtSQL.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSQL.Size = new System.Drawing.Size(250, 80);
            this.txtSQL.TabIndex = 6;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.BackColor = System.Drawing.Color.Transparent;
            this.lblType.Location = new System.Drawing.Point(390, 283);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(34, 13);
            this.lblType.TabIndex = 18;
            this.lblType.Text = "Type:";
            // 
            // cmbType
            // 
            this.cmbType.BackColor = System.Drawing.Color.Azure;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Items.AddRange(new object[] {
            "PDF",
            "XLS",
            "RTF",
            "TXT",
            "BMP",
            "HTML",
            "CSV"});
            this.cmbType.Location = new System.Drawing.Point(490, 280);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(100, 21);
            this.cmbType.TabIndex = 7;
            // 
            // lblDayToRun
            // 
            this.lblDayToRun.AutoSize = true;
            this.lblDayToRun.BackColor = System.Drawing.Color.Transparent;
            this.lblDayToRun.Location = new System.Drawing.Point(390, 310);
            this.lblDayToRun.Name = "lblDayToRun";
            this.lblDayToRun.Size = new System.Drawing.Size(61, 13);
            this.lblDayToRun.TabIndex = 19;
            this.lblDayToRun.Text = "Day to run:";
            // 
            // cmbDayToRun
            // 
            this.cmbDayToRun.BackColor = System.Drawing.Color.Azure;
            this.cmbDayToRun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDayToRun.Items.AddRange(new object[] {
            "Everyday",
            "Every weekday",
            "First day of the month",
            "Last day of the month",
            "Every Sunday",
            "Every Monday",
            "Every Tuesday",
            "Every Wednesday",
            "Every Thursday",
            "Every Friday",
            "Every Saturday"});
            this.cmbDayToRun.Location = new System.Drawing.Point(490, 307);
            this.cmbDayToRun.Name = "cmbDayToRun";
            this.cmbDayToRun.Size = new System.Drawing.Size(170, 21);
            this.cmbDayToRun.TabIndex = 8;
            // 
            // lblTimeToRun
            // 
            this.lblTimeToRun.AutoSize = true;
            this.lblTimeToRun.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeToRun.Location = new System.Drawing.Point(390, 337);
            this.lblTimeToRun.Name = "lblTimeToRun";
            this.lblTimeToRun.Size = new System.Drawing.Size(65, 13);
            this.lblTimeToRun.TabIndex = 20;
            this.lblTimeToRun.Text = "Time to run:";
            // 
            // dtpTime
            // 
            this.dtpTime.CustomFormat = "HH:mm";
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTime.Location = new System.Drawing.Point(490, 334);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Size = new System.Drawing.Size(100, 20);
            this.dtpTime.TabIndex = 9;
            // 
            // chkRun
            // 
            this.chkRun.AutoSize = true;
            this.chkRun.BackColor = System.Drawing.Color.Transparent;
            this.chkRun.Checked = true;
            this.chkRun.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRun.Location = new System.Drawing.Point(490, 362);
            this.chkRun.Name = "chkRun";
            this.chkRun.Size = new System.Drawing.Size(46, 17);
            this.chkRun.TabIndex = 10;
            this.chkRun.Text = "Run";
            this.chkRun.UseVisualStyleBackColor = false;
            // 
            // chkEmail
            // 
            this.chkEmail.AutoSize = true;
            this.chkEmail.BackColor = System.Drawing.Color.Transparent;
            this.chkEmail.Location = new System.Drawing.Point(390, 389);
            this.chkEmail.Name = "chkEmail";
            this.chkEmail.Size = new System.Drawing.Size(72, 17);
            this.chkEmail.TabIndex = 11;
            this.chkEmail.Text = "E-mail to:";
            this.chkEmail.UseVisualStyleBackColor = false;
            this.chkEmail.CheckedChanged += new System.EventHandler(this.chkEmail_CheckedChanged);
            // 
            // txtRecipients
            // 
            this.txtRecipients.BackColor = System.Drawing.Color.Azure;
            this.txtRecipients.Enabled = false;
            this.txtRecipients.Location = new System.Drawing.Point(490, 387);
            this.txtRecipients.MaxLength = 500;
            this.txtRecipients.Name = "txtRecipients";
            this.txtRecipients.Size = new System.Drawing.Size(278, 20);
            this.txtRecipients.TabIndex = 12;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(612, 430);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 13;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(693, 430);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmScheduledReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Azure;
            this.ClientSize = new System.Drawing.Size(780, 465);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtRecipients);
            this.Controls.Add(this.chkEmail);
            this.Controls.Add(this.chkRun);
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.lblTimeToRun);
            this.Controls.Add(this.cmbDayToRun);
            this.Controls.Add(this.lblDayToRun);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.txtSQL);
            this.Controls.Add(this.lblSQL);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cmbReport);
            this.Controls.Add(this.lblReport);
            this.Controls.Add(this.chkCustomSQL);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnRunOnOff);
            this.Controls.Add(this.dgvSchedules);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmScheduledReports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "dataAlert Report Schedule";
            this.Load += new System.EventHandler(this.frmScheduledReports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedules)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvSchedules;
        private System.Windows.Forms.Button btnRunOnOff;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.CheckBox chkCustomSQL;
        private System.Windows.Forms.Label lblReport;
        private System.Windows.Forms.ComboBox cmbReport;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblSQL;
        private System.Windows.Forms.TextBox txtSQL;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label lblDayToRun;
        private System.Windows.Forms.ComboBox cmbDayToRun;
        private System.Windows.Forms.Label lblTimeToRun;
        private System.Windows.Forms.DateTimePicker dtpTime;
        private System.Windows.Forms.CheckBox chkRun;
        private System.Windows.Forms.CheckBox chkEmail;
        private System.Windows.Forms.TextBox txtRecipients;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnClose;
    }
}
