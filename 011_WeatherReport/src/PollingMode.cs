namespace WeatherReport
{
    /// <summary>
    /// Current polling pace of a weather station.
    /// </summary>
    public enum PollingMode
    {
        Normal
    };
}
