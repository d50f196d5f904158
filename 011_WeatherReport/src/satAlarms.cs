using System;

namespace WeatherReport
{
    /// <summary>
    /// The unit-level (satellite) alarms read from a field unit, each with the time it was last
    /// raised where the unit reports one.
    /// </summary>
    public class satAlarms
    {
        public bool powerFail;
        public DateTime lastPowerFailDateTime;
        public DateTime lastPowerUpDateTime;
        public bool highCurrentShutdown;
        public DateTime highCurrentShutdownDateTime;
        public bool lowBattery;
        public bool externalAlarm;
        public DateTime lastExternalAlarm;
        public bool externalAlarm2;
        public DateTime lastSensor2Alarm;
        public bool masterMax;
        public DateTime lastMasterMaxAlarm;
        public bool masterMin;
        public DateTime lastMasterMinAlarm;
        public bool unexpectedFlow;
        public DateTime lastUnexpectedFlowAlarm;
        public bool volumetricLimitExceeded;
        public DateTime lastVolumetricLimitExceededAlarm;
        public bool lastAlarmClearedTimeReceived;
        public DateTime lastAlarmsClearedEvent;
    }
}
