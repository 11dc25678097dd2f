/*
 * Shows the alert send log from the data library: rows of djalrtsend, left-joined to djalrtmeth
 * for their message text and bound to the dgvAlerts grid. Rows load when the form loads and again
 * on every Refresh click, both through loadAlerts on the connection the caller passed in. When
 * loading fails, logError tries to record the failure in GUIERRLOG and then shows the message in a
 * box, whether or not that insert worked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IBM.Data.DB2.iSeries;

namespace CaldaLio
{
    /// <summary>
    /// This window lists the alerts the server has raised, newest first, with their message text.
    /// STATUS 'W' waits for the dataAlert background job and 'S' has been sent.
    /// </summary>
    public partial class frmSentAlerts : Form
    {
        /// <summary>
        /// The caller supplies this connection and shares it; this form never opens, closes or
        /// disposes it.
        /// </summary>
        private iDB2Connection cnn;
        private string dataLib;

        public frmSentAlerts(iDB2Connection connection, AuditActions aa, string dtalib)
        {
            InitializeComponent();
            this.cnn = connection;
            this.dataLib = dtalib;
        }

        private void frmSentAlerts_Load(object sender, EventArgs e)
        {
            loadAlerts();
        }

        private void loadAlerts()
        {
            try
            {
                DataTable table = new DataTable();
                // TIMESTAMP is quoted because it is an SQL keyword, which also makes the column
                // name case-sensitive. An alert with no djalrtmeth row still shows, with an empty
                // msgtext, and an alert with several such rows shows once per row.
                iDB2DataAdapter adapter = new iDB2DataAdapter("Select s.\"TIMESTAMP\", s.alertid, s.method, s.status, m.msgtext from " +
                                                              this.dataLib + ".djalrtsend s left join " + this.dataLib +
                                                              ".djalrtmeth m on m.alertid = s.alertid order by s.\"TIMESTAMP\" desc", this.cnn);
                adapter.Fill(table);
                this.dgvAlerts.DataSource = table;
                this.dgvAlerts.AutoResizeColumns();
            }
            catch (Exception ex)
            {
                logError("loadAlerts()", ex);
            }
        }

        /// <summary>
        /// The insert names no columns, so GUIERRLOG must take exactly these four values in this
        /// order: time text, class, method, message.
        /// </summary>
        private void logError(string method, Exception ex)
        {
            try
            {
                iDB2Command cmd = new iDB2Command("Insert into " + this.dataLib + ".GUIERRLOG values (?, ?, ?, ?)", this.cnn);
                cmd.Parameters.Add("time", iDB2DbType.iDB2Char);
                // The time is stored as text in the current culture's date format, so its layout
                // depends on the machine's regional settings.
                cmd.Parameters["time"].Value = DateTime.Now.ToString();
                cmd.Parameters.Add("class", iDB2DbType.iDB2Char);
                cmd.Parameters["class"].Value = "frmSentAlerts";
                cmd.Parameters.Add("method", iDB2DbType.iDB2Char);
                cmd.Parameters["method"].Value = method;
                cmd.Parameters.Add("message", iDB2DbType.iDB2Char);
                cmd.Parameters["message"].Value = ex.Message;
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
            catch (Exception)
            {
                // The message box below still reports the first error.
            }
            MessageBox.Show("An unexpected error occured. \n\n" + ex.Message, "Error");
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            loadAlerts();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
