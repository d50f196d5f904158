namespace WeatherReport
{
    /// <summary>
    /// Sort order of the unit list; saved by name.
    /// </summary>
    public enum UnitListSortOption
    {
        ByUnitCode,
        ByUnitDescription
    };
}
