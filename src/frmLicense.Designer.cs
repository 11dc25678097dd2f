namespace CaldaLio
{
    partial class frmLicense
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblSystemInfo = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblProcGrp = new System.Windows.Forms.Label();
            this.lblModelType = new System.Windows.Forms.Label();
            this.lblModelNum = new System.Windows.Forms.Label();
            this.lblFeature = new System.Windows.Forms.Label();
            this.lblOSVer = new System.Windows.Forms.Label();
            this.lblLPAR = new System.Windows.Forms.Label();
            this.lblExpiry = new System.Windows.Forms.Label();
            this.lblFeature11 = new System.Windows.Forms.Label();
            this.lblFeature12 = new System.Windows.Forms.Label();
            this.lblFeature13 = new System.Windows.Forms.Label();
            this.lblFeature14 = new System.Windows.Forms.Label();
            this.lblFeature15 = new System.Windows.Forms.Label();
            this.lblLicenseKey = new System.Windows.Forms.Label();
            this.lblLicenseMessage = new System.Windows.Forms.Label();
            this.txtLicenseKey = new System.Windows.Forms.TextBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSystemInfo
            // 
            this.lblSystemInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSystemInfo.AutoSize = true;
            this.lblSystemInfo.Location = new System.Drawing.Point(12, 12);
            this.lblSystemInfo.Name = "lblSystemInfo";
            this.lblSystemInfo.Text = "System";
            // 
            // lblSerial
            // 
            this.lblSerial.AutoSize = true;
            this.lblSerial.Location = new System.Drawing.Point(12, 32);
            this.lblSerial.Name = "lblSerial";
            // 
            // lblProcGrp
            // 
            this.lblProcGrp.AutoSize = true;
            this.lblProcGrp.Location = new System.Drawing.Point(12, 52);
            this.lblProcGrp.Name = "lblProcGrp";
            // 
            // lblModelType
            // 
            this.lblModelType.AutoSize = true;
            this.lblModelType.Location = new System.Drawing.Point(12, 72);
            this.lblModelType.Name = "lblModelType";
            // 
            // lblModelNum
            // 
            this.lblModelNum.AutoSize = true;
            this.lblModelNum.Location = new System.Drawing.Point(12, 92);
            this.lblModelNum.Name = "lblModelNum";
            // 
            // lblFeature
            // 
            this.lblFeature.AutoSize = true;
            this.lblFeature.Location = new System.Drawing.Point(12, 112);
            this.lblFeature.Name = "lblFeature";
            // 
            // lblOSVer
            // 
            this.lblOSVer.AutoSize = true;
            this.lblOSVer.Location = new System.Drawing.Point(12, 132);
            this.lblOSVer.Name = "lblOSVer";
            // 
            // lblLPAR
            // 
            this.lblLPAR.AutoSize = true;
            this.lblLPAR.Location = new System.Drawing.Point(12, 152);
            this.lblLPAR.Name = "lblLPAR";
            // 
            // lblExpiry
            // 
            this.lblExpiry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblExpiry.AutoSize = true;
            this.lblExpiry.Location = new System.Drawing.Point(12, 180);
            this.lblExpiry.Name = "lblExpiry";
            this.lblExpiry.Text = "License expiry";
            // 
            // lblFeature11
            // 
            this.lblFeature11.AutoSize = true;
            this.lblFeature11.Location = new System.Drawing.Point(12, 200);
            this.lblFeature11.Name = "lblFeature11";
            // 
            // lblFeature12
            // 
            this.lblFeature12.AutoSize = true;
            this.lblFeature12.Location = new System.Drawing.Point(12, 220);
            this.lblFeature12.Name = "lblFeature12";
            // 
            // lblFeature13
            // 
            this.lblFeature13.AutoSize = true;
            this.lblFeature13.Location = new System.Drawing.Point(12, 240);
            this.lblFeature13.Name = "lblFeature13";
            // 
            // lblFeature14
            // 
            this.lblFeature14.AutoSize = true;
            this.lblFeature14.Location = new System.Drawing.Point(12, 260);
            this.lblFeature14.Name = "lblFeature14";
            // 
            // lblFeature15
            // 
            this.lblFeature15.AutoSize = true;
            this.lblFeature15.Location = new System.Drawing.Point(12, 280);
            this.lblFeature15.Name = "lblFeature15";
            // 
            // lblLicenseKey
            // 
            this.lblLicenseKey.AutoSize = true;
            this.lblLicenseKey.Location = new System.Drawing.Point(12, 313);
            this.lblLicenseKey.Name = "lblLicenseKey";
            this.lblLicenseKey.Text = "License key:";
            // 
            // txtLicenseKey
            // 
            this.txtLicenseKey.Location = new System.Drawing.Point(90, 310);
            this.txtLicenseKey.MaxLength = 25;
            this.txtLicenseKey.Name = "txtLicenseKey";
            this.txtLicenseKey.Size = new System.Drawing.Size(280, 20);
            this.txtLicenseKey.TabIndex = 0;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(377, 308);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 1;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // lblLicenseMessage
            // 
            this.lblLicenseMessage.Location = new System.Drawing.Point(12, 340);
            this.lblLicenseMessage.Name = "lblLicenseMessage";
            this.lblLicenseMessage.Size = new System.Drawing.Size(440, 30);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(377, 375);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmLicense
            // 
            this.AcceptButton = this.btnApply;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(464, 410);
            this.Controls.Add(this.lblSystemInfo);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblProcGrp);
            this.Controls.Add(this.lblModelType);
            this.Controls.Add(this.lblModelNum);
            this.Controls.Add(this.lblFeature);
            this.Controls.Add(this.lblOSVer);
            this.Controls.Add(this.lblLPAR);
            this.Controls.Add(this.lblExpiry);
            this.Controls.Add(this.lblFeature11);
            this.Controls.Add(this.lblFeature12);
            this.Controls.Add(this.lblFeature13);
            this.Controls.Add(this.lblFeature14);
            this.Controls.Add(this.lblFeature15);
            this.Controls.Add(this.lblLicenseKey);
            this.Controls.Add(this.lblLicenseMessage);
            this.Controls.Add(this.txtLicenseKey);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLicense";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Licensing information";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblSystemInfo;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Label lblProcGrp;
        private System.Windows.Forms.Label lblModelType;
        private System.Windows.Forms.Label lblModelNum;
        private System.Windows.Forms.Label lblFeature;
        private System.Windows.Forms.Label lblOSVer;
        private System.Windows.Forms.Label lblLPAR;
        private System.Windows.Forms.Label lblExpiry;
        private System.Windows.Forms.Label lblFeature11;
        private System.Windows.Forms.Label lblFeature12;
        private System.Windows.Forms.Label lblFeature13;
        private System.Windows.Forms.Label lblFeature14;
        private System.Windows.Forms.Label lblFeature15;
        private System.Windows.Forms.Label lblLicenseKey;
        private System.Windows.Forms.Label lblLicenseMessage;
        private System.Windows.Forms.TextBox txtLicenseKey;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnClose;
    }
}
