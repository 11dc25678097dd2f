/*
 * Lets the user choose which journal header columns and file columns to collect, and which journal
 * entry types to retrieve. The getters return those choices as space-separated strings. Each
 * constructor fills the file-column list by calling RunGetFileInf to build a fileInfo table in the
 * data library and then reading that table back. The Add and Remove buttons move entries between
 * each "other" list box and its "to display" partner through MoveColumn. The getters read the list
 * boxes and checkboxes at the moment they are called, so whatever Save or Cancel leaves behind is
 * what they return.
 */
#region
using System;
using System.Windows.Forms;
using IBM.Data.DB2.iSeries;

#endregion

namespace CaldaLio
{
    public partial class frmAddAuditColumns : Form
    {
        private iDB2Connection cnn;
        /// <summary>
        /// Runs the fileInfo builds, the GUIERRLOG error inserts and the scalar lookups in
        /// getFileColumns.
        /// </summary>
        private AuditActions action;
        /// <summary>
        /// Library that holds the fileInfo and GUIERRLOG tables; it is concatenated straight into
        /// SQL text.
        /// </summary>
        private string dataLib;
        /// <summary>
        /// Suffix appended to "QAUDJRN_" in the second constructor and again in getFileColumns.
        /// </summary>
        private string entryType;

        /// <summary>
        /// Set to true only by the entry-type constructor. It makes getFileColumns translate field
        /// text back into field names, and it lets Save skip the entry-type check.
        /// </summary>
        private bool addSecurity = false;

        #region Constructors

        /// <summary>
        /// Every field of lib/file starts in lbFileColumnsToDisplay, so by default all columns are
        /// collected. Trailing blanks are trimmed from lib and file before the lookup.
        /// </summary>
        public frmAddAuditColumns(iDB2Connection connection, AuditActions aa, string dtaLib, string lib, string file)
        {
            action = aa;
            cnn = connection;
            dataLib = dtaLib;
            InitializeComponent();

            try
            {
                aa.RunGetFileInf(lib.TrimEnd(), file.TrimEnd(), dataLib, "fileInfo");
                iDB2Command cmd = connection.CreateCommand();
                cmd.CommandText = "Select WHFLDI from " + dataLib + ".fileInfo";
                iDB2DataReader dr = cmd.ExecuteReader();
                while (dr.Read()) lbFileColumnsToDisplay.Items.Add(dr.GetString(0));
                dr.Close();
                cmd.Dispose();
            }
            catch (iDB2SQLErrorException err)
            {
                // An SQL failure shows a message box and leaves the file list empty; the form
                // still opens.
                MessageBox.Show("Make sure you have entered a valid Object for the Library.\n\n=========================================\n\n" + err.Message, "Error");
            }
            catch (NullReferenceException err)
            {
                // Single quotes in the message are doubled so the insert's string literal stays
                // well-formed.
                action.ExecuteSQL("Insert into " + dataLib + ".GUIERRLOG values ('" + DateTime.Now + "', 'frmAddAuditColumns', 'frmAddAuditColumns(iDB2Connection, AuditActions, string, string, string)', '" + err.Message.Replace("'", "''") + "')");
            }
        }

