using System;
using System.Resources;
using System.Windows.Forms;
using CommHelpers;

namespace WeatherReport
{
    /// <summary>
    /// One exchange of a weather station screen with its station: the station's settings are
    /// read from its file and its comm path (unit code, port, phone, address) carries the
    /// controls' queries, as the screens' own button handlers do.
    /// </summary>
    public class StationComm
    {
        public static bool doComm(Form screen, string stationName, string commMsg, CommSelection selection,
            ErrorProvider errorProvider, bool unattendedMode, bool showHistory, Notification notif,
            params Control.ControlCollection[] controls)
        {
            ResourceManager rm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            frmWeatherData parent = (frmWeatherData)screen.MdiParent;
            WeatherStation ws;
            try
            {
                ws = new WeatherStation(stationName);
                WeatherStation.Load(ref ws);
            }
            catch (Exception E)
            {
                CommSupport.ConditionalMessageBox(parent, string.Format(rm.GetString("fsen_14"), stationName, E.ToString()),
                    true, !unattendedMode, showHistory ? parent.fHist : null, MessageBoxIcon.Error, notif);
                return false;
            }
            CommDescriptorCollection cdc = new CommDescriptorCollection();
            cdc.Add(new CommDescriptor(false, ws.unitCode, ws.weatherStationName, ws.commPort, ws.fieldAccessPhone,
                ws.modemInitString, ws.ipAddress, "", "", ws.destRadioSourceAddress, ws.stlRadioEscapeSequence,
                ws.postDialString, false));
            return CommSupport.doComm(parent, commMsg, selection, controls, errorProvider, cdc,
                frmWeatherData.sappConfig.commRetries, unattendedMode, parent.fGrid,
                showHistory ? parent.fHist : null, notif, false, null);
        }
    }
}
