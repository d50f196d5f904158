/*
 * Hosts a map page inside a WebBrowser and drives it by calling script functions by name through
 * ExecuteCommand, while the page reports back by navigating to URL fragments that
 * MapControl_Navigating parses. ShowMap loads the page, pumps messages until DocumentCompleted
 * clears m_MapLoading, and then asks the page to draw at the stored latitude, longitude and zoom.
 * OnDataUpdate keeps the newest readings table and redraws one flag per sensor. A later hole
 * fragment looks up that table to send up to two sensors' values back to the page. SensorEventArgs
 * carries the node ID of a clicked flag to SensorClick subscribers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using System.IO;
using Valnetra.LordeTro.SiteVision.DAL;

namespace GolfVision
{
    public class MapControl : WebBrowser
    {
        /// <summary>
        /// Factor used after subtracting 32 to turn Fahrenheit into Celsius; for example (212 - 32)
        /// * 5/9 = 100.
        /// </summary>
        private const float CELSIUS_UNIT_SCALE = 5f / 9f;

        /// <summary>
        /// Readings table from the latest OnDataUpdate; hole fragments query it, so an update must
        /// arrive before the page reports a hole change.
        /// </summary>
        LordeTroData.MinutelyReadingsDataTable m_Data;

        public event SensorClickHandler SensorClick;

        /// <summary>
        /// Only 'C' makes the hole handler convert temperatures; any other value passes Temp
        /// through unchanged.
        /// </summary>
        public char TemperatureUnit { get; set; }

        /// <summary>
        /// The map center is kept in step by position fragments, ShowMap(lat, lon, zoom) and
        /// GoToCoordinates, so a reload through ShowMap() redraws at the last known view.
        /// </summary>
        public double m_Lat = 0.0;
        public double m_Lon = 0.0;
        private int m_ZoomLevel = 0;
        /// <summary>
        /// True from construction and after each Navigating event until DocumentCompleted; ShowMap
        /// waits on it, and ExecuteCommand pumps one message pass while it is set.
        /// </summary>
        private bool m_MapLoading = true;
        private System.ComponentModel.IContainer components = null;

        public delegate void MapClickHandler(object sender, EventArgs e);
        public delegate void SensorClickHandler(object sender, SensorEventArgs e);

        public MapControl()
        {
            InitializeComponent();
            this.Navigating += new WebBrowserNavigatingEventHandler(MapControl_Navigating);
        }

        public void TemperatureUnitChanged(object sender, TemperatureUnitsEventArgs e)
        {
            TemperatureUnit = e.Unit;
        }

        public void OnDataUpdate(object sender, UpdateEventArgs e)
        {
            // The table is stored before redrawing so later hole clicks read these same readings;
            // all flags are cleared first so each update draws every sensor once.
            m_Data = e.Data;
            this.RemoveAllPushpins();

            // The sender must be a DataUpdateManager, or this cast throws.
            DataUpdateManager manager = (DataUpdateManager)sender;

            // Necessary for GV to quickly render graphics on map
            foreach (LordeTroData.sensorinfoRow row in Program.TableSensorInfo.Rows)
            {
                // A sensor whose NodeID appears in the manager's exception list gets the yellow
                // flag image and every other sensor gets the red one; icons are passed as full
                // paths under the startup folder.
                if (manager.ExceptionList.Exists(x => x.NodeID == row.NodeID))
                    AddPushpin(row.NodeID, Program.TableLocationNames.GetLocationName((short)row.HoleNumber), row.Description, row.lat, row.lon, Path.Combine(Application.StartupPath, Utilities.GetDataFilePath("FlagYellow.png")));
                else
                    AddPushpin(row.NodeID, Program.TableLocationNames.GetLocationName((short)row.HoleNumber), row.Description, row.lat, row.lon, Path.Combine(Application.StartupPath, Utilities.GetDataFilePath("FlagRed.png")));
            }
            // Set flags to be much better looking
            AddBackground();
        }

        public void AddBackground()
        {
            this.ExecuteCommand("AddBackground");
        }

        public void ShowMap()
        {
            // Set browser events
            this.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(MapControl_DocumentComplete);
            // The constructor already added this handler, so removing before adding keeps one
            // Navigating subscription across repeated ShowMap calls, since delegate equality
            // compares target and method.
            this.Navigating -= new WebBrowserNavigatingEventHandler(MapControl_Navigating);
            this.Navigating += new WebBrowserNavigatingEventHandler(MapControl_Navigating);

            // Set source of Web Browser
            this.Navigate(Path.Combine(Application.StartupPath, Utilities.GetDataFilePath("VirtualEarth.html")));

            // Perform display after page has loaded
            while (m_MapLoading) { Application.DoEvents(); }

            // Argument order must match the page's GetMap function: latitude, longitude, zoom,
            // then control height and width.
            ExecuteCommand("GetMap", new object[] { m_Lat, m_Lon, m_ZoomLevel, this.Height, this.Width });
        }
        public void PlacementMode() { ExecuteCommand("PlacementMode"); }
        public void ShowMap(double lat, double lon, short zoomLevel)
        {
            m_Lat = lat;
            m_Lon = lon;
            m_ZoomLevel = zoomLevel;
            ShowMap();
        }

        /// <summary>
        /// The character after '#' selects the case: C for a flag click, P for a new map position,
        /// H for a hole change; an empty fragment or any other character is ignored.
        /// </summary>
        public void MapControl_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            m_MapLoading = true;

            if (e.Url.Fragment != "")
            {
                // Start with flags (when flags are clicked no other values will be passed)
                if (e.Url.Fragment.IndexOf('C', 1, 1) != -1)
                {
                    // Everything after '#C' is the node ID, so '#C1234' raises SensorClick with
                    // 1234; a non-numeric tail throws.
                    SensorClick(this, new SensorEventArgs(Convert.ToInt32(e.Url.Fragment.Substring(2))));
                }
                // Check for position update (when map position is updated no sensor is being requested so it is ignored)
                else if (e.Url.Fragment.IndexOf('P', 1, 1) != -1)
                {
                    string coors = e.Url.Fragment.ToString();
                    // Drops '#P' and splits at the first comma; the longitude starts four
                    // characters after the comma, skipping the comma and the three characters that
                    // follow it.
                    string points = coors.Substring(2);
                    int split = points.IndexOf(',');
                    string Lats = points.Substring(0, split);
                    string Lons = points.Substring(split + 4);
                    m_Lat = double.Parse(Lats);
                    m_Lon = double.Parse(Lons);
                }
                // Check for hole change
                else if (e.Url.Fragment.IndexOf('H', 1, 1) != -1)
                {
                    string str = e.Url.Fragment;
                    int pos = str.IndexOf("-");
                    int nodeID = Convert.ToInt32(str.Substring(2, pos - 2));
                    // IDs outside 1000 to 60000 become 0, and the query below runs with that value
                    // instead.
                    if (nodeID < 1000 || nodeID > 60000) nodeID = 0;

                    // Get sensor data from data provider
                    var lsensors = (from x in m_Data
                                    where x.NodeID == nodeID
                                    orderby x.type
                                    select x).GetEnumerator();

                    // Set values that were clicked.
                    object[] args = new object[7];

                    // Slot 0 is the text after the first '-', so '#H1234-abc' yields node 1234 and
                    // the label 'abc'.
                    args[0] = e.Url.Fragment.Substring(e.Url.Fragment.IndexOf("-") + 1);

                    // With no matching reading, slots 1 to 6 stay null; with only one, slots 4 to
                    // 6 stay null.
                    if (lsensors.MoveNext())
                    {
                        args[1] = lsensors.Current.Percentage;

                        if (TemperatureUnit == 'C')
                            args[2] = (lsensors.Current.Temp - 32) * CELSIUS_UNIT_SCALE;
                        else
                            args[2] = lsensors.Current.Temp;
                        
                        args[3] = lsensors.Current.Salt;

                        if (lsensors.MoveNext())
                        {
                            args[4] = lsensors.Current.Percentage;

                            if (TemperatureUnit == 'C')
                                args[5] = (lsensors.Current.Temp - 32) * CELSIUS_UNIT_SCALE;
                            else
                                args[5] = lsensors.Current.Temp;
                            
                            args[6] = lsensors.Current.Salt;
                        }
                    }
                    // SetValues always gets seven arguments: the label, then percentage,
                    // temperature and salt for each of two readings.
                    ExecuteCommand("SetValues", args);
                }
            }
        }
        /// <summary>
        /// Clearing the flag here releases the wait loop in ShowMap.
        /// </summary>
        public void MapControl_DocumentComplete(object sender, WebBrowserDocumentCompletedEventArgs e) { m_MapLoading = false; }

        /// <summary>
        /// Moves the live map without reloading the page, and records the view so a later ShowMap()
        /// restores it.
        /// </summary>
        public void GoToCoordinates(double lat, double lon, short zoomLevel)
        {
            m_Lat = lat;
            m_Lon = lon;
            m_ZoomLevel = zoomLevel;
            ExecuteCommand("SetCenterAndZoom", new object[] { lat, lon, zoomLevel });
        }
        public void GetMapBestView(string lats, string lons) { ExecuteCommand("GetMapBestView", new object[] { lats, lons }); }

        public void AddPushpin(int ID, string title, string desc, double lat, double lon, string icon) { ExecuteCommand("AddPushpin", new object[] { ID, title, desc, lat, lon, icon }); }

        public void RemoveAllPushpins() { ExecuteCommand("RemoveAllPushpins"); }

        public void ExecuteCommand(string commandText)
        {
            // While the page is still loading, one DoEvents pass lets pending browser messages run
            // before the script call; it does not wait for loading to finish.
            if (m_MapLoading) Application.DoEvents();
            this.Document.InvokeScript(commandText);
        }

        public void ExecuteCommand(string commandText, params Object[] commandParameters)
        {
            if (m_MapLoading) Application.DoEvents();
            this.Document.InvokeScript(commandText, commandParameters);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }

    /// <summary>
    /// Carries the node ID parsed from a flag-click fragment; it cannot change after construction.
    /// </summary>
    public class SensorEventArgs : EventArgs
    {
        int m_NodeID;
        public int NodeID
        {
            get { return m_NodeID; }
        }

        public SensorEventArgs(int ID) { m_NodeID = ID; }
    }
}
