namespace WeatherReport
{
    /// <summary>
    /// When the scheduled time sync sets the field units' clocks; saved by name.
    /// </summary>
    public enum TimeSyncOption
    {
        SyncAsNeeded,
        SyncAlways,
        SyncNever
    };
}
