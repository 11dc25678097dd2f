/*
 * Loads configuration values from two places, the application's user settings and two rows of the
 * XCCONFIG table in the library passed in, shows them for editing, and writes them back. The
 * constructor stores the connection, the AuditActions object and the library name before
 * getSettingValues fills the controls, because that method needs both of the last two. Save calls
 * setSettingValues, which checks each numeric field and syncs the current user's Run registry
 * entry with the startup checkbox. Only if every check passes does it update the database rows and
 * save the user settings. The form closes only after a successful save, and Defaults refills the
 * controls without saving anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using IBM.Data.DB2.iSeries;
using System.Reflection;
using System.Media;

namespace CaldaLio
{
    public class frmConfigSettings : Form
    {
        private IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private CheckBox chkStartStop;
        private CheckBox chkDelete;
        private Button btnSave;
        private Button btnCancel;
        private TextBox txtBackgroundCheck;
        private TextBox txtPurgeHH;
        private TextBox txtPurgeMM;
        private TextBox txtCompanyLogo;
        private Label label5;
        private CheckBox chkRecords;
        private Label label6;
        private TextBox txtNumRecords;
        private Label label7;
        private CheckBox chkFirstTimeUser;
        private Label label8;
        private LinkLabel llHelp;
        private Button btnDefaults;
        private CheckBox chkWindowsStartup;
        private Label label9;
        private TextBox txtClientBJSleep;
        private Label label10;
        private TextBox txtdAReportLocation;
        private Label label11;

        iDB2Connection cnn;
        /// <summary>
        /// Runs the scalar read and the update statements against XCCONFIG.
        /// </summary>
        AuditActions action;
        /// <summary>
        /// Library name prefixed to XCCONFIG in every statement this form builds.
        /// </summary>
        String dataLib;

        public frmConfigSettings(iDB2Connection connection, AuditActions aa, String dtalib)
        {
            InitializeComponent();
            cnn = connection;
            action = aa;
            dataLib = dtalib;
            getSettingValues();
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmConfigSettings));
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.chkStartStop = new CheckBox();
            this.chkDelete = new CheckBox();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.txtBackgroundCheck = new TextBox();
            this.txtPurgeHH = new TextBox();
            this.txtPurgeMM = new TextBox();
            this.txtCompanyLogo = new TextBox();
            this.label5 = new Label();
            this.chkRecords = new CheckBox();
            this.label6 = new Label();
            this.txtNumRecords = new TextBox();
            this.label7 = new Label();
            this.chkFirstTimeUser = new CheckBox();
            this.label8 = new Label();
            this.llHelp = new LinkLabel();
            this.btnDefaults = new Button();
            this.chkWindowsStartup = new CheckBox();
            this.label9 = new Label();
            this.txtClientBJSleep = new TextBox();
            this.label10 = new Label();
            this.txtdAReportLocation = new TextBox();
            this.label11 = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(12, 60);
            this.label1.Name = "label1";
            this.label1.Size = new Size(281, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Server background job check interval in seconds (5-3600)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(12, 84);
            this.label2.Name = "label2";
            this.label2.Size = new Size(150, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Time of day to purge (HH.MM)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(12, 180);
            this.label3.Name = "label3";
            this.label3.Size = new Size(261, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Display warning message before starting/stopping job ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(12, 158);
            this.label4.Name = "label4";
            this.label4.Size = new Size(222, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Display warning message before deleting job  ";
            // 
            // chkStartStop
            // 
            this.chkStartStop.AutoSize = true;
            this.chkStartStop.BackColor = Color.Transparent;
            this.chkStartStop.Checked = true;
            this.chkStartStop.CheckState = CheckState.Checked;
            this.chkStartStop.Location = new Point(298, 182);
            this.chkStartStop.Name = "chkStartStop";
            this.chkStartStop.Size = new Size(44, 17);
            this.chkStartStop.TabIndex = 9;
            this.chkStartStop.Text = "Yes";
            this.chkStartStop.UseVisualStyleBackColor = false;
            // 
            // chkDelete
            // 
            this.chkDelete.AutoSize = true;
            this.chkDelete.BackColor = Color.Transparent;
            this.chkDelete.Checked = true;
            this.chkDelete.CheckState = CheckState.Checked;
            this.chkDelete.Location = new Point(298, 157);
            this.chkDelete.Name = "chkDelete";
            this.chkDelete.Size = new Size(44, 17);
            this.chkDelete.TabIndex = 8;
            this.chkDelete.Text = "Yes";
            this.chkDelete.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(110, 281);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(191, 281);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // txtBackgroundCheck
            // 
            this.txtBackgroundCheck.BackColor = Color.Azure;
            this.txtBackgroundCheck.Location = new Point(298, 57);
            this.txtBackgroundCheck.Name = "txtBackgroundCheck";
            this.txtBackgroundCheck.Size = new Size(50, 20);
            this.txtBackgroundCheck.TabIndex = 3;
            this.txtBackgroundCheck.Text = "15";
            // 
            // txtPurgeHH
            // 
            this.txtPurgeHH.BackColor = Color.Azure;
            this.txtPurgeHH.Location = new Point(298, 81);
            this.txtPurgeHH.Name = "txtPurgeHH";
            this.txtPurgeHH.Size = new Size(22, 20);
            this.txtPurgeHH.TabIndex = 4;
            this.txtPurgeHH.Text = "23";
            // 
            // txtPurgeMM
            // 
            this.txtPurgeMM.BackColor = Color.Azure;
            this.txtPurgeMM.Location = new Point(326, 81);
            this.txtPurgeMM.Name = "txtPurgeMM";
            this.txtPurgeMM.Size = new Size(22, 20);
            this.txtPurgeMM.TabIndex = 5;
            this.txtPurgeMM.Text = "59";
            // 
            // txtCompanyLogo
            // 
            this.txtCompanyLogo.BackColor = Color.Azure;
            this.txtCompanyLogo.Location = new Point(184, 256);
            this.txtCompanyLogo.Name = "txtCompanyLogo";
            this.txtCompanyLogo.Size = new Size(164, 20);
            this.txtCompanyLogo.TabIndex = 12;
            this.txtCompanyLogo.Text = "Obratec";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Location = new Point(12, 259);
            this.label5.Name = "label5";
            this.label5.Size = new Size(157, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Image location of company logo";
            // 
            // chkRecords
            // 
            this.chkRecords.AutoSize = true;
            this.chkRecords.BackColor = Color.Transparent;
            this.chkRecords.Checked = true;
            this.chkRecords.CheckState = CheckState.Checked;
            this.chkRecords.Location = new Point(298, 205);
            this.chkRecords.Name = "chkRecords";
            this.chkRecords.Size = new Size(44, 17);
            this.chkRecords.TabIndex = 10;
            this.chkRecords.Text = "Yes";
            this.chkRecords.UseVisualStyleBackColor = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Location = new Point(12, 203);
            this.label6.Name = "label6";
            this.label6.Size = new Size(266, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Display warning message for too many records in report";
            // 
            // txtNumRecords
            // 
            this.txtNumRecords.BackColor = Color.Azure;
            this.txtNumRecords.Location = new Point(298, 227);
            this.txtNumRecords.Name = "txtNumRecords";
            this.txtNumRecords.Size = new Size(50, 20);
            this.txtNumRecords.TabIndex = 11;
            this.txtNumRecords.Text = "2500";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Location = new Point(12, 230);
            this.label7.Name = "label7";
            this.label7.Size = new Size(254, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Number of records before showing warning message";
            // 
            // chkFirstTimeUser
            // 
            this.chkFirstTimeUser.AutoSize = true;
            this.chkFirstTimeUser.BackColor = Color.Transparent;
            this.chkFirstTimeUser.Checked = true;
            this.chkFirstTimeUser.CheckState = CheckState.Checked;
            this.chkFirstTimeUser.Location = new Point(298, 110);
            this.chkFirstTimeUser.Name = "chkFirstTimeUser";
            this.chkFirstTimeUser.Size = new Size(44, 17);
            this.chkFirstTimeUser.TabIndex = 6;
            this.chkFirstTimeUser.Text = "Yes";
            this.chkFirstTimeUser.UseVisualStyleBackColor = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Location = new Point(12, 111);
            this.label8.Name = "label8";
            this.label8.Size = new Size(157, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Display new user help at startup";
            // 
            // llHelp
            // 
            this.llHelp.AutoSize = true;
            this.llHelp.BackColor = Color.Transparent;
            this.llHelp.Location = new Point(12, 286);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new Size(59, 13);
            this.llHelp.TabIndex = 16;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Video Help";
            this.llHelp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // btnDefaults
            // 
            this.btnDefaults.Location = new Point(272, 281);
            this.btnDefaults.Name = "btnDefaults";
            this.btnDefaults.Size = new Size(75, 23);
            this.btnDefaults.TabIndex = 15;
            this.btnDefaults.Text = "Defaults";
            this.btnDefaults.UseVisualStyleBackColor = true;
            this.btnDefaults.Click += new EventHandler(this.btnDefaults_Click);
            // 
            // chkWindowsStartup
            // 
            this.chkWindowsStartup.AutoSize = true;
            this.chkWindowsStartup.BackColor = Color.Transparent;
            this.chkWindowsStartup.Location = new Point(298, 134);
            this.chkWindowsStartup.Name = "chkWindowsStartup";
            this.chkWindowsStartup.Size = new Size(44, 17);
            this.chkWindowsStartup.TabIndex = 7;
            this.chkWindowsStartup.Text = "Yes";
            this.chkWindowsStartup.UseVisualStyleBackColor = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Location = new Point(12, 135);
            this.label9.Name = "label9";
            this.label9.Size = new Size(189, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "Start dataCapture at Windows Start up";
            // 
            // txtClientBJSleep
            // 
            this.txtClientBJSleep.BackColor = Color.Azure;
            this.txtClientBJSleep.Location = new Point(298, 6);
            this.txtClientBJSleep.Name = "txtClientBJSleep";
            this.txtClientBJSleep.Size = new Size(50, 20);
            this.txtClientBJSleep.TabIndex = 1;
            this.txtClientBJSleep.Text = "5";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Location = new Point(12, 9);
            this.label10.Name = "label10";
            this.label10.Size = new Size(268, 13);
            this.label10.TabIndex = 23;
            this.label10.Text = "dataAlert background job sleep time in minutes (5-1440)";
            // 
            // txtdAReportLocation
            // 
            this.txtdAReportLocation.BackColor = Color.Azure;
            this.txtdAReportLocation.Location = new Point(137, 32);
            this.txtdAReportLocation.Name = "txtdAReportLocation";
            this.txtdAReportLocation.Size = new Size(211, 20);
            this.txtdAReportLocation.TabIndex = 2;
            this.txtdAReportLocation.Text = "C:\\Users\\Public\\Documents";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Location = new Point(12, 35);
            this.label11.Name = "label11";
            this.label11.Size = new Size(119, 13);
            this.label11.TabIndex = 25;
            this.label11.Text = "dataAlert report location";
            // 
            // frmConfigSettings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Azure;
            this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(367, 310);
            this.Controls.Add(this.txtdAReportLocation);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtClientBJSleep);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.chkWindowsStartup);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnDefaults);
            this.Controls.Add(this.llHelp);
            this.Controls.Add(this.chkFirstTimeUser);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtNumRecords);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.chkRecords);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtCompanyLogo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPurgeMM);
            this.Controls.Add(this.txtPurgeHH);
            this.Controls.Add(this.txtBackgroundCheck);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkDelete);
            this.Controls.Add(this.chkStartStop);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.DoubleBuffered = true;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new Size(383, 355);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(383, 334);
            this.Name = "frmConfigSettings";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Configuration Settings";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public void getSettingValues()
        {
            txtClientBJSleep.Text = Properties.Settings.Default.dataAlertBJSleepTime.ToString();
            txtdAReportLocation.Text = Properties.Settings.Default.dataAlertReportLocation;
            // Property 10 holds the background check interval, and the cast assumes the scalar
            // comes back as a string.
            String sql = "Select CVALUE from " + dataLib + ".XCCONFIG where CPROPERTY = 10";
            String val = (String)action.ExecuteScalarSQL(sql);
            txtBackgroundCheck.Text = val;

            sql = "Select CVALUE from " + dataLib + ".XCCONFIG where CPROPERTY = 12";
            String val2 = (String)action.ExecuteScalarSQL(sql);
            // Property 12 is stored in the HH.MM.SS layout that setSettingValues writes, so
            // characters 0-1 are hours and 3-4 are minutes; "23.59.00" yields "23" and "59".
            String hh = val2.Substring(0, 2);
            String mm = val2.Substring(3, 2);

            txtPurgeHH.Text = hh;
            txtPurgeMM.Text = mm;
            chkDelete.Checked = Properties.Settings.Default.DeleteWarning;
            chkWindowsStartup.Checked = Properties.Settings.Default.AutoStart;
            chkStartStop.Checked = Properties.Settings.Default.StartStopWarning;
            txtCompanyLogo.Text = Properties.Settings.Default.Logo;

            chkRecords.Checked = Properties.Settings.Default.RecordsWarning;
            txtNumRecords.Text = Properties.Settings.Default.NumberRecords.ToString();
            chkFirstTimeUser.Checked = Properties.Settings.Default.FirstTime;
        }

        public Boolean setSettingValues()
        {
            String sql;
            Boolean blnValid = true;

            try
            {
                // Each field is checked in its own try block, so one Save shows a warning for
                // every bad field. blnValid is only ever set to false, never back to true.
                int syncValue = Convert.ToInt32(txtClientBJSleep.Text);
                if ((syncValue < 5) || (syncValue > 1440))
                {
                    MessageBox.Show("Value for dataAlert's background job sleep time must be an integer between 5 and 1440.", "Warning");
                    blnValid = false;
                }
            }
            catch (Exception f) when (f is FormatException || f is OverflowException)
            {
                MessageBox.Show("Value for dataAlert's background job sleep time must be an integer between 5 and 1440.", "Warning");
                blnValid = false;
            }

            try
            {
                int timeValue = Convert.ToInt32(txtBackgroundCheck.Text);
                if ((timeValue < 5) || (timeValue > 3600))
                {
                    MessageBox.Show("Interval for the Background job check must be an integer between 5 and 3600", "Warning");
                    blnValid = false;
                }
            }
            catch (Exception f) when (f is FormatException || f is OverflowException)
            {
                MessageBox.Show("Interval for the Background job check must be an integer between 5 and 3600.", "Warning");
                blnValid = false;
            }

            try
            {
                // Both parts are parsed before the range check. "abc" is caught as a
                // FormatException, while "24" or "-1" parse but fail the range test.
                Int16 intHH = Convert.ToInt16(txtPurgeHH.Text);
                Int16 intMM = Convert.ToInt16(txtPurgeMM.Text);
                if ( (intHH < 0) || (intHH > 23) || (intMM < 0) || (intMM > 59) )
                {
                    MessageBox.Show("HH must be an integer between 0 and 23 and MM must be an integer between 0 and 59.", "Warning");
                    blnValid = false;
                }
            }
            catch (Exception f) when (f is FormatException || f is OverflowException)
            {
                MessageBox.Show("HH must be an integer between 0 and 23 and MM must be an integer between 0 and 59.", "Warning");
                blnValid = false;
            }

            try
            {
                int intMax = Convert.ToInt32(txtNumRecords.Text);
                // Zero is rejected, so the smallest accepted count is 1.
                if (intMax <= 0)
                {
                    MessageBox.Show("Number of Records must be a positive number", "Warning");
                    blnValid = false;
                }
            }
            catch (Exception f) when (f is FormatException || f is OverflowException)
            {
                MessageBox.Show("Number of records must be a positive integer", "Warning");
                blnValid = false;
            }

            // This sync runs before blnValid is checked, so it happens even when other fields
            // failed. It acts only when the checkbox and the registry disagree, which means
            // unsetAutoStart is reached only when a matching value exists to delete.
            if (chkWindowsStartup.Checked && (!IsAutoStartEnabled()) )
            {
                //add app to registry list
                setAutoStart();
            }
            else if ( (!chkWindowsStartup.Checked) && (IsAutoStartEnabled()) ) 
            {
                //remove app from registry
                unsetAutoStart();
            }

            if (blnValid)
            {
                // The 5-1440 range checked above fits in Int16, so this conversion cannot overflow
                // once blnValid is true.
                Properties.Settings.Default.dataAlertBJSleepTime = Convert.ToInt16(txtClientBJSleep.Text);
                Properties.Settings.Default.dataAlertReportLocation = txtdAReportLocation.Text;
                // Parsing to int and back turns input such as "015" into "15" before it is placed
                // in the statement.
                sql = "update " + dataLib + ".xcconfig set cvalue = " + Convert.ToInt32(txtBackgroundCheck.Text).ToString() + " where cproperty = 10";
                action.ExecuteSQL(sql);
                Int16 hh2 = Convert.ToInt16(txtPurgeHH.Text);
                Int16 mm2 = Convert.ToInt16(txtPurgeMM.Text);
                String hh, mm;
                // Pads both parts to two digits so the stored text keeps the fixed layout
                // getSettingValues reads. Hours 7 and minutes 5 become "07.05.00".
                if (hh2 < 10 )
                    hh = "0" + hh2.ToString();
                else
                    hh = hh2.ToString();
                if (mm2 < 10)
                    mm = "0" + mm2.ToString();
                else
                    mm = mm2.ToString();
                String hh_mm_ss = hh + "." + mm + ".00";

                sql = "update " + dataLib + ".xcconfig set cvalue = '" + hh_mm_ss + "' where cproperty = 12";
                action.ExecuteSQL(sql);

                Properties.Settings.Default.FirstTime = chkFirstTimeUser.Checked;
                Properties.Settings.Default.DeleteWarning = chkDelete.Checked;
                Properties.Settings.Default.StartStopWarning = chkStartStop.Checked;
                Properties.Settings.Default.Logo = txtCompanyLogo.Text;
                Properties.Settings.Default.RecordsWarning = chkRecords.Checked;
                Properties.Settings.Default.NumberRecords = Convert.ToInt32(txtNumRecords.Text);
                Properties.Settings.Default.AutoStart = chkWindowsStartup.Checked;

                // Without Save the settings changes last only for the running process and are lost
                // at exit.
                Properties.Settings.Default.Save();
            }
            return blnValid;
        }

        /// <summary>
        /// Windows runs the command in each value under this HKEY_CURRENT_USER key when the user
        /// logs on; reg_name is the value this form adds or removes.
        /// </summary>
        string reg_location = @"Software\Microsoft\Windows\CurrentVersion\Run";
        string reg_name = "dataCapture";
        public void setAutoStart()
        {
            // CreateSubKey opens the key writable and creates it if absent. The stored command is
            // the path of the executing assembly.
            RegistryKey key = Registry.CurrentUser.CreateSubKey(reg_location);
            key.SetValue(reg_name, Assembly.GetExecutingAssembly().Location);
            key.Close();
        }

        public void unsetAutoStart()
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(reg_location);
            // DeleteValue is called without checking that the value exists; setSettingValues only
            // calls this after IsAutoStartEnabled returned true.
            key.DeleteValue(reg_name);
            key.Close();

        }

        /// <summary>
        /// Returns true only when the value exists and equals this assembly's path exactly. A value
        /// pointing at another path counts as not enabled, so saving with the box checked
        /// overwrites it.
        /// </summary>
        public Boolean IsAutoStartEnabled()
        {
            // OpenSubKey opens read-only and returns null when the key is missing, which is
            // treated as not enabled.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(reg_location);
            if (key == null) return false;
            string value = (string)key.GetValue(reg_name);
            key.Close();
            if (value == null) return false;
            return (value == Assembly.GetExecutingAssembly().Location);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // On any validation failure the form stays open so the user can correct the fields
            // shown in the warnings.
            if ( setSettingValues() )
                Close();
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://data-beam.com/SWF/dC_Configuration_settings.swf");
        }

        private void btnDefaults_Click(object sender, EventArgs e)
        {
            // Only the controls change here; nothing is stored until Save. Several defaults differ
            // from the designer's initial text, such as a purge time of 02:00 instead of 23:59 and
            // 5000 records instead of 2500.
            txtClientBJSleep.Text = "5";
            txtdAReportLocation.Text = "C:\\";

            txtBackgroundCheck.Text = "15";
            txtPurgeHH.Text = "02";
            txtPurgeMM.Text = "00";
            chkDelete.Checked = true;
            chkWindowsStartup.Checked = false;
            chkStartStop.Checked = true;
            txtCompanyLogo.Text = "Obratec";

            chkRecords.Checked = true;
            txtNumRecords.Text = "5000";
            chkFirstTimeUser.Checked = true;
        }
    }
}
