using System;
using System.IO;
using Xunit;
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
        readonly string profile = "test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/Valnetra/Sentinel WMS";

        public WeatherReportStartTests()
        {
            frmWeatherData.ProfileName = profile;
            frmWeatherData.PathToConfig = null;
        }

        public void Dispose()
        {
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
            WeatherReportConfig.Save(cp);

            WeatherReportConfig loaded = null;
            Assert.True(WeatherReportConfig.LoadFromNewConfig(ref loaded, null));
            Assert.Equal("/tmp/elsewhere.mdb", loaded.primaryDatabasePath);
            Assert.Equal(UnitsSystemOption.Metric, loaded.unitsSystemOption);
            Assert.Equal(FlowUnitsOption.LPM, loaded.flowUnitsOption);
            Assert.Equal(PollingTimeSource.UseLocalAndGlobal, loaded.pollingTimeSource);
            Assert.Equal("Mo,We", loaded.timeSyncWeekDays1);
            Assert.Equal(PressureUnitsOption.PSI, loaded.pressureUnitsOption);
        }

        [Fact]
        public void ActivationCodesAreRefusedSoLiteModeRuns()
        {
            var cp = new WeatherReportConfig();
            cp.activationCode_FullVersion = "1234-5678-ABCD";
            cp.activationCode_Cimis = "1234-5678-ABCD";
            cp.request_Scheduler = true;
            WeatherReportConfig.UpdateFeatureGrants(ref cp);

            Assert.True(cp.request_FullVersion);
            Assert.False(cp.grant_FullVersion);
            Assert.False(cp.grant_Scheduler);
            Assert.False(cp.grant_Cimis);
        }
    }
}
