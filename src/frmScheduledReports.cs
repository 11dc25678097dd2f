/*
 * Keeps a grid of SCHREPORTS rows in step with edits made on the form. Load fills the saved-report
 * list from SAVEDRPTS and then fills the grid. Each add, delete or on/off switch goes through
 * executeCommand, which binds the values as parameters in order, runs the statement and reloads
 * the grid whether or not the statement succeeded. Any database failure goes to logError, which
 * tries to write a GUIERRLOG row and then shows a message box. The library name is joined into
 * every statement's text, while values typed by the user are sent only as parameters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IBM.Data.DB2.iSeries;

namespace CaldaLio
{
    /// <summary>
    /// This window lists the dataAlert report schedules in SCHREPORTS and adds, deletes and switches
    /// them on and off. The background job (dataAlert) gives a new row its first run time.
    /// </summary>
    public partial class frmScheduledReports : Form
    {
        private iDB2Connection cnn;
        /// <summary>
        /// This library prefix is placed before every table name by string concatenation, not bound
        /// as a parameter.
        /// </summary>
        private string dataLib;

        public frmScheduledReports(iDB2Connection connection, AuditActions aa, string dtalib)
        {
            InitializeComponent();
            this.cnn = connection;
            this.dataLib = dtalib;
        }

        private void frmScheduledReports_Load(object sender, EventArgs e)
        {
            // Index 0 selects the first designer item of each list (PDF and Everyday), so Add
            // always has a type and a day even if the user never opens these lists.
            this.cmbType.SelectedIndex = 0;
            this.cmbDayToRun.SelectedIndex = 0;
            // Each loader has its own try block, so if the saved-report query fails the grid still
            // loads.
            setUpSavedReports();
            loadSchedules();
        }

        private void setUpSavedReports()
        {
            this.cmbReport.Items.Clear();
            try
            {
                iDB2Command command = this.cnn.CreateCommand();
                // DISTINCT makes each saved report appear once even when SAVEDRPTS holds several
                // rows with the same SAVEFILE.
                command.CommandText = "Select distinct savefile from " + this.dataLib + ".savedrpts order by savefile";
                iDB2DataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // Trailing blanks are removed here, and the trimmed name is what btnAdd_Click
                    // stores in REPORT.
                    this.cmbReport.Items.Add(reader.GetString(0).Trim());
                }
                reader.Close();
                command.Dispose();
            }
            catch (Exception ex)
            {
                logError("setUpSavedReports()", ex);
            }
        }

        private void loadSchedules()
        {
            try
            {
                DataTable table = new DataTable();
                iDB2DataAdapter adapter = new iDB2DataAdapter("Select id, report, type, email, recipients, sqlstmt, daytorun, timetorun, nextrun, run from " +
                                                              this.dataLib + ".schreports order by id", this.cnn);
                adapter.Fill(table);
                // A new DataTable is built on every call, so a reload replaces all rows and loses
                // the current selection.
                this.dgvSchedules.DataSource = table;
                // TIMETORUN matters only for its hour and minute; NEXTRUN 0001-01-01 waits for the job.
                this.dgvSchedules.Columns[7].DefaultCellStyle.Format = "HH:mm";
                // The column indexes follow the SELECT list: 7 is TIMETORUN, 8 is NEXTRUN and 5 is
                // SQLSTMT. Reordering that list would apply these formats and widths to the wrong
                // columns.
                this.dgvSchedules.Columns[8].DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
                this.dgvSchedules.AutoResizeColumns();
                // The grid fits all columns first and then caps SQLSTMT at 150 pixels. For
                // example, a fitted width of 90 stays 90, while 400 becomes 150.
                this.dgvSchedules.Columns[5].Width = Math.Min(this.dgvSchedules.Columns[5].Width, 150);
            }
            catch (Exception ex)
            {
                logError("loadSchedules()", ex);
            }
        }

        private void logError(string method, Exception ex)
        {
            try
            {
                // The four unnamed markers take the parameters in the order they are added: time,
                // class, method, message.
                iDB2Command cmd = new iDB2Command("Insert into " + this.dataLib + ".GUIERRLOG values (?, ?, ?, ?)", this.cnn);
                // The time is stored as text in the current culture's default date format.
                addParameter(cmd, "time", iDB2DbType.iDB2Char, DateTime.Now.ToString());
                addParameter(cmd, "class", iDB2DbType.iDB2Char, "frmScheduledReports");
                addParameter(cmd, "method", iDB2DbType.iDB2Char, method);
                addParameter(cmd, "message", iDB2DbType.iDB2Char, ex.Message);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (Exception)
            {
                // The message box below still reports the first error.
            }
            // This message box runs whether or not the log insert worked, so the user always sees
            // the original error.
            MessageBox.Show("An unexpected error occured. \n\n" + ex.Message, "Error");
        }

        private static void addParameter(iDB2Command cmd, string name, iDB2DbType type, object value)
        {
            // Adding a parameter and then setting it by name relies on unique names within one
            // command. executeCommand ensures this by naming them p0, p1 and so on.
            cmd.Parameters.Add(name, type);
            cmd.Parameters[name].Value = value;
        }

        private void executeCommand(string sql, string method, object[] values, iDB2DbType[] types)
        {
            try
            {
                iDB2Command cmd = new iDB2Command(sql, this.cnn);
                // The values and types arrays are paired by index. The loop walks the values
                // array, so a shorter types array throws an exception, which is caught and logged
                // below.
                for (int i = 0; i < values.Length; i++)
                {
                    addParameter(cmd, "p" + i, types[i], values[i]);
                }
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                logError(method, ex);
            }
            // This reload sits outside the try block, so the grid shows the table's current state
            // even after a failed statement.
            loadSchedules();
        }

        private void chkCustomSQL_CheckedChanged(object sender, EventArgs e)
        {
            // The two report sources exclude each other: checking the box enables the title and
            // SQL boxes and disables the saved-report list, and unchecking it does the reverse.
            this.cmbReport.Enabled = !this.chkCustomSQL.Checked;
            this.txtTitle.Enabled = this.chkCustomSQL.Checked;
            this.txtSQL.Enabled = this.chkCustomSQL.Checked;
        }

        private void chkEmail_CheckedChanged(object sender, EventArgs e)
        {
            this.txtRecipients.Enabled = this.chkEmail.Checked;
        }

        /// <summary>
        /// A saved report is stored by its SAVEFILE name with an empty SQLSTMT; a custom report keeps
        /// its title in REPORT and its SQL in SQLSTMT. NEXTRUN 0001-01-01 tells the background job to
        /// set the first run. TIMETORUN holds today's date with the chosen hour and minute.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string report, sql;
            if (this.chkCustomSQL.Checked)
            {
                report = this.txtTitle.Text.Trim();
                sql = this.txtSQL.Text.Trim();
                if (report == "" || sql == "")
                {
                    MessageBox.Show("Please enter a title and the SQL statement of the report", "Warning");
                    return;
                }
            }
            else
            {
                // A negative index means no saved report is chosen. This is always the case when
                // the list loaded empty.
                if (this.cmbReport.SelectedIndex < 0)
                {
                    MessageBox.Show("Please select a saved report to schedule", "Warning");
                    return;
                }
                report = this.cmbReport.Text;
                sql = "";
            }

            // When e-mail is off, an empty string is stored even if text is still left in the
            // recipients box.
            string recipients = this.chkEmail.Checked ? this.txtRecipients.Text.Trim() : "";
            if (this.chkEmail.Checked && recipients == "")
            {
                MessageBox.Show("Please enter the e-mail recipients", "Warning");
                return;
            }

            // Only the hour and minute come from the picker. For example, a setting of 14:30 gives
            // today's date at 14:30:00, with seconds dropped.
            DateTime time = DateTime.Today.AddHours(this.dtpTime.Value.Hour).AddMinutes(this.dtpTime.Value.Minute);
            string insert = "Insert into " + this.dataLib + ".schreports (report, type, email, recipients, sqlstmt, daytorun, timetorun, nextrun, run) " +
                            "values (?, ?, ?, ?, ?, ?, ?, '0001-01-01 00:00:00', ?)";
            // The eight values match the eight question marks in column order. EMAIL is sent as
            // the short 1 or 0, and RUN is sent as Y or N.
            executeCommand(insert, "btnAdd_Click()",
                new object[] { report, this.cmbType.Text, (short)(this.chkEmail.Checked ? 1 : 0), recipients, sql, this.cmbDayToRun.Text, time, this.chkRun.Checked ? "Y" : "N" },
                new iDB2DbType[] { iDB2DbType.iDB2Char, iDB2DbType.iDB2Char, iDB2DbType.iDB2SmallInt, iDB2DbType.iDB2Char, iDB2DbType.iDB2Char, iDB2DbType.iDB2Char, iDB2DbType.iDB2TimeStamp, iDB2DbType.iDB2Char });
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.dgvSchedules.CurrentRow == null)
            {
                MessageBox.Show("Please select a schedule to delete", "Warning");
                return;
            }

            if (MessageBox.Show("Are you sure you want to delete this schedule?", "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Cell 0 holds the ID from the SELECT, so only the one selected schedule is
                // deleted.
                executeCommand("Delete from " + this.dataLib + ".schreports where id = ?", "btnDelete_Click()",
                    new object[] { Convert.ToInt32(this.dgvSchedules.CurrentRow.Cells[0].Value) }, new iDB2DbType[] { iDB2DbType.iDB2Integer });
            }
        }

        private void btnRunOnOff_Click(object sender, EventArgs e)
        {
            if (this.dgvSchedules.CurrentRow == null)
            {
                MessageBox.Show("Please select a schedule to switch on or off", "Warning");
                return;
            }

            // After trimming, Y becomes N and any other value, including an empty cell, becomes Y.
            string run = this.dgvSchedules.CurrentRow.Cells[9].Value.ToString().Trim() == "Y" ? "N" : "Y";
            executeCommand("Update " + this.dataLib + ".schreports set run = ? where id = ?", "btnRunOnOff_Click()",
                new object[] { run, Convert.ToInt32(this.dgvSchedules.CurrentRow.Cells[0].Value) }, new iDB2DbType[] { iDB2DbType.iDB2Char, iDB2DbType.iDB2Integer });
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
