// Stand-in for the DevExpress wizard: pages shown one at a time with Help/Back/Next/Finish/Cancel buttons.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWizard
{
    public delegate void WizardButtonClickEventHandler(object sender, WizardButtonClickEventArgs e);

    public class WizardButtonClickEventArgs : EventArgs
    {
        public WizardButtonClickEventArgs(BaseWizardPage page)
        {
            this.Page = page;
        }

        public BaseWizardPage Page { get; private set; }
        public bool Handled { get; set; }
    }

    public class BaseWizardPage : Panel
    {
        public BaseWizardPage()
        {
            this.Visible = false;
            this.ResizeRedraw = true;
        }

        // Welcome and completion pages: the wizard image on the left, then the title and the texts.
        protected void PaintExterior(Graphics g, string text, string proceedText)
        {
            WizardControl wizard = this.Parent as WizardControl;
            int left = 0;
            if (wizard != null && wizard.Image != null)
            {
                left = Math.Min(164, this.Width / 3);
                g.DrawImage(wizard.Image, new Rectangle(0, 0, left, this.Height));
            }
            using (Font titleFont = new Font(this.Font.FontFamily, 14F, FontStyle.Bold))
            {
                Rectangle area = new Rectangle(left + 12, 12, this.Width - left - 24, 60);
                TextRenderer.DrawText(g, this.Text, titleFont, area, this.ForeColor, TextFormatFlags.WordBreak);
            }
            Rectangle body = new Rectangle(left + 12, 80, this.Width - left - 24, this.Height - 120);
            TextRenderer.DrawText(g, text, this.Font, body, this.ForeColor, TextFormatFlags.WordBreak);
            Rectangle proceed = new Rectangle(left + 12, this.Height - 32, this.Width - left - 24, 24);
            TextRenderer.DrawText(g, proceedText, this.Font, proceed, this.ForeColor, TextFormatFlags.WordBreak);
        }
    }

    public class WizardPage : BaseWizardPage
    {
        public string DescriptionText { get; set; }
    }

    public class WelcomeWizardPage : BaseWizardPage
    {
        public WelcomeWizardPage()
        {
            this.Text = "Welcome to the wizard";
            this.ProceedText = "To continue, click Next.";
        }

        public string IntroductionText { get; set; }
        public string ProceedText { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            this.PaintExterior(e.Graphics, this.IntroductionText, this.ProceedText);
        }
    }

    public class CompletionWizardPage : BaseWizardPage
    {
        public CompletionWizardPage()
        {
            this.Text = "Completing the wizard";
            this.ProceedText = "To close this wizard, click Finish.";
        }

        public string FinishText { get; set; }
        public string ProceedText { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            this.PaintExterior(e.Graphics, this.FinishText, this.ProceedText);
        }
    }

    public class WizardPageCollection : Collection<BaseWizardPage>
    {
        private readonly WizardControl owner;

        internal WizardPageCollection(WizardControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(BaseWizardPage[] pages)
        {
            foreach (BaseWizardPage page in pages)
            {
                this.Add(page);
            }
        }

        protected override void InsertItem(int index, BaseWizardPage item)
        {
            base.InsertItem(index, item);
            if (item.Parent != this.owner)
            {
                this.owner.Controls.Add(item);
            }
            this.owner.SelectedPage = this.owner.SelectedPage ?? item;
        }
    }

    public class WizardControl : Control, ISupportInitialize
    {
        private readonly EditorLookAndFeel lookAndFeel = new EditorLookAndFeel();
        private readonly Panel header = new Panel();
        private readonly Label title = new Label();
        private readonly Label description = new Label();
        private readonly PictureBox headerPicture = new PictureBox();
        private readonly Panel footer = new Panel();
        private readonly Button help = new Button();
        private readonly Button back = new Button();
        private readonly Button next = new Button();
        private readonly Button cancel = new Button();
        private readonly WizardPageCollection pages;
        private BaseWizardPage selectedPage;
        private bool helpVisible;

        public WizardControl()
        {
            this.pages = new WizardPageCollection(this);
            this.Dock = DockStyle.Fill;
            this.header.BackColor = Color.White;
            this.title.Font = new Font(this.Font, FontStyle.Bold);
            this.title.Location = new Point(12, 8);
            this.title.AutoSize = true;
            this.description.Location = new Point(24, 30);
            this.description.AutoSize = true;
            this.headerPicture.SizeMode = PictureBoxSizeMode.Zoom;
            this.header.Controls.AddRange(new Control[] { this.title, this.description, this.headerPicture });
            this.help.Text = "Help";
            this.help.Visible = false;
            this.back.Text = "< Back";
            this.cancel.Text = "Cancel";
            this.help.Click += (s, e) => this.OnHelpClick();
            // Back and Next only move the selected page here: no NextClick or PrevClick event is
            // raised before the move. DevExpress raises those events, and a handler can use them
            // to keep the wizard on the current page.
            this.back.Click += (s, e) => this.Step(-1);
            this.next.Click += (s, e) => this.Step(1);
            this.cancel.Click += (s, e) => this.RaiseCancelable(this.CancelClick);
            this.footer.Controls.AddRange(new Control[] { this.help, this.back, this.next, this.cancel });
            this.Controls.Add(this.header);
            this.Controls.Add(this.footer);
        }

        public event CancelEventHandler CancelClick;
        public event CancelEventHandler FinishClick;
        public event WizardButtonClickEventHandler HelpClick;

        public Image Image { get; set; }

        /// <summary>
        /// Nothing in this control ever reads the LookAndFeel object, so its settings do not change
        /// how the wizard is drawn, unlike DevExpress, where the wizard paints with the skin its
        /// LookAndFeel names.
        /// </summary>
        public EditorLookAndFeel LookAndFeel
        {
            get { return this.lookAndFeel; }
        }

        public WizardPageCollection Pages
        {
            get { return this.pages; }
        }

        public Image HeaderImage
        {
            get { return this.headerPicture.Image; }
            set { this.headerPicture.Image = value; }
        }

        public string HelpText
        {
            get { return this.help.Text; }
            set { this.help.Text = value; }
        }

        public bool HelpVisible
        {
            get { return this.helpVisible; }
            set
            {
                this.helpVisible = value;
                this.help.Visible = value;
            }
        }

        public BaseWizardPage SelectedPage
        {
            get { return this.selectedPage; }
            set
            {
                // Changing the page here raises no SelectedPageChanging or SelectedPageChanged
                // event, unlike the DevExpress wizard, which raises both around a page change.
                this.selectedPage = value;
                foreach (BaseWizardPage page in this.pages)
                {
                    page.Visible = page == value;
                }
                WizardPage interior = value as WizardPage;
                this.header.Visible = interior != null;
                this.title.Text = interior != null ? interior.Text : "";
                this.description.Text = interior != null ? interior.DescriptionText : "";
                int index = this.pages.IndexOf(value);
                this.back.Enabled = index > 0;
                this.next.Text = index == this.pages.Count - 1 ? "&Finish" : "&Next >";
                this.PerformLayout();
                this.Invalidate(true);
            }
        }

        public int SelectedPageIndex
        {
            get { return this.pages.IndexOf(this.selectedPage); }
            set { this.SelectedPage = this.pages[value]; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            this.SelectedPage = this.selectedPage;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            this.header.SetBounds(0, 0, this.Width, 64);
            this.headerPicture.SetBounds(this.Width - 64, 4, 56, 56);
            this.footer.SetBounds(0, this.Height - 44, this.Width, 44);
            this.help.SetBounds(12, 10, 75, 24);
            this.cancel.SetBounds(this.Width - 87, 10, 75, 24);
            this.next.SetBounds(this.Width - 172, 10, 75, 24);
            this.back.SetBounds(this.Width - 251, 10, 75, 24);
            int top = this.selectedPage is WizardPage ? 64 : 0;
            if (this.selectedPage != null)
            {
                this.selectedPage.SetBounds(0, top, this.Width, Math.Max(0, this.footer.Top - top));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, this.Height - 45, this.Width, this.Height - 45);
        }

        private void Step(int step)
        {
            int index = this.pages.IndexOf(this.selectedPage) + step;
            if (step > 0 && index >= this.pages.Count)
            {
                this.RaiseCancelable(this.FinishClick);
            }
            else if (index >= 0 && index < this.pages.Count)
            {
                this.SelectedPage = this.pages[index];
            }
        }

        private void OnHelpClick()
        {
            if (this.HelpClick != null)
            {
                this.HelpClick(this, new WizardButtonClickEventArgs(this.selectedPage));
            }
        }

        private void RaiseCancelable(CancelEventHandler handler)
        {
            if (handler != null)
            {
                handler(this, new CancelEventArgs());
            }
        }
    }
}
