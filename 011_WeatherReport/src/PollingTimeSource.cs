namespace WeatherReport
{
    /// <summary>
    /// Which poll time drives weather station polling; saved by name.
    /// </summary>
    public enum PollingTimeSource
    {
        Disable,
        UseLocal,
        UseGlobal,
        UseLocalAndGlobal
    };
}
