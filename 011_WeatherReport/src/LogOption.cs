namespace WeatherReport
{
    /// <summary>
    /// How the events log file is written; saved by name.
    /// </summary>
    public enum LogOption
    {
        appendToFile,
        newFileEachDate
    };
}
