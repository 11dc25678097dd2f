/*
 * Lets a user pick which journal header columns and audit-file columns appear in an audit report,
 * and a date range, then opens the report. On load, a Y/N flag string read from DJCAPTGT fills the
 * header list, and rows of the djcapfmtvw view fill the audit list. The add and remove buttons
 * shift items between paired list boxes through MoveColumn. On Finish, the chosen display names
 * are mapped back to database column names and joined into a SELECT list with the display names as
 * aliases. Header columns are mapped by a fixed switch and audit columns by a query per column.
 * That list and the two dates go to frmReport, using the connection, action helper, library name
 * and unique ID given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using IBM.Data.DB2.iSeries;


namespace CaldaLio
{
    public partial class frmReportWizard : Form
    {
        /// <summary>
        /// Used directly for the audit-column reader and passed on to frmReport; the other queries
        /// here go through action.
        /// </summary>
        IBM.Data.DB2.iSeries.iDB2Connection cnn;
        /// <summary>
        /// Concatenated without quotes into every WHERE UNIQUEID clause, so it appears in the SQL
        /// text exactly as passed.
        /// </summary>
        string uniqueID;
        /// <summary>
        /// Only passed through to frmReport.
        /// </summary>
        string fileName = "";
        AuditActions action;
        /// <summary>
        /// Library name that prefixes every table and view name in the SQL built here.
        /// </summary>
        string dataLib;

        /// <summary>
        /// Fields are assigned before InitializeComponent, and they are read only later, from the
        /// Load and Finish handlers.
        /// </summary>
        public frmReportWizard(IBM.Data.DB2.iSeries.iDB2Connection connection, string id, AuditActions aa, string dtalib, string file)
        {
            this.cnn = connection;
            this.uniqueID = id;
            this.action = aa;
            this.dataLib = dtalib;
            this.fileName = file;

            InitializeComponent();
        }

        private void frmReportWizard_Load(object sender, EventArgs e)
        {
            SetupColumnListBoxes();
            // Replaces the fixed designer dates with a default range covering the last seven days
            // up to now.
            this.dnBeginningDate.DateTime = DateTime.Now.AddDays(-7);
            this.dnEnddingDate.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Reads a positional Y/N flag string in which each index enables one header column, added
        /// in index order. It needs at least 15 characters, and indexes 11 and 12 are not read. For
        /// example, a map beginning "YNY" adds "Retrieve Time" and "Journal Entry Time". The labels
        /// must match the cases in HeaderColumnMapping for Finish to resolve them.
        /// </summary>
        private void setupHeaderColumns(string map)
        {
            if (map[0] == 'Y')
                this.lbHeaderColumnsToDisplay.Items.Add("Retrieve Time");
            if (map[1] == 'Y')
                this.lbHeaderColumnsToDisplay.Items.Add("Sequence Number");
            if (map[2] == 'Y')
                this.lbHeaderColumnsToDisplay.Items.Add("Journal Entry Time");
            if (map[3] == 'Y')
                this.lbHeaderColumnsToDisplay.Items.Add("Count OR RRN");
            if (map[4] == 'Y')
                this.lbHeaderColumnsToDisplay.Items.Add("Job Name");
            if (map[5] == 'Y')
                this.lbHeaderColumnsToDisplay.Items.Add("Job User");
            if (map[6] == 'Y')
                this.lbHeaderColumnsToDisplay.Items.Add("Job Number");
            if (map[7] == 'Y')
                this.lbHeaderColumnsToDisplay.Items.Add("Program Name");
            if (map[8] == 'Y')
                this.lbHeaderColumnsToDisplay.Items.Add("Object");
            if (map[9] == 'Y')
                this.lbHeaderColumnsToDisplay.Items.Add("User Profile");
            if (map[10] == 'Y')
                this.lbHeaderColumnsToDisplay.Items.Add("System Name");
            if (map[13] == 'Y')
                this.lbHeaderColumnsToDisplay.Items.Add("Journal Code");
            if (map[14] == 'Y')
                this.lbHeaderColumnsToDisplay.Items.Add("Entry Type");
        }

        private void SetupColumnListBoxes()
        {
            string sql = "SELECT HDRCOLFLGS FROM " + this.dataLib + ".DJCAPTGT where UNIQUEID = " + uniqueID;
            // The scalar result is converted with ToString, and this step sits outside the try
            // below.
            string columnMap = this.action.ExecuteScalarSQL(sql).ToString();
            setupHeaderColumns(columnMap);

            // Only this reader block is covered; a NullReferenceException here shows a message
            // instead of ending the load.
            try
            {
                iDB2Command cmd = cnn.CreateCommand();
                cmd.CommandText = "Select DSPNAME from " + this.dataLib + ".djcapfmtvw where UNIQUEID = " + uniqueID;
                iDB2DataReader rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    // Each DSPNAME is a display name; ESDColumnMapping later turns it back into
                    // the stored column name.
                    lbAuditFileColumnsToDisplay.Items.Add(rd.GetString(0));
                }
                rd.Close();
                cmd.Dispose();

            }
            catch (NullReferenceException)
            {
                MessageBox.Show("There is no data for the report");
            }


        }

        /// <summary>
        /// Looks up the stored column name for a display name in the same view. Single quotes are
        /// doubled so that a display name containing an apostrophe stays inside the SQL string
        /// literal.
        /// </summary>
        private string ESDColumnMapping(string column)
        {
            string sql = "Select name from " + this.dataLib + ".djcapfmtvw where UNIQUEID = " + uniqueID + " and DSPNAME = '" + (column == null ? column : column.Replace("'", "''")) + "'";
            return this.action.ExecuteScalarSQL(sql).ToString();
        }

        /// <summary>
        /// Reverses the labels added in setupHeaderColumns. Any text that matches no case returns
        /// an empty string, which Finish would then place before AS.
        /// </summary>
        private string HeaderColumnMapping(string column)
        {
            string mapped = "";
            switch (column)
            {
                case "Retrieve Time":
                    mapped = "DJHDRTVTS";
                    break;
                case "Sequence Number":
                    mapped = "DJHDSEQNUM";
                    break;
                case "Journal Entry Time":
                    mapped = "DJHDJRNTS";
                    break;
                case "Count OR RRN":
                    mapped = "DJHDCNTRRN";
                    break;
                case "Job Name":
                    mapped = "DJHDJOBNAM";
                    break;
                case "Job User":
                    mapped = "DJHDJOBUSR";
                    break;
                case "Job Number":
                    mapped = "DJHDJOBNUM";
                    break;
                case "Program Name":
                    mapped = "DJHDPGMNAM";
                    break;
                case "Object":
                    mapped = "DJHDOBJECT";
                    break;
                case "User Profile":
                    mapped = "DJHDUSRPRF";
                    break;
                case "Journal Code":
                    mapped = "DJHDJRNCOD";
                    break;
                case "Entry Type":
                    mapped = "DJHDENTTYP";
                    break;
                case "System Name":
                    mapped = "DJHDSYSNAM";
                    break;
            }
            return mapped;
        }

        /// <summary>
        /// Items.Remove drops the first item equal to the text, so with duplicates only one copy
        /// moves per call. The item is appended to the end of the target list.
        /// </summary>
        private void MoveColumn(ListBox lbFrom, ListBox lbTo, string column)
        {
            lbFrom.Items.Remove(column);
            lbTo.Items.Add(column);
        }

        /// <summary>
        /// Nothing happens when no item is selected; the same check guards the other single-move
        /// buttons.
        /// </summary>
        private void btnAddColumn_Click(object sender, EventArgs e)
        {
            if (lbOtherHeaderColumns.SelectedItem != null)
            {
                MoveColumn(lbOtherHeaderColumns, lbHeaderColumnsToDisplay, lbOtherHeaderColumns.SelectedItem.ToString());
            }
        }

        private void btnRemoveColumn_Click(object sender, EventArgs e)
        {
            if (lbHeaderColumnsToDisplay.SelectedItem != null)
            {
                MoveColumn(lbHeaderColumnsToDisplay, lbOtherHeaderColumns, lbHeaderColumnsToDisplay.SelectedItem.ToString());
            }
        }

        private void wizardControl1_HelpClick(object sender, DevExpress.XtraWizard.WizardButtonClickEventArgs e)
        {
            System.Diagnostics.Process.Start("http://help.example/SWF/dC_Report_Wizard.swf");
        }

        private void wizardControl1_CancelClick(object sender, CancelEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds a comma-separated select list in list order, trimming trailing spaces before
        /// mapping. A header item "Job Name" becomes DJHDJOBNAM AS "Job Name". An audit item
        /// becomes its looked-up name in double quotes, with its display name as the alias.
        /// </summary>
        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            string mySelection = "";

            string[] mappedColumn = new string[lbHeaderColumnsToDisplay.Items.Count];
            lbHeaderColumnsToDisplay.Items.CopyTo(mappedColumn, 0);
            for (int i = 0; i < lbHeaderColumnsToDisplay.Items.Count; i++)
            {
                if (i == 0)
                    mySelection = HeaderColumnMapping(mappedColumn[i].TrimEnd()) + " AS \"" + mappedColumn[i].TrimEnd() + "\"";
                else
                    mySelection = mySelection + "," + HeaderColumnMapping(mappedColumn[i].TrimEnd()) + " AS \"" + mappedColumn[i].TrimEnd() + "\"";
            }

            mappedColumn = new string[lbAuditFileColumnsToDisplay.Items.Count];
            lbAuditFileColumnsToDisplay.Items.CopyTo(mappedColumn, 0);
            for (int i = 0; i < lbAuditFileColumnsToDisplay.Items.Count; i++)
            {
                // Testing the length rather than i covers the case where no header columns were
                // chosen, so no leading comma is written.
                if (mySelection.Length == 0)
                    mySelection = "\"" + ESDColumnMapping(mappedColumn[i].TrimEnd()) + "\" AS \"" + mappedColumn[i].TrimEnd() + "\"";
                else
                    mySelection = mySelection + ",\"" + ESDColumnMapping(mappedColumn[i].TrimEnd()) + "\" AS \"" + mappedColumn[i].TrimEnd() + "\"";
            }

            // DateTime.ToString follows the current culture, and only the text before the first
            // space is kept. For example, "10/12/2009 3:00:00 PM" gives "10/12/2009".
            string bDate = this.dnBeginningDate.DateTime.ToString();
            bDate = bDate.Substring(0, bDate.IndexOf(' '));
            string eDate = this.dnEnddingDate.DateTime.ToString();
            eDate = eDate.Substring(0, eDate.IndexOf(' '));
            frmReport rpt = new frmReport(this.cnn, this.action, this.dataLib, this.fileName, this.uniqueID, mySelection, bDate,
                                          eDate, "", false, true);

            try
            {
                // The report window is shown only when runReport returns true.
                if(rpt.runReport())
                rpt.Show();
            }
            catch (Exception rpte)
            {
                // Failures are logged as one row holding a timestamp, a form name, a method
                // signature and the message, with quotes in the message doubled.
                this.action.ExecuteSQL("Insert into " + this.dataLib + ".GUIERRLOG values ('" + DateTime.Now.ToString() + "'," +
                                     " 'frmAddAuditColumns', " + "'wizardControl1_FinishClick(object, CancelEventArgs)', " + "'" + (rpte.Message == null ? rpte.Message : rpte.Message.Replace("'", "''")) + "')");
            }
            // The wizard closes whether or not the report ran.
            this.Close();
        }

        private void btnAddAuditColumn_Click(object sender, EventArgs e)
        {
            if (lbOtherAuditFileColumns.SelectedItem != null)
            {
                MoveColumn(lbOtherAuditFileColumns, lbAuditFileColumnsToDisplay, lbOtherAuditFileColumns.SelectedItem.ToString());
            }
        }

        private void btnRemoveAuditColumn_Click(object sender, EventArgs e)
        {
            if (lbAuditFileColumnsToDisplay.SelectedItem != null)
            {
                MoveColumn(lbAuditFileColumnsToDisplay, lbOtherAuditFileColumns, lbAuditFileColumnsToDisplay.SelectedItem.ToString());
            }
        }

        /// <summary>
        /// Wired to Click on both navigators. When the start date is later than the end date, the
        /// end date is reset to the start date.
        /// </summary>
        private void validateDates(Object sender, EventArgs e)
        {
            if (this.dnBeginningDate.DateTime > this.dnEnddingDate.DateTime)
            {
                MessageBox.Show("The end date must be equal to or greater than the start date");
                this.dnEnddingDate.DateTime = this.dnBeginningDate.DateTime;
            }
        }

        private void btnAddAllHeaderColumn_Click(object sender, EventArgs e)
        {
            // Moving index 0 repeatedly until the list is empty avoids the index shifts that
            // removal causes; the other move-all buttons use the same loop.
            while (lbOtherHeaderColumns.Items.Count > 0)
            {
                MoveColumn(lbOtherHeaderColumns, lbHeaderColumnsToDisplay, lbOtherHeaderColumns.Items[0].ToString());
            }
        }

        private void btnRemoveAllHeaderColumn_Click(object sender, EventArgs e)
        {
            while (lbHeaderColumnsToDisplay.Items.Count > 0)
            {
                MoveColumn(lbHeaderColumnsToDisplay, lbOtherHeaderColumns, lbHeaderColumnsToDisplay.Items[0].ToString());
            }
        }

        private void btnAddAllAuditColumn_Click(object sender, EventArgs e)
        {
            while (lbOtherAuditFileColumns.Items.Count > 0)
            {
                MoveColumn(lbOtherAuditFileColumns, lbAuditFileColumnsToDisplay, lbOtherAuditFileColumns.Items[0].ToString());
            }
        }

        private void btnRemoveAllAuditColumn_Click(object sender, EventArgs e)
        {
            while (lbAuditFileColumnsToDisplay.Items.Count > 0)
            {
                MoveColumn(lbAuditFileColumnsToDisplay, lbOtherAuditFileColumns, lbAuditFileColumnsToDisplay.Items[0].ToString());
            }
        }

    }
}
