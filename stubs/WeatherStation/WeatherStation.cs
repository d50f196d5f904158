// Stand-in for a weather station and the field unit it is wired to, as WeatherReport's weather
// screens reach them through CommHelpers.CommSupport: the field unit stand-in (stubs/FieldUnit)
// with the station on its pipe port. It listens on 127.0.0.1 at the port of the
// station's address (the weather source's IP address, e.g. 127.0.0.1:5101) and answers
// CommSupport's lines: "#unit", "R,address,length" (what a W stored there, zeros otherwise),
// "W,address,hex data", "P,hex query,byte count,timeout" and a closing "*" line with the CRC-32
// of the lines before it (a query with a wrong CRC is refused). A P line is the query piped to
// the station; its reply is worked out from the query and the station's clock:
//  - "LOOP n" (Vantage Pro): ACK, then the 99 byte LOOP packet ("LOO" ... "\n\r", CRC-CCITT
//    high byte first, so that the CRC over the packet is 0), values where the screen reads them;
//  - 00 03|04, destination, command ... (WeatherReach): 12 bytes, the destination and five
//    16-bit values for it;
//  - a pipe name ended by "\r" (Turf weather, ET106): the byte count asked for, 4-byte floats
//    from offset 12 (whMeasArray, et106BigSwath, whLat ...).
// Multi-byte values go high byte first, as CommSupport reads them. The weather itself follows
// the time of day: temperature and humidity on a daily curve, sun from 6 to 18 h, ET by the
// Hargreaves formula at the station's latitude, rain on every seventh day of the year.
//   WeatherStation.exe [port]        (default 5101)
using System;
using System.Text;
using System.Threading;

namespace WeatherStation
{
    public class WeatherStation : FieldUnit.FieldUnit
    {
        public double latitude = 36.8, longitude = -119.8, elevation = 100;

        public static void Main(string[] args)
        {
            WeatherStation station = new WeatherStation();
            Console.WriteLine("Weather station stand-in on 127.0.0.1:" + station.Start(args.Length > 0 ? int.Parse(args[0]) : 5101));
            Thread.Sleep(Timeout.Infinite);
        }

        protected override string pipe(string[] f)
        {
            if (f.Length < 3)
                return "E,unknown request P";
            byte[] response = device(fromHex(f[1]), int.Parse(f[2]), DateTime.Now);
            return response == null ? "E,the station does not know the query" : toHex(response);
        }

        /// <summary>The station's reply to a piped query, or null when it does not know it.</summary>
        public byte[] device(byte[] query, int byteCount, DateTime now)
        {
            string text = Encoding.GetEncoding(28591).GetString(query);
            Weather w = new Weather(now, latitude);
            if (text.Contains("LOOP"))
                return loop(w);
            if (query.Length >= 5 && query[0] == 0 && (query[1] == 3 || query[1] == 4 || query[2] == 3))
                return weatherReach(w, query[3], now);
            if (text.EndsWith("\r"))
                return named(w, text.TrimEnd('\r'), Math.Max(byteCount, 16), now);
            return null;
        }

        /// <summary>ACK and the LOOP packet: barometer in thousandths of an inch, temperatures in
        /// tenths of a degree F, wind in mph and degrees, rain in 0.01 in clicks, ET in
        /// thousandths (day) and hundredths (month, year) of an inch.</summary>
        static byte[] loop(Weather w)
        {
            byte[] p = new byte[99];
            p[0] = (byte)'L'; p[1] = (byte)'O'; p[2] = (byte)'O';
            p[3] = (byte)(w.pressureTrend > 0 ? 20 : 0);
            put(p, 7, 2, (int)Math.Round(w.barometerIn * 1000));
            put(p, 9, 2, (int)Math.Round(w.tempF * 10 + 50));
            p[11] = 45;
            put(p, 12, 2, (int)Math.Round(w.tempF * 10));
            p[14] = (byte)Math.Round(w.windMph);
            p[15] = (byte)Math.Round(w.windAvgMph);
            put(p, 16, 2, w.windDirection);
            p[33] = (byte)Math.Round(w.humidity);
            put(p, 41, 2, (int)Math.Round(w.rainRateIn * 100));
            p[43] = (byte)Math.Round(w.solar / 100);
            put(p, 44, 2, (int)Math.Round(w.solar));
            put(p, 46, 2, (int)Math.Round(w.rainDayIn * 100));
            put(p, 50, 2, (int)Math.Round(w.rainDayIn * 100));
            put(p, 52, 2, (int)Math.Round(w.rainMonthIn * 100));
            put(p, 54, 2, (int)Math.Round(w.rainYearIn * 100));
            put(p, 56, 2, (int)Math.Round(w.etDayIn * 1000));
            put(p, 58, 2, (int)Math.Round(w.etMonthIn * 100));
            put(p, 60, 2, (int)Math.Round(w.etYearIn * 100));
            p[95] = (byte)'\n'; p[96] = (byte)'\r';
            ushort crc = ccitt(p, 97);
            p[97] = (byte)(crc >> 8); p[98] = (byte)crc;
            byte[] reply = new byte[100];
            reply[0] = 6;
            Array.Copy(p, 0, reply, 1, 99);
            return reply;
        }

