namespace CaldaLio
{
    partial class frmAddAuditColumns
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddAuditColumns));
            this.btnRemoveAllHeaderColumn = new System.Windows.Forms.Button();
            this.btnAddAllHeaderColumn = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnRemoveHeaderColumn = new System.Windows.Forms.Button();
            this.btnAddHeaderColumn = new System.Windows.Forms.Button();
            this.lbHeaderColumnsToDisplay = new System.Windows.Forms.ListBox();
            this.lbOtherHeaderColumns = new System.Windows.Forms.ListBox();
            this.btnRemoveAllFileColumns = new System.Windows.Forms.Button();
            this.btnAddAllFileColumns = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnRemoveFileColumn = new System.Windows.Forms.Button();
            this.btnAddFileColumn = new System.Windows.Forms.Button();
            this.lbFileColumnsToDisplay = new System.Windows.Forms.ListBox();
            this.lbOtherFileColumns = new System.Windows.Forms.ListBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chkRCD = new System.Windows.Forms.CheckBox();
            this.chkBR = new System.Windows.Forms.CheckBox();
            this.chkDL = new System.Windows.Forms.CheckBox();
            this.chkDR = new System.Windows.Forms.CheckBox();
            this.chkIL = new System.Windows.Forms.CheckBox();
            this.chkPT = new System.Windows.Forms.CheckBox();
            this.chkPX = new System.Windows.Forms.CheckBox();
            this.chkUB = new System.Windows.Forms.CheckBox();
            this.chkUP = new System.Windows.Forms.CheckBox();
            this.chkUR = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnRemoveAllHeaderColumn
            // 
            this.btnRemoveAllHeaderColumn.Location = new System.Drawing.Point(214, 145);
            this.btnRemoveAllHeaderColumn.Name = "btnRemoveAllHeaderColumn";
            this.btnRemoveAllHeaderColumn.Size = new System.Drawing.Size(86, 23);
            this.btnRemoveAllHeaderColumn.TabIndex = 75;
            this.btnRemoveAllHeaderColumn.Text = "<< Remove All";
            this.btnRemoveAllHeaderColumn.UseVisualStyleBackColor = true;
            this.btnRemoveAllHeaderColumn.Click += new System.EventHandler(this.btnRemoveAllHeaderColumn_Click);
            // 
            // btnAddAllHeaderColumn
            // 
            this.btnAddAllHeaderColumn.Location = new System.Drawing.Point(214, 58);
            this.btnAddAllHeaderColumn.Name = "btnAddAllHeaderColumn";
            this.btnAddAllHeaderColumn.Size = new System.Drawing.Size(86, 23);
            this.btnAddAllHeaderColumn.TabIndex = 74;
            this.btnAddAllHeaderColumn.Text = "Add All >>";
            this.btnAddAllHeaderColumn.UseVisualStyleBackColor = true;
            this.btnAddAllHeaderColumn.Click += new System.EventHandler(this.btnAddAllHeaderColumn_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(317, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(189, 13);
            this.label5.TabIndex = 73;
            this.label5.Text = "Journal Columns to be Collected";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(10, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(213, 13);
            this.label4.TabIndex = 72;
            this.label4.Text = "Available Journal Columns to Collect";
            // 
            // btnRemoveHeaderColumn
            // 
            this.btnRemoveHeaderColumn.Location = new System.Drawing.Point(214, 116);
            this.btnRemoveHeaderColumn.Name = "btnRemoveHeaderColumn";
            this.btnRemoveHeaderColumn.Size = new System.Drawing.Size(86, 23);
            this.btnRemoveHeaderColumn.TabIndex = 71;
            this.btnRemoveHeaderColumn.Text = "<< Remove";
            this.btnRemoveHeaderColumn.UseVisualStyleBackColor = true;
            this.btnRemoveHeaderColumn.Click += new System.EventHandler(this.btnRemoveHeaderColumn_Click);
            // 
            // btnAddHeaderColumn
            // 
            this.btnAddHeaderColumn.Location = new System.Drawing.Point(214, 87);
            this.btnAddHeaderColumn.Name = "btnAddHeaderColumn";
            this.btnAddHeaderColumn.Size = new System.Drawing.Size(86, 23);
            this.btnAddHeaderColumn.TabIndex = 70;
            this.btnAddHeaderColumn.Text = "Add >>";
            this.btnAddHeaderColumn.UseVisualStyleBackColor = true;
            this.btnAddHeaderColumn.Click += new System.EventHandler(this.btnAddHeaderColumn_Click);
            // 
            // lbHeaderColumnsToDisplay
            // 
            this.lbHeaderColumnsToDisplay.FormattingEnabled = true;
            this.lbHeaderColumnsToDisplay.Items.AddRange(new object[] {
            "Retrieve Time",
            "Count OR RRN",
            "Job Name",
            "Job User",
            "Job Number",
            "Program Name",
            "Object",
            "User Profile",
            "Journal Code",
            "Entry Type",
            "System Name"});
            this.lbHeaderColumnsToDisplay.Location = new System.Drawing.Point(320, 33);
            this.lbHeaderColumnsToDisplay.Name = "lbHeaderColumnsToDisplay";
            this.lbHeaderColumnsToDisplay.Size = new System.Drawing.Size(177, 173);
            this.lbHeaderColumnsToDisplay.TabIndex = 69;
            // 
            // lbOtherHeaderColumns
            // 
            this.lbOtherHeaderColumns.BackColor = System.Drawing.SystemColors.Window;
            this.lbOtherHeaderColumns.FormattingEnabled = true;
            this.lbOtherHeaderColumns.Location = new System.Drawing.Point(12, 33);
            this.lbOtherHeaderColumns.Name = "lbOtherHeaderColumns";
            this.lbOtherHeaderColumns.Size = new System.Drawing.Size(177, 173);
            this.lbOtherHeaderColumns.TabIndex = 68;
            // 
            // btnRemoveAllFileColumns
            // 
            this.btnRemoveAllFileColumns.Location = new System.Drawing.Point(214, 362);
            this.btnRemoveAllFileColumns.Name = "btnRemoveAllFileColumns";
            this.btnRemoveAllFileColumns.Size = new System.Drawing.Size(86, 23);
            this.btnRemoveAllFileColumns.TabIndex = 83;
            this.btnRemoveAllFileColumns.Text = "<< Remove All";
            this.btnRemoveAllFileColumns.UseVisualStyleBackColor = true;
            this.btnRemoveAllFileColumns.Click += new System.EventHandler(this.btnRemoveAllFileColumns_Click);
            // 
            // btnAddAllFileColumns
            // 
            this.btnAddAllFileColumns.Location = new System.Drawing.Point(214, 275);
            this.btnAddAllFileColumns.Name = "btnAddAllFileColumns";
            this.btnAddAllFileColumns.Size = new System.Drawing.Size(86, 23);
            this.btnAddAllFileColumns.TabIndex = 82;
            this.btnAddAllFileColumns.Text = "Add All >>";
            this.btnAddAllFileColumns.UseVisualStyleBackColor = true;
            this.btnAddAllFileColumns.Click += new System.EventHandler(this.btnAddAllFileColumns_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(317, 229);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 13);
            this.label1.TabIndex = 81;
            this.label1.Text = "File Columns to be Collected";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 229);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(192, 13);
            this.label2.TabIndex = 80;
            this.label2.Text = "Available File Columns to Collect";
            // 
            // btnRemoveFileColumn
            // 
            this.btnRemoveFileColumn.Location = new System.Drawing.Point(214, 333);
            this.btnRemoveFileColumn.Name = "btnRemoveFileColumn";
            this.btnRemoveFileColumn.Size = new System.Drawing.Size(86, 23);
            this.btnRemoveFileColumn.TabIndex = 79;
            this.btnRemoveFileColumn.Text = "<< Remove";
            this.btnRemoveFileColumn.UseVisualStyleBackColor = true;
            this.btnRemoveFileColumn.Click += new System.EventHandler(this.btnRemoveFileColumn_Click);
            // 
            // btnAddFileColumn
            // 
            this.btnAddFileColumn.Location = new System.Drawing.Point(214, 304);
            this.btnAddFileColumn.Name = "btnAddFileColumn";
            this.btnAddFileColumn.Size = new System.Drawing.Size(86, 23);
            this.btnAddFileColumn.TabIndex = 78;
            this.btnAddFileColumn.Text = "Add >>";
            this.btnAddFileColumn.UseVisualStyleBackColor = true;
            this.btnAddFileColumn.Click += new System.EventHandler(this.btnAddFileColumn_Click);
            // 
            // lbFileColumnsToDisplay
            // 
            this.lbFileColumnsToDisplay.FormattingEnabled = true;
            this.lbFileColumnsToDisplay.HorizontalScrollbar = true;
            this.lbFileColumnsToDisplay.Location = new System.Drawing.Point(320, 248);
            this.lbFileColumnsToDisplay.Name = "lbFileColumnsToDisplay";
            this.lbFileColumnsToDisplay.Size = new System.Drawing.Size(177, 173);
            this.lbFileColumnsToDisplay.TabIndex = 77;
            // 
            // lbOtherFileColumns
            // 
            this.lbOtherFileColumns.FormattingEnabled = true;
            this.lbOtherFileColumns.HorizontalScrollbar = true;
            this.lbOtherFileColumns.Location = new System.Drawing.Point(9, 248);
            this.lbOtherFileColumns.Name = "lbOtherFileColumns";
            this.lbOtherFileColumns.Size = new System.Drawing.Size(177, 173);
            this.lbOtherFileColumns.TabIndex = 76;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(320, 562);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 23);
            this.btnSave.TabIndex = 84;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(411, 562);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 23);
            this.btnCancel.TabIndex = 85;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkRCD
            // 
            this.chkRCD.AutoSize = true;
            this.chkRCD.BackColor = System.Drawing.Color.Transparent;
            this.chkRCD.Checked = true;
            this.chkRCD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRCD.Location = new System.Drawing.Point(13, 460);
            this.chkRCD.Name = "chkRCD";
            this.chkRCD.Size = new System.Drawing.Size(166, 17);
            this.chkRCD.TabIndex = 86;
            this.chkRCD.Text = "All Record Level Entry Types ";
            this.chkRCD.UseVisualStyleBackColor = false;
            this.chkRCD.CheckedChanged += new System.EventHandler(this.chkRCD_CheckedChanged);
            // 
            // chkBR
            // 
            this.chkBR.AutoSize = true;
            this.chkBR.BackColor = System.Drawing.Color.Transparent;
            this.chkBR.Enabled = false;
            this.chkBR.Location = new System.Drawing.Point(26, 483);
            this.chkBR.Name = "chkBR";
            this.chkBR.Size = new System.Drawing.Size(156, 17);
            this.chkBR.TabIndex = 87;
            this.chkBR.Text = "Before Rollback Entry Type";
            this.chkBR.UseVisualStyleBackColor = false;
            // 
            // chkDL
            // 
            this.chkDL.AutoSize = true;
            this.chkDL.BackColor = System.Drawing.Color.Transparent;
            this.chkDL.Enabled = false;
            this.chkDL.Location = new System.Drawing.Point(188, 483);
            this.chkDL.Name = "chkDL";
            this.chkDL.Size = new System.Drawing.Size(111, 17);
            this.chkDL.TabIndex = 88;
            this.chkDL.Text = "Delete Entry Type";
            this.chkDL.UseVisualStyleBackColor = false;
            // 
            // chkDR
            // 
            this.chkDR.AutoSize = true;
            this.chkDR.BackColor = System.Drawing.Color.Transparent;
            this.chkDR.Enabled = false;
            this.chkDR.Location = new System.Drawing.Point(341, 483);
            this.chkDR.Name = "chkDR";
            this.chkDR.Size = new System.Drawing.Size(156, 17);
            this.chkDR.TabIndex = 89;
            this.chkDR.Text = "Delete Rollback Entry Type";
            this.chkDR.UseVisualStyleBackColor = false;
            // 
            // chkIL
            // 
            this.chkIL.AutoSize = true;
            this.chkIL.BackColor = System.Drawing.Color.Transparent;
            this.chkIL.Enabled = false;
            this.chkIL.Location = new System.Drawing.Point(341, 529);
            this.chkIL.Name = "chkIL";
            this.chkIL.Size = new System.Drawing.Size(151, 17);
            this.chkIL.TabIndex = 90;
            this.chkIL.Text = "Increment Limit Entry Type";
            this.chkIL.UseVisualStyleBackColor = false;
            // 
            // chkPT
            // 
            this.chkPT.AutoSize = true;
            this.chkPT.BackColor = System.Drawing.Color.Transparent;
            this.chkPT.Enabled = false;
            this.chkPT.Location = new System.Drawing.Point(188, 506);
            this.chkPT.Name = "chkPT";
            this.chkPT.Size = new System.Drawing.Size(139, 17);
            this.chkPT.TabIndex = 91;
            this.chkPT.Text = "Added to PF Entry Type";
            this.chkPT.UseVisualStyleBackColor = false;
            // 
            // chkPX
            // 
            this.chkPX.AutoSize = true;
            this.chkPX.BackColor = System.Drawing.Color.Transparent;
            this.chkPX.Enabled = false;
            this.chkPX.Location = new System.Drawing.Point(341, 506);
            this.chkPX.Name = "chkPX";
            this.chkPX.Size = new System.Drawing.Size(180, 17);
            this.chkPX.TabIndex = 92;
            this.chkPX.Text = "Added to PF by RNN Entry Type";
            this.chkPX.UseVisualStyleBackColor = false;
            // 
            // chkUB
            // 
            this.chkUB.AutoSize = true;
            this.chkUB.BackColor = System.Drawing.Color.Transparent;
            this.chkUB.Enabled = false;
            this.chkUB.Location = new System.Drawing.Point(26, 529);
            this.chkUB.Name = "chkUB";
            this.chkUB.Size = new System.Drawing.Size(149, 17);
            this.chkUB.TabIndex = 93;
            this.chkUB.Text = "Before Update Entry Type";
            this.chkUB.UseVisualStyleBackColor = false;
            // 
            // chkUP
            // 
            this.chkUP.AutoSize = true;
            this.chkUP.BackColor = System.Drawing.Color.Transparent;
            this.chkUP.Enabled = false;
            this.chkUP.Location = new System.Drawing.Point(187, 529);
            this.chkUP.Name = "chkUP";
            this.chkUP.Size = new System.Drawing.Size(140, 17);
            this.chkUP.TabIndex = 94;
            this.chkUP.Text = "After Update Entry Type";
            this.chkUP.UseVisualStyleBackColor = false;
            // 
            // chkUR
            // 
            this.chkUR.AutoSize = true;
            this.chkUR.BackColor = System.Drawing.Color.Transparent;
            this.chkUR.Enabled = false;
            this.chkUR.Location = new System.Drawing.Point(26, 506);
            this.chkUR.Name = "chkUR";
            this.chkUR.Size = new System.Drawing.Size(147, 17);
            this.chkUR.TabIndex = 95;
            this.chkUR.Text = "After Rollback Entry Type";
            this.chkUR.UseVisualStyleBackColor = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 444);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(214, 13);
            this.label3.TabIndex = 96;
            this.label3.Text = "Entry Types to Retrieve from Journal";
            // 
            // frmAddAuditColumns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(515, 588);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkUR);
            this.Controls.Add(this.chkUP);
            this.Controls.Add(this.chkUB);
            this.Controls.Add(this.chkPX);
            this.Controls.Add(this.chkPT);
            this.Controls.Add(this.chkIL);
            this.Controls.Add(this.chkDR);
            this.Controls.Add(this.chkDL);
            this.Controls.Add(this.chkBR);
            this.Controls.Add(this.chkRCD);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnRemoveAllFileColumns);
            this.Controls.Add(this.btnAddAllFileColumns);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnRemoveFileColumn);
            this.Controls.Add(this.btnAddFileColumn);
            this.Controls.Add(this.lbFileColumnsToDisplay);
            this.Controls.Add(this.lbOtherFileColumns);
            this.Controls.Add(this.btnRemoveAllHeaderColumn);
            this.Controls.Add(this.btnAddAllHeaderColumn);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnRemoveHeaderColumn);
            this.Controls.Add(this.btnAddHeaderColumn);
            this.Controls.Add(this.lbHeaderColumnsToDisplay);
            this.Controls.Add(this.lbOtherHeaderColumns);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(531, 626);
            this.MinimumSize = new System.Drawing.Size(531, 626);
            this.Name = "frmAddAuditColumns";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Audit Columns";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnRemoveAllHeaderColumn;
        private System.Windows.Forms.Button btnAddAllHeaderColumn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnRemoveHeaderColumn;
        private System.Windows.Forms.Button btnAddHeaderColumn;
        private System.Windows.Forms.ListBox lbHeaderColumnsToDisplay;
        private System.Windows.Forms.ListBox lbOtherHeaderColumns;
        private System.Windows.Forms.Button btnRemoveAllFileColumns;
        private System.Windows.Forms.Button btnAddAllFileColumns;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnRemoveFileColumn;
        private System.Windows.Forms.Button btnAddFileColumn;
        private System.Windows.Forms.ListBox lbFileColumnsToDisplay;
        private System.Windows.Forms.ListBox lbOtherFileColumns;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox chkRCD;
        private System.Windows.Forms.CheckBox chkBR;
        private System.Windows.Forms.CheckBox chkDL;
        private System.Windows.Forms.CheckBox chkDR;
        private System.Windows.Forms.CheckBox chkIL;
        private System.Windows.Forms.CheckBox chkPT;
        private System.Windows.Forms.CheckBox chkPX;
        private System.Windows.Forms.CheckBox chkUB;
        private System.Windows.Forms.CheckBox chkUP;
        private System.Windows.Forms.CheckBox chkUR;
        private System.Windows.Forms.Label label3;
    }
}
