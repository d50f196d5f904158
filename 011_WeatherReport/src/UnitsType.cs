namespace WeatherReport
{
    /// <summary>
    /// Units a weather station reports in.
    /// </summary>
    public enum UnitsType
    {
        English1,
        Metric1,
        Metric2
    };
}
