using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace GolfVision
{
    /// <summary>
    /// About box: the program's name and version from its assembly.
    /// </summary>
    public class AboutBox1 : Form
    {
        public AboutBox1()
        {
            AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
            Label labelProduct = new Label();
            labelProduct.Text = assembly.Name + "  " + assembly.Version;
            labelProduct.Location = new Point(12, 15);
            labelProduct.Size = new Size(260, 20);
            Button buttonOK = new Button();
            buttonOK.Text = "OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(197, 45);
            buttonOK.Size = new Size(75, 25);
            Controls.Add(labelProduct);
            Controls.Add(buttonOK);
            AcceptButton = buttonOK;
            ClientSize = new Size(284, 82);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About " + assembly.Name;
        }
    }
}