        /// <summary>A reading or setup query (setup queries start with two length bytes): the
        /// destination and five signed 16-bit values for it (a reading, then the day's low and high
        /// temperature, or high and low humidity and wind), temperatures in tenths of a degree C,
        /// wind in tenths of m/s, humidity in %, rain and ET in hundredths of a mm, times as
        /// minutes of the day.</summary>
        static byte[] weatherReach(Weather w, byte destination, DateTime now)
        {
            int[] v;
            switch (destination)
            {
                case 0x05: v = new int[] { tenths(w.tempC), tenths(w.tempLowC), tenths(w.tempHighC), 0, 0 }; break;
                case 0x21: v = new int[] { tenths(w.windMph * 0.447), tenths(w.windHighMph * 0.447), tenths(w.windLowMph * 0.447), 0, 0 }; break;
                case 0x24: v = new int[] { (int)Math.Round(w.humidity), (int)w.humidityHigh, (int)w.humidityLow, 0, 0 }; break;
                case 0x1C: v = new int[] { hundredths(w.rainDayIn * 25.4), 0, 0, 0, 0 }; break;
                case 0x1D: v = new int[] { hundredths(w.rainWeekIn * 25.4), 0, 0, 0, 0 }; break;
                case 0x27: v = new int[] { hundredths(w.etDayIn * 25.4), 0, 0, 0, 0 }; break;
                case 0x2A: v = new int[] { hundredths(w.etWeekIn * 25.4), 0, 0, 0, 0 }; break;
                case 0x28: v = new int[] { hundredths(w.etDayIn * 25.4), hundredths(w.etDayIn * 25.4), hundredths(w.etWeekIn * 25.4), 0, 0 }; break;
                case 0x15: case 0x3B: v = new int[] { now.Hour * 60 + now.Minute, now.Day, now.Month, now.Year, 0 }; break;
                default: v = new int[5]; break;
            }
            byte[] reply = new byte[12];
            reply[1] = destination;
            for (int i = 0; i < 5; i++)
                put(reply, 2 + 2 * i, 2, v[i]);
            return reply;
        }

        /// <summary>A value table asked for by name: 4-byte floats from offset 12 (metric for
        /// the Turf station's whMeasArray, F, inches and mph for the ET106's et106BigSwath), the clock
        /// as seconds since 1990.</summary>
        byte[] named(Weather w, string name, int byteCount, DateTime now)
        {
            byte[] reply = new byte[byteCount];
            Encoding.ASCII.GetBytes(name, 0, Math.Min(name.Length, 12), reply, 0);
            float[] values;
            switch (name)
            {
                case "whMeasArray":
                    values = new float[] { 13.2f, (float)w.solar, (float)w.tempC, (float)w.humidity, (float)(w.barometerIn * 3.386),
                        (float)(w.windMph * 0.447), w.windDirection, 0, (float)(w.rainRateIn * 25.4), (float)(w.rainDayIn * 25.4), 0,
                        (float)(w.etDayIn * 25.4 / 24), (float)(w.etDayIn * 25.4), (float)(w.etYesterdayIn * 25.4),
                        (float)w.tempHighC, (float)w.tempLowC, (float)w.tempHighC - 1, (float)w.tempLowC + 1 };
                    break;
                case "et106BigSwath":
                    values = new float[] { 0, 13.2f, 0, 0, (float)w.tempF, 0, (float)w.humidity, (float)(w.solar / 1000),
                        (float)w.windMph, w.windDirection, 0, (float)w.rainRateIn, (float)(w.tempHighF - 1), (float)(w.tempLowF + 1),
                        (float)((w.tempHighF + w.tempLowF) / 2), (float)w.humidityHigh, (float)w.humidityLow, (float)(w.windMph * 1.5),
                        (float)w.tempHighF, (float)w.tempLowF, (float)w.etYesterdayIn, (float)w.etDayIn, (float)(w.etDayIn / 24), 0,
                        (float)w.rainDayIn };
                    break;
                case "whLat": values = new float[] { (float)latitude }; break;
                case "whLong": values = new float[] { (float)longitude }; break;
                case "whElev": values = new float[] { (float)elevation }; break;
                case "whzCurrentTime": case "whCurrentTime":
                    put(reply, 12, 4, (int)(now - new DateTime(1990, 1, 1)).TotalSeconds);
                    return reply;
                case "whTimeDelta": case "whSaveSite": case "whBPOffset": values = new float[] { 0 }; break;
                default: return null;
            }
            for (int i = 0; i < values.Length && 16 + 4 * i <= reply.Length; i++)
                put(reply, 12 + 4 * i, 4, BitConverter.ToInt32(BitConverter.GetBytes(values[i]), 0));
            return reply;
        }

