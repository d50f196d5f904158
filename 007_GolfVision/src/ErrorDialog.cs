/*
 * Builds a fixed-size, screen-centred error dialog with a read-only, multi-line text box that
 * scrolls vertically, and one OK button. The caller fills textBoxDescription before showing it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GolfVision
{
    /// <summary>
    /// Shows an error text that the caller writes into textBoxDescription.
    /// </summary>
    public class ErrorDialog : Form
    {
        public TextBox textBoxDescription;
        private Button buttonOK;

        public ErrorDialog()
        {
            textBoxDescription = new TextBox();
            textBoxDescription.Multiline = true;
            // Read-only lets the user select and copy the text but not change it.
            textBoxDescription.ReadOnly = true;
            textBoxDescription.ScrollBars = ScrollBars.Vertical;
            textBoxDescription.Location = new Point(12, 12);
            textBoxDescription.Size = new Size(360, 150);
            textBoxDescription.Name = "textBoxDescription";
            buttonOK = new Button();
            buttonOK.Text = "OK";
            // DialogResult OK closes the dialog when the button is clicked, and AcceptButton makes
            // Enter do the same, so no click handler is needed.
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(297, 170);
            buttonOK.Size = new Size(75, 25);
            Controls.Add(textBoxDescription);
            Controls.Add(buttonOK);
            AcceptButton = buttonOK;
            ClientSize = new Size(384, 206);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SiteVision Error";
        }
    }
}
