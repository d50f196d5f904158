using System.Drawing;
using System.Windows.Forms;

namespace GolfVision
{
    /// <summary>
    /// Asks for the ID of a new sensor node; the caller reads nodeIDTextBox.Text.
    /// </summary>
    public class NewNodeID : Form
    {
        public TextBox nodeIDTextBox;

        public NewNodeID()
        {
            nodeIDTextBox = IdDialogs.Field(this, "Node ID", 0);
            IdDialogs.Finish(this, 1, "New Node");
        }
    }

    /// <summary>
    /// Asks for a new location (area) ID, name and abbreviation.
    /// </summary>
    public class NewLocationID : Form
    {
        public TextBox locationID;
        public TextBox name;
        public TextBox abbrev;

        public NewLocationID()
        {
            locationID = IdDialogs.Field(this, "Location ID", 0);
            name = IdDialogs.Field(this, "Name", 1);
            abbrev = IdDialogs.Field(this, "Abbreviation", 2);
            IdDialogs.Finish(this, 3, "New Location");
        }
    }

    /// <summary>
    /// Asks for a new group (zone) ID and name.
    /// </summary>
    public class NewGroupID : Form
    {
        public TextBox locationID;
        public TextBox name;

        public NewGroupID()
        {
            locationID = IdDialogs.Field(this, "Group ID", 0);
            name = IdDialogs.Field(this, "Name", 1);
            IdDialogs.Finish(this, 2, "New Group");
        }
    }

    /// <summary>
    /// Layout shared by the small ID dialogs: labelled text boxes, one a row, and an OK button.
    /// </summary>
    internal static class IdDialogs
    {
        public static TextBox Field(Form form, string label, int row)
        {
            Label l = new Label();
            l.Text = label;
            l.Location = new Point(12, 15 + row * 28);
            l.Size = new Size(90, 20);
            TextBox box = new TextBox();
            box.Location = new Point(108, 12 + row * 28);
            box.Size = new Size(150, 20);
            form.Controls.Add(l);
            form.Controls.Add(box);
            return box;
        }

        public static void Finish(Form form, int rows, string title)
        {
            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.Location = new Point(183, 12 + rows * 28);
            ok.Size = new Size(75, 25);
            form.Controls.Add(ok);
            form.AcceptButton = ok;
            form.ClientSize = new Size(270, 48 + rows * 28);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.Text = title;
        }
    }
}
