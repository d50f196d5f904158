using System.Windows.Forms;

namespace WeatherReport
{
    partial class frmWeatherData
    {
        /// <summary>
        /// The screens of the Screens menu, one line each: the menu text, how the screen is made,
        /// and the grant it needs (null when none).
        /// </summary>
        private void addScreens()
        {
//TMP             addScreen("Configuration", delegate { return new frmConfigMain(); }, null);
            addScreen("Event history", delegate { return fHist; }, null);
            addScreen("Information grid", delegate { return fGrid; }, null);
            addScreen("Users", delegate { return new frmUserManager(); }, null);
            addScreen("Profile package", delegate { return new frmPackage(); }, null);
            addScreen("Map", delegate { return new frmChoices(selectedUnitCode()); }, null);
            addScreen("Station settings", delegate { return new frmZoneData(selectedUnitCode()); }, null);
            addScreen("Form4", delegate { return new Form4(); }, null);
            addScreen("Outputs", delegate { return new frmOutputs(selectedUnitCode(), false, this); }, null);
            addScreen("Alarms", delegate { return new frmAlarms(selectedUnitCode(), false, this); }, null);
            addScreen("Semi-auto start/stop", delegate { return new frmSemiAuto(selectedUnitCode(), true, 1, FormUtility.Utility.loadFieldUnitVersion(selectedUnitCode()).ToString(System.Globalization.CultureInfo.InvariantCulture)); }, null);
        }

        /// <summary>
        /// Code of the unit selected in the unit list ("001 North field" gives "001"), or of the
        /// first unit when none is selected; "" when the list holds none.
        /// </summary>
        private string selectedUnitCode()
        {
            TreeNode node = unitList.SelectedNode;
            if (node == null || node.Nodes.Count > 0)
                node = node != null ? node.Nodes[0] : unitList.Nodes.Count == 0 ? null :
                    unitList.Nodes[0].Nodes.Count > 0 ? unitList.Nodes[0].Nodes[0] : unitList.Nodes[0];
            return node == null ? "" : node.Text.Split(' ')[0];
        }
    }
}
