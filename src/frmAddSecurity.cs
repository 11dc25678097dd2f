/*
 * Builds an audit command for one security-journal entry type rather than for a named file. The
 * entry type comes from a fixed drop-down list, and its two-letter code is the only thing passed
 * to frmAddAuditColumns, which returns header and file columns. Changing the selection empties
 * both column strings, and btnAdd_Click runs only when a type is selected and both strings are
 * filled. If reading the dialog's results throws a NullReferenceException, the error is written to
 * GUIERRLOG in the data library when possible and always shown to the user.
 */
using System;
using System.Windows.Forms;

using IBM.Data.DB2.iSeries;

namespace CaldaLio
{
    /// <summary>
    /// Adds a security-audit journal entry type to audit: the entry type, the columns chosen in
    /// frmAddAuditColumns for its QAUDJRN_xx file, then the server command ADDSECURTY.
    /// </summary>
    public partial class frmAddSecurity : Form
    {
        private iDB2Connection cnn;
        private AuditActions action;
        private string pgmLib;
        private string dataLib;

        /// <summary>
        /// Empty means "not chosen". These are filled only by a successful btnColumns_Click.
        /// </summary>
        private string headerColumns = "";
        private string fileColumns = "";

        public frmAddSecurity(iDB2Connection connection, AuditActions aa, string pgmlib, string dtalib)
        {
            InitializeComponent();

            this.cnn = connection;
            this.action = aa;
            this.pgmLib = pgmlib;
            this.dataLib = dtalib;
        }

        /// <summary>
        /// The two-letter code at the start of the selected item, or "" when none is selected.
        /// </summary>
        private string getEntryType()
        {
            if (this.cmbEntryType.SelectedItem == null)
            {
                return "";
            }
            // Every list item begins with a two-character code, so "AF - Authority failure" yields
            // "AF" and Substring(0, 2) stays in range.
            return this.cmbEntryType.SelectedItem.ToString().Substring(0, 2);
        }

        /// <summary>
        /// Chosen columns belong to one entry type's file, so another entry type drops them.
        /// </summary>
        private void cmbEntryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.headerColumns = "";
            this.fileColumns = "";
            this.lblColumns.Text = "No columns chosen.";
        }

        private void btnColumns_Click(object sender, EventArgs e)
        {
            string entryType = this.getEntryType();
            if (entryType == "")
            {
                MessageBox.Show("Please select an entry type.", "Warning");
                return;
            }
            frmAddAuditColumns columns = new frmAddAuditColumns(this.cnn, this.action, this.dataLib, entryType);
            columns.ShowDialog();
            // Only reading the results is guarded. On failure both strings are reset to empty,
            // which keeps Add blocked until the columns are chosen again.
            try
            {
                this.headerColumns = columns.getHeaderColumns();
                this.fileColumns = columns.getFileColumns();
                this.lblColumns.Text = "Header columns: " + this.headerColumns + "\nFile columns: " + this.fileColumns;
            }
            catch (NullReferenceException err)
            {
                // getFileColumns finds no field name for a description.
                this.headerColumns = "";
                this.fileColumns = "";
                try
                {
                    // The four values go in by position as p0 to p3, all bound as character data:
                    // the time as text, the form name, the method signature and the exception
                    // message.
                    iDB2Command cmd = new iDB2Command("Insert into " + this.dataLib + ".GUIERRLOG values (?, ?, ?, ?)", this.cnn);
                    object[] values = { DateTime.Now.ToString(), "frmAddSecurity", "btnColumns_Click(object, EventArgs)", err.Message };
                    for (int i = 0; i < values.Length; i++)
                    {
                        cmd.Parameters.Add("p" + i, iDB2DbType.iDB2Char);
                        cmd.Parameters["p" + i].Value = values[i];
                    }
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                catch (Exception)
                {
                    // The message box below still reports the first error.
                }
                // The message uses the same code, so the entry type AF is reported as QAUDJRN_AF.
                MessageBox.Show("The columns of QAUDJRN_" + entryType + " could not be read.\n\n=========================================\n\n" + err.Message, "Error");
            }
            // Reached after either the success path or the handled error, so the dialog is
            // released in both cases.
            columns.Dispose();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string entryType = this.getEntryType();
            if (entryType == "")
            {
                MessageBox.Show("Please select an entry type.", "Warning");
                return;
            }
            if (this.headerColumns == "" || this.fileColumns == "")
            {
                MessageBox.Show("Please choose the header columns and file columns with the Columns button.", "Warning");
                return;
            }
            // For entry type AF and program library PGM this gives "PGM/ADDSECURTY ENTTYP(AF)
            // HDRCOLS(h) FILECOLS(f)".
            string command = this.pgmLib + "/ADDSECURTY ENTTYP(" + entryType + ") HDRCOLS(" + this.headerColumns + ") FILECOLS(" + this.fileColumns + ")";
            this.action.ExecuteNow(command);
            // The form closes as soon as ExecuteNow returns.
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
