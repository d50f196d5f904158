namespace WeatherReport
{
    /// <summary>
    /// Whether the watcher runs at start; saved by name.
    /// </summary>
    public enum WatcherStartupOption
    {
        WatcherOff,
        WatcherOn
    };
}
