using System;
using System.Windows.Forms;
using EventsLibrary;

namespace WeatherReport
{
    /// <summary>
    /// The event history window of the main window: a log of what the program did. Closing it
    /// only hides it, so entries keep being written.
    /// </summary>
    public class frmEventHistory : Form, IMessageLog
    {
        private RichTextBox richTextBox1;

        public frmEventHistory()
        {
            this.richTextBox1 = new RichTextBox();
            this.richTextBox1.Dock = DockStyle.Fill;
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Name = "richTextBox1";
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.richTextBox1);
            this.Name = "frmEventHistory";
            this.Text = "Event History";
        }

        public void writeLogEntry(string message, bool includeTimeStamp)
        {
            richTextBox1.AppendText((includeTimeStamp ? DateTime.Now + "  " : "") + message + "\n");
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
