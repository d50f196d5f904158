/*
 * Selects between two days as int values, with Today as zero and default.
 */
namespace WeatherReport {
    public enum DaySelect : int {
        Today = 0,
        Tommorrow = 1
    };
}
