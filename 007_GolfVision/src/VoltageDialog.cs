/*
 * Builds the dialog entirely in code: one read-only grid fills the window and shows no blank
 * new-row line. The constructor binds the grid once to the data broker's voltage list.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GolfVision
{
    /// <summary>
    /// Voltage check: the latest battery voltage of each node (Program.DataBroker.GetSensorVoltages).
    /// </summary>
    public class VoltageDialog : Form
    {
        private DataGridView voltageGrid;

        public VoltageDialog()
        {
            voltageGrid = new DataGridView();
            voltageGrid.Name = "voltageGrid";
            voltageGrid.Dock = DockStyle.Fill;
            voltageGrid.ReadOnly = true;
            voltageGrid.AllowUserToAddRows = false;
            voltageGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Controls.Add(voltageGrid);
            ClientSize = new Size(460, 360);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Voltage Check";
            // Binding comes last, after layout; nothing here reloads the grid while the dialog
            // stays open.
            voltageGrid.DataSource = Program.DataBroker.GetSensorVoltages();
        }
    }
}
