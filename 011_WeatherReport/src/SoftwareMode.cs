namespace WeatherReport
{
    /// <summary>
    /// The mode the user asks for in the configuration; what runs is still decided by the granted features.
    /// </summary>
    public enum SoftwareMode
    {
        undetermined,
        liteMode,
        fullVersion
    };
}
