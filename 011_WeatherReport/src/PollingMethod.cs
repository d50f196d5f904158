namespace WeatherReport
{
    /// <summary>
    /// How alarm polling is scheduled; saved by name.
    /// </summary>
    public enum PollingMethod
    {
        SingleEvent,
        Interval
    };
}
