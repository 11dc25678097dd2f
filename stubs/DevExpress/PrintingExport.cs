// Stand-in for DevExpress printing exports: the document's pages as PDF (PDFsharp) and BMP, its text and tables as XLS (NPOI), RTF, TXT, CSV and HTML.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using DevExpress.Utils;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// Writes a PrintingSystem's document to a file. PDF and BMP draw the laid-out pages through a
    /// canvas, and BMP draws only the first page. XLS, RTF, TXT, CSV and HTML instead walk the
    /// header lines, each block's texts, the tables and the footer lines in order, and write them
    /// as text rather than as laid-out pages.
    /// </summary>
    internal static class PrintExport
    {
        private static readonly object FontLock = new object();

        public static void Pdf(PrintingSystem ps, string path)
        {
            lock (FontLock)
            {
                if (GlobalFontSettings.FontResolver == null)
                    GlobalFontSettings.FontResolver = new DejaVuFontResolver();
            }
            SizeF size = PrintLayout.PageSize(ps);
            List<MemoryStream> images = new List<MemoryStream>();
            using (PdfDocument doc = new PdfDocument())
            {
                foreach (List<PageItem> items in ps.BuildPages())
                {
                    PdfPage page = doc.AddPage();
                    page.Width = XUnit.FromPoint(size.Width * 0.72);
                    page.Height = XUnit.FromPoint(size.Height * 0.72);
                    using (XGraphics gfx = XGraphics.FromPdfPage(page))
                        PrintLayout.Render(items, new PdfCanvas(gfx, images));
                }
                using (Stream s = Create(path))
                    doc.Save(s);
            }
            images.ForEach(m => m.Dispose());
        }

        public static void Bmp(PrintingSystem ps, string path)
        {
            SizeF size = PrintLayout.PageSize(ps);
            using (Bitmap bmp = new Bitmap((int)(size.Width * 0.96f), (int)(size.Height * 0.96f)))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                using (GdiCanvas canvas = new GdiCanvas(g, 0.96f))
                {
                    g.Clear(Color.White);
                    PrintLayout.Render(ps.BuildPages()[0], canvas);
                }
                using (Stream s = Create(path))
                    bmp.Save(s, ImageFormat.Bmp);
            }
        }

        public static void Xls(PrintingSystem ps, string path)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            ICellStyle bold = book.CreateCellStyle();
            IFont font = book.CreateFont();
            font.IsBold = true;
            bold.SetFont(font);
            int r = 0;
            Walk(ps, line => sheet.CreateRow(r++).CreateCell(0).SetCellValue(line), table =>
            {
                IRow header = sheet.CreateRow(r++);
                for (int i = 0; i < table.Captions.Count; i++)
                {
                    header.CreateCell(i).SetCellValue(table.Captions[i]);
                    header.GetCell(i).CellStyle = bold;
                    sheet.SetColumnWidth(i, Math.Min(255, Math.Max(4, (int)(table.Widths[i] / 7))) * 256);
                }
                foreach (string[] row in table.Rows)
                {
                    IRow x = sheet.CreateRow(r++);
                    for (int i = 0; i < row.Length; i++)
                        x.CreateCell(i).SetCellValue(row[i]);
                }
            });
            using (Stream s = Create(path))
                book.Write(s);
        }

        public static void Rtf(PrintingSystem ps, string path)
        {
            StringBuilder sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\fs18" + "\n");
            Walk(ps, line => sb.Append(RtfText(line)).Append("\\par\n"), table =>
            {
                StringBuilder def = new StringBuilder(@"\trowd\trgaph60");
                float x = 0, total = Math.Max(1, table.Widths.Sum());
                foreach (float w in table.Widths)
                {
                    x += w * 14400f / total;
                    def.Append(@"\clbrdrt\brdrs\clbrdrl\brdrs\clbrdrb\brdrs\clbrdrr\brdrs\cellx").Append((int)x);
                }
                foreach (string[] row in new[] { table.Captions.ToArray() }.Concat(table.Rows))
                {
                    sb.Append(def).Append(@"\pard\intbl ");
                    foreach (string cell in row)
                        sb.Append(RtfText(cell)).Append(@"\cell ");
                    sb.Append("\\row\n");
                }
                sb.Append("\\pard\n");
            });
            Write(path, sb.Append("}").ToString());
        }

        /// <summary>Lines as they are; table rows with their cells joined by the separator (CSV fields quoted as needed).</summary>
        public static void Text(PrintingSystem ps, string path, string separator)
        {
            bool csv = separator == ",";
            Func<string, string> field = s => csv && (s.Contains(",") || s.Contains("\"") || s.Contains("\n")) ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
            StringBuilder sb = new StringBuilder();
            Walk(ps, line => sb.AppendLine(field(line)), table =>
            {
                foreach (string[] row in new[] { table.Captions.ToArray() }.Concat(table.Rows))
                    sb.AppendLine(string.Join(separator, row.Select(field)));
            });
            Write(path, sb.ToString());
        }

        public static void Html(PrintingSystem ps, string path)
        {
            StringBuilder sb = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>Report</title></head><body>\n");
            Walk(ps, line => sb.Append("<p>").Append(WebUtility.HtmlEncode(line)).Append("</p>\n"), table =>
            {
                sb.Append("<table border=\"1\" cellspacing=\"0\" cellpadding=\"3\">\n<tr>");
                table.Captions.ForEach(c => sb.Append("<th>").Append(WebUtility.HtmlEncode(c)).Append("</th>"));
                sb.Append("</tr>\n");
                foreach (string[] row in table.Rows)
                {
                    sb.Append("<tr>");
                    for (int i = 0; i < row.Length; i++)
                        sb.Append(table.Aligns[i] == HorzAlignment.Far ? "<td align=\"right\">" : "<td>").Append(WebUtility.HtmlEncode(row[i])).Append("</td>");
                    sb.Append("</tr>\n");
                }
                sb.Append("</table>\n");
            });
            Write(path, sb.Append("</body></html>\n").ToString());
        }

        /// <summary>The document in order: header lines, each area's texts (top to bottom, left to right), tables, footer lines.</summary>
        private static void Walk(PrintingSystem ps, Action<string> line, Action<PrintTable> table)
        {
            int pages = ps.BuildPages().Count;
            PageHeaderFooter hf = ps.HeaderFooter ?? new PageHeaderFooter();
            hf.Header.Content.ForEach(s => line(PrintLayout.FillFields(s, 1, pages)));
            foreach (object block in ps.Blocks)
            {
                if (block is PrintTable)
                    table((PrintTable)block);
                else
                    ((List<PageItem>)block).Where(i => !string.IsNullOrEmpty(i.Text)).OrderBy(i => i.Rect.Y).ThenBy(i => i.Rect.X).ToList().ForEach(i => line(i.Text));
            }
            hf.Footer.Content.ForEach(s => line(PrintLayout.FillFields(s, pages, pages)));
        }

        private static string RtfText(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in (s ?? "").Replace("\r", ""))
                sb.Append(c == '\\' || c == '{' || c == '}' ? "\\" + c : c == '\n' ? @"\line " : c > 127 ? @"\u" + (short)c + "?" : c.ToString());
            return sb.ToString();
        }

        private static void Write(string path, string text)
        {
            using (Stream s = Create(path))
            using (StreamWriter w = new StreamWriter(s, new UTF8Encoding(false)))
            {
                w.Write(text);
            }
        }

        /// <summary>The client builds paths with backslashes; on Unix they are separators too.</summary>
        private static Stream Create(string path)
        {
            return new FileStream(Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path, FileMode.Create, FileAccess.Write);
        }
    }

    /// <summary>Draws a page into a PDF page (points), at 0.72 points per page unit.</summary>
    internal sealed class PdfCanvas : IPageCanvas
    {
        private readonly XGraphics gfx;
        private readonly List<MemoryStream> images;
        private readonly Dictionary<Font, XFont> fonts = new Dictionary<Font, XFont>();

        public PdfCanvas(XGraphics gfx, List<MemoryStream> images)
        {
            this.gfx = gfx;
            this.images = images;
            gfx.ScaleTransform(0.72);
        }

        public float Measure(string text, Font font)
        {
            return (float)this.gfx.MeasureString(text, this.PdfFont(font)).Width;
        }

        public void Text(string text, Font font, Color color, float x, float y)
            => this.gfx.DrawString(text, this.PdfFont(font), new XSolidBrush(XColor.FromArgb(color.ToArgb())), x, y, XStringFormats.TopLeft);

        public void Box(RectangleF rect, Color fill)
        {
            this.gfx.DrawRectangle(new XSolidBrush(XColor.FromArgb(fill.ToArgb())), rect.X, rect.Y, rect.Width, rect.Height);
        }

        public void Line(Color color, float x1, float y1, float x2, float y2)
        {
            this.gfx.DrawLine(new XPen(XColor.FromArgb(color.ToArgb()), 1), x1, y1, x2, y2);
        }

        public void Picture(Image image, RectangleF rect)
        {
            MemoryStream m = new MemoryStream();
            image.Save(m, ImageFormat.Png);
            m.Position = 0;
            this.images.Add(m);
            this.gfx.DrawImage(XImage.FromStream(m), rect.X, rect.Y, rect.Width, rect.Height);
        }

        private XFont PdfFont(Font font)
        {
            XFont f;
            if (!this.fonts.TryGetValue(font, out f))
                this.fonts[font] = f = new XFont(font.Name, font.SizeInPoints * 100.0 / 72.0, font.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular);
            return f;
        }
    }

    /// <summary>Every family is DejaVu Sans (regular or bold) from the system's font folder.</summary>
    internal sealed class DejaVuFontResolver : IFontResolver
    {
        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            return new FontResolverInfo(bold ? "DejaVuSans-Bold" : "DejaVuSans");
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/" + faceName + ".ttf");
        }
    }
}
