namespace WeatherReport
{
    /// <summary>
    /// Kind of weather station; saved by name.
    /// </summary>
    public enum StationType
    {
        GroWeather,
        VantagePro,
        WeatherReach,
        TurfWeather,
        Campbell,
        ETEverywhere,
        SentinelDataRetrieval,
        T107,
        ValnetraGeoET,
        Cimis
    };
}
