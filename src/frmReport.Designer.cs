namespace CaldaLio
{
    partial class frmReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReport));
            this.btnPrintPreview = new System.Windows.Forms.Button();
            this.lblReportFooter = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.gcReport = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.aUDJOBNAMVBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsAUDJOBNAMVBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsAUDJOBNAMV = new CaldaLio.dsAUDJOBNAMV();
            this.jOJOBBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet2 = new CaldaLio.DataSet2();
            this.jOUSERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.aUDJOBUSRVBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsAUDJOBUSRV = new CaldaLio.dsAUDJOBUSRV();
            this.aUDPGMNAMVBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsAUDPGMNAMV = new CaldaLio.dsAUDPGMNAMV();
            this.jOPGMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.jOJOBTableAdapter = new CaldaLio.DataSet2TableAdapters.JOJOBTableAdapter();
            this.jOPGMTableAdapter = new CaldaLio.DataSet2TableAdapters.JOPGMTableAdapter();
            this.aUDUSRPRFVBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsAUDUSRPRFV = new CaldaLio.dsAUDUSRPRFV();
            this.aUDOBJECTVBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsAUDOBJECTV = new CaldaLio.dsAUDOBJECTV();
            this.aUDUSRPRFVTableAdapter = new CaldaLio.dsAUDUSRPRFVTableAdapters.AUDUSRPRFVTableAdapter();
            this.aUDJOBNAMVTableAdapter = new CaldaLio.dsAUDJOBNAMVTableAdapters.AUDJOBNAMVTableAdapter();
            this.aUDPGMNAMVTableAdapter = new CaldaLio.dsAUDPGMNAMVTableAdapters.AUDPGMNAMVTableAdapter();
            this.aUDJOBUSRVTableAdapter = new CaldaLio.dsAUDJOBUSRVTableAdapters.AUDJOBUSRVTableAdapter();
            this.aUDOBJECTVTableAdapter = new CaldaLio.dsAUDOBJECTVTableAdapters.AUDOBJECTVTableAdapter();
            this.peCompanyLogo = new DevExpress.XtraEditors.PictureEdit();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.aUDJOBNUMVBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsAUDJOBNUMV = new CaldaLio.dsAUDJOBNUMV();
            this.aUDENTTYPVBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsAUDENTTYPV = new CaldaLio.dsAUDENTTYPV();
            this.aUDJOBNUMVTableAdapter = new CaldaLio.dsAUDJOBNUMVTableAdapters.AUDJOBNUMVTableAdapter();
            this.aUDENTTYPVTableAdapter = new CaldaLio.dsAUDENTTYPVTableAdapters.AUDENTTYPVTableAdapter();
            this.lblDateRange = new System.Windows.Forms.Label();
            this.btnSaveReport = new System.Windows.Forms.Button();
            this.lblFileText = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDJOBNAMVBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDJOBNAMVBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDJOBNAMV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jOJOBBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jOUSERBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDJOBUSRVBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDJOBUSRV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDPGMNAMVBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDPGMNAMV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jOPGMBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDUSRPRFVBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDUSRPRFV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDOBJECTVBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDOBJECTV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCompanyLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDJOBNUMVBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDJOBNUMV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDENTTYPVBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDENTTYPV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Location = new System.Drawing.Point(25, 12);
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(78, 23);
            this.btnPrintPreview.TabIndex = 31;
            this.btnPrintPreview.Text = "Print Preview";
            this.btnPrintPreview.UseVisualStyleBackColor = true;
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // lblReportFooter
            // 
            this.lblReportFooter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReportFooter.BackColor = System.Drawing.Color.Transparent;
            this.lblReportFooter.Location = new System.Drawing.Point(747, 472);
            this.lblReportFooter.Name = "lblReportFooter";
            this.lblReportFooter.Size = new System.Drawing.Size(385, 13);
            this.lblReportFooter.TabIndex = 33;
            this.lblReportFooter.Text = "Audit Report on file Purchase - created on 01/01/0001 01:01:01 AM";
            this.lblReportFooter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblTitle.Location = new System.Drawing.Point(288, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(508, 55);
            this.lblTitle.TabIndex = 30;
            this.lblTitle.Text = "Purchase Audit Report";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Image = global::CaldaLio.Properties.Resources.dataCapture_logo;
            this.pictureBox2.Location = new System.Drawing.Point(13, 432);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(252, 62);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 34;
            this.pictureBox2.TabStop = false;
            // 
            // gcReport
            // 
            this.gcReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcReport.EmbeddedNavigator.Name = "";
            this.gcReport.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.gcReport.Location = new System.Drawing.Point(1, 98);
            this.gcReport.LookAndFeel.SkinName = "Lilian";
            this.gcReport.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcReport.MainView = this.gridView1;
            this.gcReport.Name = "gcReport";
            this.gcReport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
            this.gcReport.Size = new System.Drawing.Size(1131, 332);
            this.gcReport.TabIndex = 35;
            this.gcReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.AppearancePrint.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(1260, 451, 216, 199);
            this.gridView1.GridControl = this.gcReport;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsPrint.UsePrintStyles = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemDateEdit1.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // aUDJOBNAMVBindingSource
            // 
            this.aUDJOBNAMVBindingSource.DataMember = "AUDJOBNAMV";
            this.aUDJOBNAMVBindingSource.DataSource = this.dsAUDJOBNAMVBindingSource;
            // 
            // dsAUDJOBNAMVBindingSource
            // 
            this.dsAUDJOBNAMVBindingSource.DataSource = this.dsAUDJOBNAMV;
            this.dsAUDJOBNAMVBindingSource.Position = 0;
            // 
            // dsAUDJOBNAMV
            // 
            this.dsAUDJOBNAMV.DataSetName = "dsAUDJOBNAMV";
            this.dsAUDJOBNAMV.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // jOJOBBindingSource
            // 
            this.jOJOBBindingSource.DataMember = "JOJOB";
            this.jOJOBBindingSource.DataSource = this.dataSet2;
            // 
            // dataSet2
            // 
            this.dataSet2.DataSetName = "DataSet2";
            this.dataSet2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // jOUSERBindingSource
            // 
            this.jOUSERBindingSource.DataMember = "JOUSER";
            this.jOUSERBindingSource.DataSource = this.dataSet2;
            // 
            // aUDJOBUSRVBindingSource
            // 
            this.aUDJOBUSRVBindingSource.DataMember = "AUDJOBUSRV";
            this.aUDJOBUSRVBindingSource.DataSource = this.dsAUDJOBUSRV;
            // 
            // dsAUDJOBUSRV
            // 
            this.dsAUDJOBUSRV.DataSetName = "dsAUDJOBUSRV";
            this.dsAUDJOBUSRV.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // aUDPGMNAMVBindingSource
            // 
            this.aUDPGMNAMVBindingSource.DataMember = "AUDPGMNAMV";
            this.aUDPGMNAMVBindingSource.DataSource = this.dsAUDPGMNAMV;
            // 
            // dsAUDPGMNAMV
            // 
            this.dsAUDPGMNAMV.DataSetName = "dsAUDPGMNAMV";
            this.dsAUDPGMNAMV.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // jOPGMBindingSource
            // 
            this.jOPGMBindingSource.DataMember = "JOPGM";
            this.jOPGMBindingSource.DataSource = this.dataSet2;
            // 
            // jOJOBTableAdapter
            // 
            this.jOJOBTableAdapter.ClearBeforeFill = true;
            // 
            // jOPGMTableAdapter
            // 
            this.jOPGMTableAdapter.ClearBeforeFill = true;
            // 
            // aUDUSRPRFVBindingSource
            // 
            this.aUDUSRPRFVBindingSource.DataMember = "AUDUSRPRFV";
            this.aUDUSRPRFVBindingSource.DataSource = this.dsAUDUSRPRFV;
            // 
            // dsAUDUSRPRFV
            // 
            this.dsAUDUSRPRFV.DataSetName = "dsAUDUSRPRFV";
            this.dsAUDUSRPRFV.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // aUDOBJECTVBindingSource
            // 
            this.aUDOBJECTVBindingSource.DataMember = "AUDOBJECTV";
            this.aUDOBJECTVBindingSource.DataSource = this.dsAUDOBJECTV;
            // 
            // dsAUDOBJECTV
            // 
            this.dsAUDOBJECTV.DataSetName = "dsAUDOBJECTV";
            this.dsAUDOBJECTV.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // aUDUSRPRFVTableAdapter
            // 
            this.aUDUSRPRFVTableAdapter.ClearBeforeFill = true;
            // 
            // aUDJOBNAMVTableAdapter
            // 
            this.aUDJOBNAMVTableAdapter.ClearBeforeFill = true;
            // 
            // aUDPGMNAMVTableAdapter
            // 
            this.aUDPGMNAMVTableAdapter.ClearBeforeFill = true;
            // 
            // aUDJOBUSRVTableAdapter
            // 
            this.aUDJOBUSRVTableAdapter.ClearBeforeFill = true;
            // 
            // aUDOBJECTVTableAdapter
            // 
            this.aUDOBJECTVTableAdapter.ClearBeforeFill = true;
            // 
            // peCompanyLogo
            // 
            this.peCompanyLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.peCompanyLogo.Location = new System.Drawing.Point(950, 12);
            this.peCompanyLogo.Name = "peCompanyLogo";
            this.peCompanyLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peCompanyLogo.Properties.Appearance.Options.UseBackColor = true;
            this.peCompanyLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peCompanyLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peCompanyLogo.Size = new System.Drawing.Size(176, 59);
            this.peCompanyLogo.TabIndex = 49;
            // 
            // llHelp
            // 
            this.llHelp.AutoSize = true;
            this.llHelp.BackColor = System.Drawing.Color.Transparent;
            this.llHelp.Location = new System.Drawing.Point(22, 64);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(59, 13);
            this.llHelp.TabIndex = 50;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Video Help";
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // aUDJOBNUMVBindingSource
            // 
            this.aUDJOBNUMVBindingSource.DataMember = "AUDJOBNUMV";
            this.aUDJOBNUMVBindingSource.DataSource = this.dsAUDJOBNUMV;
            // 
            // dsAUDJOBNUMV
            // 
            this.dsAUDJOBNUMV.DataSetName = "dsAUDJOBNUMV";
            this.dsAUDJOBNUMV.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // aUDENTTYPVBindingSource
            // 
            this.aUDENTTYPVBindingSource.DataMember = "AUDENTTYPV";
            this.aUDENTTYPVBindingSource.DataSource = this.dsAUDENTTYPV;
            // 
            // dsAUDENTTYPV
            // 
            this.dsAUDENTTYPV.DataSetName = "dsAUDENTTYPV";
            this.dsAUDENTTYPV.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // aUDJOBNUMVTableAdapter
            // 
            this.aUDJOBNUMVTableAdapter.ClearBeforeFill = true;
            // 
            // aUDENTTYPVTableAdapter
            // 
            this.aUDENTTYPVTableAdapter.ClearBeforeFill = true;
            // 
            // lblDateRange
            // 
            this.lblDateRange.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDateRange.AutoSize = true;
            this.lblDateRange.BackColor = System.Drawing.Color.Transparent;
            this.lblDateRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateRange.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblDateRange.Location = new System.Drawing.Point(417, 77);
            this.lblDateRange.Name = "lblDateRange";
            this.lblDateRange.Size = new System.Drawing.Size(250, 13);
            this.lblDateRange.TabIndex = 55;
            this.lblDateRange.Text = "Report for days STARTDATE to ENDDATE";
            // 
            // btnSaveReport
            // 
            this.btnSaveReport.Location = new System.Drawing.Point(109, 12);
            this.btnSaveReport.Name = "btnSaveReport";
            this.btnSaveReport.Size = new System.Drawing.Size(78, 23);
            this.btnSaveReport.TabIndex = 56;
            this.btnSaveReport.Text = "Save Report";
            this.btnSaveReport.UseVisualStyleBackColor = true;
            this.btnSaveReport.Click += new System.EventHandler(this.btnSaveReport_Click);
            // 
            // lblFileText
            // 
            this.lblFileText.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblFileText.AutoSize = true;
            this.lblFileText.BackColor = System.Drawing.Color.Transparent;
            this.lblFileText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileText.ForeColor = System.Drawing.Color.DarkBlue;
            this.lblFileText.Location = new System.Drawing.Point(417, 64);
            this.lblFileText.Name = "lblFileText";
            this.lblFileText.Size = new System.Drawing.Size(52, 13);
            this.lblFileText.TabIndex = 57;
            this.lblFileText.Text = "File text";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(262, 432);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(252, 62);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 58;
            this.pictureBox1.TabStop = false;
            // 
            // frmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1137, 494);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblFileText);
            this.Controls.Add(this.btnSaveReport);
            this.Controls.Add(this.lblDateRange);
            this.Controls.Add(this.llHelp);
            this.Controls.Add(this.peCompanyLogo);
            this.Controls.Add(this.gcReport);
            this.Controls.Add(this.btnPrintPreview);
            this.Controls.Add(this.lblReportFooter);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pictureBox2);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDJOBNAMVBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDJOBNAMVBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDJOBNAMV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jOJOBBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jOUSERBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDJOBUSRVBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDJOBUSRV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDPGMNAMVBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDPGMNAMV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jOPGMBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDUSRPRFVBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDUSRPRFV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDOBJECTVBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDOBJECTV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCompanyLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDJOBNUMVBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDJOBNUMV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDENTTYPVBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDENTTYPV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnPrintPreview;
        private System.Windows.Forms.Label lblReportFooter;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraGrid.GridControl gcReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DataSet2 dataSet2;
        private System.Windows.Forms.BindingSource jOUSERBindingSource;
        private System.Windows.Forms.BindingSource jOJOBBindingSource;
        private CaldaLio.DataSet2TableAdapters.JOJOBTableAdapter jOJOBTableAdapter;
        private System.Windows.Forms.BindingSource jOPGMBindingSource;
        private CaldaLio.DataSet2TableAdapters.JOPGMTableAdapter jOPGMTableAdapter;
        private dsAUDJOBNAMV dsAUDJOBNAMV;
        private System.Windows.Forms.BindingSource dsAUDJOBNAMVBindingSource;
        private dsAUDUSRPRFV dsAUDUSRPRFV;
        private System.Windows.Forms.BindingSource aUDUSRPRFVBindingSource;
        private CaldaLio.dsAUDUSRPRFVTableAdapters.AUDUSRPRFVTableAdapter aUDUSRPRFVTableAdapter;
        private System.Windows.Forms.BindingSource aUDJOBNAMVBindingSource;
        private CaldaLio.dsAUDJOBNAMVTableAdapters.AUDJOBNAMVTableAdapter aUDJOBNAMVTableAdapter;
        private dsAUDPGMNAMV dsAUDPGMNAMV;
        private System.Windows.Forms.BindingSource aUDPGMNAMVBindingSource;
        private CaldaLio.dsAUDPGMNAMVTableAdapters.AUDPGMNAMVTableAdapter aUDPGMNAMVTableAdapter;
        private dsAUDJOBUSRV dsAUDJOBUSRV;
        private System.Windows.Forms.BindingSource aUDJOBUSRVBindingSource;
        private CaldaLio.dsAUDJOBUSRVTableAdapters.AUDJOBUSRVTableAdapter aUDJOBUSRVTableAdapter;
        private dsAUDOBJECTV dsAUDOBJECTV;
        private System.Windows.Forms.BindingSource aUDOBJECTVBindingSource;
        private CaldaLio.dsAUDOBJECTVTableAdapters.AUDOBJECTVTableAdapter aUDOBJECTVTableAdapter;
        private DevExpress.XtraEditors.PictureEdit peCompanyLogo;
        private System.Windows.Forms.LinkLabel llHelp;
        private dsAUDJOBNUMV dsAUDJOBNUMV;
        private System.Windows.Forms.BindingSource aUDJOBNUMVBindingSource;
        private CaldaLio.dsAUDJOBNUMVTableAdapters.AUDJOBNUMVTableAdapter aUDJOBNUMVTableAdapter;
        private dsAUDENTTYPV dsAUDENTTYPV;
        private System.Windows.Forms.BindingSource aUDENTTYPVBindingSource;
        private CaldaLio.dsAUDENTTYPVTableAdapters.AUDENTTYPVTableAdapter aUDENTTYPVTableAdapter;
        private System.Windows.Forms.Label lblDateRange;
        private System.Windows.Forms.Button btnSaveReport;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private System.Windows.Forms.Label lblFileText;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
