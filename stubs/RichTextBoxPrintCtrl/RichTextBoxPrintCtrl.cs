// Stand-in for the RichTextBoxPrintCtrl control library that EventsLibrary and WeatherReport
// use: a RichTextBox that inserts coloured text as RTF and prints its text page by page. Only the
// members they call are here.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;

namespace RichTextBoxPrintCtrl
{
    public enum RtfColor { Black, White, Aqua, Yellow }

    public class RichTextBoxPrintCtrl : RichTextBox
    {
        public RtfColor TextColor { get; set; }
        public RtfColor HiglightColor { get; set; }

        /// <summary>
        /// Replaces the selection with text in the given font, text colour and highlight colour,
        /// written as RTF, so both colours enter the box's colour table.
        /// </summary>
        public void InsertTextAsRtf(string text, Font font, RtfColor textColor, RtfColor backColor)
        {
            StringBuilder rtf = new StringBuilder(@"{\rtf1\ansi{\fonttbl{\f0 " + font.Name + @";}}{\colortbl ;"
                + Rgb(textColor) + Rgb(backColor) + @"}\f0\fs" + (int)Math.Round(font.SizeInPoints * 2) + @"\cf1\highlight2 ");
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}') rtf.Append('\\').Append(c);
                else if (c == '\n') rtf.Append(@"\par ");
                else if (c > 127) rtf.Append(@"\u").Append((int)c).Append('?');
                else rtf.Append(c);
            }
            SelectedRtf = rtf.Append('}').ToString();
        }

        private static string Rgb(RtfColor color)
        {
            Color c = Color.FromName(color.ToString());
            return string.Format(@"\red{0}\green{1}\blue{2};", c.R, c.G, c.B);
        }

        /// <summary>
        /// Draws the characters from charFrom up to charTo inside the page margins and returns the
        /// index of the first character that did not fit.
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            string part = Text.Substring(charFrom, charTo - charFrom);
            int chars, lines;
            e.Graphics.MeasureString(part, Font, e.MarginBounds.Size, StringFormat.GenericTypographic, out chars, out lines);
            e.Graphics.DrawString(part.Substring(0, chars), Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
            return charFrom + chars;
        }
    }
}
