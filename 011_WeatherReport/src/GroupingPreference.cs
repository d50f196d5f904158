namespace WeatherReport
{
    /// <summary>
    /// How alarm poll notifications are grouped; saved by name.
    /// </summary>
    public enum GroupingPreference
    {
        perSatellite,
        perSystem
    };
}
