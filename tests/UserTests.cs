/*
 * Exercises the user manager, profile package, map and station settings screens through their real
 * controls, setting fields and clicking buttons. Each test runs in a fresh profile that is set
 * before loadConfiguration. The main window is made on the first Open, so Dispose closes it only
 * when one exists. Modal dialogs raised by a click are answered by a WinForms timer in Answering,
 * whose ticks keep running inside the dialog's own message loop, and QuickSetup uses the same
 * approach to work a dialog once it appears. Database checks go either through the DataBeans
 * classes or through raw SQL on the profile's primary database.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataBeans;
using Mono.Data.Sqlite;
using Xunit;
using WeatherReport;

namespace Tests
{
    /// <summary>
    /// The users, profile package, map and station settings screens, each opened from the main
    /// window's Screens menu (or made directly where lite mode locks it) in a profile of its own
    /// that is removed afterwards.
    /// </summary>
    [Collection("Forms")]
    public class UserTests : IDisposable
    {
        readonly string profile = "test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/Valnetra/Sentinel WMS";
        frmWeatherData main;

        public UserTests()
        {
            frmWeatherData.ProfileName = profile;
            frmWeatherData.PathToConfig = null;
            frmWeatherData.loadConfiguration();
        }

        public void Dispose()
        {
            if (main != null)
                main.Dispose();
            frmWeatherData.ProfileName = null;
            // Both the test profile and its "b" sibling are cleaned up: the import test creates
            // the "b" profile, and the delete test prepares pictures under that name.
            foreach (string p in new[] { profile, profile + "b" })
                foreach (string dir in new[] { "/config/profiles/", "/database/profiles/", "/images/profiles/" })
                    if (Directory.Exists(personal + dir + p))
                        Directory.Delete(personal + dir + p, true);
        }

        /// <summary>
        /// The screen the Screens menu line opens, as a child of the main window; a screen that lite
        /// mode locks is made directly (make), as the line makes it once granted.
        /// </summary>
        private T Open<T>(string menuText, Func<T> make = null) where T : Form
        {
            // The main window is created on the first call only, so a test that opens several
            // screens shares one parent.
            if (main == null)
            {
                main = new frmWeatherData();
                main.Show();
            }
            if (make != null)
            {
                T screen = make();
                screen.MdiParent = main;
                screen.Show();
                return screen;
            }
            // The Screens menu is found by its text including the ampersand mnemonic, and the line
            // by its exact text. First throws if either is missing, and Single throws unless
            // exactly one screen of type T is open afterwards.
            var screens = (ToolStripMenuItem)main.MainMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "&Screens");
            screens.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == menuText).PerformClick();
            return main.MdiChildren.OfType<T>().Single();
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            // Single throws when the name matches no control or more than one, so a renamed
            // control fails the test at once.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs the action, answering the modal dialogs it opens with the button of that text
        /// (any button of a dialog still open after five seconds, so a test fails rather than hangs).
        /// </summary>
        private static void Answering(string button, Action action)
        {
            // A WinForms timer ticks on the UI thread. While the action blocks inside a modal
            // dialog, that dialog's message loop keeps dispatching the ticks.
            var timer = new Timer { Interval = 100 };
            int ticks = 0;
            timer.Tick += delegate
            {
                ticks++;
                // The modal forms are copied to a list first, since a click can close a form and
                // change OpenForms. Buttons match by text with '&' removed. After 50 ticks of 100
                // ms, about five seconds, any button matches, and Take(1) clicks one button per
                // form per tick.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    foreach (Button b in f.Controls.OfType<Button>().Where(b => b.Text.Replace("&", "") == button || ticks > 50).Take(1))
                        b.PerformClick();
            };
            timer.Start();
            // The timer is disposed even when the action throws, so it cannot keep clicking into
            // later tests.
            try { action(); }
            finally { timer.Dispose(); }
        }

        private void Sql(string statement)
        {
            // Backslashes in the configured path become forward slashes before the path goes into
            // the connection string.
            using (var cn = new SqliteConnection("Data Source=" + frmWeatherData.sappConfig.primaryDatabasePath.Replace('\\', '/')))
            {
                cn.Open();
                using (var c = new SqliteCommand(statement, cn))
                    c.ExecuteNonQuery();
            }
        }

        private static Db_Users User(string name)
        {
            var user = new Db_Users();
            // getUserIDByName gives -1 for an unknown name, which the delete checks rely on. The
            // user is loaded anew on every call, so each check sees the stored values.
            user.setUserID(Db_Users.getUserIDByName(null, name));
            user.load();
            return user;
        }

        [Fact]
        public void UsersAreAddedEditedAndDeletedWithTheirLevel()
        {
            var users = Open<frmUserManager>("Users");
            var name = Find<TextBox>(users, "tbUserIdentifier");
            var password = Find<TextBox>(users, "tbUserPassword");
            var level = Find<ComboBox>(users, "cbUserPermission");
            var list = Find<ComboBox>(users, "cbUsers");
            foreach (string user in new[] { "ann", "bob" })
            {
                // Level list index 3 is stored as level 4, and index 1 later as level 2: one more
                // than the index, as the assertions show.
                name.Text = user; password.Text = "pw"; level.SelectedIndex = 3;
                Find<Button>(users, "btnSaveCredentials").PerformClick();
            }
            Assert.Equal(4, Convert.ToInt32(User("bob").getPermissionLevel()));
            Assert.True(User("bob").isPasswordValid("pw"));

            // loadUsers refills cbUsers so the new users can be picked. Selecting bob fills the
            // name and level fields from his stored record.
            users.loadUsers();
            list.SelectedItem = "bob";
            Assert.Equal("bob", name.Text);
            Assert.Equal(3, level.SelectedIndex);
            level.SelectedIndex = 1;
            Find<Button>(users, "btnSaveCredentials").PerformClick();
            Assert.Equal(2, Convert.ToInt32(User("bob").getPermissionLevel()));
            // Changing only the level leaves the password valid.
            Assert.True(User("bob").isPasswordValid("pw"));

            // The Yes answer confirms the delete, after which bob is unknown (-1).
            Answering("Yes", () => Find<Button>(users, "btnDeleteUser").PerformClick());
            Assert.Equal(-1, Db_Users.getUserIDByName(null, "bob"));
            // The first user keeps the user maintenance and is not deleted.
            list.SelectedItem = "ann";
            Answering("Yes", () => Find<Button>(users, "btnDeleteUser").PerformClick());
            // ann keeps ID 1 after the refused delete.
            Assert.Equal(1, Db_Users.getUserIDByName(null, "ann"));
        }

        [Fact]
        public void AUserKeepsANameOfItsOwnAndOneWithoutALevelShowsNone()
        {
            var users = Open<frmUserManager>("Users");
            var name = Find<TextBox>(users, "tbUserIdentifier");
            var level = Find<ComboBox>(users, "cbUserPermission");
            var list = Find<ComboBox>(users, "cbUsers");
            foreach (string user in new[] { "ann", "bob" })
            {
                name.Text = user; Find<TextBox>(users, "tbUserPassword").Text = "pw"; level.SelectedIndex = 3;
                Find<Button>(users, "btnSaveCredentials").PerformClick();
            }
            // cy is stored straight through Db_Users with no level set.
            var noLevel = new Db_Users();
            noLevel.setUserName("cy"); noLevel.setUserPassword("pw");
            noLevel.store();
            users.loadUsers();

            list.SelectedItem = "bob";
            // Renaming bob to the name ann already holds brings up a message answered with OK, and
            // bob's record survives.
            name.Text = "ann";
            Answering("OK", () => Find<Button>(users, "btnSaveCredentials").PerformClick());
            Assert.NotEqual(-1, Db_Users.getUserIDByName(null, "bob"));

            list.SelectedItem = "cy";
            Assert.Equal("cy", name.Text);
            // A user with no level leaves the level list with no selection (-1).
            Assert.Equal(-1, level.SelectedIndex);
        }

        [Fact]
        public void ALoggedInUserLocksAndOnlyASameLevelUserUnlocks()
        {
            var users = Open<frmUserManager>("Users");
            // Switching security on raises a message that is answered with OK.
            Answering("OK", () => Find<RadioButton>(users, "rbSecurityOn").PerformClick());
            foreach (var u in new[] { Tuple.Create("boss", 4), Tuple.Create("crew", 2) })
            {
                var user = new Db_Users();
                user.setUserName(u.Item1); user.setUserPassword("pw"); user.setPermissionLevel(u.Item2);
                user.store();
            }
            // Logging in as boss sets the static level to 4.
            Assert.True(main.setSecurityContext("boss", "pw"));
            Assert.Equal(4, frmWeatherData.wmsUserPermissionLevel2);

            // Each attempt locks the screen and enters the right password. crew, at level 2,
            // leaves DialogResult at None, while boss, at the logged-in level, closes it with OK.
            foreach (var u in new[] { Tuple.Create("crew", DialogResult.None), Tuple.Create("boss", DialogResult.OK) })
                using (var unlock = new frmCredentials(u.Item1))
                {
                    unlock.Show();
                    unlock.lockSoftware();
                    unlock.tbUserPassword.Text = "pw";
                    Answering("OK", () => Find<Button>(unlock, "btnContinue").PerformClick());
                    Assert.Equal(u.Item2, unlock.DialogResult);
                }
            // The level is a static shared by every test in the process, so it is reset here
            // before the next test runs.
            frmWeatherData.wmsUserPermissionLevel2 = -1;
        }

        [Fact]
        public void ProfileIsExportedToAZipAndImportedIntoANewProfile()
        {
            // Unit 007 "Range" marks the exported database so the import can be recognised.
            Sql("INSERT INTO [unit table] ([Unit Code], [unit des]) VALUES ('007', 'Range')");
            // The package screen is made directly, because lite mode locks its menu line.
            var package = Open("Profile package", () => new frmPackage());
            Find<CheckBox>(package, "cbIncludeDatabase").Checked = true;
            Find<TextBox>(package, "tbProfileName").Text = profile;
            // button1 exports the profile, with its database, to the desktop as <profile>.profile.
            Find<Button>(package, "button1").PerformClick();
            string zip = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), profile + ".profile");
            try
            {
                Assert.True(File.Exists(zip));

                Find<TextBox>(package, "textBox1").Text = zip;
                Find<TextBox>(package, "tbProfileName").Text = profile + "b";
                // button2 imports that file as a new profile whose name ends in "b", with Yes
                // confirming. The application then switches to that profile, whose database path
                // holds the "b" folder and contains unit 007.
                Answering("Yes", () => Find<Button>(package, "button2").PerformClick());

                Assert.Equal(profile + "b", frmWeatherData.ProfileName);
                Assert.Contains("profiles\\" + profile + "b\\SentinelWMS.mdb", frmWeatherData.sappConfig.primaryDatabasePath);
                var unit = new Db_UnitTable();
                unit.setUnitCode("007");
                unit.load();
                Assert.Equal("Range", unit.getUnitDescription());
            }
            finally
            {
                // The exported file lies outside the folders Dispose removes, so it is deleted
                // here even when an assertion fails.
                File.Delete(zip);
            }
        }

        [Fact]
        public void ProfileDeleteRemovesItsPictures()
        {
            string pictures = personal + "/images/profiles/" + profile + "b";
            // An empty file gives the "b" profile's pictures folder some content. button4 deletes
            // that profile with cbIncludeMaps checked, answering OK, and the folder must then be
            // gone.
            Directory.CreateDirectory(pictures);
            File.WriteAllText(pictures + "/001.bmp", "");
            var package = Open("Profile package", () => new frmPackage());
            Find<CheckBox>(package, "cbIncludeMaps").Checked = true;
            Find<TextBox>(package, "tbProfileName").Text = profile + "b";
            Answering("OK", () => Find<Button>(package, "button4").PerformClick());
            Assert.False(Directory.Exists(pictures));
        }

        [Fact]
        public void StationMarkersArePlacedFromThePaletteAndTakenOff()
        {
            Sql("INSERT INTO [System Table] ([System Name]) VALUES ('North')");
            Sql("INSERT INTO [unit table] ([Unit Code], [unit des]) VALUES ('001', 'Tees')");
            Sql("INSERT INTO [Sys unit select table] VALUES (1, 1)");
            // Unit 001's map picture is a blank 400 by 300 bitmap named after the unit code in the
            // profile's map folder. showImage confirms that frmChoices loaded it.
            string pictures = frmWeatherData.sappConfig.mapPath.Replace('\\', '/');
            Directory.CreateDirectory(pictures);
            using (var picture = new System.Drawing.Bitmap(400, 300))
                picture.Save(pictures + "/001.bmp", System.Drawing.Imaging.ImageFormat.Bmp);
            var map = Open("Map", () => new frmChoices("001"));
            Assert.True(map.showImage);
            // The first context menu item opens the marker palette. Its private paint handler runs
            // once by reflection with a real Graphics before any mouse handler is called.
            map.ContextMenuStrip.Items[0].PerformClick();
            var palette = Application.OpenForms.OfType<frmShadow>().Single();
            using (var g = palette.CreateGraphics())
                Handler(palette, "frmShadow_Paint", new PaintEventArgs(g, palette.ClientRectangle));

            // Station 14 (row 2, column 2 of the palette) dropped on the picture at (200, 150),
            // grabbed 3 pixels into its marker; then dropped off the picture.
            foreach (var drop in new[] { new System.Drawing.Point(200, 150), new System.Drawing.Point(-50, 150) })
            {
                // The drop point is given in map coordinates. It is turned into screen and then
                // palette coordinates, because the palette's mouse handlers take points relative
                // to the palette.
                var at = palette.PointToClient(map.PointToScreen(drop));
                // Because of the 3-pixel grab, the drop at (200, 150) is expected to store (197,
                // 147), the drop point less the grab offset. The drop at x = -50 should leave the
                // station with no coordinates.
                Handler(palette, "frmShadow_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 33, 33, 0));
                Handler(palette, "frmShadow_MouseMove", new MouseEventArgs(MouseButtons.Left, 0, at.X, at.Y, 0));
                Handler(palette, "frmShadow_MouseUp", new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0));
                var s = new Db_Stations();
                s.setUnitCode("001"); s.setStation(14); s.load();
                // Both sides are made comparable: null when X is unset, otherwise X and Y
                // converted to float and boxed.
                Assert.Equal(drop.X < 0 ? null : new object[] { 197f, 147f }, s.getStnX() == null ? null : new[] { s.getStnX(), s.getStnY() }.Select(Convert.ToSingle).Cast<object>().ToArray());
            }
        }

        private static void Handler(Form form, string name, EventArgs e)
        {
            // The handler is private, so it is called through reflection with the form as sender,
            // as WinForms would call it.
            form.GetType().GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(form, new object[] { form, e });
        }

        [Fact]
        public void QuickSetupNumbersAllOrTheSelectedStationsOfTheUnit()
        {
            Sql("INSERT INTO [System Table] ([System Name]) VALUES ('North')");
            Sql("INSERT INTO [unit table] ([Unit Code], [unit des], num_station) VALUES ('001', 'Tees', 24)");
            Sql("INSERT INTO [Sys unit select table] VALUES (1, 1)");
            var settings = Open<frmZoneData>("Station settings");
            var grid = Find<DataGridView>(settings, "gridStations");
            // The grid has one row per station, 24 from num_station.
            Assert.Equal(24, grid.Rows.Count);

            // All stations on wireless boards of 12 from board 2; then stations 2 and 3 on BaseLine
            // decoders numbered on from 50.
            QuickSetup(settings, setup =>
            {
                Find<RadioButton>(setup, "rbWireless").Checked = true;
                Find<ComboBox>(setup, "comboWOBStationCapacity").SelectedIndex = 0;
                Find<NumericUpDown>(setup, "nudWOBStartingBoard").Value = 2;
                Find<Button>(setup, "button2").PerformClick();
            });
            grid.ClearSelection();
            // Rows 1 and 2 are stations 2 and 3, the only ones the second setup changes.
            grid.Rows[1].Selected = grid.Rows[2].Selected = true;
            QuickSetup(settings, setup =>
            {
                Find<RadioButton>(setup, "rbBL").Checked = true;
                Find<RadioButton>(setup, "rbAC2WireMode_Sequential").Checked = true;
                Find<NumericUpDown>(setup, "nudAC2WireStartStation").Value = 50;
                Find<Button>(setup, "button1").PerformClick();
            });

            // Each row lists station, type code, map address and map station. Wireless stations
            // sit on boards of 12 from board 2: station n gets board 2 + (n - 1) / 12 and position
            // (n - 1) % 12 + 1, so station 13 is board 3 position 1 and station 24 is board 3
            // position 12. Stations 2 and 3 become type 3 with sequential addresses 50 and 51 and
            // no map station.
            var expected = new[] { new object[] { 1, 1, 2, 1 }, new object[] { 2, 3, 50, null }, new object[] { 3, 3, 51, null },
                new object[] { 13, 1, 3, 1 }, new object[] { 24, 1, 3, 12 } };
            foreach (var e in expected)
            {
                var s = new Db_Stations();
                s.setUnitCode("001"); s.setStation(e[0]); s.load();
                Assert.Equal(e.Skip(1).ToArray(), new[] { s.getStnTypeCode(), s.getMapAddress(), s.getMapStation() }
                    .Select(v => v == null ? null : (object)Convert.ToInt32(v)).ToArray());
                // Every station the setup touched must be marked as changed field data.
                Assert.True(s.getFieldDataChanged());
            }
            // The grid also shows the new type by name.
            Assert.Equal("BaseLine 2-Wire", grid.Rows[1].Cells["StnType"].Value);
        }

        /// <summary>Opens the quick station configuration from the station settings and works it.</summary>
        private static void QuickSetup(frmZoneData settings, Action<Form> work)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Each tick checks whether the quick setup form is open yet. The click below opens
                // it, and the ticks keep running while it is up.
                var setup = Application.OpenForms.OfType<frmZDQuickSetup>().FirstOrDefault();
                if (setup == null) return;
                // The timer stops before work runs, so the dialog is worked only once even if it
                // is still open on later ticks.
                timer.Stop();
                work(setup);
            };
            timer.Start();
            try { Find<Button>(settings, "btnQuickSetup").PerformClick(); }
            finally { timer.Dispose(); }
        }
    }
}
