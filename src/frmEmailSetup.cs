/*
 * Fills the fields from the saved dataAlert e-mail settings when the form is built. On Save it
 * checks the port, copies the fields back and persists them in one Save call. Cancel and Escape
 * close the form without writing anything, so any edits are dropped.
 */
using System;
using System.Windows.Forms;

namespace CaldaLio
{
    /// <summary>
    /// This dialog edits the e-mail settings dataAlert uses to send reports and alerts.
    /// </summary>
    public partial class frmEmailSetup : Form
    {
        public frmEmailSetup()
        {
            InitializeComponent();
            this.txtFrom.Text = Properties.Settings.Default.dataAlertEmailFrom;
            this.txtServer.Text = Properties.Settings.Default.dataAlertSMTPServer;
            // The port is stored as an integer and shown here as its decimal text.
            this.txtPort.Text = Properties.Settings.Default.dataAlertSMTPPort.ToString();
            this.txtUser.Text = Properties.Settings.Default.dataAlertEmailUser;
            this.txtPassword.Text = Properties.Settings.Default.dataAlertEmailPassword;
            this.chkSSL.Checked = Properties.Settings.Default.dataAlertEmailSSL;
        }

        /// <summary>
        /// The settings are written only when the port is an integer; otherwise the form stays open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int port;
            // Surrounding spaces are trimmed first, so " 587 " parses as 587, while "25a" fails
            // and nothing is written.
            if (!int.TryParse(this.txtPort.Text.Trim(), out port))
            {
                MessageBox.Show("The SMTP port must be an integer.", "Warning");
                return;
            }

            Properties.Settings.Default.dataAlertEmailFrom = this.txtFrom.Text.Trim();
            Properties.Settings.Default.dataAlertSMTPServer = this.txtServer.Text.Trim();
            Properties.Settings.Default.dataAlertSMTPPort = port;
            Properties.Settings.Default.dataAlertEmailUser = this.txtUser.Text.Trim();
            // The password is the only text field that is not trimmed, so leading or trailing
            // spaces are kept.
            Properties.Settings.Default.dataAlertEmailPassword = this.txtPassword.Text;
            Properties.Settings.Default.dataAlertEmailSSL = this.chkSSL.Checked;
            // Runs only after the port check has passed, so all six values are persisted together.
            Properties.Settings.Default.Save();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
