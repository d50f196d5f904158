/*
 * Builds a small fixed dialog with one labelled text box for an axis limit and an OK button. The
 * text box is public, so the caller reads valueBox.Text after ShowDialog returns; the text is
 * handed back exactly as typed and is not parsed here.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GolfVision
{
    /// <summary>
    /// Asks for an axis limit; the caller reads valueBox.Text after the dialog closes.
    /// </summary>
    public class InputAxisRage : Form
    {
        public TextBox valueBox;
        private Label labelValue;
        private Button buttonOK;

        public InputAxisRage()
        {
            labelValue = new Label();
            labelValue.Text = "Value";
            labelValue.Location = new Point(12, 15);
            labelValue.Size = new Size(50, 20);
            valueBox = new TextBox();
            valueBox.Name = "valueBox";
            valueBox.Location = new Point(68, 12);
            valueBox.Size = new Size(120, 20);
            buttonOK = new Button();
            buttonOK.Text = "OK";
            // Setting DialogResult closes the form with OK, and AcceptButton makes Enter do the
            // same, so the caller can test ShowDialog's return value.
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(113, 42);
            buttonOK.Size = new Size(75, 25);
            Controls.Add(labelValue);
            Controls.Add(valueBox);
            Controls.Add(buttonOK);
            AcceptButton = buttonOK;
            ClientSize = new Size(200, 78);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Axis Limit";
        }
    }
}
