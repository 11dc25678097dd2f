/*
 * Gathers a library and file name on this form and a column and entry-type choice from a modal
 * frmAddAuditColumns dialog, then builds one command string and hands it to the shared
 * AuditActions object. The three selection strings are the only state between events:
 * btnColumns_Click fills them, and any edit to either name box empties them. btnAdd_Click refuses
 * to run until all three are non-empty, so the user must press Columns after the last change to
 * the names. The connection and data library are only passed on to the dialog, while the program
 * library qualifies the command name.
 */
using System;
using System.Windows.Forms;

using IBM.Data.DB2.iSeries;

namespace CaldaLio
{
    /// <summary>
    /// Adds a file to audit: the library and file, the columns and entry types chosen in
    /// frmAddAuditColumns, then the server command ADDCAPTURE.
    /// </summary>
    public partial class frmAddAudit : Form
    {
        private iDB2Connection cnn;
        private AuditActions action;
        private string pgmLib;
        private string dataLib;

        /// <summary>
        /// An empty string means "not chosen yet", which is what btnAdd_Click tests for.
        /// </summary>
        private string headerColumns = "";
        private string fileColumns = "";
        private string entryTypes = "";

        public frmAddAudit(iDB2Connection connection, AuditActions aa, string pgmlib, string dtalib)
        {
            InitializeComponent();

            this.cnn = connection;
            this.action = aa;
            this.pgmLib = pgmlib;
            this.dataLib = dtalib;
        }

        /// <summary>
        /// Chosen columns belong to one file, so a new library or file name drops them.
        /// </summary>
        private void txtLibraryFile_TextChanged(object sender, EventArgs e)
        {
            this.headerColumns = "";
            this.fileColumns = "";
            this.entryTypes = "";
            this.lblColumns.Text = "No columns chosen.";
        }

        private bool libraryAndFileEntered()
        {
            // Trim makes a name of only spaces count as missing.
            if (this.txtLibrary.Text.Trim() == "" || this.txtFile.Text.Trim() == "")
            {
                MessageBox.Show("Please enter a library and a file.", "Warning");
                return false;
            }
            return true;
        }

        private void btnColumns_Click(object sender, EventArgs e)
        {
            if (!this.libraryAndFileEntered())
            {
                return;
            }
            // The dialog gets the same trimmed, upper-cased names that btnAdd_Click later puts
            // into the FILE parameter.
            frmAddAuditColumns columns = new frmAddAuditColumns(this.cnn, this.action, this.dataLib, this.txtLibrary.Text.Trim().ToUpper(), this.txtFile.Text.Trim().ToUpper());
            columns.ShowDialog();
            // Read after the modal dialog returns, whichever way it was closed, and before Dispose
            // releases it.
            this.headerColumns = columns.getHeaderColumns();
            this.fileColumns = columns.getFileColumns();
            this.entryTypes = columns.getEntryTypes();
            columns.Dispose();
            this.lblColumns.Text = "Entry types: " + this.entryTypes + "\nHeader columns: " + this.headerColumns + "\nFile columns: " + this.fileColumns;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!this.libraryAndFileEntered())
            {
                return;
            }
            if (this.headerColumns == "" || this.fileColumns == "" || this.entryTypes == "")
            {
                MessageBox.Show("Please choose the header columns, file columns and entry types with the Columns button.", "Warning");
                return;
            }
            // With program library PGM, library MYLIB and file ORDERS this gives "PGM/ADDCAPTURE
            // FILE(MYLIB/ORDERS) HDRCOLS(h) FILECOLS(f) ENTTYPS(e)".
            string command = this.pgmLib + "/ADDCAPTURE FILE(" + this.txtLibrary.Text.Trim().ToUpper() + "/" + this.txtFile.Text.Trim().ToUpper() + ")" +
                " HDRCOLS(" + this.headerColumns + ") FILECOLS(" + this.fileColumns + ") ENTTYPS(" + this.entryTypes + ")";
            this.action.ExecuteNow(command);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
