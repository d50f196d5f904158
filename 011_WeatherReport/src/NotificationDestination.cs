namespace WeatherReport
{
    /// <summary>
    /// Where notification mail goes; saved by name.
    /// </summary>
    public enum NotificationDestination
    {
        UseGlobalNotificationAddress,
        UseStationNotificationAddresses
    };
}
