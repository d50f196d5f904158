namespace WeatherReport
{
    /// <summary>
    /// Which part of the output status a send carries.
    /// </summary>
    public enum StatusSendDataOption
    {
        sendOutputChanges,
        sendSemiAutoStart,
        sendSemiAutoStop,
        sendClearAllAlarms,
        sendClearCommAlarms,
        sendClearElecUserAlarms,
        sendClearFlowAlarms,
        sendElecAndUserAlarms
    };
}
