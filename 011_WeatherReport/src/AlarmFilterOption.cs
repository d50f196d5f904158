/*
 * Defines two byte-backed alarm filter choices; includeAll is the zero default.
 */
namespace WeatherReport
{
    public enum AlarmFilterOption : byte
    {
        includeAll = 0,
        includeOnlyAlarmsThatCanBeCleared = 1,
    };
}
