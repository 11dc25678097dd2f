/*
 * Fills three labels from AuditActions calls: whether the server is active, the product release
 * and the OS release. showStatus first runs from the constructor, so these calls happen while the
 * form is being built and before it is shown, and it runs again on each Refresh click.
 */
using System;
using System.Windows.Forms;

using IBM.Data.DB2.iSeries;

namespace CaldaLio
{
    /// <summary>
    /// Shows whether the server job is active, the server product's release and the OS release.
    /// </summary>
    public partial class frmServerStatus : Form
    {
        private iDB2Connection cnn;
        private AuditActions action;
        private string pgmLib;

        public frmServerStatus(iDB2Connection connection, AuditActions aa, string pgmlib)
        {
            InitializeComponent();

            this.cnn = connection;
            this.action = aa;
            this.pgmLib = pgmlib;
            // Must follow InitializeComponent, which creates the labels written here.
            this.showStatus();
        }

        private void showStatus()
        {
            this.lblServerStatus.Text = "Server: " + (this.action.RunGetServerStatus() ? "Active" : "Inactive");
            this.lblRelease.Text = "Release: " + this.action.RunDspRelease();
            this.lblOSRelease.Text = "OS release: " + this.action.RunGetOSRelease();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.showStatus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
