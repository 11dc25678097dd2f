using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CaldaLio
{
    /// <summary>
    /// Small borderless "loading" form. CaldaLioGrid creates, steps and disposes it on its
    /// BackgroundWorker thread, so it never reads or sets anything on the owner form, which
    /// belongs to the UI thread.
    /// </summary>
    public class MyProgressForm : Form
    {
        public MyProgressForm(CaldaLioGrid owner)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Advances the bar by one step and starts again from the beginning when it is full.
        /// This thread has no message loop, so the form is repainted here.
        /// </summary>
        public void Step()
        {
            if (this.pbProgress.Value >= this.pbProgress.Maximum)
            {
                this.pbProgress.Value = this.pbProgress.Minimum;
            }
            else
            {
                this.pbProgress.PerformStep();
            }
            this.Refresh();
            Application.DoEvents();
        }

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
            this.lblMessage = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(10, 8);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(260, 18);
            this.lblMessage.Text = "Loading data, please wait...";
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(10, 30);
            this.pbProgress.Maximum = 100;
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(260, 18);
            this.pbProgress.Step = 10;
            // 
            // MyProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 58);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pbProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MyProgressForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loading";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.ProgressBar pbProgress;
    }
}
