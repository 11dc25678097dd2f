/*
 * Shows the rows of djalrtmeth in a read-only grid and lets the user add or delete them. The grid
 * is reloaded after every change. On load, the first method and type are selected, which enables
 * the matching inputs. The saved-report list and the grid are then filled. getParameters builds
 * the PARAMETERS text from the inputs for the chosen method, and btnAdd_Click inserts it. Every
 * database failure goes through logError, which writes a row to GUIERRLOG and shows a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IBM.Data.DB2.iSeries;

namespace CaldaLio
{
    /// <summary>
    /// This window lists the alert methods in DJALRTMETH and adds and deletes them. PARAMETERS is
    /// laid out the way dataAlert.sendAlert(int) reads it:
    /// method 2 "recipients",
    /// method 3 "saved report;type?recipients" (sendAlert passes the part before ';' to
    /// frmLoadSavedReport.EmailReport as the report name and the part before '?' as the extension),
    /// method 5 "title;type?sql|recipients" (the title names the report, the type is the extension;
    /// blank recipients export the report without mailing it).
    /// </summary>
    public partial class frmAddAlert : Form
    {
        /// <summary>
        /// Connection passed in by the caller and used by every query here; this form never opens
        /// or closes it.
        /// </summary>
        private iDB2Connection cnn;
        /// <summary>
        /// Library name concatenated into each SQL statement as the schema qualifier.
        /// </summary>
        private string dataLib;

        public frmAddAlert(iDB2Connection connection, AuditActions aa, string pgmLib, string dtalib)
        {
            InitializeComponent();
            this.cnn = connection;
            this.dataLib = dtalib;
        }

        private void frmAddAlert_Load(object sender, EventArgs e)
        {
            // Moving from no selection to index 0 raises cmbMethod_SelectedIndexChanged, so the
            // inputs start enabled for method 2.
            this.cmbMethod.SelectedIndex = 0;
            this.cmbType.SelectedIndex = 0;
            setUpSavedReports();
            loadAlerts();
        }

        private void setUpSavedReports()
        {
            this.cmbReport.Items.Clear();
            try
            {
                iDB2Command command = this.cnn.CreateCommand();
                command.CommandText = "Select distinct savefile from " + this.dataLib + ".savedrpts order by savefile";
                iDB2DataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // Trim drops trailing padding from the stored name, so the text written into
                    // PARAMETERS carries no blanks before ';'.
                    this.cmbReport.Items.Add(reader.GetString(0).Trim());
                }
                reader.Close();
                command.Dispose();
            }
            catch (Exception ex)
            {
                // If this fails the list stays empty or partial, and method 3 is then refused by
                // getParameters because nothing can be selected.
                logError("setUpSavedReports()", ex);
            }
        }

        private void loadAlerts()
        {
            try
            {
                DataTable table = new DataTable();
                iDB2DataAdapter adapter = new iDB2DataAdapter("Select alertid, method, parameters, msgtext from " + this.dataLib + ".djalrtmeth order by alertid", this.cnn);
                adapter.Fill(table);
                this.dgvAlerts.DataSource = table;
                this.dgvAlerts.AutoResizeColumns();
                // Column 2 is PARAMETERS, following the select order, and is capped at 250 pixels
                // so a long SQL string doesn't stretch the grid.
                this.dgvAlerts.Columns[2].Width = Math.Min(this.dgvAlerts.Columns[2].Width, 250);
            }
            catch (Exception ex)
            {
                logError("loadAlerts()", ex);
            }
        }

        private void logError(string method, Exception ex)
        {
            try
            {
                // The four values go in positionally: time, class name, method name and message.
                iDB2Command cmd = new iDB2Command("Insert into " + this.dataLib + ".GUIERRLOG values (?, ?, ?, ?)", this.cnn);
                addParameter(cmd, "time", iDB2DbType.iDB2Char, DateTime.Now.ToString());
                addParameter(cmd, "class", iDB2DbType.iDB2Char, "frmAddAlert");
                addParameter(cmd, "method", iDB2DbType.iDB2Char, method);
                addParameter(cmd, "message", iDB2DbType.iDB2Char, ex.Message);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (Exception)
            {
                // The message box below still reports the first error.
            }
            // Shown whether or not the log insert worked.
            MessageBox.Show("An unexpected error occured. \n\n" + ex.Message, "Error");
        }

        private static void addParameter(iDB2Command cmd, string name, iDB2DbType type, object value)
        {
            cmd.Parameters.Add(name, type);
            cmd.Parameters[name].Value = value;
        }

        private short getMethod()
        {
            // The items begin with the method number: "2 - ...", "3 - ...", "5 - ...".
            return Convert.ToInt16(this.cmbMethod.Text.Substring(0, 1));
        }

        private void cmbMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            short method = getMethod();
            // Method 2 needs only recipients, method 3 a report and a type, and method 5 a title,
            // a type and SQL.
            this.cmbReport.Enabled = method == 3;
            this.cmbType.Enabled = method != 2;
            this.txtTitle.Enabled = method == 5;
            this.txtSQL.Enabled = method == 5;
        }

        private string getParameters(short method)
        {
            string recipients = this.txtRecipients.Text.Trim();
            // Recipients may be blank only for method 5.
            if (method != 5 && recipients == "")
            {
                MessageBox.Show("Please enter the e-mail recipients", "Warning");
                return null;
            }

            if (method == 2)
            {
                return recipients;
            }

            if (method == 3)
            {
                // A name containing ';' or '?' would shift where the report name and type are
                // split.
                if (this.cmbReport.SelectedIndex < 0 || this.cmbReport.Text.IndexOfAny(new char[] { ';', '?' }) >= 0)
                {
                    MessageBox.Show("Please select a saved report whose name has no ';' or '?'", "Warning");
                    return null;
                }
                return this.cmbReport.Text + ";" + this.cmbType.Text + "?" + recipients;
            }

            string title = this.txtTitle.Text.Trim();
            string sql = this.txtSQL.Text.Trim();
            // The title may not hold any separator, and the SQL may not hold '|', since '|' marks
            // where the recipients begin.
            if (title == "" || sql == "" || title.IndexOfAny(new char[] { ';', '?', '|' }) >= 0 || sql.IndexOf('|') >= 0)
            {
                MessageBox.Show("Please enter a title without ';', '?' or '|' and an SQL statement without '|'", "Warning");
                return null;
            }
            // For example, title Stock, type CSV, SQL "select * from x" and no recipients give
            // "Stock;CSV?select * from x|".
            return title + ";" + this.cmbType.Text + "?" + sql + "|" + recipients;
        }

        /// <summary>
        /// ALERTID comes from the table's identity column.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            short method = getMethod();
            string prms = getParameters(method);
            if (prms == null)
            {
                return;
            }

            // Message text is required for every method and is stored trimmed.
            if (this.txtMessage.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the message text of the alert", "Warning");
                return;
            }

            try
            {
                iDB2Command cmd = new iDB2Command("Insert into " + this.dataLib + ".djalrtmeth (method, parameters, msgtext) values (?, ?, ?)", this.cnn);
                addParameter(cmd, "method", iDB2DbType.iDB2SmallInt, method);
                addParameter(cmd, "parameters", iDB2DbType.iDB2Char, prms);
                addParameter(cmd, "msgtext", iDB2DbType.iDB2Char, this.txtMessage.Text.Trim());
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                logError("btnAdd_Click()", ex);
            }
            // Runs even after a failed insert, so the grid always matches the table.
            loadAlerts();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.dgvAlerts.CurrentRow == null)
            {
                MessageBox.Show("Please select an alert to delete", "Warning");
                return;
            }

            if (MessageBox.Show("Are you sure you want to delete this alert?", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    iDB2Command cmd = new iDB2Command("Delete from " + this.dataLib + ".djalrtmeth where alertid = ?", this.cnn);
                    // Cell 0 is ALERTID, following loadAlerts' select order. A value above 32767
                    // makes Convert.ToInt16 throw, and that is logged by the catch below.
                    addParameter(cmd, "alertid", iDB2DbType.iDB2SmallInt, Convert.ToInt16(this.dgvAlerts.CurrentRow.Cells[0].Value));
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    logError("btnDelete_Click()", ex);
                }
                loadAlerts();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
