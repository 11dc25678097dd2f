/*
 * Collects a date rule and a name for the current report selection, then writes them as one row of
 * the savedrpts table. The constructor looks up the target file name for the given uniqueID.
 * Choosing a date type rebuilds the two value lists and pickers, and cmbDate1 can disable the week
 * list. On Save, checkValues validates the controls, an existing name can be replaced by a delete
 * followed by an insert, and the form closes only when a row was written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

using IBM.Data.DB2.iSeries;
using CaldaLio.Properties;

namespace CaldaLio
{
    public class frmSaveReport : Form
    {
        private iDB2Connection cnn;
        private AuditActions action;
        private string dataLib;
        /// <summary>
        /// The column and filter texts are stored unchanged in the saved row, apart from doubling
        /// their single quotes.
        /// </summary>
        private string columns;
        private string filter;
        private string file;
        private int uniqueID; 

        public frmSaveReport(iDB2Connection connection, AuditActions aa, string dtalib, int uniqueID, string columns, string filter) 
        {
            InitializeComponent();

            cnn = connection;
            this.action = aa;
            this.dataLib = dtalib;
            this.columns = columns;
            this.filter = filter;
            this.uniqueID = uniqueID;

            // The scalar result from DJCAPTGT is kept as text. It is both shown in the label and
            // written into every saved row.
            this.file = action.ExecuteScalarSQL("Select filenam from " + dataLib + ".DJCAPTGT where uniqueid = " + uniqueID).ToString();
            lblFileName.Text = file;  
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close(); 
        }

        /// <summary>
        /// Clears every dependent control first, so nothing from the previous date type stays
        /// visible or selectable. cmbDate2 is re-enabled here because cmbDate1_SelectedIndexChanged
        /// may have disabled it. The "&lt;Select Value&gt;" placeholder text set here is what
        /// checkValues compares against to detect that no choice was made.
        /// </summary>
        private void cmbDateType_SelectedValueChanged(object sender, EventArgs e)
        {
            lblDate1.Visible = false;
            lblDate2.Visible = false;
            dtpBeginning.Visible = false;
            dtpEndding.Visible = false;
            dtpBeginning.Value = DateTime.Today;
            dtpEndding.Value = DateTime.Today; 
            cmbDate1.Items.Clear();
            cmbDate2.Items.Clear();
            cmbDate1.Text = "<Select Value>";
            cmbDate2.Text = "<Select Value>";
            cmbDate1.Visible = false;
            cmbDate2.Visible = false;
            cmbDate2.Enabled = true;

            // A type typed into the box that matches no case leaves every dependent control
            // hidden.
            switch (cmbDateType.Text)
            {
                case "Exact Dates":
                    {
                        lblDate1.Text = "Start Date:";
                        lblDate2.Text = "End Date:";
                        lblDate1.Visible = true;
                        lblDate2.Visible = true;
                        dtpBeginning.Visible = true;
                        dtpEndding.Visible = true;
                        break;
                    }
                case "Date Range":
                    {
                        lblDate1.Text = "# of Days ago:";
                        lblDate2.Text = "# of Days ago:";
                        lblDate1.Visible = true;
                        lblDate2.Visible = true;

                        // Fills both lists with the numbers 0 to 31 of days ago, for example 7 for
                        // a week back and 0 for today.
                        for (int i = 0; i < 32; i++)
                        {
                            cmbDate1.Items.Add(i);
                            cmbDate2.Items.Add(i);
                        }

                        cmbDate1.Visible = true;
                        cmbDate2.Visible = true;

                        break;
                    }
                case "Daily Report":
                    {
                        lblDate1.Text = "Day of the Week:";
                        lblDate2.Text = "Week:";
                        lblDate1.Visible = true;
                        lblDate2.Visible = true;
                        cmbDate1.Items.AddRange(new object[] {
                        "Sunday",
                        "Monday",
                        "Tuesday",
                        "Wednesday",
                        "Thursday",
                        "Friday",
                        "Saturday",
                        "Yesterday",
                        "Today"});
                        cmbDate2.Items.AddRange(new object[] {
                        "First of the Month",
                        "Second of the Month",
                        "Third of the Month",
                        "Fourth of the Month",
                        "Last of the Month",
                        "Last Week",
                        "This Week"});
                        cmbDate1.Visible = true;
                        cmbDate2.Visible = true;
                        break;
                    }
                case "Weekly Report":
                    {
                        lblDate1.Text = "Week:";
                        lblDate1.Visible = true;
                        cmbDate1.Items.AddRange(new object[] {
                        "First of the Month",
                        "Second of the Month",
                        "Third of the Month",
                        "Fourth of the Month",
                        "Last of the Month",
                        "Last Week",
                        "This Week"});
                        cmbDate1.Visible = true;
                        break;
                    }
                case "Monthly Report":
                    {
                        lblDate1.Text = "Month:";
                        lblDate1.Visible = true;
                        cmbDate1.Items.AddRange(new object[] {
                        "Last Month",  
                        "This Month"});
                        cmbDate1.Visible = true;
                        break;
                    }
            }  
        }

        /// <summary>
        /// Returns true only when the selected date type has usable values and a save-as name was
        /// entered. Each failure shows one message box. Text that matches neither the placeholder
        /// nor any case leaves found false without any message.
        /// </summary>
        private bool checkValues()
        {
            bool found = false;

            if (cmbDateType.Text != "<Select Date Type>")
            {
                int temp;
                int temp2;

                switch (cmbDateType.Text)
                {
                    case "Exact Dates":
                        if (dtpBeginning.Value <= dtpEndding.Value)
                            found = true;
                        else
                            System.Windows.Forms.MessageBox.Show("Start Date has to be less than or equal to End Date", "Warning"); 
                        break;
                    case "Date Range":
                        try
                        {
                            // When no number is chosen, the placeholder text fails to convert and
                            // the catch shows the selection message instead.
                            temp = Convert.ToInt16(cmbDate1.Text);
                            temp2 = Convert.ToInt16(cmbDate2.Text);
                        
                            // Values count days back, so the start must be the larger number.
                            // Start 7 and end 0 pass; start 0 and end 7 are rejected.
                            if (temp >= temp2)
                                found = true;
                            else
                                System.Windows.Forms.MessageBox.Show("Start Date (# of days ago) has to be greater than or equal to End Date (# of days ago)", "Warning");
                        }
                        catch (Exception)
                        {
                            System.Windows.Forms.MessageBox.Show("Please select a Start Date (# of days ago) and an End Date (# of days ago)", "Warning");
                        }
                        break;
                    case "Daily Report":
                        // "Yesterday" and "Today" need no week, which matches
                        // cmbDate1_SelectedIndexChanged disabling cmbDate2 for them.
                        if (cmbDate1.Text != "Yesterday" && cmbDate1.Text != "Today")
                        {
                            if ((cmbDate1.Text != "<Select Value>") && (cmbDate2.Text != "<Select Value>"))
                                found = true;
                            else
                                System.Windows.Forms.MessageBox.Show("Please select a Day of the Week and a Week", "Warning");
                        }
                        else
                            found = true;
                        break;
                    case "Weekly Report":
                        if (cmbDate1.Text != "<Select Value>")
                            found = true;
                        else
                            System.Windows.Forms.MessageBox.Show("Please select a Week", "Warning");
                        break;
                    case "Monthly Report":
                        if (cmbDate1.Text != "<Select Value>")
                            found = true;
                        else
                            System.Windows.Forms.MessageBox.Show("Please select a Month", "Warning");
                        break;
                }
                // The name check runs only after the date check passes, so the user sees at most
                // one message per click.
                if (found && txtSaveAs.Text == "")
                {
                    System.Windows.Forms.MessageBox.Show("Please enter the save as name", "Warning");
                    found = false;
                }
                return found; 
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Please select a Date Type", "Warning");
                return found; 
            }
        }

        /// <summary>
        /// Builds an insert whose values go in the order of the table's columns: name, uniqueID,
        /// file, columns, filter, date type, two dates, two day counts and two text choices. Every
        /// embedded string has its single quotes doubled so that it stays inside its SQL literal.
        /// This method relies on checkValues having passed, because the Date Range conversions are
        /// not guarded here.
        /// </summary>
        private void saveReport(string saveAs)
        {
            string cmd = "insert into " + dataLib + ".savedrpts values ('" + saveAs.Replace("'", "''") + "'," + uniqueID + "," + "'" + file.Replace("'", "''") + "'" + ",'" + columns.Replace("'", "''") + "'" + ",'" + filter.Replace("'", "''") + "'" + ",'" + cmbDateType.Text.Replace("'", "''") + "'" + ",";
            
            switch (cmbDateType.Text)
            {
                case "Exact Dates":
                    // Dates use ToShortDateString, so their text follows the current culture. The
                    // unused day counts are written as -1 and the text choices as empty strings.
                    cmd += "'" + dtpBeginning.Value.ToShortDateString() + "'" + ",'" + dtpEndding.Value.ToShortDateString() + "'" + ", -1, -1, '', '')";
                    break;
                case "Date Range":
                    // For example, start 7 and end 0 end the command with "null,null,7,0, '',
                    // '')".
                    cmd += "null,null," + Convert.ToInt16(cmbDate1.Text) + "," + Convert.ToInt16(cmbDate2.Text) + ", '', '')";
                    break;
                case "Daily Report":
                    cmd += "null,null,-1,-1, '"  + cmbDate1.Text.Replace("'", "''") + "'" + ",'" + cmbDate2.Text.Replace("'", "''") + "'" + ")";
                    break;
                case "Weekly Report":
                    // Weekly and Monthly rows store their one choice in the first text column and
                    // leave the second empty.
                    cmd += "null,null,-1,-1," + "'" + cmbDate1.Text.Replace("'", "''") + "'" + ",'')";
                    break;
                case "Monthly Report":
                    cmd += "null,null,-1,-1," + "'" + cmbDate1.Text.Replace("'", "''") + "'" + ",'')";
                    break;
            }

            action.ExecuteScalarSQL(cmd); 
        }

        /// <summary>
        /// Returns true only when exactly one saved row has this name. A count of zero or of two or
        /// more gives false.
        /// </summary>
        private bool SaveNameAlreadyExists(string saveAs)
        {
            string strSQL = "Select count(*) from " + dataLib + ".savedrpts where savefile = '" + saveAs.Replace("'", "''") + "'";
            short count = Convert.ToInt16(action.ExecuteScalarSQL(strSQL));

            if (count == 1)
                return true;
            else
                return false; 
        }

        /// <summary>
        /// Deletes every row saved under the name, so it is called before the insert when the user
        /// chooses to replace.
        /// </summary>
        private void removeSavedReport(string saveFile)
        {
            string strSQL = "Delete from " + dataLib + ".savedrpts where savefile = '" + saveFile.Replace("'", "''") + "'";
            action.ExecuteSQLNoException(strSQL); 
        }

        /// <summary>
        /// Runs the steps in a fixed order: validate, check the name, then either write a new row
        /// or delete and rewrite after the user confirms. Answering No, or failing validation,
        /// leaves the form open with its entries unchanged.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            bool added = false;
            if (checkValues())
            {
                if (SaveNameAlreadyExists(txtSaveAs.Text))
                {
                    if (MessageBox.Show("Save file (report): " + txtSaveAs.Text + " already exists!\n\nDo you want to replace it?", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        removeSavedReport(txtSaveAs.Text);
                        saveReport(txtSaveAs.Text);
                        added = true;
                    }
                }
                else
                {
                    saveReport(txtSaveAs.Text); 
                    added = true;
                }
            }
        
            if (added)
                Close(); 
        }

        /// <summary>
        /// Keeps the week list unusable for the two choices that carry their own week.
        /// </summary>
        private void cmbDate1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDate1.Text == "Today" || cmbDate1.Text == "Yesterday")
                cmbDate2.Enabled = false;
            else
                cmbDate2.Enabled = true; 
        }

        /// <summary>
        /// Opens the video help address through the shell's default handler.
        /// </summary>
        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://help.example/SWF/dC_Report_Save.swf");
        }

        /// <summary>
        /// Disposes the designer component container together with the form.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaveReport));
            this.lblFileName = new System.Windows.Forms.Label();
            this.cmbDateType = new System.Windows.Forms.ComboBox();
            this.cmbDate1 = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dtpBeginning = new System.Windows.Forms.DateTimePicker();
            this.dtpEndding = new System.Windows.Forms.DateTimePicker();
            this.cmbDate2 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDate1 = new System.Windows.Forms.Label();
            this.lblDate2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSaveAs = new System.Windows.Forms.TextBox();
            this.llHelp = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lblFileName
            // 
            this.lblFileName.BackColor = System.Drawing.Color.Transparent;
            this.lblFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileName.Location = new System.Drawing.Point(5, 9);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(308, 19);
            this.lblFileName.TabIndex = 1;
            this.lblFileName.Text = "File Name";
            this.lblFileName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbDateType
            // 
            this.cmbDateType.BackColor = System.Drawing.Color.Azure;
            this.cmbDateType.FormattingEnabled = true;
            this.cmbDateType.Items.AddRange(new object[] {
            "Exact Dates",
            "Date Range",
            "Daily Report",
            "Weekly Report",
            "Monthly Report"});
            this.cmbDateType.Location = new System.Drawing.Point(102, 40);
            this.cmbDateType.Name = "cmbDateType";
            this.cmbDateType.Size = new System.Drawing.Size(118, 21);
            this.cmbDateType.TabIndex = 1;
            this.cmbDateType.Text = "<Select Date Type>";
            this.cmbDateType.SelectedValueChanged += new System.EventHandler(this.cmbDateType_SelectedValueChanged);
            // 
            // cmbDate1
            // 
            this.cmbDate1.BackColor = System.Drawing.Color.Azure;
            this.cmbDate1.FormattingEnabled = true;
            this.cmbDate1.Location = new System.Drawing.Point(102, 67);
            this.cmbDate1.Name = "cmbDate1";
            this.cmbDate1.Size = new System.Drawing.Size(118, 21);
            this.cmbDate1.TabIndex = 2;
            this.cmbDate1.Visible = false;
            this.cmbDate1.SelectedIndexChanged += new System.EventHandler(this.cmbDate1_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(102, 144);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(180, 145);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dtpBeginning
            // 
            this.dtpBeginning.CalendarMonthBackground = System.Drawing.Color.Azure;
            this.dtpBeginning.Location = new System.Drawing.Point(102, 67);
            this.dtpBeginning.Name = "dtpBeginning";
            this.dtpBeginning.Size = new System.Drawing.Size(197, 20);
            this.dtpBeginning.TabIndex = 4;
            this.dtpBeginning.Visible = false;
            // 
            // dtpEndding
            // 
            this.dtpEndding.CalendarMonthBackground = System.Drawing.Color.Azure;
            this.dtpEndding.Location = new System.Drawing.Point(102, 94);
            this.dtpEndding.Name = "dtpEndding";
            this.dtpEndding.Size = new System.Drawing.Size(197, 20);
            this.dtpEndding.TabIndex = 5;
            this.dtpEndding.Visible = false;
            // 
            // cmbDate2
            // 
            this.cmbDate2.BackColor = System.Drawing.Color.Azure;
            this.cmbDate2.FormattingEnabled = true;
            this.cmbDate2.Location = new System.Drawing.Point(102, 94);
            this.cmbDate2.Name = "cmbDate2";
            this.cmbDate2.Size = new System.Drawing.Size(118, 21);
            this.cmbDate2.TabIndex = 3;
            this.cmbDate2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(36, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Date Type:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDate1
            // 
            this.lblDate1.BackColor = System.Drawing.Color.Transparent;
            this.lblDate1.Location = new System.Drawing.Point(2, 69);
            this.lblDate1.Name = "lblDate1";
            this.lblDate1.Size = new System.Drawing.Size(91, 14);
            this.lblDate1.TabIndex = 10;
            this.lblDate1.Text = "Date Type";
            this.lblDate1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDate1.Visible = false;
            // 
            // lblDate2
            // 
            this.lblDate2.BackColor = System.Drawing.Color.Transparent;
            this.lblDate2.Location = new System.Drawing.Point(2, 94);
            this.lblDate2.Name = "lblDate2";
            this.lblDate2.Size = new System.Drawing.Size(91, 18);
            this.lblDate2.TabIndex = 11;
            this.lblDate2.Text = "Date Type";
            this.lblDate2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDate2.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(44, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Save as:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSaveAs
            // 
            this.txtSaveAs.BackColor = System.Drawing.Color.Azure;
            this.txtSaveAs.Location = new System.Drawing.Point(102, 118);
            this.txtSaveAs.MaxLength = 50;
            this.txtSaveAs.Name = "txtSaveAs";
            this.txtSaveAs.Size = new System.Drawing.Size(150, 20);
            this.txtSaveAs.TabIndex = 6;
            // 
            // llHelp
            // 
            this.llHelp.AutoSize = true;
            this.llHelp.BackColor = System.Drawing.Color.Transparent;
            this.llHelp.Location = new System.Drawing.Point(12, 154);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(59, 13);
            this.llHelp.TabIndex = 21;
            this.llHelp.TabStop = true;
            this.llHelp.Text = "Video Help";
            this.llHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llHelp_LinkClicked);
            // 
            // frmSaveReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(317, 176);
            this.Controls.Add(this.llHelp);
            this.Controls.Add(this.txtSaveAs);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblDate2);
            this.Controls.Add(this.lblDate1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbDate2);
            this.Controls.Add(this.dtpEndding);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cmbDate1);
            this.Controls.Add(this.cmbDateType);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.dtpBeginning);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(333, 214);
            this.MinimumSize = new System.Drawing.Size(333, 214);
            this.Name = "frmSaveReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Save Report";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.ComboBox cmbDateType;
        private System.Windows.Forms.ComboBox cmbDate1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DateTimePicker dtpBeginning;
        private System.Windows.Forms.DateTimePicker dtpEndding;
        private System.Windows.Forms.ComboBox cmbDate2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDate1;
        private System.Windows.Forms.Label lblDate2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSaveAs; 
        private System.Windows.Forms.LinkLabel llHelp;
        private System.ComponentModel.IContainer components = null;
    }
}
