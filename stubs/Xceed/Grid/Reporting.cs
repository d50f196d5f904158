// Stand-in for the Xceed Grid control's reports (not available here).
// A report lays the grid's visible columns and rows out on pages, with a page header and
// footer, and exports them to a PDF file (written here directly, text and lines only).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Xceed.Grid.Reporting
{
    public enum ExportFormat { Pdf }

    public enum ReportLineThickness { None, Thin }

    public enum RowHeightExpansion { None, AddLines }

    public class ReportBorder
    {
        public ReportLineThickness Thickness { get; set; } = ReportLineThickness.None;

        internal float Width { get { return Thickness == ReportLineThickness.Thin ? 0.5f : 0f; } }
    }

    /// <summary>How an element of the grid looks in a report.</summary>
    public class GridElementReportStyle
    {
        public GridElementReportStyle() { Reset(); }

        public bool Visible { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public bool WordWrap { get; set; }
        public bool RepeatOnEachPage { get; set; }
        public RowHeightExpansion RowHeightExpansion { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }
        public Image BackgroundImage { get; set; }
        public ContentAlignment BackgroundImageAlignment { get; set; }
        public ReportBorder TopBorder { get; private set; }

        internal void Reset()
        {
            Visible = true;
            BackColor = Color.Empty;
            ForeColor = Color.Empty;
            Font = null;
            WordWrap = false;
            RepeatOnEachPage = true;
            RowHeightExpansion = RowHeightExpansion.None;
            HorizontalAlignment = HorizontalAlignment.Left;
            VerticalAlignment = VerticalAlignment.Center;
            BackgroundImage = null;
            BackgroundImageAlignment = ContentAlignment.MiddleCenter;
            TopBorder = new ReportBorder();
        }
    }

    /// <summary>The report style of the whole grid, with the one of its column headers.</summary>
    public class GridReportStyle : GridElementReportStyle
    {
        public GridElementReportStyle ColumnManagerRow { get; } = new GridElementReportStyle();
    }

    public class ReportSettings
    {
        public string Title { get; set; } = "";
        public bool Landscape { get; set; }
    }

    public class ExportSettings
    {
        public bool Landscape { get; set; }
    }

    /// <summary>One part of a page header or footer; its text may hold %Title%, %DateTime% and %Page%.</summary>
    public class PageElement
    {
        public string TextFormat { get; set; } = "";
    }

    public class PageSectionStyle
    {
        public Font Font { get; set; }
        public ReportBorder BottomBorder { get; } = new ReportBorder();
        public int BottomMargin { get; set; }
        public PageElement LeftElement { get; } = new PageElement();
        public PageElement RightElement { get; } = new PageElement();
    }

    public class ReportStyleSheet
    {
        public GridReportStyle Grid { get; } = new GridReportStyle();
        public PageSectionStyle PageHeader { get; } = new PageSectionStyle();
        public PageSectionStyle PageFooter { get; } = new PageSectionStyle();
    }

    /// <summary>A report of a grid as it is when the report is exported.</summary>
    public class Report
    {
        readonly GridControl grid;

        public Report(GridControl gridControl)
        {
            grid = gridControl;
        }

        public ReportStyleSheet ReportStyleSheet { get; } = new ReportStyleSheet();

        /// <summary>Writes the report to the file; the page header and footer are included when asked for.</summary>
        public void Export(string fileName, ExportFormat format, bool includePageHeader, bool includePageFooter, ExportSettings settings)
        {
            bool landscape = (settings != null && settings.Landscape) || grid.ReportSettings.Landscape;
            ReportLayout layout = new ReportLayout(grid, ReportStyleSheet, landscape, includePageHeader, includePageFooter);
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                layout.WritePdf(stream);
        }
    }

    /// <summary>Lays the grid out on pages and writes them as PDF.</summary>
    class ReportLayout
    {
        const float Margin = 36f;
        readonly GridControl grid;
        readonly ReportStyleSheet sheet;
        readonly bool header, footer;
        readonly float pageWidth, pageHeight;
        readonly List<StringBuilder> pages = new List<StringBuilder>();
        StringBuilder page;
        float y;
        readonly DateTime printed = DateTime.Now;

        public ReportLayout(GridControl grid, ReportStyleSheet sheet, bool landscape, bool header, bool footer)
        {
            this.grid = grid;
            this.sheet = sheet;
            this.header = header;
            this.footer = footer;
            pageWidth = landscape ? 792f : 612f;
            pageHeight = landscape ? 612f : 792f;
        }

        float FontSize(Font font, float fallback) { return font != null ? Math.Max(4f, font.SizeInPoints) : fallback; }

        public void WritePdf(Stream stream)
        {
            List<Column> columns = new List<Column>();
            foreach (Column column in grid.Columns)
                if (column.Visible && column.ReportStyle.Visible) columns.Add(column);
            float total = 0;
            foreach (Column column in columns) total += Math.Max(1, column.Width);
            float scale = total > 0 ? (pageWidth - 2 * Margin) / total : 1;
            float[] widths = new float[columns.Count];
            for (int i = 0; i < columns.Count; i++) widths[i] = Math.Max(1, columns[i].Width) * scale;

            float size = FontSize(grid.ReportStyle.Font, 8f);
            float rowHeight = size + 6;
            GridElementReportStyle headerStyle = ColumnHeaderStyle();

            NewPage(columns, widths, size, headerStyle);
            foreach (Row row in grid.FixedHeaderRows)
            {
                TextRow textRow = row as TextRow;
                if (textRow == null || !textRow.ReportStyle.Visible || textRow.Text.Length == 0) continue;
                foreach (string line in textRow.Text.Split('\n'))
                {
                    EnsureRoom(rowHeight, columns, widths, size, headerStyle);
                    Text(Margin + 2, y + size + 1, line, size, true, Color.Black, pageWidth - 2 * Margin);
                    y += rowHeight;
                }
            }
            foreach (object entry in grid.DisplayedEntries())
            {
                EnsureRoom(rowHeight, columns, widths, size, headerStyle);
                Group group = entry as Group;
                if (group != null)
                {
                    Text(Margin + 2, y + size + 1, group.Title, size, true, Color.Black, pageWidth - 2 * Margin);
                    y += rowHeight;
                    continue;
                }
                DataRow row = (DataRow)entry;
                if (!row.ReportStyle.Visible) continue;
                if (row.ReportStyle.TopBorder.Width > 0) Line(Margin, y, pageWidth - Margin, y, row.ReportStyle.TopBorder.Width);
                float x = Margin;
                for (int i = 0; i < columns.Count; i++)
                {
                    Cell cell = row.Cells[columns[i].FieldName];
                    Color back = First(cell == null ? Color.Empty : cell.ReportStyle.BackColor, row.ReportStyle.BackColor, columns[i].ReportStyle.BackColor);
                    if (!back.IsEmpty) Fill(x, y, widths[i], rowHeight, back);
                    string text = cell == null ? "" : cell.Value is bool ? ((bool)cell.Value ? "X" : "") : cell.GetDisplayText();
                    Text(x + 2, y + size + 1, text, size, false, Color.Black, widths[i] - 4);
                    x += widths[i];
                }
                y += rowHeight;
            }
            WriteDocument(stream);
        }

        GridElementReportStyle ColumnHeaderStyle()
        {
            foreach (Row row in grid.FixedHeaderRows)
                if (row is ColumnManagerRow && row.ReportStyle.Visible) return row.ReportStyle;
            return null;
        }

        static Color First(params Color[] colors)
        {
            foreach (Color color in colors) if (!color.IsEmpty) return color;
            return Color.Empty;
        }

        void EnsureRoom(float height, List<Column> columns, float[] widths, float size, GridElementReportStyle headerStyle)
        {
            float bottom = pageHeight - Margin - (footer ? FontSize(sheet.PageFooter.Font, 8f) + 6 : 0);
            if (y + height > bottom) NewPage(columns, widths, size, headerStyle);
        }

        void NewPage(List<Column> columns, float[] widths, float size, GridElementReportStyle headerStyle)
        {
            page = new StringBuilder();
            pages.Add(page);
            y = Margin;
            if (header)
            {
                PageSectionStyle style = sheet.PageHeader;
                float headerSize = FontSize(style.Font, 9f);
                bool bold = style.Font != null && style.Font.Bold;
                Text(Margin, y + headerSize, Expand(style.LeftElement.TextFormat), headerSize, bold, Color.Black, pageWidth / 2);
                string right = Expand(style.RightElement.TextFormat);
                Text(pageWidth - Margin - TextWidth(right, headerSize), y + headerSize, right, headerSize, bold, Color.Black, pageWidth / 2);
                y += headerSize + 4;
                if (style.BottomBorder.Width > 0) Line(Margin, y, pageWidth - Margin, y, style.BottomBorder.Width);
                y += style.BottomMargin + 2;
            }
            if (footer)
            {
                PageSectionStyle style = sheet.PageFooter;
                float footerSize = FontSize(style.Font, 8f);
                float baseLine = pageHeight - Margin;
                Text(Margin, baseLine, Expand(style.LeftElement.TextFormat), footerSize, false, Color.Black, pageWidth / 2);
                string right = Expand(style.RightElement.TextFormat);
                Text(pageWidth - Margin - TextWidth(right, footerSize), baseLine, right, footerSize, false, Color.Black, pageWidth / 2);
            }
            if (headerStyle != null && (pages.Count == 1 || headerStyle.RepeatOnEachPage))
            {
                float height = size + 6;
                Color back = First(headerStyle.BackColor, sheet.Grid.ColumnManagerRow.BackColor);
                Color fore = First(headerStyle.ForeColor, sheet.Grid.ColumnManagerRow.ForeColor, Color.Black);
                if (!back.IsEmpty) Fill(Margin, y, pageWidth - 2 * Margin, height, back);
                float x = Margin;
                for (int i = 0; i < columns.Count; i++)
                {
                    Text(x + 2, y + size + 1, columns[i].Title ?? "", size, true, fore, widths[i] - 4);
                    x += widths[i];
                }
                y += height;
                Line(Margin, y, pageWidth - Margin, y, 0.5f);
            }
        }

        /// <summary>Fills %Title%, %DateTime format=...% and %Page format=...% in a header or footer text.</summary>
        string Expand(string format)
        {
            if (string.IsNullOrEmpty(format)) return "";
            return Regex.Replace(format, @"%(\w+)(?:\s+format=([^%]*))?%", m =>
            {
                string spec = m.Groups[2].Success ? m.Groups[2].Value : null;
                switch (m.Groups[1].Value)
                {
                    case "Title": return grid.ReportSettings.Title ?? "";
                    case "DateTime": return printed.ToString(spec ?? "g", CultureInfo.CurrentCulture);
                    case "Page": return pages.Count.ToString(spec ?? "0", CultureInfo.InvariantCulture);
                    default: return m.Value;
                }
            });
        }

        static float TextWidth(string text, float size) { return text.Length * size * 0.55f; }

        float PdfY(float top) { return pageHeight - top; }

        void Text(float x, float baseline, string text, float size, bool bold, Color color, float maxWidth)
        {
            if (string.IsNullOrEmpty(text)) return;
            text = text.Replace('\n', ' ').Replace('\r', ' ');
            int fit = (int)(maxWidth / (size * 0.55f));
            if (fit <= 0) return;
            if (text.Length > fit) text = text.Substring(0, fit);
            page.AppendFormat(CultureInfo.InvariantCulture, "{0:0.###} {1:0.###} {2:0.###} rg BT /{3} {4:0.##} Tf {5:0.##} {6:0.##} Td (",
                color.R / 255f, color.G / 255f, color.B / 255f, bold ? "F2" : "F1", size, x, PdfY(baseline));
            foreach (char c in text)
            {
                if (c == '(' || c == ')' || c == '\\') page.Append('\\').Append(c);
                else if (c < 32) page.Append(' ');
                else if (c > 255) page.Append('?');
                else page.Append(c);
            }
            page.Append(") Tj ET\n");
        }

        void Line(float x1, float y1, float x2, float y2, float width)
        {
            page.AppendFormat(CultureInfo.InvariantCulture, "0 0 0 RG {0:0.##} w {1:0.##} {2:0.##} m {3:0.##} {4:0.##} l S\n",
                width, x1, PdfY(y1), x2, PdfY(y2));
        }

        void Fill(float x, float top, float width, float height, Color color)
        {
            page.AppendFormat(CultureInfo.InvariantCulture, "{0:0.###} {1:0.###} {2:0.###} rg {3:0.##} {4:0.##} {5:0.##} {6:0.##} re f\n",
                color.R / 255f, color.G / 255f, color.B / 255f, x, PdfY(top + height), width, height);
        }

        /// <summary>Writes catalog, page tree, the two fonts, and one page and content stream per page.</summary>
        void WriteDocument(Stream stream)
        {
            List<long> offsets = new List<long>();
            MemoryStream body = new MemoryStream();
            Action<string> write = s => { byte[] b = Latin1(s); body.Write(b, 0, b.Length); };
            Action<int, string> obj = (n, s) => { offsets.Add(body.Position); write(n + " 0 obj\n" + s + "\nendobj\n"); };

            write("%PDF-1.4\n");
            int count = pages.Count;
            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < count; i++) kids.Append(5 + 2 * i).Append(" 0 R ");
            obj(1, "<< /Type /Catalog /Pages 2 0 R >>");
            obj(2, "<< /Type /Pages /Kids [" + kids + "] /Count " + count + " >>");
            obj(3, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            obj(4, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>");
            for (int i = 0; i < count; i++)
            {
                string content = pages[i].ToString();
                obj(5 + 2 * i, string.Format(CultureInfo.InvariantCulture,
                    "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> >> /Contents {2} 0 R >>",
                    pageWidth, pageHeight, 6 + 2 * i));
                obj(6 + 2 * i, "<< /Length " + Latin1(content).Length + " >>\nstream\n" + content + "endstream");
            }
            long xref = body.Position;
            StringBuilder table = new StringBuilder();
            table.Append("xref\n0 ").Append(offsets.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (long offset in offsets) table.Append(offset.ToString("0000000000", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            table.Append("trailer\n<< /Size ").Append(offsets.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            write(table.ToString());
            body.WriteTo(stream);
        }

        static byte[] Latin1(string s)
        {
            byte[] bytes = new byte[s.Length];
            for (int i = 0; i < s.Length; i++) bytes[i] = s[i] > 255 ? (byte)'?' : (byte)s[i];
            return bytes;
        }
    }
}
