/*
 * Fills a licence window entirely through the AuditActions object it is given. The constructor
 * stores that object first, fills the system labels from one RunDspLicenseInfo result, then reads
 * each feature's expiry through showExpiry. Applying a new key sends it through RunLicense and
 * then reads the expiry labels again.
 */
using System;
using System.Windows.Forms;

using IBM.Data.DB2.iSeries;

namespace CaldaLio
{
    /// <summary>
    /// Shows the system's licence information and the expiry of each licensed feature, and
    /// sends a new licence key to the server.
    /// </summary>
    public partial class frmLicense : Form
    {
        private iDB2Connection cnn;
        private AuditActions action;
        private string pgmLib;

        public frmLicense(iDB2Connection connection, AuditActions aa, string pgmlib)
        {
            InitializeComponent();

            this.cnn = connection;
            this.action = aa;
            this.pgmLib = pgmlib;

            // This runs only after the action field is assigned above, because both this call and
            // showExpiry read that field. Each label is a fixed prefix joined to the returned
            // value, with no further formatting.
            LicenseInfo info = this.action.RunDspLicenseInfo();
            this.lblSerial.Text = "Serial number: " + info.Serial;
            this.lblProcGrp.Text = "Processor group: " + info.ProcGrp;
            this.lblModelType.Text = "Model type: " + info.ModelType;
            this.lblModelNum.Text = "Model number: " + info.ModelNum;
            this.lblFeature.Text = "Feature: " + info.Feature;
            this.lblOSVer.Text = "OS version: " + info.OSVer;
            this.lblLPAR.Text = "LPAR: " + info.LPAR;
            this.showExpiry();
        }

        /// <summary>
        /// Reads the expiry text of features 11 to 15 (12 dataCapture, 14 dataAlert, 15
        /// dataSecurity, as the main window's licence checks use them).
        /// </summary>
        private void showExpiry()
        {
            // Each feature number gets its own RunDspLicenseExp call, and the label shows the
            // returned text exactly as it comes back.
            this.lblFeature11.Text = "Feature 11: " + this.action.RunDspLicenseExp(11);
            this.lblFeature12.Text = "Feature 12 (dataCapture): " + this.action.RunDspLicenseExp(12);
            this.lblFeature13.Text = "Feature 13: " + this.action.RunDspLicenseExp(13);
            this.lblFeature14.Text = "Feature 14 (dataAlert): " + this.action.RunDspLicenseExp(14);
            this.lblFeature15.Text = "Feature 15 (dataSecurity): " + this.action.RunDspLicenseExp(15);
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Trimming first means a key made only of spaces counts as empty, so it is rejected
            // before anything is sent.
            string key = this.txtLicenseKey.Text.Trim();
            if (key == "")
            {
                MessageBox.Show("Please enter a license key.", "Warning");
                return;
            }
            string answer = this.action.RunLicense(key);
            this.lblLicenseMessage.Text = answer;
            // The expiry dates are read again after RunLicense so that a newly applied key's dates
            // show without reopening the window. The reply is both kept in the label and shown in
            // a message box.
            this.showExpiry();
            MessageBox.Show(answer, "License");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
