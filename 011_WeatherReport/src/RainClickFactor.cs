namespace WeatherReport
{
    /// <summary>
    /// Rain gauge resolution: 0.01 inch or 0.2 mm a click.
    /// </summary>
    public enum RainClickFactor
    {
        Point01,
        Point2
    };
}
