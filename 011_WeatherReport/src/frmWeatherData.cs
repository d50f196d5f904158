using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DataBeans;

namespace WeatherReport
{
    /// <summary>
    /// The main window: the MDI parent every screen opens in. It holds the configuration of the
    /// active profile, the security level of the user, the event history and info grid windows
    /// and the unit list of the current database.
    /// </summary>
    public partial class frmWeatherData : Form
    {
        public static WeatherReportConfig sappConfig;
        /// <summary>Active profile; null or "" is the default profile.</summary>
        public static string ProfileName;
        /// <summary>Folder the configuration is read from instead of My Documents; null for My Documents.</summary>
        public static string PathToConfig;
        /// <summary>Permission level of the user: -1 when the database asks for no security, 0 when the credentials were refused, else the user's level (1 to 4).</summary>
        public static int wmsUserPermissionLevel2 = -1;

        public frmEventHistory fHist;
        public frmInfoGrid fGrid;
        public CultureInfo startupCultureInfo;
        public UnitKeyedTable alarmsReceivedCRCByUnit = new UnitKeyedTable();
        /// <summary>Program events of the units shown, shared by the program screens.</summary>
        public EventsLibrary.ProgramEvents globalProgramEvents = new EventsLibrary.ProgramEvents();

        private bool cloudReady;
        private bool populatingProfiles;

        public frmWeatherData()
        {
            startupCultureInfo = Thread.CurrentThread.CurrentCulture;
            InitializeComponent();
            addScreens();

            fHist = new frmEventHistory();
            fHist.MdiParent = this;
            fGrid = new frmInfoGrid();
            fGrid.MdiParent = this;
            if (File.Exists(sappConfig.primaryDatabasePath))
                updateDatabaseSchema(sappConfig.primaryDatabasePath);

            foreach (Control c in Controls)
                if (c is MdiClient)
                    c.Paint += new PaintEventHandler(mdiClient_Paint);

            updateLanguage();
            adjustGUIForGrantedFeatures(true);
            populateProfiles(sappConfig.alwaysShowProfiles);
            refreshBackground();
            loadSelectionListsFromCurrentDB(true, true, true);
        }

        #region Configuration and database

        /// <summary>
        /// Loads the configuration of the active profile into sappConfig. On a first start there
        /// is none: one is made with the default paths and saved. DataBeans are then pointed at the
        /// configured database.
        /// </summary>
        public static void loadConfiguration()
        {
            if (!WeatherReportConfig.LoadFromNewConfig(ref sappConfig, null))
            {
                string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Valnetra\\Sentinel WMS";
                string profile = (ProfileName == null || ProfileName.Equals("")) ? "" : "\\profiles\\" + ProfileName;
                sappConfig.primaryDatabasePath = personal + "\\database" + profile + "\\SentinelWMS.mdb";
                sappConfig.logPath = personal + "\\logs";
                sappConfig.mapPath = personal + "\\images" + profile;
                sappConfig.weatherPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Valnetra\\Sentinel WMS\\weatherData";
                sappConfig.globalPollTime = sappConfig.sendChangesTime = sappConfig.timeSyncTime = sappConfig.alarmPollTime =
                    sappConfig.alarmPollIntervalStartTime = sappConfig.alarmPollIntervalEndTime = sappConfig.waterUseReportTime =
                    sappConfig.optimizerTime = sappConfig.optimizerParmStartOfIrrigTime = DateTime.Today;
                WeatherReportConfig.Save(sappConfig);
                WeatherReportConfig.LoadFromNewConfig(ref sappConfig, null);
            }
            openDatabase(sappConfig.primaryDatabasePath);
        }

        /// <summary>
        /// Points DataBeans at the database; a missing file becomes an empty database made from
        /// the shipped schema (DBUtil.setDbPath), in its folder made first.
        /// </summary>
        private static void openDatabase(string path)
        {
            int folderEnd = path.LastIndexOfAny(new char[] { '\\', '/' });
            if (folderEnd > 0)
                Directory.CreateDirectory(path.Substring(0, folderEnd));
            DBUtil.setDbPath(path);
        }

