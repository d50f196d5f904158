/*
 * Maps calendar dates onto a repeating 42-day schedule of six weeks counted from a reference
 * Sunday. The reference date comes from the config table. The day-change hour, its lead/lag mode,
 * the firmware version and the station limit come from the unit table row for unitCode. Each is
 * loaded on first use and then marked with a flag. getSchDayOffset shifts a date one day forward
 * or back depending on its hour relative to the day-change hour. convertDateToDayOfSchedule and
 * setSatelliteTime then turn the shifted day count into a week and a day of that cycle.
 */
using System;
using System.Linq;
using System.Resources;
using System.Threading;
using DataBeans;

namespace EventsLibrary
{
    public class SatelliteTime
    {
        /// <summary>
        /// Must be set before setDayChangeHourAndInterpretation runs, because it selects the unit
        /// table row that supplies the day-change data.
        /// </summary>
        public String unitCode;                    
        // definition of schedRefDate
        // The reference day shows up either as Day 39 or 40 depending
        // on whether a lead or a lag or neither is in effect
        // so the assumption is made that a lead, if it exists,
        // is in effect the entire run

        public bool schedRefDateSet;
        public String s_dayChangeHour;
        public String s_leadLagMessage;
        public bool dayChangeHourAndInterpretationSet;
        /// <summary>
        /// Only the Hour part is ever read, by getSchDayOffset; the date part is whatever
        /// DateTime.Parse gives for an hour-only string.
        /// </summary>
        public DateTime dayChange;
        /// <summary>
        /// Offset for the moment setDayChangeHourAndInterpretation ran, not for any given date;
        /// setSatelliteTime uses it, while convertDateToDayOfSchedule computes a fresh offset per
        /// input.
        /// </summary>
        public Int32 schDayOffset;
        public dayChangeInterpretation dci;
        /// <summary>
        /// Filled by setSatelliteTime: currentWeek is the week of the six-week cycle and
        /// curDayOfWeek the day within it.
        /// </summary>
        public int currentWeek, curDayOfWeek;

        public DateTime schRefDate; // the date that the lead or lag applies for
        public int maxStations;
        public int firmwareVersion;
        
        /// <summary>
        /// Returns the 0-based day of the 42-day cycle for a date, which works out to (days since
        /// schRefDate plus the lead/lag offset) modulo 42, so the result is 0 to 41. The reference
        /// date and day-change data are loaded on first use.
        /// </summary>
        public int convertDateToDayOfSchedule(DateTime inputDateTime)
        {
            if (!schedRefDateSet) setScheduleReferenceDate();
            if (!dayChangeHourAndInterpretationSet) setDayChangeHourAndInterpretation();

            Int32 dayOffset = getSchDayOffset(inputDateTime);

            // The time of day is dropped so only whole calendar days are counted; the hour has
            // already gone into dayOffset.
            DateTime different = new DateTime(inputDateTime.Year, inputDateTime.Month, inputDateTime.Day, 0, 0,0);

            TimeSpan ts = different - schRefDate;
            Int32 days = ts.Days;
            int deltaDays = days;
            deltaDays += dayOffset;


            int totalWeeks, leftoverDays, todaySchedWeek, todaySchedDay;
            if (deltaDays >= 0)
            {
                // Example: 50 days after the reference gives 7 whole weeks and 1 day, so week 7 %
                // 6 + 1 = 2, day 1, result 8.
                totalWeeks = deltaDays / 7; // keep track of overall time period
                leftoverDays = deltaDays % 7;

                todaySchedWeek = (totalWeeks % 6) + 1;
                todaySchedDay = leftoverDays;

            }
            else
            {
                // Dates before the reference count backward from the end of the cycle. Example: -8
                // days gives 1 week and 1 day left over, week 6 - 1 = 5, day 7 - 1 = 6, result 34,
                // the same as -8 mod 42.
                deltaDays *= -1;
                totalWeeks = deltaDays / 7; // keep track of overall time period
                leftoverDays = deltaDays % 7;



                todaySchedWeek = 6 - (totalWeeks % 6);
                // An exact number of weeks back lands on the first day of a week, so the week is
                // taken from one fewer whole week: -7 gives week 6, day 0, result 35.
                if (leftoverDays == 0)
                {
                    todaySchedDay = 0;
                    todaySchedWeek = 6 - ((totalWeeks - 1) % 6);
                }
                else todaySchedDay = 7 - leftoverDays; // we're cutting the days away from the end of the week            


            }


            // Flattens week 1 to 6 and day 0 to 6 into a single index 0 to 41.
            int dayOfWeekScheduleInt = (todaySchedWeek - 1) * 7 + todaySchedDay;
            return dayOfWeekScheduleInt;
        }


