// Stand-in for DevExpress printing: lays a printing system's document out on pages and draws pages with System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraPrinting
{
    /// <summary>Where a page is drawn: page units are hundredths of an inch.</summary>
    internal interface IPageCanvas
    {
        /// <summary>
        /// Lays a document out on 850 by 1100 pages in hundredths of an inch, or 1100 by 850 in
        /// landscape, and draws them through a canvas. Paginate flows link-area items and tables
        /// down the pages, repeats each table's header on every page it reaches, and adds the
        /// header and footer bands. Render draws each item's fill, picture, wrapped and aligned
        /// text, and borders. GdiCanvas draws with System.Drawing at a given scale.
        /// </summary>
        float Measure(string text, Font font);

        void Text(string text, Font font, Color color, float x, float y);

        void Box(RectangleF rect, Color fill);

        void Line(Color color, float x1, float y1, float x2, float y2);

        void Picture(Image image, RectangleF rect);
    }

    internal static class PrintLayout
    {
        private static readonly Font CellFont = new Font("Tahoma", 8f);
        private static readonly Font HeaderFont = new Font("Tahoma", 8f, FontStyle.Bold);
        private static readonly Color HeaderBack = Color.FromArgb(224, 224, 224);

        public static SizeF PageSize(PrintingSystem ps) => ps.PageSettings.Landscape ? new SizeF(1100, 850) : new SizeF(850, 1100);

        public static float LineHeight(Font font) => font.SizeInPoints * 100f / 72f * 1.25f;

        /// <summary>Link areas keep their layout and flow down the pages; tables fill the page width, their header repeated on each page.</summary>
        public static List<List<PageItem>> Paginate(PrintingSystem ps)
        {
            SizeF size = PageSize(ps);
            Margins m = ps.PageSettings.Margins;
            PageHeaderFooter hf = ps.HeaderFooter ?? new PageHeaderFooter();
            float left = m.Left, width = size.Width - m.Left - m.Right;
            float headH = hf.Header.Content.Count > 0 ? LineHeight(hf.Header.Font) + 6 : 0;
            float footH = hf.Footer.Content.Count > 0 ? LineHeight(hf.Footer.Font) + 6 : 0;
            float top = m.Top + headH, bottom = size.Height - m.Bottom - footH, y = top;
            List<List<PageItem>> pages = new List<List<PageItem>> { new List<PageItem>() };
            Func<float, List<PageItem>> room = h =>
            {
                if (y + h > bottom && y > top)
                {
                    pages.Add(new List<PageItem>());
                    y = top;
                }
                return pages[pages.Count - 1];
            };
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            using (GdiCanvas measure = new GdiCanvas(g, 1f))
            {
                foreach (object block in ps.Blocks)
                {
                    List<PageItem> items = block as List<PageItem>;
                    if (items != null)
                    {
                        float h = items.Max(i => i.Rect.Bottom);
                        room(h).AddRange(items.Select(i => i.Offset(left, y)));
                        y += h;
                        continue;
                    }
                    PrintTable t = (PrintTable)block;
                    float total = t.Widths.Sum();
                    float[] widths = t.Widths.Select(w => total > 0 ? w * width / total : 0).ToArray();
                    string[] captions = t.Captions.ToArray();
                    HorzAlignment[] headAligns = captions.Select(c => t.HeaderAlign).ToArray();
                    float headerH = RowHeight(measure, captions, widths, HeaderFont);
                    int page = -1;
                    foreach (string[] row in t.Rows.DefaultIfEmpty(null))
                    {
                        float rh = row == null ? 0 : RowHeight(measure, row, widths, CellFont);
                        List<PageItem> items2 = room(rh + (page == pages.Count ? 0 : headerH));
                        if (page != pages.Count)
                        {
                            AddRow(items2, captions, widths, headAligns, left, ref y, headerH, HeaderFont, HeaderBack);
                            page = pages.Count;
                        }
                        if (row != null)
                            AddRow(items2, row, widths, t.Aligns.ToArray(), left, ref y, rh, CellFont, Color.Transparent);
                    }
                }
            }
            for (int p = 0; p < pages.Count; p++)
            {
                AddBand(pages[p], hf.Header, left, m.Top, width, headH, p + 1, pages.Count);
                AddBand(pages[p], hf.Footer, left, bottom, width, footH, p + 1, pages.Count);
            }
            return pages;
        }

        public static string FillFields(string text, int page, int pages)
        {
            return (text ?? "").Replace("[Page # of Pages #]", page + " of " + pages).Replace("[Page #]", page.ToString())
                .Replace("[Pages #]", pages.ToString()).Replace("[User Name]", Environment.UserName)
                .Replace("[Date Printed]", DateTime.Now.ToShortDateString()).Replace("[Time Printed]", DateTime.Now.ToShortTimeString());
        }

        /// <summary>Word-wraps text to a width, breaking a word wider than the width (no wrapping when the width is not positive).</summary>
        public static List<string> Wrap(string text, float width, Func<string, float> measure)
        {
            List<string> lines = new List<string>();
            foreach (string para in (text ?? "").Replace("\r", "").Split('\n'))
            {
                string line = "";
                foreach (string word in para.Split(' '))
                {
                    string candidate = line.Length == 0 ? word : line + " " + word;
                    bool full = line.Length > 0 && width > 0 && measure(candidate) > width;
                    if (full)
                        lines.Add(line);
                    line = full ? word : candidate;
                    while (line.Length > 1 && width > 0 && measure(line) > width)
                    {
                        int fit = line.Length - 1;
                        while (fit > 1 && measure(line.Substring(0, fit)) > width)
                            fit--;
                        lines.Add(line.Substring(0, fit));
                        line = line.Substring(fit);
                    }
                }
                lines.Add(line);
            }
            return lines;
        }

        public static void Render(List<PageItem> page, IPageCanvas c)
        {
            foreach (PageItem item in page)
            {
                RectangleF r = item.Rect;
                if (item.Back.A > 0)
                    c.Box(r, item.Back);
                if (item.Image != null)
                    c.Picture(item.Image, r);
                if (!string.IsNullOrEmpty(item.Text))
                {
                    Font font = item.Font ?? CellFont;
                    List<string> lines = Wrap(item.Text, r.Width - 4, s => c.Measure(s, font));
                    float lh = LineHeight(font), h = lines.Count * lh;
                    float y = item.V == VertAlignment.Center ? r.Y + (r.Height - h) / 2 : item.V == VertAlignment.Bottom ? r.Bottom - h : r.Y + 2;
                    for (int i = 0; i < lines.Count; i++)
                    {
                        float w = item.H == HorzAlignment.Center || item.H == HorzAlignment.Far ? c.Measure(lines[i], font) : 0;
                        float x = item.H == HorzAlignment.Center ? r.X + (r.Width - w) / 2 : item.H == HorzAlignment.Far ? r.Right - 2 - w : r.X + 2;
                        c.Text(lines[i], font, item.Fore.A > 0 ? item.Fore : Color.Black, x, y + i * lh);
                    }
                }
                if ((item.Sides & BorderSide.Left) != 0)
                    c.Line(item.Border, r.Left, r.Top, r.Left, r.Bottom);
                if ((item.Sides & BorderSide.Top) != 0)
                    c.Line(item.Border, r.Left, r.Top, r.Right, r.Top);
                if ((item.Sides & BorderSide.Right) != 0)
                    c.Line(item.Border, r.Right, r.Top, r.Right, r.Bottom);
                if ((item.Sides & BorderSide.Bottom) != 0)
                    c.Line(item.Border, r.Left, r.Bottom, r.Right, r.Bottom);
            }
        }

        private static float RowHeight(IPageCanvas measure, string[] texts, float[] widths, Font font)
        {
            int lines = texts.Select((t, i) => Wrap(t, widths[i] - 4, s => measure.Measure(s, font)).Count).DefaultIfEmpty(1).Max();
            return lines * LineHeight(font) + 4;
        }

        private static void AddRow(List<PageItem> page, string[] texts, float[] widths, HorzAlignment[] aligns, float x, ref float y, float h, Font font, Color back)
        {
            for (int i = 0; i < texts.Length; i++)
            {
                page.Add(new PageItem { Rect = new RectangleF(x, y, widths[i], h), Text = texts[i], Font = font, Back = back, Border = Color.Gray, Sides = BorderSide.All, H = aligns[i] });
                x += widths[i];
            }
            y += h;
        }

        private static void AddBand(List<PageItem> page, PageHeaderArea area, float x, float y, float width, float h, int number, int count)
        {
            VertAlignment v = area.LineAlignment == BrickAlignment.Center ? VertAlignment.Center : area.LineAlignment == BrickAlignment.Far ? VertAlignment.Bottom : VertAlignment.Top;
            HorzAlignment[] columns = { HorzAlignment.Near, HorzAlignment.Center, HorzAlignment.Far };
            for (int i = 0; i < area.Content.Count && i < 3; i++)
                page.Add(new PageItem { Rect = new RectangleF(x, y, width, h), Text = FillFields(area.Content[i], number, count), Font = area.Font, H = columns[i], V = v });
        }
    }

    /// <summary>Draws a page with System.Drawing at a given number of pixels per page unit.</summary>
    internal sealed class GdiCanvas : IPageCanvas, IDisposable
    {
        private readonly Graphics g;
        private readonly Dictionary<Font, Font> fonts = new Dictionary<Font, Font>();

        public GdiCanvas(Graphics g, float scale)
        {
            this.g = g;
            g.PageUnit = GraphicsUnit.Pixel;
            g.ScaleTransform(scale, scale);
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
        }

        public float Measure(string text, Font font) => this.g.MeasureString(text, this.WorldFont(font), PointF.Empty, StringFormat.GenericTypographic).Width;

        public void Text(string text, Font font, Color color, float x, float y)
        {
            using (SolidBrush brush = new SolidBrush(color))
                this.g.DrawString(text, this.WorldFont(font), brush, x, y, StringFormat.GenericTypographic);
        }

        public void Box(RectangleF rect, Color fill)
        {
            using (SolidBrush brush = new SolidBrush(fill))
                this.g.FillRectangle(brush, rect);
        }

        public void Line(Color color, float x1, float y1, float x2, float y2)
        {
            using (Pen pen = new Pen(color, 1f))
                this.g.DrawLine(pen, x1, y1, x2, y2);
        }

        public void Picture(Image image, RectangleF rect) => this.g.DrawImage(image, rect);

        public void Dispose()
        {
            foreach (Font f in this.fonts.Values)
                f.Dispose();
        }

        /// <summary>The font sized in page units, so the transform scales text with the page.</summary>
        private Font WorldFont(Font font)
        {
            Font f;
            if (!this.fonts.TryGetValue(font, out f))
                this.fonts[font] = f = new Font(font.FontFamily, font.SizeInPoints * 100f / 72f, font.Style, GraphicsUnit.World);
            return f;
        }
    }
}
