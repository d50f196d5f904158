namespace WeatherReport
{
    /// <summary>
    /// Pressure unit shown on the screens; saved by name.
    /// </summary>
    public enum PressureUnitsOption
    {
        PSI,
        Bar,
        Pascal
    };
}
