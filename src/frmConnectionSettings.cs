using System;
using System.Windows.Forms;

namespace CaldaLio
{
    /// <summary>
    /// Asks for the system, user and password. OK writes them into the ConnectionString and sets
    /// its flag; Cancel or closing the window leaves the flag as it was (the callers clear it).
    /// </summary>
    public partial class frmConnectionSettings : Form
    {
        private ConnectionString connString;

        public frmConnectionSettings(ConnectionString cs)
        {
            InitializeComponent();

            this.connString = cs;
            this.txtSystem.Text = cs.getSystem();
            this.txtUserID.Text = cs.getUserID();
            this.txtPassword.Text = cs.getPassword();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.txtSystem.Text.Trim() == "" || this.txtUserID.Text.Trim() == "")
            {
                MessageBox.Show("Please enter a system and a user ID.", "Warning");
                return;
            }
            this.connString.setSystem(this.txtSystem.Text.Trim());
            this.connString.setUserID(this.txtUserID.Text.Trim());
            this.connString.setPassword(this.txtPassword.Text);
            this.connString.setConnectionStringSet(true);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
