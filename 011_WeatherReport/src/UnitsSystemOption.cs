namespace WeatherReport
{
    /// <summary>
    /// Measurement system shown on the screens; saved by name.
    /// </summary>
    public enum UnitsSystemOption
    {
        English,
        Metric
    };
}
