/*
 * Tests WeatherReport's start-up against real per-user profile folders. Each test sets a fresh
 * profile name in frmWeatherData's static state. Dispose clears that name and deletes the
 * profile's config, database and images folders. The tests expect loadConfiguration to be called
 * after ProfileName is set: it fills sappConfig and, as the login test checks, leaves a database
 * file at the configured path. The main window and the database classes then work on that
 * profile's file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using DataBeans;
using WeatherReport;

namespace Tests
{
    /// <summary>
    /// WeatherReport's start: configuration, licence, login and the main window, each in a profile
    /// of its own that is removed afterwards.
    /// </summary>
    [Collection("Forms")]
    public class WeatherReportStartTests : IDisposable
    {
        /// <summary>
        /// Eight hex characters of a GUID keep profile names distinct between test instances.
        /// </summary>
        readonly string profile = "test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Root of the per-user folders that hold the profile directories. Both forward and back
        /// slashes appear in the paths built from it.
        /// </summary>
        readonly string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/Valnetra/Sentinel WMS";

        public WeatherReportStartTests()
        {
            // ProfileName and PathToConfig are static, so every test resets them before use.
            frmWeatherData.ProfileName = profile;
            frmWeatherData.PathToConfig = null;
        }

        public void Dispose()
        {
            // Clearing the static name first keeps the next test from inheriting this profile.
            frmWeatherData.ProfileName = null;
            foreach (string dir in new[] { "/config/profiles/", "/database/profiles/", "/images/profiles/" })
                if (Directory.Exists(personal + dir + profile))
                    Directory.Delete(personal + dir + profile, true);
        }

        [Fact]
        public void ConfigurationIsSavedAndLoadedThroughNGConfig()
        {
            var cp = new WeatherReportConfig();
            cp.primaryDatabasePath = "/tmp/elsewhere.mdb";
            cp.unitsSystemOption = UnitsSystemOption.Metric;
            cp.flowUnitsOption = FlowUnitsOption.LPM;
            cp.pollingTimeSource = PollingTimeSource.UseLocalAndGlobal;
            cp.timeSyncWeekDays1 = "Mo,We";
            // Save takes no profile argument, so it writes under the current static ProfileName.
            WeatherReportConfig.Save(cp);

            WeatherReportConfig loaded = null;
            // The loaded configuration comes back through the ref parameter, and the return value
            // reports success.
            Assert.True(WeatherReportConfig.LoadFromNewConfig(ref loaded, null));
            Assert.Equal("/tmp/elsewhere.mdb", loaded.primaryDatabasePath);
            Assert.Equal(UnitsSystemOption.Metric, loaded.unitsSystemOption);
            Assert.Equal(FlowUnitsOption.LPM, loaded.flowUnitsOption);
            Assert.Equal(PollingTimeSource.UseLocalAndGlobal, loaded.pollingTimeSource);
            Assert.Equal("Mo,We", loaded.timeSyncWeekDays1);
            // Pressure units were never set, so PSI here is the default surviving the round trip.
            Assert.Equal(PressureUnitsOption.PSI, loaded.pressureUnitsOption);
        }

        [Fact]
        public void ActivationCodesAreRefusedSoLiteModeRuns()
        {
            var cp = new WeatherReportConfig();
            cp.activationCode_FullVersion = "1234-5678-ABCD";
            cp.activationCode_Cimis = "1234-5678-ABCD";
            cp.request_Scheduler = true;
            // The config is passed by ref, and its request and grant flags are set from the codes
            // and request fields.
            WeatherReportConfig.UpdateFeatureGrants(ref cp);

            // The full-version code counts as a request. Yet no grant follows for it, for the
            // scheduler request or for the second code.
            Assert.True(cp.request_FullVersion);
            Assert.False(cp.grant_FullVersion);
            Assert.False(cp.grant_Scheduler);
            Assert.False(cp.grant_Cimis);
        }
    

        [Fact]
        public void LoginAcceptsAUserOfTheUsersTableAndRefusesAWrongPassword()
        {
            frmWeatherData.loadConfiguration();
            // Backslashes are turned into slashes before checking that the configured database
            // file exists.
            Assert.True(File.Exists(frmWeatherData.sappConfig.primaryDatabasePath.Replace('\\', '/')));
            // With security not yet requested and no such user stored, the call returns -1.
            Assert.Equal(-1, frmWeatherData.getSecurityContext("tester", "secret"));

            var config = new Db_Config_Tbl();
            config.load();
            // Security is switched on in config_tbl, so later calls check the Users table.
            config.setRequestSecurity(true);
            config.store();
            var user = new Db_Users();
            user.setUserName("tester");
            user.setUserPassword("secret");
            user.setPermissionLevel(3);
            user.store();

            // A match returns the user's permission level; a wrong password or an unknown user
            // returns 0.
            Assert.Equal(3, frmWeatherData.getSecurityContext("tester", "secret"));
            Assert.Equal(0, frmWeatherData.getSecurityContext("tester", "wrong"));
            Assert.Equal(0, frmWeatherData.getSecurityContext("nobody", "secret"));
        }

        [Fact]
        public void MainWindowOpensWithItsProfileInLiteModeAndSwitchesProfile()
        {
            string other = profile + "b";
            try
            {
                // Loading under the other name first gives that profile folders the selector can
                // list.
                frmWeatherData.ProfileName = other;
                frmWeatherData.loadConfiguration();
                frmWeatherData.ProfileName = profile;
                frmWeatherData.loadConfiguration();
                using (var main = new frmWeatherData())
                {
                    Assert.Equal(profile, main.profileSelector.SelectedItem);
                    Assert.Contains(other, main.profileSelector.Items.Cast<object>());
                    Assert.Contains("lite mode", main.Text);

                    // Switching changes the static name and reloads the configuration, so the
                    // database path now lies under the other profile.
                    main.changeProfile(other, false);
                    Assert.Equal(other, frmWeatherData.ProfileName);
                    Assert.Contains(other, frmWeatherData.sappConfig.primaryDatabasePath);
                    Assert.Equal(other, main.profileSelector.SelectedItem);
                }
            }
            finally
            {
                // The second profile is not the instance's own, so Dispose would leave its
                // folders; they are removed here.
                foreach (string dir in new[] { "/config/profiles/", "/database/profiles/", "/images/profiles/" })
                    if (Directory.Exists(personal + dir + other))
                        Directory.Delete(personal + dir + other, true);
            }
        }
    

        [Fact]
        public void LiteModeLocksTheLicensedScreensAndHidesTheProfileSelector()
        {
            frmWeatherData.loadConfiguration();
            // alwaysShowProfiles is forced on, so a hidden toolstrip shows that lite mode takes
            // precedence over it.
            frmWeatherData.sappConfig.alwaysShowProfiles = true;
            using (var main = new frmWeatherData())
            {
                // The window is shown so Enabled and Visible reflect the form after loading.
                main.Show();
                // Items[1] is the second top-level menu, whose drop-down items are the screens.
                var screens = ((ToolStripMenuItem)main.MainMenuStrip.Items[1]).DropDownItems.Cast<ToolStripItem>().ToList();
                Assert.Equal(new[] { "Profile package", "Map", "New weather source", "Weather stations", "Sentinel ET and rain", "Weather monitors" },
                    screens.Where(i => !i.Enabled).Select(i => i.Text));
                Assert.DoesNotContain(screens, i => i.Text.StartsWith("Form"));
                Assert.False(main.Controls.Find("toolStrip1", true)[0].Visible);
            }
        }

        [Fact]
        public void AnOlderDatabaseIsBroughtUpToDateWhenTheMainWindowOpensIt()
        {
            frmWeatherData.loadConfiguration();
            string path = frmWeatherData.sappConfig.primaryDatabasePath;
            var db = new DAO.DBEngineClass().Workspaces[0].OpenDatabase(path);
            // Dropping ETSource and setting Central Ver to 5 makes the profile database look
            // older.
            db.TableDefs["config_tbl"].Fields.Delete("ETSource");
            db.Execute("UPDATE config_tbl SET [Central Ver] = 5");
            db.Close();
            using (var main = new frmWeatherData())
            {
                // After setSecurityContext with null credentials returns true, the file must
                // report version 5.2 once the leading space is trimmed.
                Assert.True(main.setSecurityContext(null, null));
                Assert.Equal("5.2", MDBUpdater.Updater.GetDataBaseVersion(path).Trim());
            }
        }

        [Fact]
        public void CompactDatabaseOfTheFileMenuShrinksTheConfiguredFileInPlace()
        {
            frmWeatherData.loadConfiguration();
            string file = frmWeatherData.sappConfig.primaryDatabasePath.Replace('\\', '/');
            using (var main = new frmWeatherData())
            {
                var config = new Db_Config_Tbl();
                config.load();
                // A 100000-character Sounds value followed by a short one leaves space in the file
                // that compaction can reclaim.
                config.setSounds(new string('x', 100000));
                config.store();
                config.setSounds("beep");
                config.store();
                long before = new FileInfo(file).Length;

                // The configured path is passed as stored, while the size checks use its slash
                // form.
                main.compactDatabase(frmWeatherData.sappConfig.primaryDatabasePath, true);
                Assert.True(new FileInfo(file).Length < before);
                Assert.False(File.Exists(file + ".compacted"));
                // The short value must survive in the compacted file.
                config.load();
                Assert.Equal("beep", config.getSounds());
            }
        }
    }
}
