// Stand-in for Xceed Editors' WinComboBox: own code written from 011_WeatherReport's calls. A
// WinTextBox whose drop-down button opens, in a framework ToolStripDropDown, a grid
// (DropDownControl, the stand-in Xceed.Grid.GridControl) listing Items; picking a row puts its
// text in the box.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Xceed.Editors
{
    public class WinComboBox : WinTextBox
    {
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty };
        private bool filling;

        public WinComboBox()
        {
            DropDownControl = new Xceed.Grid.GridControl();
            DropDownControl.Columns.Add(new Xceed.Grid.Column("Item", typeof(string)));
            DropDownControl.CurrentRowChanged += delegate { if (!filling) Pick(); };
            DropDownControl.Click += delegate { Pick(); };
            DropDownControl.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Enter) Pick(); };
            dropDown.Items.Add(new ToolStripControlHost(DropDownControl) { Margin = Padding.Empty });
            TextBoxArea.Click += delegate { if (!AllowFreeText) OnDropDownButtonClick(); };
        }

        public ArrayList Items { get; } = new ArrayList();

        // When false the text can only be picked from the list.
        public bool AllowFreeText
        {
            get { return !TextBoxArea.ReadOnly; }
            set { TextBoxArea.ReadOnly = !value; }
        }

        public Xceed.Grid.GridControl DropDownControl { get; }

        internal override void OnDropDownButtonClick()
        {
            if (dropDown.Visible) { dropDown.Close(); return; }
            filling = true;
            DropDownControl.DataRows.Clear();
            Xceed.Grid.DataRow current = null;
            foreach (object item in Items)
            {
                Xceed.Grid.DataRow row = DropDownControl.DataRows.AddNew();
                row.Cells[0].Value = Convert.ToString(item);
                row.EndEdit();
                if (Convert.ToString(item) == Text) current = row;
            }
            Size size = new Size(Math.Max(Width, 120), Math.Min(200, 24 + 22 * Math.Max(1, Items.Count)));
            DropDownControl.Size = size;
            DropDownControl.Columns[0].Width = size.Width - 24;
            dropDown.Show(this, new Point(0, Height));
            DropDownControl.CurrentRow = current;
            filling = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) dropDown.Dispose();
            base.Dispose(disposing);
        }

        private void Pick()
        {
            Xceed.Grid.DataRow row = DropDownControl.CurrentRow as Xceed.Grid.DataRow;
            if (row == null || !dropDown.Visible) return;
            Text = Convert.ToString(row.Cells[0].Value);
            dropDown.Close();
        }
    }
}
