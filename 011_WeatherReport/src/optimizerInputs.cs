/*
 * Groups optimizer settings into one object of public fields; any field left unset keeps its
 * type's default.
 */
using System;
using WeatherReport;

namespace WeatherReport
{
    public class optimizerInputs
    {
        public string systemName;
        public DateTime startTime;
        public DaySelect startDay;
        public bool useTotalFlow;
        public int totalFlowLimit;
        public bool useAdaptiveStep;
        public bool useFlowZones;
        public bool removeStartsOnFailure = false;
    }
}
