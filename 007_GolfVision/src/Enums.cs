namespace GolfVision
{
    /// <summary>
    /// The three measures; the values index the chart areas, the dashboard alert groups and
    /// (times two) the dashboard alert images.
    /// </summary>
    public enum Charts
    {
        Moisture = 0,
        Temperature = 1,
        Salinity = 2
    }

    /// <summary>
    /// Sensor height as stored in the summary "type" column (0 upper, 1 lower); Both is the third
    /// entry of the sensor view's height combo. A RangeException's RangeExceeded uses Upper for a
    /// reading above the sensor's maximum and Lower for one below its minimum.
    /// </summary>
    public enum Heights
    {
        Upper = 0,
        Lower = 1,
        Both = 2
    }

    /// <summary>
    /// Tree check images, in the order of imageListChecks: empty.ico, check.ico, grey.ico.
    /// </summary>
    public enum ImageStates
    {
        FALSE = 0,
        TRUE = 1,
        INDETERMINATE = 2
    }
}