        /// <summary>
        /// Reloads the day-change data on every call, then stores the week and day of the cycle for
        /// the present moment in currentWeek and curDayOfWeek.
        /// </summary>
        public void setSatelliteTime()
        {
            if (!schedRefDateSet) setScheduleReferenceDate();
            setDayChangeHourAndInterpretation();


            // Unlike convertDateToDayOfSchedule, the current time is not truncated to midnight, so
            // ts.Days counts whole 24-hour spans since the reference.
            TimeSpan ts = new TimeSpan(DateTime.Now.Ticks - schRefDate.Ticks);

            Int32 days = ts.Days;            
            Int32 deltaDays = days;
            deltaDays += schDayOffset;

            int totalWeeks = Math.Abs(deltaDays / 7); // keep track of overall time period
            int leftoverDays = Math.Abs(deltaDays % 7);

             

             // Example: 9 days ahead gives 1 whole week and 2 days, so week 1 + 1 % 6 = 2 and day
             // 2.
             if (deltaDays > 0)
             {
                 currentWeek = 1 + (totalWeeks % 6);
                 curDayOfWeek = leftoverDays;
             }
             else 
             {
                 currentWeek = 6 - (totalWeeks % 6);
                 curDayOfWeek = 6 - leftoverDays; // we're cutting the days away from the end of the week            
             }
        }

        /// <summary>
        /// Returns +1 under lead once the hour has reached the day-change hour, -1 under lag before
        /// that hour, and 0 otherwise. Only hours are compared, never minutes. Example: day change
        /// at 6, lead, input at 7:15 gives +1, so the date counts as the next schedule day.
        /// </summary>
        Int32 getSchDayOffset(DateTime inputTime)
        {
            bool ent0 = inputTime.Hour < dayChange.Hour ? false : true;
            Int32 ret = 0;
            switch (dci)
            {
                case dayChangeInterpretation.lead:
                    ret = ent0 == true ? 1 : 0; break;
                case dayChangeInterpretation.normal:
                    ret = ent0 == true ? 0 : 0; break;
                case dayChangeInterpretation.lag:
                    ret = ent0 == true ? 0 : -1; break;

            }
            return ret;
        }


        //**********************
        public void setScheduleReferenceDate()
        {
            // Loads the configured schedule start and moves it back to 00:00:00 on the Sunday on
            // or before it, so the reference always begins a schedule week. Example: a Wednesday
            // 14:30 start becomes the previous Sunday at midnight.
            DateTime schStart;
         
            Db_Config_Tbl ut = new Db_Config_Tbl();
            ut.load();


            schStart = ut.getScheduleStart();

            if (schStart.DayOfWeek != DayOfWeek.Sunday)
            {
                // DayOfWeek numbers Sunday as 0, so subtracting its numeric value lands on that
                // week's Sunday.
                schStart = schStart.AddDays(-(int)(schStart.DayOfWeek));                
            }

            if (schStart.Hour != 0)
            {
                schStart = schStart.AddHours(-schStart.Hour);
            }
            if (schStart.Minute != 0)
            {
                schStart = schStart.AddMinutes(-schStart.Minute);
            }
            if (schStart.Second != 0)
            {
                schStart = schStart.AddSeconds(-schStart.Second);
            }


            schRefDate = schStart;
            schedRefDateSet = true;

        }

        /// <summary>
        /// Reads the unit row for unitCode and derives the firmware version, station limit,
        /// day-change hour and lead/lag mode, then fixes schDayOffset for the current time.
        /// </summary>
        public void setDayChangeHourAndInterpretation()
        {
            ResourceManager resm = new ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            
            Db_UnitTable ut = new Db_UnitTable();
            ut.setUnitCode(unitCode);
            ut.load();

            firmwareVersion = ut.getFieldVersionAsInt();
            maxStations = ut.getMaxStations() == null ? 0 : int.Parse(ut.getMaxStations().ToString());
            DateTime dt = ut.getDayChangeHour();
         
            // The hour is rewritten as a 12-hour string such as 12 AM, 5 AM, 12 PM or 3 PM so
            // DateTime.Parse below can read it back; for example hour 15 becomes 3 PM.
            String timeOfDay = dt.Hour < 12 ? " AM" : " PM";

            if (dt.Hour == 0) s_dayChangeHour = (dt.Hour + 12) + timeOfDay;
            else
            {
                if (dt.Hour <= 12) s_dayChangeHour = dt.Hour + timeOfDay;
                else s_dayChangeHour = (dt.Hour - 12) + timeOfDay;
            }

            dayChange = DateTime.Parse(s_dayChangeHour);
            // A null lag value is treated as -1, so a missing setting selects lead; 1 selects lag,
            // and any other value keeps normal.
            Int32 hrLags = ut.getDayChangeHourLags() == null ? -1 : int.Parse(ut.getDayChangeHourLags().ToString());
            dci = dayChangeInterpretation.normal;
            s_leadLagMessage = "";
            if (hrLags == -1)
            {
                dci = dayChangeInterpretation.lead;
                s_leadLagMessage = " and leads normal daychange";
            }
            else if (hrLags == 1)
            {
                dci = dayChangeInterpretation.lag;
                s_leadLagMessage = " and lags normal daychange";
            }           

            schDayOffset = getSchDayOffset(DateTime.Now);
            dayChangeHourAndInterpretationSet = true;
        }


    }
}
