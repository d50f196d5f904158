using System;
using System.Globalization;
using System.Xml;

namespace WeatherReport
{
    /// <summary>
    /// ET of a weather source that an ET service knows (EtXmlService): asked for by the source's
    /// station ID, else by its zip code. The reply holds one Record per station or zip code and
    /// day, whose DayEto element is the reference ET of that day in the units asked for.
    /// </summary>
    public class EtSource
    {
        public const string DailyEtItem = "day-eto";

        public static decimal fetchDailyEt(WeatherStation ws, DateTime day, EtXmlService service)
        {
            bool englishUnits = ws.units == UnitsType.English1;
            EtXmlDocument reply;
            if (ws.identifier != null && ws.identifier.Length > 0)
                reply = service.GetDailyDataByIDs(ws.identifier, DailyEtItem, day, day, englishUnits, ws.activationKey, "");
            else if (ws.zipCode != null && ws.zipCode.Length > 0)
                reply = service.GetDailyDataByZipCodes(ws.zipCode, DailyEtItem, day, day, englishUnits, ws.activationKey, "");
            else
                throw new ArgumentException("The weather source " + ws.weatherStationName + " has no ET station ID or zip code.");

            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<Reply>" + reply.Xml + "</Reply>");
            XmlNode eto = doc.SelectSingleNode("//*[local-name()='Record']/*[local-name()='DayEto']");
            if (eto == null)
                throw new FormatException("The ET service sent no ET for " + day.ToShortDateString() + ".");
            return Decimal.Parse(eto.InnerText, CultureInfo.InvariantCulture);
        }
    }
}
