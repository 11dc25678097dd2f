namespace CaldaLio
{
    partial class frmReportWizard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportWizard));
            this.dataSet2 = new CaldaLio.DataSet2();
            this.jOUSERBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.jOJOBBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.jOUSERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.jOUSERTableAdapter = new CaldaLio.DataSet2TableAdapters.JOUSERTableAdapter();
            this.jOJOBTableAdapter = new CaldaLio.DataSet2TableAdapters.JOJOBTableAdapter();
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();
            this.btnRemoveAllHeaderColumn = new System.Windows.Forms.Button();
            this.btnAddAllHeaderColumn = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnRemoveHeaderColumn = new System.Windows.Forms.Button();
            this.btnAddHeaderColumn = new System.Windows.Forms.Button();
            this.lbHeaderColumnsToDisplay = new System.Windows.Forms.ListBox();
            this.lbOtherHeaderColumns = new System.Windows.Forms.ListBox();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wizardPage4 = new DevExpress.XtraWizard.WizardPage();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.dnEnddingDate = new DevExpress.XtraScheduler.DateNavigator();
            this.dnBeginningDate = new DevExpress.XtraScheduler.DateNavigator();
            this.wizardPage3 = new DevExpress.XtraWizard.WizardPage();
            this.btnRemoveAllAuditColumn = new System.Windows.Forms.Button();
            this.btnAddAllAuditColumn = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnRemoveAuditColumn = new System.Windows.Forms.Button();
            this.btnAddAuditColumn = new System.Windows.Forms.Button();
            this.lbAuditFileColumnsToDisplay = new System.Windows.Forms.ListBox();
            this.lbOtherAuditFileColumns = new System.Windows.Forms.ListBox();
            this.aUDUSRPRFVBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsAUDUSRPRFV = new CaldaLio.dsAUDUSRPRFV();
            this.aUDOBJECTVBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsAUDOBJECTV = new CaldaLio.dsAUDOBJECTV();
            this.aUDPGMNAMVBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsAUDPGMNAMV = new CaldaLio.dsAUDPGMNAMV();
            this.aUDJOBUSRVBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsAUDJOBUSRV = new CaldaLio.dsAUDJOBUSRV();
            this.aUDJOBNAMVBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.djcapfmtvBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsdjcapfmtv = new CaldaLio.dsdjcapfmtv();
            this.djcapfmtBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsdjcapfmt = new CaldaLio.dsdjcapfmt();
            this.djcapfmtTableAdapter = new CaldaLio.dsdjcapfmtTableAdapters.djcapfmtTableAdapter();
            this.djcapfmtvTableAdapter = new CaldaLio.dsdjcapfmtvTableAdapters.djcapfmtvTableAdapter();
            this.aUDJOBNAMVTableAdapter = new CaldaLio.dsAUDJOBNAMVTableAdapters.AUDJOBNAMVTableAdapter();
            this.aUDJOBUSRVTableAdapter = new CaldaLio.dsAUDJOBUSRVTableAdapters.AUDJOBUSRVTableAdapter();
            this.aUDPGMNAMVTableAdapter = new CaldaLio.dsAUDPGMNAMVTableAdapters.AUDPGMNAMVTableAdapter();
            this.aUDOBJECTVTableAdapter = new CaldaLio.dsAUDOBJECTVTableAdapters.AUDOBJECTVTableAdapter();
            this.aUDUSRPRFVTableAdapter = new CaldaLio.dsAUDUSRPRFVTableAdapters.AUDUSRPRFVTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jOUSERBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jOJOBBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jOUSERBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            this.wizardPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dnEnddingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dnBeginningDate)).BeginInit();
            this.wizardPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aUDUSRPRFVBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDUSRPRFV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDOBJECTVBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDOBJECTV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDPGMNAMVBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDPGMNAMV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDJOBUSRVBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDJOBUSRV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDJOBNAMVBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.djcapfmtvBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsdjcapfmtv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.djcapfmtBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsdjcapfmt)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSet2
            // 
            this.dataSet2.DataSetName = "DataSet2";
            this.dataSet2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // jOUSERBindingSource1
            // 
            this.jOUSERBindingSource1.DataMember = "JOUSER";
            this.jOUSERBindingSource1.DataSource = this.dataSet2;
            // 
            // jOJOBBindingSource
            // 
            this.jOJOBBindingSource.DataMember = "JOJOB";
            this.jOJOBBindingSource.DataSource = this.dataSet2;
            // 
            // jOUSERBindingSource
            // 
            this.jOUSERBindingSource.DataMember = "JOUSER";
            this.jOUSERBindingSource.DataSource = this.dataSet2;
            // 
            // jOUSERTableAdapter
            // 
            this.jOUSERTableAdapter.ClearBeforeFill = true;
            // 
            // jOJOBTableAdapter
            // 
            this.jOJOBTableAdapter.ClearBeforeFill = true;
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPage1);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPage4);
            this.wizardControl1.Controls.Add(this.wizardPage3);
            this.wizardControl1.HeaderImage = global::CaldaLio.Properties.Resources.DB;
            this.wizardControl1.HelpText = "Help";
            this.wizardControl1.HelpVisible = true;
            this.wizardControl1.Image = ((System.Drawing.Image)(resources.GetObject("wizardControl1.Image")));
            this.wizardControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPage4,
            this.wizardPage1,
            this.wizardPage3,
            this.completionWizardPage1});
            this.wizardControl1.Text = "Journal Columns to Display";
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            this.wizardControl1.HelpClick += new DevExpress.XtraWizard.WizardButtonClickEventHandler(this.wizardControl1_HelpClick);
            this.wizardControl1.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_CancelClick);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.IntroductionText = "This wizard simplifies the creation of an Audit Report";
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(240, 243);
            this.welcomeWizardPage1.Text = "Welcome to the Report wizard";
            // 
            // wizardPage1
            // 
            this.wizardPage1.Controls.Add(this.btnRemoveAllHeaderColumn);
            this.wizardPage1.Controls.Add(this.btnAddAllHeaderColumn);
            this.wizardPage1.Controls.Add(this.label5);
            this.wizardPage1.Controls.Add(this.label4);
            this.wizardPage1.Controls.Add(this.btnRemoveHeaderColumn);
            this.wizardPage1.Controls.Add(this.btnAddHeaderColumn);
            this.wizardPage1.Controls.Add(this.lbHeaderColumnsToDisplay);
            this.wizardPage1.Controls.Add(this.lbOtherHeaderColumns);
            this.wizardPage1.DescriptionText = "Select a column from the list on the left and click the add button.";
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(425, 254);
            this.wizardPage1.Text = "Journal Columns to Display";
            // 
            // btnRemoveAllHeaderColumn
            // 
            this.btnRemoveAllHeaderColumn.Location = new System.Drawing.Point(174, 150);
            this.btnRemoveAllHeaderColumn.Name = "btnRemoveAllHeaderColumn";
            this.btnRemoveAllHeaderColumn.Size = new System.Drawing.Size(86, 23);
            this.btnRemoveAllHeaderColumn.TabIndex = 67;
            this.btnRemoveAllHeaderColumn.Text = "<< Remove All";
            this.btnRemoveAllHeaderColumn.UseVisualStyleBackColor = true;
            this.btnRemoveAllHeaderColumn.Click += new System.EventHandler(this.btnRemoveAllHeaderColumn_Click);
            // 
            // btnAddAllHeaderColumn
            // 
            this.btnAddAllHeaderColumn.Location = new System.Drawing.Point(174, 63);
            this.btnAddAllHeaderColumn.Name = "btnAddAllHeaderColumn";
            this.btnAddAllHeaderColumn.Size = new System.Drawing.Size(86, 23);
            this.btnAddAllHeaderColumn.TabIndex = 66;
            this.btnAddAllHeaderColumn.Text = "Add All >>";
            this.btnAddAllHeaderColumn.UseVisualStyleBackColor = true;
            this.btnAddAllHeaderColumn.Click += new System.EventHandler(this.btnAddAllHeaderColumn_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(272, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 13);
            this.label5.TabIndex = 65;
            this.label5.Text = "Columns to be Displayed";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(15, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(142, 13);
            this.label4.TabIndex = 64;
            this.label4.Text = "Available Columns to Display";
            // 
            // btnRemoveHeaderColumn
            // 
            this.btnRemoveHeaderColumn.Location = new System.Drawing.Point(174, 121);
            this.btnRemoveHeaderColumn.Name = "btnRemoveHeaderColumn";
            this.btnRemoveHeaderColumn.Size = new System.Drawing.Size(86, 23);
            this.btnRemoveHeaderColumn.TabIndex = 63;
            this.btnRemoveHeaderColumn.Text = "<< Remove";
            this.btnRemoveHeaderColumn.UseVisualStyleBackColor = true;
            this.btnRemoveHeaderColumn.Click += new System.EventHandler(this.btnRemoveColumn_Click);
            // 
            // btnAddHeaderColumn
            // 
            this.btnAddHeaderColumn.Location = new System.Drawing.Point(174, 92);
            this.btnAddHeaderColumn.Name = "btnAddHeaderColumn";
            this.btnAddHeaderColumn.Size = new System.Drawing.Size(86, 23);
            this.btnAddHeaderColumn.TabIndex = 62;
            this.btnAddHeaderColumn.Text = "Add >>";
            this.btnAddHeaderColumn.UseVisualStyleBackColor = true;
            this.btnAddHeaderColumn.Click += new System.EventHandler(this.btnAddColumn_Click);
            // 
            // lbHeaderColumnsToDisplay
            // 
            this.lbHeaderColumnsToDisplay.FormattingEnabled = true;
            this.lbHeaderColumnsToDisplay.Location = new System.Drawing.Point(275, 36);
            this.lbHeaderColumnsToDisplay.Name = "lbHeaderColumnsToDisplay";
            this.lbHeaderColumnsToDisplay.Size = new System.Drawing.Size(142, 173);
            this.lbHeaderColumnsToDisplay.TabIndex = 61;
            // 
            // lbOtherHeaderColumns
            // 
            this.lbOtherHeaderColumns.FormattingEnabled = true;
            this.lbOtherHeaderColumns.Location = new System.Drawing.Point(15, 36);
            this.lbOtherHeaderColumns.Name = "lbOtherHeaderColumns";
            this.lbOtherHeaderColumns.Size = new System.Drawing.Size(142, 173);
            this.lbOtherHeaderColumns.TabIndex = 60;
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new System.Drawing.Size(240, 266);
            // 
            // wizardPage4
            // 
            this.wizardPage4.Controls.Add(this.label12);
            this.wizardPage4.Controls.Add(this.label11);
            this.wizardPage4.Controls.Add(this.dnEnddingDate);
            this.wizardPage4.Controls.Add(this.dnBeginningDate);
            this.wizardPage4.DescriptionText = "Select a start and end date for this audit report";
            this.wizardPage4.Name = "wizardPage4";
            this.wizardPage4.Size = new System.Drawing.Size(425, 254);
            this.wizardPage4.Text = "Date Range for Audit Report";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(288, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "End Date";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(86, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Start Date";
            // 
            // dnEnddingDate
            // 
            this.dnEnddingDate.DateTime = new System.DateTime(2009, 10, 12, 0, 0, 0, 0);
            this.dnEnddingDate.Location = new System.Drawing.Point(225, 40);
            this.dnEnddingDate.Name = "dnEnddingDate";
            this.dnEnddingDate.Size = new System.Drawing.Size(179, 165);
            this.dnEnddingDate.TabIndex = 1;
            this.dnEnddingDate.View = DevExpress.XtraEditors.Controls.DateEditCalendarViewType.MonthInfo;
            this.dnEnddingDate.Click += new System.EventHandler(this.validateDates);
            // 
            // dnBeginningDate
            // 
            this.dnBeginningDate.DateTime = new System.DateTime(2009, 10, 12, 0, 0, 0, 0);
            this.dnBeginningDate.Location = new System.Drawing.Point(24, 40);
            this.dnBeginningDate.Name = "dnBeginningDate";
            this.dnBeginningDate.Size = new System.Drawing.Size(179, 165);
            this.dnBeginningDate.TabIndex = 0;
            this.dnBeginningDate.View = DevExpress.XtraEditors.Controls.DateEditCalendarViewType.MonthInfo;
            this.dnBeginningDate.Click += new System.EventHandler(this.validateDates);
            // 
            // wizardPage3
            // 
            this.wizardPage3.Controls.Add(this.btnRemoveAllAuditColumn);
            this.wizardPage3.Controls.Add(this.btnAddAllAuditColumn);
            this.wizardPage3.Controls.Add(this.label9);
            this.wizardPage3.Controls.Add(this.label10);
            this.wizardPage3.Controls.Add(this.btnRemoveAuditColumn);
            this.wizardPage3.Controls.Add(this.btnAddAuditColumn);
            this.wizardPage3.Controls.Add(this.lbAuditFileColumnsToDisplay);
            this.wizardPage3.Controls.Add(this.lbOtherAuditFileColumns);
            this.wizardPage3.DescriptionText = "Select a column from the list on the left and click the add button.";
            this.wizardPage3.Name = "wizardPage3";
            this.wizardPage3.Size = new System.Drawing.Size(425, 254);
            this.wizardPage3.Text = "Audit File Columns to Display";
            // 
            // btnRemoveAllAuditColumn
            // 
            this.btnRemoveAllAuditColumn.Location = new System.Drawing.Point(178, 151);
            this.btnRemoveAllAuditColumn.Name = "btnRemoveAllAuditColumn";
            this.btnRemoveAllAuditColumn.Size = new System.Drawing.Size(86, 23);
            this.btnRemoveAllAuditColumn.TabIndex = 73;
            this.btnRemoveAllAuditColumn.Text = "<< Remove All";
            this.btnRemoveAllAuditColumn.UseVisualStyleBackColor = true;
            this.btnRemoveAllAuditColumn.Click += new System.EventHandler(this.btnRemoveAllAuditColumn_Click);
            // 
            // btnAddAllAuditColumn
            // 
            this.btnAddAllAuditColumn.Location = new System.Drawing.Point(178, 64);
            this.btnAddAllAuditColumn.Name = "btnAddAllAuditColumn";
            this.btnAddAllAuditColumn.Size = new System.Drawing.Size(86, 23);
            this.btnAddAllAuditColumn.TabIndex = 72;
            this.btnAddAllAuditColumn.Text = "Add All >>";
            this.btnAddAllAuditColumn.UseVisualStyleBackColor = true;
            this.btnAddAllAuditColumn.Click += new System.EventHandler(this.btnAddAllAuditColumn_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(277, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(123, 13);
            this.label9.TabIndex = 71;
            this.label9.Text = "Columns to be Displayed";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(16, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(142, 13);
            this.label10.TabIndex = 70;
            this.label10.Text = "Available Columns to Display";
            // 
            // btnRemoveAuditColumn
            // 
            this.btnRemoveAuditColumn.Location = new System.Drawing.Point(178, 122);
            this.btnRemoveAuditColumn.Name = "btnRemoveAuditColumn";
            this.btnRemoveAuditColumn.Size = new System.Drawing.Size(86, 23);
            this.btnRemoveAuditColumn.TabIndex = 69;
            this.btnRemoveAuditColumn.Text = "<< Remove";
            this.btnRemoveAuditColumn.UseVisualStyleBackColor = true;
            this.btnRemoveAuditColumn.Click += new System.EventHandler(this.btnRemoveAuditColumn_Click);
            // 
            // btnAddAuditColumn
            // 
            this.btnAddAuditColumn.Location = new System.Drawing.Point(178, 93);
            this.btnAddAuditColumn.Name = "btnAddAuditColumn";
            this.btnAddAuditColumn.Size = new System.Drawing.Size(86, 23);
            this.btnAddAuditColumn.TabIndex = 68;
            this.btnAddAuditColumn.Text = "Add >>";
            this.btnAddAuditColumn.UseVisualStyleBackColor = true;
            this.btnAddAuditColumn.Click += new System.EventHandler(this.btnAddAuditColumn_Click);
            // 
            // lbAuditFileColumnsToDisplay
            // 
            this.lbAuditFileColumnsToDisplay.FormattingEnabled = true;
            this.lbAuditFileColumnsToDisplay.Location = new System.Drawing.Point(280, 38);
            this.lbAuditFileColumnsToDisplay.Name = "lbAuditFileColumnsToDisplay";
            this.lbAuditFileColumnsToDisplay.Size = new System.Drawing.Size(142, 173);
            this.lbAuditFileColumnsToDisplay.TabIndex = 67;
            // 
            // lbOtherAuditFileColumns
            // 
            this.lbOtherAuditFileColumns.FormattingEnabled = true;
            this.lbOtherAuditFileColumns.Location = new System.Drawing.Point(16, 38);
            this.lbOtherAuditFileColumns.Name = "lbOtherAuditFileColumns";
            this.lbOtherAuditFileColumns.Size = new System.Drawing.Size(142, 173);
            this.lbOtherAuditFileColumns.TabIndex = 66;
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
            // djcapfmtvBindingSource
            // 
            this.djcapfmtvBindingSource.DataMember = "djcapfmtv";
            this.djcapfmtvBindingSource.DataSource = this.dsdjcapfmtv;
            // 
            // dsdjcapfmtv
            // 
            this.dsdjcapfmtv.DataSetName = "dsdjcapfmtv";
            this.dsdjcapfmtv.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // djcapfmtBindingSource
            // 
            this.djcapfmtBindingSource.DataMember = "djcapfmt";
            this.djcapfmtBindingSource.DataSource = this.dsdjcapfmt;
            // 
            // dsdjcapfmt
            // 
            this.dsdjcapfmt.DataSetName = "dsdjcapfmt";
            this.dsdjcapfmt.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // djcapfmtTableAdapter
            // 
            this.djcapfmtTableAdapter.ClearBeforeFill = true;
            // 
            // djcapfmtvTableAdapter
            // 
            this.djcapfmtvTableAdapter.ClearBeforeFill = true;
            // 
            // aUDJOBNAMVTableAdapter
            // 
            this.aUDJOBNAMVTableAdapter.ClearBeforeFill = true;
            // 
            // aUDJOBUSRVTableAdapter
            // 
            this.aUDJOBUSRVTableAdapter.ClearBeforeFill = true;
            // 
            // aUDPGMNAMVTableAdapter
            // 
            this.aUDPGMNAMVTableAdapter.ClearBeforeFill = true;
            // 
            // aUDOBJECTVTableAdapter
            // 
            this.aUDOBJECTVTableAdapter.ClearBeforeFill = true;
            // 
            // aUDUSRPRFVTableAdapter
            // 
            this.aUDUSRPRFVTableAdapter.ClearBeforeFill = true;
            // 
            // frmReportWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(457, 399);
            this.Controls.Add(this.wizardControl1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReportWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Wizard";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmReportWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jOUSERBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jOJOBBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jOUSERBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            this.wizardPage4.ResumeLayout(false);
            this.wizardPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dnEnddingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dnBeginningDate)).EndInit();
            this.wizardPage3.ResumeLayout(false);
            this.wizardPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aUDUSRPRFVBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDUSRPRFV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDOBJECTVBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDOBJECTV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDPGMNAMVBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDPGMNAMV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDJOBUSRVBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAUDJOBUSRV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aUDJOBNAMVBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.djcapfmtvBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsdjcapfmtv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.djcapfmtBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsdjcapfmt)).EndInit();
            this.ResumeLayout(false);

        }

        private CaldaLio.DataSet2 dataSet2;
        private System.Windows.Forms.BindingSource jOUSERBindingSource;
        private CaldaLio.DataSet2TableAdapters.JOUSERTableAdapter jOUSERTableAdapter;
        private System.Windows.Forms.BindingSource jOJOBBindingSource;
        private CaldaLio.DataSet2TableAdapters.JOJOBTableAdapter jOJOBTableAdapter;
        private System.Windows.Forms.BindingSource jOUSERBindingSource1;
        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.WizardPage wizardPage1;
        private System.Windows.Forms.Button btnRemoveHeaderColumn;
        private System.Windows.Forms.Button btnAddHeaderColumn;
        private System.Windows.Forms.ListBox lbHeaderColumnsToDisplay;
        private System.Windows.Forms.ListBox lbOtherHeaderColumns;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private CaldaLio.dsdjcapfmt dsdjcapfmt;
        private System.Windows.Forms.BindingSource djcapfmtBindingSource;
        private CaldaLio.dsdjcapfmtTableAdapters.djcapfmtTableAdapter djcapfmtTableAdapter;
        private CaldaLio.dsdjcapfmtv dsdjcapfmtv;
        private System.Windows.Forms.BindingSource djcapfmtvBindingSource;
        private CaldaLio.dsdjcapfmtvTableAdapters.djcapfmtvTableAdapter djcapfmtvTableAdapter;
        private System.Windows.Forms.BindingSource aUDJOBNAMVBindingSource;
        private CaldaLio.dsAUDJOBNAMVTableAdapters.AUDJOBNAMVTableAdapter aUDJOBNAMVTableAdapter;
        private CaldaLio.dsAUDJOBUSRV dsAUDJOBUSRV;
        private System.Windows.Forms.BindingSource aUDJOBUSRVBindingSource;
        private CaldaLio.dsAUDJOBUSRVTableAdapters.AUDJOBUSRVTableAdapter aUDJOBUSRVTableAdapter;
        private CaldaLio.dsAUDPGMNAMV dsAUDPGMNAMV;
        private System.Windows.Forms.BindingSource aUDPGMNAMVBindingSource;
        private CaldaLio.dsAUDPGMNAMVTableAdapters.AUDPGMNAMVTableAdapter aUDPGMNAMVTableAdapter;
        private CaldaLio.dsAUDOBJECTV dsAUDOBJECTV;
        private System.Windows.Forms.BindingSource aUDOBJECTVBindingSource;
        private CaldaLio.dsAUDOBJECTVTableAdapters.AUDOBJECTVTableAdapter aUDOBJECTVTableAdapter;
        private CaldaLio.dsAUDUSRPRFV dsAUDUSRPRFV;
        private System.Windows.Forms.BindingSource aUDUSRPRFVBindingSource;
        private CaldaLio.dsAUDUSRPRFVTableAdapters.AUDUSRPRFVTableAdapter aUDUSRPRFVTableAdapter;
        private DevExpress.XtraWizard.WizardPage wizardPage4;
        private DevExpress.XtraWizard.WizardPage wizardPage3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnRemoveAuditColumn;
        private System.Windows.Forms.Button btnAddAuditColumn;
        private System.Windows.Forms.ListBox lbAuditFileColumnsToDisplay;
        private System.Windows.Forms.ListBox lbOtherAuditFileColumns;
        private DevExpress.XtraScheduler.DateNavigator dnBeginningDate;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraScheduler.DateNavigator dnEnddingDate;
        private System.Windows.Forms.Button btnRemoveAllHeaderColumn;
        private System.Windows.Forms.Button btnAddAllHeaderColumn;
        private System.Windows.Forms.Button btnAddAllAuditColumn;
        private System.Windows.Forms.Button btnRemoveAllAuditColumn;
    }
}
