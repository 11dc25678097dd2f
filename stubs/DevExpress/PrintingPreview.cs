// Stand-in for the DevExpress print preview: a control that draws a printing system's pages, and the preview window around it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting.Control
{
    /// <summary>Shows the pages one under another, scaled to the control's width (at most 96 dpi), with scroll bars.</summary>
    public class PrintControl : ScrollableControl
    {
        private PrintingSystem printingSystem;
        private List<List<PageItem>> pages = new List<List<PageItem>>();

        public PrintControl()
        {
            this.AutoScroll = true;
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
        }

        /// <summary>
        /// IsMetric is only stored and changes no drawing here, whereas the DevExpress control uses
        /// it to choose metric or inch units for its measurements.
        /// </summary>
        public bool IsMetric { get; set; }

        public PrintingSystem PrintingSystem
        {
            get { return this.printingSystem; }
            set { this.printingSystem = value; this.UpdatePages(); }
        }

        internal int PageCount => this.pages.Count;

        /// <summary>Lays the document out again (after its content or page settings changed).</summary>
        internal void UpdatePages()
        {
            this.pages = this.printingSystem == null ? new List<List<PageItem>>() : this.printingSystem.BuildPages();
            this.OnResize(EventArgs.Empty);
            this.Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            SizeF page = this.printingSystem == null ? SizeF.Empty : PrintLayout.PageSize(this.printingSystem);
            float scale = this.PageScale(page);
            this.AutoScrollMinSize = new Size((int)(page.Width * scale) + 40, this.pages.Count * ((int)(page.Height * scale) + 20) + 20);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(Color.FromArgb(160, 160, 160));
            SizeF page = this.printingSystem == null ? SizeF.Empty : PrintLayout.PageSize(this.printingSystem);
            float scale = this.PageScale(page);
            int w = (int)(page.Width * scale), h = (int)(page.Height * scale);
            int x = Math.Max(20, (this.ClientSize.Width - w) / 2) + this.AutoScrollPosition.X;
            for (int i = 0; i < this.pages.Count; i++)
            {
                int y = 20 + i * (h + 20) + this.AutoScrollPosition.Y;
                if (y > this.ClientSize.Height || y + h < 0)
                    continue;
                e.Graphics.FillRectangle(Brushes.DimGray, x + 4, y + 4, w, h);
                e.Graphics.FillRectangle(Brushes.White, x, y, w, h);
                System.Drawing.Drawing2D.GraphicsState state = e.Graphics.Save();
                e.Graphics.TranslateTransform(x, y);
                using (GdiCanvas canvas = new GdiCanvas(e.Graphics, scale))
                    PrintLayout.Render(this.pages[i], canvas);
                e.Graphics.Restore(state);
            }
        }

        private float PageScale(SizeF page) => page.Width <= 0 ? 1 : Math.Max(0.2f, Math.Min(0.96f, (this.ClientSize.Width - 60) / page.Width));
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    using DevExpress.XtraPrinting.Control;

    /// <summary>The preview window: the printing system's pages in a PrintControl, and their count.</summary>
    public class PrintPreviewRibbonFormEx : Form
    {
        /// <summary>
        /// This control and a page-count label make up the whole window in this stub, while the
        /// DevExpress ribbon preview form also carries a ribbon of print, zoom and export commands.
        /// </summary>
        private readonly PrintControl printControl = new PrintControl { Dock = DockStyle.Fill };
        private readonly Label status = new Label { Dock = DockStyle.Bottom, Height = 20 };

        public PrintPreviewRibbonFormEx()
        {
            this.Text = "Print Preview";
            this.Size = new Size(1000, 760);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Controls.Add(this.printControl);
            this.Controls.Add(this.status);
        }

        public PrintingSystem PrintingSystem
        {
            get { return this.printControl.PrintingSystem; }
            set { this.printControl.PrintingSystem = value; }
        }

        protected override void OnShown(EventArgs e)
        {
            // Page settings may change after the system is set (the main window sets Landscape afterwards).
            this.printControl.UpdatePages();
            this.status.Text = " " + this.printControl.PageCount + (this.printControl.PageCount == 1 ? " page" : " pages");
            base.OnShown(e);
        }
    }
}
