/*
 * Lists three flow unit options stored as ints, with GPM as the zero default.
 */
namespace WeatherReport
{
    public enum FlowUnitsOption : int
    {
        GPM = 0,
        LPM = 1,
        M3PH = 2
    };
}
