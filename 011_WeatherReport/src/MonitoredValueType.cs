namespace WeatherReport
{
    /// <summary>
    /// How a monitored weather value accumulates over time.
    /// </summary>
    public enum MonitoredValueType
    {
        ResetAtMidnight,
        ResetAnnual,
        Rolling24Hr,
        MaximumInInterval,
        MinimumInInterval
    };
}