        /// <summary>
        /// Builds fileInfo from the dataLib.QAUDJRN_&lt;entryType&gt; table and lists each field's
        /// text (WHFTXT) instead of its name. Because of this, getFileColumns has to map the text
        /// back to WHFLDI.
        /// </summary>
        public frmAddAuditColumns(iDB2Connection connection, AuditActions aa, string dtaLib, string entryType)
        {
            action = aa;
            cnn = connection;
            dataLib = dtaLib;
            addSecurity = true;
            this.entryType = entryType;
            InitializeComponent();

            try
            {
                aa.RunGetFileInf(dataLib, "QAUDJRN_" + entryType, dataLib, "fileInfo");
                iDB2Command cmd = connection.CreateCommand();
                cmd.CommandText = "Select WHFTXT from " + dataLib + ".fileInfo";
                iDB2DataReader dr = cmd.ExecuteReader();
                while (dr.Read()) lbFileColumnsToDisplay.Items.Add(dr.GetString(0));
                dr.Close();
                cmd.Dispose();
            }
            catch (iDB2SQLErrorException err)
            {
                MessageBox.Show("Make sure you have entered a valid Object for the Library.\n\n=========================================\n\n" + err.Message, "Error");
            }
            catch (NullReferenceException err)
            {
                action.ExecuteSQL("Insert into " + dataLib + ".GUIERRLOG values ('" + DateTime.Now + "', 'frmAddAuditColumns', 'frmAddAuditColumns(iDB2Connection, AuditActions, string, string)', '" + err.Message.Replace("'", "''") + "')");
            }

            // Disabling the boxes does not clear them: chkRCD stays checked from the designer, so
            // getEntryTypes returns "*RCD" for this form.
            chkRCD.Enabled = false;
            chkBR.Enabled = false;
            chkDL.Enabled = false;
            chkDR.Enabled = false;
            chkIL.Enabled = false;
            chkPT.Enabled = false;
            chkPX.Enabled = false;
            chkUB.Enabled = false;
            chkUP.Enabled = false;
            chkUR.Enabled = false;
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Items.Remove drops the first item equal to column. The item is then appended to the end
        /// of lbTo, so the target list's order follows the order of the moves, and that order
        /// decides the getter output.
        /// </summary>
        private void MoveColumn(ListBox lbFrom, ListBox lbTo, String column)
        {
            lbFrom.Items.Remove(column);
            lbTo.Items.Add(column);
        }

        /// <summary>
        /// Each pass moves Items[0], which lowers Count by one, so the loop ends once the source
        /// list is empty.
        /// </summary>
        private void btnAddAllHeaderColumn_Click(object sender, EventArgs e)
        {
            while (lbOtherHeaderColumns.Items.Count > 0) MoveColumn(lbOtherHeaderColumns, lbHeaderColumnsToDisplay, lbOtherHeaderColumns.Items[0].ToString());
        }

        /// <summary>
        /// With nothing selected the click does nothing; the same guard applies to every
        /// single-item move.
        /// </summary>
        private void btnAddHeaderColumn_Click(object sender, EventArgs e)
        {
            if (lbOtherHeaderColumns.SelectedItem != null)
                MoveColumn(lbOtherHeaderColumns, lbHeaderColumnsToDisplay, lbOtherHeaderColumns.SelectedItem.ToString());
        }

        private void btnRemoveHeaderColumn_Click(object sender, EventArgs e)
        {
            if (lbHeaderColumnsToDisplay.SelectedItem != null)
                MoveColumn(lbHeaderColumnsToDisplay, lbOtherHeaderColumns, lbHeaderColumnsToDisplay.SelectedItem.ToString());
        }

        private void btnRemoveAllHeaderColumn_Click(object sender, EventArgs e)
        {
            while (lbHeaderColumnsToDisplay.Items.Count > 0) MoveColumn(lbHeaderColumnsToDisplay, lbOtherHeaderColumns, lbHeaderColumnsToDisplay.Items[0].ToString());
        }

        private void btnAddAllFileColumns_Click(object sender, EventArgs e)
        {
            while (lbOtherFileColumns.Items.Count > 0) MoveColumn(lbOtherFileColumns, lbFileColumnsToDisplay, lbOtherFileColumns.Items[0].ToString());
        }

        private void btnAddFileColumn_Click(object sender, EventArgs e)
        {
            if (lbOtherFileColumns.SelectedItem != null)
                MoveColumn(lbOtherFileColumns, lbFileColumnsToDisplay, lbOtherFileColumns.SelectedItem.ToString());
        }

        private void btnRemoveFileColumn_Click(object sender, EventArgs e)
        {
            if (lbFileColumnsToDisplay.SelectedItem != null)
                MoveColumn(lbFileColumnsToDisplay, lbOtherFileColumns, lbFileColumnsToDisplay.SelectedItem.ToString());
        }

        private void btnRemoveAllFileColumns_Click(object sender, EventArgs e)
        {
            while (lbFileColumnsToDisplay.Items.Count > 0) MoveColumn(lbFileColumnsToDisplay, lbOtherFileColumns, lbFileColumnsToDisplay.Items[0].ToString());
        }

        #endregion

        #region Header/File Columns to Arrays

        /// <summary>
        /// Turns a list label into its header column name. An unmatched label gives "", which
        /// getHeaderColumns still follows with a space, leaving a double space in the output.
        /// </summary>
        private string HeaderColumnMapping(string column)
        {
            String c = "";
            switch (column)
            {
                case "Retrieve Time": c ="DJHDRTVTS";
                    break;
                case "Sequence Number": c ="DJHDSEQNUM";
                    break;
                case "Journal Entry Time": c ="DJHDJRNTS";
                    break;
                case "Count OR RRN": c ="DJHDCNTRRN";
                    break;
                case "Job Name": c ="DJHDJOBNAM";
                    break;
                case "Job User": c ="DJHDJOBUSR";
                    break;
                case "Job Number": c ="DJHDJOBNUM";
                    break;
                case "Program Name": c ="DJHDPGMNAM";
                    break;
                case "Object": c ="DJHDOBJECT";
                    break;
                case "User Profile": c ="DJHDUSRPRF";
                    break;
                case "Journal Code": c ="DJHDJRNCOD";
                    break;
                case "Entry Type": c ="DJHDENTTYP";
                    break;
                case "System Name": c ="DJHDSYSNAM";
                    break;
            }
            return c;
        }

        #endregion

        #region Save/Cancel

        /// <summary>
        /// At least one entry-type box must be checked, except in addSecurity mode, where entry
        /// types are not chosen on this form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!chkRCD.Checked && !chkBR.Checked && !chkDL.Checked && !chkDR.Checked && !chkIL.Checked &&
                !chkPT.Checked && !chkPX.Checked && !chkUB.Checked && !chkUP.Checked && !chkUR.Checked && !addSecurity)
            {
                MessageBox.Show("Please select journal entry types to retrieve.", "Warning");
                return;
            }
            Close();
        }