        /// <summary>The weather at a time of the year and day.</summary>
        class Weather
        {
            public double tempF, tempC, tempHighC, tempLowC, tempHighF, tempLowF, humidity, humidityHigh, humidityLow;
            public double windMph, windAvgMph, windHighMph, windLowMph, barometerIn, pressureTrend, solar, rainRateIn, rainDayIn, rainWeekIn;
            public double rainMonthIn, rainYearIn, etDayIn, etYesterdayIn, etWeekIn, etMonthIn, etYearIn;
            public int windDirection;

            public Weather(DateTime now, double latitude)
            {
                double hour = now.TimeOfDay.TotalHours;
                int day = now.DayOfYear;
                double season = Math.Cos(2 * Math.PI * (day - 200) / 365.0);
                tempHighC = 22 + 10 * season;
                tempLowC = tempHighC - 12;
                tempC = (tempHighC + tempLowC) / 2 + (tempHighC - tempLowC) / 2 * Math.Sin(2 * Math.PI * (hour - 9) / 24);
                tempF = tempC * 1.8 + 32;
                tempHighF = tempHighC * 1.8 + 32;
                tempLowF = tempLowC * 1.8 + 32;
                humidity = 60 - 25 * Math.Sin(2 * Math.PI * (hour - 9) / 24);
                humidityHigh = 85;
                humidityLow = 35;
                windMph = 6 + 4 * Math.Sin(2 * Math.PI * hour / 8);
                windAvgMph = 6;
                windHighMph = 10;
                windLowMph = 2;
                windDirection = (int)(hour * 15) % 360;
                barometerIn = 29.92 + 0.1 * Math.Sin(2 * Math.PI * day / 9);
                pressureTrend = Math.Cos(2 * Math.PI * day / 9);
                solar = hour > 6 && hour < 18 ? 950 * (0.6 + 0.4 * season) * Math.Sin(Math.PI * (hour - 6) / 12) : 0;
                bool rainy = day % 7 == 0;
                rainRateIn = rainy && hour > 12 ? 0.05 : 0;
                rainDayIn = rainy ? Math.Round(Math.Min(hour, 12) * 0.02, 2) : 0;
                rainWeekIn = 0.24;
                rainMonthIn = 0.24 * now.Day / 7;
                rainYearIn = 0.24 * day / 7;
                etYesterdayIn = hargreaves(day - 1, latitude, tempHighC, tempLowC) / 25.4;
                etDayIn = hargreaves(day, latitude, tempHighC, tempLowC) / 25.4 * Math.Min(1, Math.Max(0, (hour - 6) / 12));
                etWeekIn = etYesterdayIn * 7;
                etMonthIn = etYesterdayIn * (now.Day - 1) + etDayIn;
                etYearIn = etYesterdayIn * (day - 1) + etDayIn;
            }

            /// <summary>Reference ET (mm/day) from the day's temperatures and the sun's radiation
            /// at the top of the atmosphere.</summary>
            static double hargreaves(int day, double latitude, double highC, double lowC)
            {
                double phi = latitude * Math.PI / 180;
                double dr = 1 + 0.033 * Math.Cos(2 * Math.PI * day / 365);
                double decl = 0.409 * Math.Sin(2 * Math.PI * day / 365 - 1.39);
                double ws = Math.Acos(-Math.Tan(phi) * Math.Tan(decl));
                double ra = 24 * 60 / Math.PI * 0.082 * dr * (ws * Math.Sin(phi) * Math.Sin(decl) + Math.Cos(phi) * Math.Cos(decl) * Math.Sin(ws));
                return 0.0023 * 0.408 * ra * ((highC + lowC) / 2 + 17.8) * Math.Sqrt(highC - lowC);
            }
        }

        static int tenths(double v) { return (int)Math.Round(v * 10); }

        static int hundredths(double v) { return (int)Math.Round(v * 100); }

        static void put(byte[] data, int at, int length, int value)
        {
            for (int i = length - 1; i >= 0; i--, value >>= 8)
                data[at + i] = (byte)value;
        }

        static ushort ccitt(byte[] data, int length)
        {
            ushort crc = 0;
            for (int i = 0; i < length; i++)
            {
                crc ^= (ushort)(data[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc;
        }

        static string toHex(byte[] data)
        {
            return BitConverter.ToString(data).Replace("-", "");
        }
    }
}
