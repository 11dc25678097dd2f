namespace CaldaLio
{
    partial class frmLoadSavedReport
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoadSavedReport));
            this.cmbReports = new System.Windows.Forms.ComboBox();
            this.dssavedrpts = new CaldaLio.dssavedrpts();
            this.savedrptsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.savedrptsTableAdapter = new CaldaLio.dssavedrptsTableAdapters.savedrptsTableAdapter();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dssavedrpts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.savedrptsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbReports
            // 
            this.cmbReports.BackColor = System.Drawing.Color.Azure;
            this.cmbReports.FormattingEnabled = true;
            this.cmbReports.Location = new System.Drawing.Point(23, 33);
            this.cmbReports.Name = "cmbReports";
            this.cmbReports.Size = new System.Drawing.Size(188, 21);
            this.cmbReports.TabIndex = 1;
            // 
            // dssavedrpts
            // 
            this.dssavedrpts.DataSetName = "dssavedrpts";
            this.dssavedrpts.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // savedrptsBindingSource
            // 
            this.savedrptsBindingSource.DataMember = "savedrpts";
            this.savedrptsBindingSource.DataSource = this.dssavedrpts;
            // 
            // savedrptsTableAdapter
            // 
            this.savedrptsTableAdapter.ClearBeforeFill = true;
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(23, 69);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 23);
            this.btnLoad.TabIndex = 2;
            this.btnLoad.Text = "Load Report";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(160, 69);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(51, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(23, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Saved Report to Run";
            // 
            // btnDelete
            // 
            this.btnDelete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDelete.Location = new System.Drawing.Point(104, 69);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(50, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // llHelp
            // 
            this.llHelp.AutoSize = true;
            this.llHelp.BackColor = System.Drawing.Color.Transparent;
            this.llHelp.Location = new System.Drawing.Point(167, 9);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(59, 13);
            this.llHelp.TabIndex = 20;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Video Help";
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // frmLoadSavedReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(229, 102);
            this.Controls.Add(this.llHelp);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.cmbReports);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(245, 140);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(245, 140);
            this.Name = "frmLoadSavedReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Load Saved Report";
            this.Load += new System.EventHandler(this.frmLoadSavedReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dssavedrpts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.savedrptsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cmbReports;
        private dssavedrpts dssavedrpts;
        private System.Windows.Forms.BindingSource savedrptsBindingSource;
        private CaldaLio.dssavedrptsTableAdapters.savedrptsTableAdapter savedrptsTableAdapter;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.LinkLabel llHelp;
    }
}