        /// <summary>
        /// Moves every available column back into the "to display" lists and re-checks chkRCD, so
        /// after Cancel the getters return every column and "*RCD".
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            while (lbOtherHeaderColumns.Items.Count > 0) MoveColumn(lbOtherHeaderColumns, lbHeaderColumnsToDisplay, lbOtherHeaderColumns.Items[0].ToString());
            while (lbOtherFileColumns.Items.Count > 0) MoveColumn(lbOtherFileColumns, lbFileColumnsToDisplay, lbOtherFileColumns.Items[0].ToString());
            chkRCD.Checked = true;
            Close();
        }

        #endregion
      
        #region Setters/Getters

        /// <summary>
        /// Maps each label in display order and joins them with spaces. For example, ["Job Name",
        /// "Entry Type"] becomes "DJHDJOBNAM DJHDENTTYP". An empty list returns "".
        /// </summary>
        public string getHeaderColumns()
        {
            String s = "";
            for (int i = 0; i < lbHeaderColumnsToDisplay.Items.Count; i++) s += HeaderColumnMapping(lbHeaderColumnsToDisplay.Items[i].ToString()) + " ";
            return s.TrimEnd();
        }

        /// <summary>
        /// Returns the chosen field names separated by spaces, or "" when none are chosen.
        /// </summary>
        public string getFileColumns()
        {
            String s = "";
            int i;
            if (addSecurity)
            {
                // Rebuilds fileInfo for the same QAUDJRN_ table, then looks up WHFLDI for each
                // listed text through ExecuteScalarSQL, doubling quotes inside the text.
                action.RunGetFileInf(dataLib, "QAUDJRN_" + entryType, dataLib, "fileInfo");
                for (i = 0; i < lbFileColumnsToDisplay.Items.Count; i++)
                    s += action.ExecuteScalarSQL("select WHFLDI from " + dataLib + ".fileInfo where WHFTXT = '" + lbFileColumnsToDisplay.Items[i].ToString().Replace("'", "''") + "'").ToString() + " ";
            }
            else
            {
                // In file mode the list already holds field names, so they are copied through
                // unchanged.
                for (i = 0; i < lbFileColumnsToDisplay.Items.Count; i++) s += lbFileColumnsToDisplay.Items[i].ToString() + " ";
            }
            return s.TrimEnd();
        }

        /// <summary>
        /// When chkRCD is checked it overrides the individual boxes. Otherwise the codes come out
        /// in a fixed order; for example, checking UP and BR gives "BR UP". With none checked the
        /// result is "".
        /// </summary>
        public string getEntryTypes()
        {
            String s = "";
            if(chkRCD.Checked) s = "*RCD";
            else
            {
                if (chkBR.Checked) s += "BR ";
                if (chkDL.Checked) s += "DL ";   
                if (chkDR.Checked) s += "DR ";   
                if (chkIL.Checked) s += "IL ";   
                if (chkPT.Checked) s += "PT ";   
                if (chkPX.Checked) s += "PX ";   
                if (chkUB.Checked) s += "UB ";   
                if (chkUP.Checked) s += "UP ";   
                if (chkUR.Checked) s += "UR ";   
            }
            return s.TrimEnd();
        }

        /// <summary>
        /// The individual boxes are usable only while chkRCD is unchecked. Their checked state is
        /// kept while they are disabled, but getEntryTypes ignores them whenever chkRCD is checked.
        /// </summary>
        private void chkRCD_CheckedChanged(object sender, EventArgs e)
        {
            chkBR.Enabled = !chkRCD.Checked;
            chkDL.Enabled = !chkRCD.Checked;   
            chkDR.Enabled = !chkRCD.Checked;   
            chkIL.Enabled = !chkRCD.Checked;   
            chkPT.Enabled = !chkRCD.Checked;   
            chkPX.Enabled = !chkRCD.Checked;   
            chkUB.Enabled = !chkRCD.Checked;   
            chkUP.Enabled = !chkRCD.Checked;   
            chkUR.Enabled = !chkRCD.Checked;   
        }

        #endregion
    }
}
