/*
 * Defines three int-backed report format values, numbered zero through two.
 */
namespace WeatherReport
{
    public enum ActivityMonitorReportFormat : int
    {
        Text = 0,
        WorkReport = 1,
        NoSend = 2,
    };
}