        /// <summary>
        /// Compacts the database with MDBUpdater, which writes the compacted copy beside it, and
        /// puts the copy in place of the file.
        /// </summary>
        public void compactDatabase(string path, bool silent)
        {
            string compacted = path + ".compacted";
            try
            {
                if (File.Exists(compacted))
                    File.Delete(compacted);
                MDBUpdater.Updater.Compact(path);
                File.Copy(compacted, path, true);
                File.Delete(compacted);
                if (!silent)
                    MessageBox.Show("Database compacted: " + path, "Sentinel WMS", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e)
            {
                fHist.writeLogEntry("Compact database failed: " + e.Message, true);
                if (!silent)
                    MessageBox.Show("Compact database failed: " + e.Message, "Sentinel WMS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Brings the tables of the database up to the layout this program uses (MDBUpdater).
        /// </summary>
        public void updateDatabaseSchema(string path)
        {
            try
            {
                MDBUpdater.Updater.Update(path);
                fHist.writeLogEntry("Database upgraded to version " + MDBUpdater.Updater.GetDataBaseVersion(path).Trim() + ": " + path, true);
            }
            catch (Exception e)
            {
                fHist.writeLogEntry("Upgrade database failed: " + e.Message, true);
                MessageBox.Show("Upgrade database failed: " + e.Message, "Sentinel WMS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void compactDatabaseMenuItem_Click(object sender, EventArgs e)
        {
            closeChildWindows();
            compactDatabase(sappConfig.primaryDatabasePath, false);
        }

        private void upgradeDatabaseMenuItem_Click(object sender, EventArgs e)
        {
            closeChildWindows();
            updateDatabaseSchema(sappConfig.primaryDatabasePath);
            loadSelectionListsFromCurrentDB(true, true, true);
            MessageBox.Show("Database upgraded: " + sappConfig.primaryDatabasePath, "Sentinel WMS", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Security

        /// <summary>
        /// Permission level of a user of the Users table: -1 when the database asks for no
        /// security (config_tbl RequestSecurity off), the user's level when name and password
        /// match, else 0.
        /// </summary>
        public static int getSecurityContext(string userName, string password)
        {
            Db_Config_Tbl config = new Db_Config_Tbl();
            config.load();
            if (!config.getRequestSecurity())
                return -1;

            int userID = Db_Users.getUserIDByName(null, userName);
            if (userID == -1)
                return 0;
            Db_Users user = new Db_Users();
            user.setUserID(userID);
            user.load();
            if (!user.isPasswordValid(password) || user.getPermissionLevel() == null)
                return 0;
            return int.Parse(user.getPermissionLevel().ToString());
        }

        /// <summary>
        /// Sets the permission level from the credentials given, or from those kept in the
        /// configuration when userName is null. False when they are refused.
        /// </summary>
        public bool setSecurityContext(string userName, string password)
        {
            if (userName == null)
            {
                userName = sappConfig.wmsUserName == null ? "" : sappConfig.wmsUserName;
                password = (sappConfig.wmsUserPassword == null) ? "" :
                    Encoding.UTF8.GetString(Convert.FromBase64String(sappConfig.wmsUserPassword));
            }
            wmsUserPermissionLevel2 = getSecurityContext(userName, password);
            userStatus.Text = wmsUserPermissionLevel2 == -1 ? "No security" :
                string.Format("User {0}, level {1}", userName, wmsUserPermissionLevel2);
            return wmsUserPermissionLevel2 != 0;
        }

        /// <summary>
        /// Asks for credentials. To unlock, the dialog stays until a user of the present level or
        /// higher is given; otherwise the credentials given set the permission level.
        /// </summary>
        public void ShowCredentialsDialog(bool lockSoftware)
        {
            frmCredentials credentials = new frmCredentials(sappConfig.wmsUserName == null ? "" : sappConfig.wmsUserName);
            if (lockSoftware)
                credentials.lockSoftware();
            if (credentials.ShowDialog(this) == DialogResult.OK && !lockSoftware)
                setSecurityContext(credentials.tbUserIdentifier.Text, credentials.tbUserPassword.Text);
        }

        private void logInMenuItem_Click(object sender, EventArgs e)
        {
            ShowCredentialsDialog(false);
        }

        private void lockMenuItem_Click(object sender, EventArgs e)
        {
            ShowCredentialsDialog(true);
        }

        public void setCloudReady(bool ready)
        {
            cloudReady = ready;
            cloudStatus.Text = ready ? "Cloud ready" : "";
        }

        #endregion

        #region Profiles

        private static string profilesFolder()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Valnetra\\Sentinel WMS\\config\\profiles";
        }

        /// <summary>
        /// Fills the profile selector with "default" and the profiles found, the active one
        /// selected.
        /// </summary>
        public void populateProfiles(bool showSelector)
        {
            populatingProfiles = true;
            profileSelector.Items.Clear();
            profileSelector.Items.Add("default");
            DirectoryInfo dir = new DirectoryInfo(profilesFolder());
            if (dir.Exists)
                foreach (DirectoryInfo d in dir.GetDirectories())
                    profileSelector.Items.Add(d.Name);
            string active = (ProfileName == null || ProfileName.Equals("")) ? "default" : ProfileName;
            if (!profileSelector.Items.Contains(active))
                profileSelector.Items.Add(active);
            profileSelector.SelectedItem = active;
            toolStrip1.Visible = sappConfig.grant_Profiles && (showSelector || profileSelector.Items.Count > 1);
            populatingProfiles = false;
        }

        /// <summary>
        /// Makes another profile the active one: its configuration and database are loaded and
        /// the windows refreshed. With reload false nothing is done if it is already active.
        /// </summary>
        public void changeProfile(string profileName, bool reload)
        {
            string name = (profileName == null || profileName.Equals("default")) ? "" : profileName;
            if (!reload && name.Equals(ProfileName == null ? "" : ProfileName))
                return;
            closeChildWindows();
            ProfileName = name;
            loadConfiguration();
            if (File.Exists(sappConfig.primaryDatabasePath))
                updateDatabaseSchema(sappConfig.primaryDatabasePath);
            if (!setSecurityContext(null, null))
                ShowCredentialsDialog(false);
            updateLanguage();
            adjustGUIForGrantedFeatures(false);
            populateProfiles(profileSelector.Visible);
            refreshBackground();
            loadSelectionListsFromCurrentDB(true, true, true);
        }

        private void profileSelector_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!populatingProfiles && profileSelector.SelectedItem != null)
                changeProfile(profileSelector.SelectedItem.ToString(), false);
        }

        #endregion

        #region Window

        /// <summary>
        /// Sets the culture of the screens from the configured language; "Default" is the
        /// culture the program started with.
        /// </summary>
        public void updateLanguage()
        {
            string language = sappConfig.language == null ? "Default" : sappConfig.language;
            CultureInfo culture = startupCultureInfo;
            if (language.Equals("English")) culture = new CultureInfo("en-US");
            else if (language.Equals("French")) culture = new CultureInfo("fr-FR");
            else if (language.Equals("Italian")) culture = new CultureInfo("it-IT");
            else if (language.Equals("Spanish")) culture = new CultureInfo("es-ES");
            else if (language.Equals("Chinese (Simplified)")) culture = new CultureInfo("zh-CN");
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
        }

        /// <summary>
        /// Shows which mode runs and enables the screens whose features are granted. Full version
        /// runs only when its activation code is granted and the user did not ask for lite mode.
        /// </summary>
        public void adjustGUIForGrantedFeatures(bool startup)
        {
            bool full = sappConfig.grant_FullVersion && sappConfig.userRequestedSoftwareMode != SoftwareMode.liteMode;
            modeStatus.Text = full ? "Full version" : "Lite mode";
            foreach (ToolStripItem item in screensMenu.DropDownItems)
            {
                Screen screen = item.Tag as Screen;
                item.Enabled = screen == null || screen.granted == null || screen.granted();
            }
            Text = "Sentinel WMS" + (full ? "" : " (lite mode)") +
                ((ProfileName == null || ProfileName.Equals("")) ? "" : " - " + ProfileName);
            databaseStatus.Text = sappConfig.primaryDatabasePath;
        }

        /// <summary>
        /// Repaints the window background: the configured gradient, with the configured image
        /// centred on it when the file exists.
        /// </summary>
        public void refreshBackground()
        {
            foreach (Control c in Controls)
                if (c is MdiClient)
                    c.Invalidate();
        }

        private void mdiClient_Paint(object sender, PaintEventArgs e)
        {
            Rectangle r = ((Control)sender).ClientRectangle;
            if (r.Width == 0 || r.Height == 0)
                return;
            using (LinearGradientBrush brush = new LinearGradientBrush(r,
                Color.FromArgb(sappConfig.backgroundFromColor), Color.FromArgb(sappConfig.backgroundToColor), 90f))
                e.Graphics.FillRectangle(brush, r);
            string image = sappConfig.backgroundImagePath;
            if (image != null && File.Exists(image))
                using (Image img = Image.FromFile(image))
                    e.Graphics.DrawImage(img, (r.Width - img.Width) / 2, (r.Height - img.Height) / 2, img.Width, img.Height);
        }

        /// <summary>
        /// Reloads the unit list from the database: units grouped under their systems when the
        /// configuration asks for it, sorted by code or description. The main window keeps this
        /// one list, so it is reloaded whichever of the lists is asked for.
        /// </summary>
        public void loadSelectionListsFromCurrentDB(bool units, bool systems, bool stations)
        {
            unitList.BeginUpdate();
            unitList.Nodes.Clear();
            try
            {
                SortedList all = new SortedList();
                foreach (Db_SystemTable system in Db_SystemTable.getAllSystems())
                {
                    TreeNode systemNode = null;
                    if (sappConfig.showSystemsOnUnitList)
                        systemNode = unitList.Nodes.Add(system.getSystemName());
                    SortedList inSystem = new SortedList();
                    foreach (Qb_UnitDataBySystem unit in Qb_UnitDataBySystem.getAllUnitData(system.getSystemName()))
                    {
                        string key = (sappConfig.unitListSortOption == UnitListSortOption.ByUnitDescription ?
                            unit.getUnitDescription() : unit.getUnitCode()) + "\t" + unit.getUnitCode();
                        string text = unit.getUnitCode() + " " + unit.getUnitDescription();
                        inSystem[key] = text;
                        all[key] = text;
                    }
                    if (systemNode != null)
                        foreach (string text in inSystem.Values)
                            systemNode.Nodes.Add(text);
                }
                if (!sappConfig.showSystemsOnUnitList)
                    foreach (string text in all.Values)
                        unitList.Nodes.Add(text);
            }
            catch (Exception e)
            {
                fHist.writeLogEntry("Unit list not loaded: " + e.Message, true);
            }
            unitList.EndUpdate();
        }

        private void closeChildWindows()
        {
            foreach (Form f in MdiChildren)
                if (f != fHist && f != fGrid)
                    f.Close();
        }

        private void cascadeMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void tileMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Screens menu

        /// <summary>
        /// A screen of the Screens menu: how to make it and, for a licensed feature, whether it
        /// is granted.
        /// </summary>
        private class Screen
        {
            public Func<Form> create;
            public Func<bool> granted;
            public Form open;
        }

        /// <summary>
        /// Adds a screen to the Screens menu (or to the menu given). Choosing it brings its window
        /// forward, made anew as a child of this window when it is not open.
        /// </summary>
        private void addScreen(string text, Func<Form> create, Func<bool> granted, ToolStripMenuItem menu = null)
        {
            Screen screen = new Screen();
            screen.create = create;
            screen.granted = granted;
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.Tag = screen;
            item.Click += delegate { showScreen(screen); };
            (menu ?? screensMenu).DropDownItems.Add(item);
        }

        private void showScreen(Screen screen)
        {
            if (screen.open == null || screen.open.IsDisposed)
            {
                // A screen of a unit cannot be made while the database holds no unit.
                try { screen.open = screen.create(); }
                catch (Exception e) { MessageBox.Show(this, e.Message); return; }
                screen.open.MdiParent = this;
            }
            screen.open.Show();
            screen.open.Activate();
        }

        #endregion
    }

    /// <summary>
    /// Values kept by unit code, such as the last alarms mailed for each unit.
    /// </summary>
    public class UnitKeyedTable
    {
        private Hashtable table = new Hashtable();

        public object getKey(string unitCode)
        {
            return table[unitCode];
        }

        public void addKey(string unitCode, object value)
        {
            table[unitCode] = value;
        }
    }
}
