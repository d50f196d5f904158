using System;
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
            Func<bool> weatherSources = delegate { return sappConfig.grant_WeatherSources; };
            addScreen("Configuration", delegate { return new frmConfigMain(); }, null);
            addScreen("Event history", delegate { return fHist; }, null);
            addScreen("Information grid", delegate { return fGrid; }, null);
            addScreen("Programs", delegate { return new frmPrograms(selectedUnitCode()); }, null);
            addScreen("Program information", delegate { frmProgramInfo f = new frmProgramInfo(selectedUnitCode(), false, this); f.setAllProgramsRequested(true); return f; }, null);
            addScreen("Flow graph", delegate { return new frmFlowGraph(selectedUnitCode(), false, this, true); }, null);
            addScreen("Flow zones", delegate { return new frmFlowZones(this); }, null);
            addScreen("Users", delegate { return new frmUserManager(); }, null);
            addScreen("Profile package", delegate { return new frmPackage(); }, delegate { return sappConfig.grant_Profiles; });
            addScreen("Map", delegate { return new frmChoices(selectedUnitCode()); }, delegate { return sappConfig.grant_Mapping; });
            addScreen("Station settings", delegate { return new frmZoneData(selectedUnitCode()); }, null);
            addScreen("Outputs", delegate { string system = selectedSystem(); return new frmOutputs(system ?? selectedUnitCode(), system != null, this); }, null);
            addScreen("Alarms", delegate { string system = selectedSystem(); return new frmAlarms(system ?? selectedUnitCode(), system != null, this); }, null);
            addScreen("Semi-auto start/stop", delegate
            {
                frmSemiAuto f = new frmSemiAuto(selectedUnitCode(), true, 1, FormUtility.Utility.loadFieldUnitVersion(selectedUnitCode()).ToString(System.Globalization.CultureInfo.InvariantCulture)) { Owner = this };
                // A dialog (no control box, both buttons give Cancel) shown as a screen: either button
                // closes it, as it closes the dialog.
                foreach (IButtonControl b in new[] { f.AcceptButton, f.CancelButton }) ((Control)b).Click += delegate { f.Close(); };
                return f;
            }, null);
            addScreen("New weather source", delegate { return new frmNewWeatherSource(); }, weatherSources);
            ToolStripMenuItem stations = new ToolStripMenuItem("Weather stations");
            stations.Tag = new Screen { granted = weatherSources };
            screensMenu.DropDownItems.Add(stations);
            screensMenu.DropDownOpening += delegate { listWeatherStations(stations); };
            addScreen("Sentinel ET and rain", delegate { return sentinelScreen(); }, weatherSources);
            ToolStripMenuItem descriptions = new ToolStripMenuItem("Program descriptions");
            for (int p = 0; p < 16; p++) { int prog = p; addScreen("Program " + (p + 1), delegate { return new frmProgramDescription(selectedUnitCode(), prog); }, null, descriptions); }
            screensMenu.DropDownItems.Add(descriptions);
            addScreen("Rain days off", delegate { string system = selectedSystem(); return new frmRainOff(system ?? selectedUnitCode(), system != null); }, null);
            addScreen("Weather monitors", delegate { return new frmNewRainMonitor(); }, weatherSources);
            addScreen("Description based parameters", delegate { return new frmProgramDescriptionSelect(); }, null);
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

        /// <summary>
        /// The system selected in the unit list (systems shown), for the screens that work on a
        /// whole system; null when none is, or when group operations are not granted.
        /// </summary>
        private string selectedSystem()
        {
            TreeNode node = unitList.SelectedNode;
            return node != null && node.Parent == null && sappConfig.showSystemsOnUnitList && sappConfig.grant_GroupOperations ? node.Text : null;
        }
    }
}
