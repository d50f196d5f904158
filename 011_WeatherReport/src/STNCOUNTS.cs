namespace WeatherReport
{
    /// <summary>
    /// Counts of a unit's stations (outputs) by what was read from the unit.
    /// </summary>
    public class STNCOUNTS
    {
        public int STNS_ANY_ALARM;
        public int STNS_COMM_ALARM_WARN;
        public int STNS_ELEC_ALARM_WARN;
        public int STNS_FLOW_ALARM_WARN;
        public int STNS_RAIN_HOLD;
        public int STNS_RECENTLY_RAN;
        public int STNS_WITH_ACTUAL_CURRENT;
        public int STNS_WITH_DESCRIPTIONS;
        public int STNS_WITH_TYPE_DESCRIPTIONS;
        public int STNS_ON;
        public int STNS_ANY_WARNING;
        public int STNS_USER_ALARM;
    }
}
