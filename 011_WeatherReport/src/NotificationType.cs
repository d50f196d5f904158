namespace WeatherReport
{
    /// <summary>
    /// Body format of notification mail; saved by name.
    /// </summary>
    public enum NotificationType
    {
        Text,
        HTML
    };
}
