namespace WeatherReport
{
    /// <summary>
    /// What makes alarm polling send its notification; saved by name.
    /// </summary>
    public enum NotificationSendTrigger
    {
        sendNever,
        sendAlways,
        sendIfOutputsRan,
        sendIfAlarmsFound,
        sendIfOutputsRanOrAlarmsFound
    };
}
