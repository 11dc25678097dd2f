using System;
using System.Windows.Forms;

using CaldaLio.Properties;

namespace CaldaLio
{
    /// <summary>
    /// Help for a new user. The check box is the FirstTime setting, which opens this form at
    /// start-up; it is saved when the form closes.
    /// </summary>
    public partial class frmFirstUse : Form
    {
        private AuditActions action;

        public frmFirstUse(AuditActions aa)
        {
            InitializeComponent();

            this.action = aa;
            this.chkShowAtStartup.Checked = Settings.Default.FirstTime;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmFirstUse_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.FirstTime = this.chkShowAtStartup.Checked;
            Settings.Default.Save();
        }
    }
}
