/*
 * Chooses hour and time format strings for the current culture, deciding between 12-hour and
 * 24-hour hour patterns by checking the formatted current time.
 */
using System;
using System.Linq;
using System.Globalization;

namespace FieldDataItemLibrary
{
    public class Utility
    {
        public static string getCultureSpecificFormatStringForHours()
        {
            if (doesCultureUseAMPM())
                return "h tt";
            else
                return "H ";
        }
        public static string getCultureSpecificShortTimeFormat(CultureInfo ci)
        {
            return ci.DateTimeFormat.ShortTimePattern;
        }
        public static bool doesCultureUseAMPM()
        {
            DateTime dt = DateTime.Now;
            // Formats the current time with the current culture's default pattern and checks for
            // an AM or PM designator.
            if (dt.ToString().Contains("AM"))
                return true;
            dt = DateTime.Now;
            if (dt.ToString().Contains("PM"))
                return true;
            return false;
        }             
    }
}
