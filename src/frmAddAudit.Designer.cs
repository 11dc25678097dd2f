namespace CaldaLio
{
    partial class frmAddAudit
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
            this.lblLibrary = new System.Windows.Forms.Label();
            this.lblFile = new System.Windows.Forms.Label();
            this.txtLibrary = new System.Windows.Forms.TextBox();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.btnColumns = new System.Windows.Forms.Button();
            this.lblColumns = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLibrary
            // 
            this.lblLibrary.AutoSize = true;
            this.lblLibrary.Location = new System.Drawing.Point(12, 15);
            this.lblLibrary.Name = "lblLibrary";
            this.lblLibrary.Text = "Library:";
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(12, 42);
            this.lblFile.Name = "lblFile";
            this.lblFile.Text = "File:";
            // 
            // txtLibrary
            // 
            this.txtLibrary.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLibrary.Location = new System.Drawing.Point(70, 12);
            this.txtLibrary.MaxLength = 10;
            this.txtLibrary.Name = "txtLibrary";
            this.txtLibrary.Size = new System.Drawing.Size(120, 20);
            this.txtLibrary.TabIndex = 0;
            this.txtLibrary.TextChanged += new System.EventHandler(this.txtLibraryFile_TextChanged);
            // 
            // txtFile
            // 
            this.txtFile.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFile.Location = new System.Drawing.Point(70, 39);
            this.txtFile.MaxLength = 10;
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(120, 20);
            this.txtFile.TabIndex = 1;
            this.txtFile.TextChanged += new System.EventHandler(this.txtLibraryFile_TextChanged);
            // 
            // btnColumns
            // 
            this.btnColumns.Location = new System.Drawing.Point(210, 37);
            this.btnColumns.Name = "btnColumns";
            this.btnColumns.Size = new System.Drawing.Size(75, 23);
            this.btnColumns.TabIndex = 2;
            this.btnColumns.Text = "Columns...";
            this.btnColumns.UseVisualStyleBackColor = true;
            this.btnColumns.Click += new System.EventHandler(this.btnColumns_Click);
            // 
            // lblColumns
            // 
            this.lblColumns.Location = new System.Drawing.Point(12, 70);
            this.lblColumns.Name = "lblColumns";
            this.lblColumns.Size = new System.Drawing.Size(360, 70);
            this.lblColumns.Text = "No columns chosen.";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(216, 148);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(297, 148);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmAddAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 183);
            this.Controls.Add(this.lblLibrary);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.txtLibrary);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.btnColumns);
            this.Controls.Add(this.lblColumns);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddAudit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add File to Audit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblLibrary;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.TextBox txtLibrary;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.Button btnColumns;
        private System.Windows.Forms.Label lblColumns;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnCancel;
    }
}
