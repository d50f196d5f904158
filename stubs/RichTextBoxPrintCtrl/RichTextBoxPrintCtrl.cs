// Stand-in for the RichTextBoxPrintCtrl control library that EventsLibrary and WeatherReport
// use: a RichTextBox that inserts coloured text and prints its text page by page. Only the
// members they call are here.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RichTextBoxPrintCtrl
{
    public enum RtfColor { Black, White, Aqua, Yellow }

    public class RichTextBoxPrintCtrl : RichTextBox
    {
        public RtfColor TextColor { get; set; }
        public RtfColor HiglightColor { get; set; }

        /// <summary>
        /// The text, where "\r", "\n" and "\r\n" each end a line, as in the rich edit control.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = Paragraphs(value); }
        }

        /// <summary>
        /// Replaces the selection with text in the given font and text colour, breaking the line on
        /// "\r", "\n" and "\r\n". The highlight colour is not shown: Mono's RichTextBox reads no
        /// background from RTF and does not draw SelectionBackColor.
        /// </summary>
        public void InsertTextAsRtf(string text, Font font, RtfColor textColor, RtfColor backColor)
        {
            int start = SelectionStart;
            SelectedText = text = Paragraphs(text);
            Select(start, text.Length);
            SelectionFont = font;
            SelectionColor = Color.FromName(textColor.ToString());
            Select(start + text.Length, 0);
        }

        // Mono's box breaks the line on "\n" and "\r\n" but not on a lone "\r".
        private static string Paragraphs(string text)
        {
            return text == null ? null : text.Replace("\r\n", "\n").Replace('\r', '\n');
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
