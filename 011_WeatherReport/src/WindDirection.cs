namespace WeatherReport
{
    /// <summary>
    /// The sixteen compass points of a wind direction reading, 0 (N) to 15 (NNW).
    /// </summary>
    public enum WindDirection : byte
    {
        N,
        NNE,
        NE,
        ENE,
        E,
        ESE,
        SE,
        SSE,
        S,
        SSW,
        SW,
        WSW,
        W,
        WNW,
        NW,
        NNW
    }
}
