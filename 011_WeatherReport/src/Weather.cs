/*
 * Reads binary weather archive files in two header layouts and turns their fixed 47-byte records
 * into single text lines. DavisWeather holds static converters that scale raw integer fields into
 * decimal strings and show sentinel values as "--". GroWeather_WeatherData and Vantage_WeatherData
 * each parse a header (a 16-character ID, record counts and a per-day index) into their own
 * fields. Each finds a record at header size plus record number times 47, fills its public fields
 * from the stream in a fixed order, and formats them through DavisWeather in ToString. ToString
 * shows whatever the last readFromStream call stored, so a read must come first.
 */
#region Using Directives
using System;
using System.IO;
using CommHelpers;
#endregion

namespace WeatherReport {
    #region DayIndex
    /// <summary>
    /// One day's entry in a file header's day index: how many records that day has and the stream
    /// position given for its first record, both taken as read from the header.
    /// </summary>
    public struct DayIndex {

        #region Data Members
        private short recordsInDay;
        private long startPos;
        #endregion

        #region Construction
        public DayIndex(short rid, long sp) {
            recordsInDay = rid;
            startPos = sp;
        }
        #endregion

        #region Methods
        /// <summary>
        /// The trailing CRLF lets showHeaderBlock append entries back to back, one per line.
        /// </summary>
        public override string ToString() {
            string ret = String.Format("recordsInDay = {0}, startPos = {1}\r\n", recordsInDay, startPos);

            return ret;
        }
        #endregion
    }
    #endregion

    #region DavisWeather
    /// <summary>
    /// Stateless formatting helpers shared by both record classes; every method is static and the
    /// empty constructor holds no state.
    /// </summary>
    public class DavisWeather {
        #region Construction
        public DavisWeather() {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Day 1 returns fileDate itself; day 5 returns the date four days after fileDate,
        /// formatted with the current culture's short date pattern.
        /// </summary>
        public static string ConvertDayAndDateToString(byte day, DateTime fileDate) {
            fileDate = fileDate.AddDays(day - 1);
            return fileDate.ToShortDateString();
        }
        /// <summary>
        /// Raw temperatures are tenths of a degree, so 725 gives "72.5" and -15 gives "-1.5";
        /// -32768, the smallest short, marks a missing reading.
        /// </summary>
        public static string ConvertTempToString(int temp) {
            if (temp == -32768) {
                return "--";
            }
            float t = temp / 10f;
            return String.Format("{0:f1}", t);
        }
        /// <summary>
        /// Raw pressure is in thousandths, so 29921 gives "29.921"; -32768 marks a missing reading.
        /// </summary>
        public static string ConvertBarometerToString(int barometer) {
            if (barometer == -32768) {
                return "--";
            }
            float baro = barometer / 1000f;
            return String.Format("{0:f3}", baro);
        }
        /// <summary>
        /// Rain is already a float in final units; any negative value is shown as missing, and 0.5
        /// gives "0.50".
        /// </summary>
        public static string ConvertRainToString(float rain) {
            if (rain < 0) {
                return "--";
            }
            return String.Format("{0:f2}", rain);
        }
        /// <summary>
        /// The record stores ET as a ushort, so 0xFFFF (65535) is its largest value and serves as
        /// the missing marker; 125 gives "1.25".
        /// </summary>
        public static string ConvertEtToString(int et) {
            if (et == 0xFFFF) {
                return "--";
            }
            float ffEt = et / 100f;
            return String.Format("{0:f2}", ffEt);
        }
        /// <summary>
        /// Exact float comparison: only -1000 itself counts as missing, while -999.99 is printed as
        /// "-999.99".
        /// </summary>
        public static string ConvertPcEtToString(float pcEt) {
            if (pcEt == -1000) {
                return "--";
            }
            return String.Format("{0:f2}", pcEt);
        }
        /// <summary>
        /// Solar radiation is printed as a plain integer with no scaling, except the 0xFFFF missing
        /// marker.
        /// </summary>
        public static string ConvertSolarRadToString(int sr) {
            if (sr == 0xFFFF) {
                return "--";
            }
            return String.Format("{0}", sr);
        }
        /// <summary>
        /// Solar energy is stored in tenths, so 123 gives "12.3".
        /// </summary>
        public static string ConvertSolarEnergyToString(int se) {
            if (se == 0xFFFF) {
                return "--";
            }
            float wOverM2 = se / 10f;
            return String.Format("{0:f1}", wOverM2);
        }
        /// <summary>
        /// Rain rate is a byte in hundredths, so 25 gives "0.25"; 0xFF marks missing, which caps
        /// real rates at 2.54.
        /// </summary>
        public static string ConvertRainRateToString(byte rr) {
            if (rr == 0xFF) {
                return "--";
            }
            float rainRate = rr / 100f;
            return String.Format("{0:f2}", rainRate);
        }
        /// <summary>
        /// The byte has no fractional part, so the f1 format always ends in ".0": 12 gives "12.0".
        /// </summary>
        public static string ConvertWindToString(byte wind) {
            if (wind == 0xFF) {
                return "--";
            }
            return String.Format("{0:f1}", wind);
        }
        /// <summary>
        /// The field comments give 0..15 for N..NNW; 0xFF is the missing marker.
        /// </summary>
        public static string ConvertWindDirectionToString(byte windDirec) {
            if (windDirec == 0xFF) {
                return "--";
            }
            WindDirection wDirection = WindDirection.N;
            // The raw byte is cast straight to the enum; a byte that is not a defined member makes
            // ToString return the number as text.
            wDirection = (WindDirection)windDirec;
            // Padding to three characters keeps the columns aligned whether the name is "N" or
            // "NNW".
            return wDirection.ToString().PadRight(3, ' ');
        }
        /// <summary>
        /// Wind run is stored in tenths, so 57 gives "5.7".
        /// </summary>
        public static string ConvertWindRunToString(int wr) {
            if (wr == 0xFFFF) {
                return "--";
            }
            float windRun = wr / 10f;
            return String.Format("{0:f1}", windRun);
        }
        /// <summary>
        /// 0x80 (128) marks a missing humidity; valid values stay at or below 100.
        /// </summary>
        public static string ConvertHumidityToString(byte humidity) {
            if (humidity == 0x80) {
                return "--";
            }
            return String.Format("{0}", humidity);
        }
        /// <summary>
        /// Printed as the raw byte with no scaling or sentinel check.
        /// </summary>
        public static string ConvertArchiveIntervalToString(byte ai) {
            return String.Format("{0}", ai);
        }
        /// <summary>
        /// Codes 1 through 14 map to 10.00 V plus 0.25 V per step, so 8 gives 10.00 + 8*0.25 =
        /// "12.00 V"; 0 and 15 are open-ended bounds, and 16 or more shows "--".
        /// </summary>
        public static string ConvertPrimaryPowerToString(byte power) {
            switch(power) {
                case 0:
                    return "< 10.25 V";
                case 1:
                    return "10.25 V";
                case 2:
                    return "10.50 V";
                case 3:
                    return "10.75 V";
                case 4:
                    return "11.00 V";
                case 5:
                    return "11.25 V";
                case 6:
                    return "11.50 V";
                case 7:
                    return "11.75 V";
                case 8:
                    return "12.00 V";
                case 9:
                    return "12.25 V";
                case 0x0A:
                    return "12.50 V";
                case 0x0B:
                    return "12.75 V";
                case 0x0C:
                    return "13.00 V";
                case 0x0D:
                    return "13.25 V";
                case 0x0E:
                    return "13.50 V";
                case 0x0F:
                    return "> 13.75 V";
                default:
                    return "--";
            }
        }
        /// <summary>
        /// Printed as the raw byte; 0xFF marks a missing reading.
        /// </summary>
        public static string ConvertLeafWetnessToString(byte leafWetness) {
            if (leafWetness == 0xFF) {
                return "--";
            }
            return String.Format("{0}", leafWetness);
        }
        #endregion
    }
    #endregion

    #region GroWeather_WeatherData
    /// <summary>
    /// Reads files with a 208-byte header; instances are reused, since each read overwrites the
    /// public fields and header values in place.
    /// </summary>
    public class GroWeather_WeatherData {
        #region Data Members
        public byte dataType;
        public byte reserved;

        //first seven bytes of weather report
        public byte day;        //1..31
        public byte humidity;    //0..100
        public byte rainRate;    //user value * 100
        public byte highWindSpeed;
        public byte windSpeed;

        public byte windDirection;    //0..15 (N..NNW)
        public byte archiveInterval;
        public byte primaryPower;    //TX battery status (10.25..13.75 V)
        public byte leafWetness;

        /// <summary>
        /// Handed unchanged to CommHelpers.Convert.PackedTimeToString for display.
        /// </summary>
        public ushort packedTime;
        public ushort et;
        public ushort degreeDays;
        public ushort solarRad;
        public ushort solarEnergy;
        public ushort windRun;
        public ushort bitFlags;

        public short airTemp;
        public short highAirTemp;
        public short lowAirTemp;
        public short soilTemp;
        public short barometer;
        public short windChill;
        public short dewPoint;
        public short tempHumidityIndex;

        public float pcEt;
        public float rain;
        /// <summary>
        /// Set by showHeaderBlock from the header; record reads leave this and totRecordsInFile
        /// untouched.
        /// </summary>
        public short numDaysInMonth;            //file format (only used once per file)
        public long totRecordsInFile;        //file format (only used once per file)
        /// <summary>
        /// 208 = 16-byte ID + 2-byte day count + 4-byte record total + 31 entries of 6 bytes
        /// (2-byte count + 4-byte position).
        /// </summary>
        private int sizeOfVpHeader = 208;        //file format
        /// <summary>
        /// Matches the 47 bytes consumed by readFromStream, so record offsets line up.
        /// </summary>
        private int sizeOfVpWeatherRecord = 47;  //file format
        /// <summary>
        /// One slot per day of a month, filled in file order by showHeaderBlock.
        /// </summary>
        public DayIndex[] dayIndex = new DayIndex[31];
        #endregion

        #region Properties
        /// <summary>
        /// Opens and closes the file on each call, so the count reflects the file's size at that
        /// moment.
        /// </summary>
        public long countWeatherRecordsInFile(string fileName) {
            FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate);
            // Integer division drops any partial record at the end. With a length of 208 + 3*47 +
            // 10 = 359 the count is 3. A file shorter than the header gives zero or a negative
            // count, because the division truncates toward zero. FileMode.OpenOrCreate creates an
            // empty file if the name does not exist.
            long ret = (fs.Length - sizeOfVpHeader)/sizeOfVpWeatherRecord;
            fs.Close();
            return ret;
        }
        #endregion

        #region Construction
        public GroWeather_WeatherData() {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reads the whole header into numDaysInMonth, totRecordsInFile and dayIndex, then returns
        /// a text dump of them; these fields keep their values after the call.
        /// </summary>
        public string showHeaderBlock(string fileName) {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate);
            BinaryReader br = new BinaryReader(fs);
            // BinaryReader and StreamReader share one FileStream, so their reads move the same
            // position.
            StreamReader sr = new StreamReader(fs);
            char[] idCode = new char[16];

            // The StreamReader fills an internal buffer from the stream, usually reading well past
            // byte 16.
            sr.Read(idCode, 0, 16);
            // Seeking back to 16 undoes the StreamReader's read-ahead so the BinaryReader starts
            // right after the ID.
            fs.Seek(16, SeekOrigin.Begin);
            // BinaryReader reads little-endian: 2 bytes for the day count, then 4 bytes for the
            // record total.
            numDaysInMonth = br.ReadInt16();
            totRecordsInFile = br.ReadInt32();
            short recordsInDay;
            long recordStart;
            int i;
            // Each pass takes 6 bytes, so 31 passes end at byte 22 + 186 = 208, the start of the
            // first record.
            for (i = 0; i < 31; i++) {
                recordsInDay = br.ReadInt16();
                // The position is read as 4 bytes and widened to long for DayIndex.
                recordStart = br.ReadInt32();
                dayIndex[i] = new DayIndex(recordsInDay, recordStart);
            }
            // Closing here releases the file before formatting; the dump uses only values already
            // copied into fields.
            fs.Close();
            sb.Append(String.Format("idCode = {0}, numDaysInMonth = {1}, totRecordsInFile = {2}\r\n", idCode, numDaysInMonth, totRecordsInFile));
            for (i = 0; i < 31; i++) {
                // Entries are labelled from 1, so dayIndex[0] prints as day 1.
                sb.Append(String.Format("day = {0}:{1}", i + 1, dayIndex[i].ToString()));
            }
            return sb.ToString();
        }
        public long getBytePositionOfWeatherRecord(long recordNumber) {
            // Byte offset of a zero-based record: header plus whole records before it. Record 2
            // sits at 208 + 2*47 = 302.
            return sizeOfVpHeader + (recordNumber * sizeOfVpWeatherRecord);
        }
        //stuff for unit test
        public string readLastWeatherRecordFromFile(string fileName) {
            // Records are zero-based, so a file holding 3 whole records yields index 2.
            long recordNumber;
            recordNumber = countWeatherRecordsInFile(fileName) - 1;
            return readWeatherRecordFromFile(fileName, recordNumber);
        }
        public string readWeatherRecordFromFile(string fileName, long weatherRecordNumber) {
            long pos;
            pos = getBytePositionOfWeatherRecord(weatherRecordNumber);
            // The stream is opened here and handed over with closeStream true, so readFromStream
            // closes it.
            FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate);
            fs.Seek(pos, SeekOrigin.Begin);
            // Fills this instance's fields; the following ToString formats those new values.
            readFromStream(fs, true);
            return ToString();
        }
        /// <summary>
        /// Reads exactly 47 bytes from the stream's current position in the order below
        /// (1+2+2+2+2+2+2+4+2+4+2+2+2+1+1+1+1+2+2+2+2+1+1+2+1+1 = 47), little-endian as
        /// BinaryReader defines. Changing the order or a width breaks every offset computed from
        /// the 47-byte record size. A stream ending early makes BinaryReader throw, leaving fields
        /// read so far updated.
        /// </summary>
        public void readFromStream(FileStream fs, bool closeStream) {
            BinaryReader br = new BinaryReader(fs);
            day = br.ReadByte();
            packedTime = br.ReadUInt16();
            airTemp = br.ReadInt16();
            highAirTemp = br.ReadInt16();
            lowAirTemp = br.ReadInt16();
            soilTemp = br.ReadInt16();
            barometer = br.ReadInt16();
            // Rain and pcEt are 4-byte IEEE floats; all other multi-byte fields are 16-bit
            // integers.
            rain = br.ReadSingle();
            et = br.ReadUInt16();
            pcEt = br.ReadSingle();
            degreeDays = br.ReadUInt16();
            solarRad = br.ReadUInt16();
            solarEnergy = br.ReadUInt16();
            rainRate = br.ReadByte();
            windSpeed = br.ReadByte();
            highWindSpeed = br.ReadByte();
            windDirection = br.ReadByte();
            windChill = br.ReadInt16();
            windRun = br.ReadUInt16();
            dewPoint = br.ReadInt16();
            tempHumidityIndex = br.ReadInt16();
            humidity = br.ReadByte();
            archiveInterval = br.ReadByte();
            bitFlags = br.ReadUInt16();
            primaryPower = br.ReadByte();
            leafWetness = br.ReadByte();
            // Passing false leaves the stream open and positioned right after this record, so
            // repeated calls read consecutive records.
            if (closeStream) {
                fs.Close();
            }
        }
        /// <summary>
        /// Builds one line from the fields set by the last readFromStream call, each converted by
        /// DavisWeather and separated by two spaces. The column order differs from the read order:
        /// pcEt follows lowAirTemp and leafWetness follows soilTemp.
        /// </summary>
        public override string ToString() {
            string day;
            string packedTime;
            string airTemp;
            string highAirTemp;
            string lowAirTemp;
            string tempHumidityIndex;
            string soilTemp;
            string leafWetness;
            string solarRad;
            string solarEnergy;
            string degreeDays;
            string barometer;
            string windSpeed;
            string highWindSpeed;
            string windDirection;
            string windChill;
            string windRun;
            string rain;
            string rainRate;
            string humidity;
            string dewPoint;
            string archiveInterval;
            string primaryPower;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The day number is resolved against a fixed base date in the code, so the printed
            // date does not come from the file header.
            day = DavisWeather.ConvertDayAndDateToString(this.day, new DateTime(2002, 7, 1));
            packedTime = CommHelpers.Convert.PackedTimeToString(this.packedTime);
            airTemp = DavisWeather.ConvertTempToString(this.airTemp);
            highAirTemp = DavisWeather.ConvertTempToString(this.highAirTemp);
            lowAirTemp = DavisWeather.ConvertTempToString(this.lowAirTemp);
            soilTemp = DavisWeather.ConvertTempToString(this.soilTemp);
            barometer = DavisWeather.ConvertBarometerToString(this.barometer);
            rain = DavisWeather.ConvertRainToString(this.rain);
            string et = DavisWeather.ConvertEtToString(this.et);
            string pcEt = DavisWeather.ConvertPcEtToString(this.pcEt);
            // Degree days go through the temperature converter, so they print in tenths: 150 gives
            // "15.0".
            degreeDays = DavisWeather.ConvertTempToString(this.degreeDays);
            solarRad = DavisWeather.ConvertSolarRadToString(this.solarRad);
            solarEnergy = DavisWeather.ConvertSolarEnergyToString(this.solarEnergy);
            rainRate = DavisWeather.ConvertRainRateToString(this.rainRate);
            windSpeed = DavisWeather.ConvertWindToString(this.windSpeed);
            highWindSpeed = DavisWeather.ConvertWindToString(this.highWindSpeed);
            windDirection = DavisWeather.ConvertWindDirectionToString(this.windDirection);
            windChill = DavisWeather.ConvertTempToString(this.windChill);
            windRun = DavisWeather.ConvertWindRunToString(this.windRun);
            dewPoint = DavisWeather.ConvertTempToString(this.dewPoint);
            tempHumidityIndex = DavisWeather.ConvertTempToString(this.tempHumidityIndex);
            humidity = DavisWeather.ConvertHumidityToString(this.humidity);
            archiveInterval = DavisWeather.ConvertArchiveIntervalToString(this.archiveInterval);
            primaryPower = DavisWeather.ConvertPrimaryPowerToString(this.primaryPower);
            leafWetness = DavisWeather.ConvertLeafWetnessToString(this.leafWetness);

            string space = "  ";
            sb.Append(day);
            sb.Append(space);
            sb.Append(packedTime);
            sb.Append(space);
            sb.Append(airTemp);
            sb.Append(space);
            sb.Append(highAirTemp);
            sb.Append(space);
            sb.Append(lowAirTemp);
            sb.Append(space);
            sb.Append(pcEt);
            sb.Append(space);
            sb.Append(soilTemp);
            sb.Append(space);
            sb.Append(leafWetness);
            sb.Append(space);
            sb.Append(solarRad);
            sb.Append(space);
            sb.Append(solarEnergy);
            sb.Append(space);
            sb.Append(degreeDays);
            sb.Append(space);
            sb.Append(barometer);
            sb.Append(space);
            sb.Append(windSpeed);
            sb.Append(space);
            sb.Append(highWindSpeed);
            sb.Append(space);
            sb.Append(windDirection);
            // A tab follows the padded three-character direction instead of the two-space
            // separator.
            sb.Append("\t");
            sb.Append(windChill);
            sb.Append(space);
            sb.Append(windRun);
            sb.Append(space);
            sb.Append(rain);
            sb.Append(space);
            sb.Append(rainRate);
            sb.Append(space);
            sb.Append(humidity);
            sb.Append(space);
            sb.Append(dewPoint);
            sb.Append(space);
            sb.Append(tempHumidityIndex);
            sb.Append(space);
            sb.Append(archiveInterval);
            sb.Append(space);
            sb.Append(primaryPower);
            sb.Append(space);
            // The line ends with the two-space separator and no newline.
            return sb.ToString();
        }
        #endregion
    }
    #endregion

    #region Vantage_WeatherData
    /// <summary>
    /// Same record layout and decoding as above, with a 212-byte header and 47-byte records.
    /// </summary>
    public class Vantage_WeatherData {
        #region Data Members
        //first seven bytes of weather report
        public byte day;        //1..31
        public byte humidity;    //0..100
        public byte rainRate;    //user value * 100
        public byte highWindSpeed;
        public byte windSpeed;

        public byte windDirection;    //0..15 (N..NNW)
        public byte archiveInterval;
        public byte primaryPower;    //TX battery status (10.25..13.75 V)
        public byte leafWetness;

        public ushort packedTime;
        public ushort et;
        public ushort degreeDays;
        public ushort solarRad;
        public ushort solarEnergy;
        public ushort windRun;
        public ushort bitFlags;

        public short airTemp;
        public short highAirTemp;
        public short lowAirTemp;
        public short soilTemp;
        public short barometer;
        public short windChill;
        public short dewPoint;
        public short tempHumidityIndex;

        public float pcEt;
        public float rain;

        /// <summary>
        /// Set by showHeaderBlock; record reads leave it unchanged.
        /// </summary>
        public long totRecordsInFile;        //file format (only used once per file)
        /// <summary>
        /// 212 = 16-byte ID + 4-byte record total + 32 entries of 6 bytes; this layout has no
        /// day-count field.
        /// </summary>
        private int sizeOfGwHeader = 212;        //file format
        private int sizeOfGwWeatherRecord = 47;  //file format
        /// <summary>
        /// 32 slots, one more than GroWeather_WeatherData, matching the 32 entries the header
        /// holds.
        /// </summary>
        public DayIndex[] dayIndex = new DayIndex[32];
        #endregion

        #region Properties
        /// <summary>
        /// Opens and closes the file on each call; the count follows the current file length.
        /// </summary>
        public long countWeatherRecordsInFile(string fileName) {
            FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate);
            // Example: a length of 212 + 10*47 = 682 gives 10 records. A trailing partial record
            // is ignored.
            long ret = (fs.Length - sizeOfGwHeader) / sizeOfGwWeatherRecord;
            fs.Close();
            return ret;
        }
        #endregion

        #region Construction
        public Vantage_WeatherData() {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Parses the 212-byte header into totRecordsInFile and dayIndex and returns a text dump;
        /// like GroWeather_WeatherData, it reads the ID with a StreamReader and then seeks to byte
        /// 16 to cancel that reader's read-ahead.
        /// </summary>
        public string showHeaderBlock(string fileName) {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate);
            BinaryReader br = new BinaryReader(fs);
            StreamReader sr = new StreamReader(fs);
            char[] idCode = new char[16];

            sr.Read(idCode, 0, 16);
            fs.Seek(16, SeekOrigin.Begin);
            // Right after the ID comes the 4-byte record total; the 2-byte day count of the other
            // layout is absent.
            totRecordsInFile = br.ReadInt32();
            short recordsInDay;
            long recordStart;
            // The bound is inclusive, so this runs 32 times and ends at byte 20 + 192 = 212, where
            // the first record begins.
            for (int i = 0; i <= 31; i++) {
                recordsInDay = br.ReadInt16();
                recordStart = br.ReadInt32();
                dayIndex[i] = new DayIndex(recordsInDay, recordStart);
            }
            fs.Close();
            sb.Append(String.Format("idCode = {0}, totRecordsInFile = {1}\r\n", idCode, totRecordsInFile));
            for (int i = 0; i < 31; i++) {
                // Entries are labelled with their zero-based index, so dayIndex[0] prints as day
                // 0.
                sb.Append(String.Format("day = {0}:{1}", i, dayIndex[i].ToString()));
            }
            return sb.ToString();
        }
        public long getBytePositionOfWeatherRecord(long recordNumber) {
            // Record 3 starts at 212 + 3*47 = 353.
            return sizeOfGwHeader + (recordNumber * sizeOfGwWeatherRecord);
        }
        //stuff for unit test
        public string readLastWeatherRecordFromFile(string fileName) {
            long recordNumber;
            // Zero-based: a file of 10 whole records gives index 9, at byte 212 + 9*47 = 635.
            recordNumber = countWeatherRecordsInFile(fileName) - 1;
            return readWeatherRecordFromFile(fileName, recordNumber);
        }
        public string readWeatherRecordFromFile(string fileName, long weatherRecordNumber) {
            long pos;
            pos = getBytePositionOfWeatherRecord(weatherRecordNumber);
            // Ownership of the stream passes to readFromStream, which closes it because
            // closeStream is true.
            FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate);
            fs.Seek(pos, SeekOrigin.Begin);
            readFromStream(fs, true);
            return ToString();
        }
        /// <summary>
        /// Same 47-byte field order and little-endian widths as
        /// GroWeather_WeatherData.readFromStream; the two must stay in step with each other and
        /// with the record size.
        /// </summary>
        public void readFromStream(FileStream fs, bool closeStream) {
            BinaryReader br = new BinaryReader(fs);
            day = br.ReadByte();
            packedTime = br.ReadUInt16();
            airTemp = br.ReadInt16();
            highAirTemp = br.ReadInt16();
            lowAirTemp = br.ReadInt16();
            soilTemp = br.ReadInt16();
            barometer = br.ReadInt16();
            rain = br.ReadSingle();
            et = br.ReadUInt16();
            pcEt = br.ReadSingle();
            degreeDays = br.ReadUInt16();
            solarRad = br.ReadUInt16();
            solarEnergy = br.ReadUInt16();
            rainRate = br.ReadByte();
            windSpeed = br.ReadByte();
            highWindSpeed = br.ReadByte();
            windDirection = br.ReadByte();
            windChill = br.ReadInt16();
            windRun = br.ReadUInt16();
            dewPoint = br.ReadInt16();
            tempHumidityIndex = br.ReadInt16();
            humidity = br.ReadByte();
            archiveInterval = br.ReadByte();
            bitFlags = br.ReadUInt16();
            primaryPower = br.ReadByte();
            leafWetness = br.ReadByte();
            // With false the stream stays open at the next record's first byte, letting a caller
            // walk records in sequence.
            if (closeStream) {
                fs.Close();
            }
        }
        /// <summary>
        /// Same column layout as GroWeather_WeatherData.ToString, built from the fields of the last
        /// read.
        /// </summary>
        public override string ToString() {
            string day;
            string packedTime;
            string airTemp;
            string highAirTemp;
            string lowAirTemp;
            string tempHumidityIndex;
            string soilTemp;
            string leafWetness;
            string solarRad;
            string solarEnergy;
            string degreeDays;
            string barometer;
            string windSpeed;
            string highWindSpeed;
            string windDirection;
            string windChill;
            string windRun;
            string rain;
            string rainRate;
            string humidity;
            string dewPoint;
            string archiveInterval;
            string primaryPower;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The day number is offset from a fixed base date written in the code, not a date read
            // from this file.
            day = DavisWeather.ConvertDayAndDateToString(this.day, new DateTime(2002, 7, 1));
            packedTime = CommHelpers.Convert.PackedTimeToString(this.packedTime);
            airTemp = DavisWeather.ConvertTempToString(this.airTemp);
            highAirTemp = DavisWeather.ConvertTempToString(this.highAirTemp);
            lowAirTemp = DavisWeather.ConvertTempToString(this.lowAirTemp);
            soilTemp = DavisWeather.ConvertTempToString(this.soilTemp);
            barometer = DavisWeather.ConvertBarometerToString(this.barometer);
            rain = DavisWeather.ConvertRainToString(this.rain);
            string et = DavisWeather.ConvertEtToString(this.et);
            string pcEt = DavisWeather.ConvertPcEtToString(this.pcEt);
            // Degree days are formatted as tenths through the temperature converter.
            degreeDays = DavisWeather.ConvertTempToString(this.degreeDays);
            solarRad = DavisWeather.ConvertSolarRadToString(this.solarRad);
            solarEnergy = DavisWeather.ConvertSolarEnergyToString(this.solarEnergy);
            rainRate = DavisWeather.ConvertRainRateToString(this.rainRate);
            windSpeed = DavisWeather.ConvertWindToString(this.windSpeed);
            highWindSpeed = DavisWeather.ConvertWindToString(this.highWindSpeed);
            windDirection = DavisWeather.ConvertWindDirectionToString(this.windDirection);
            windChill = DavisWeather.ConvertTempToString(this.windChill);
            windRun = DavisWeather.ConvertWindRunToString(this.windRun);
            dewPoint = DavisWeather.ConvertTempToString(this.dewPoint);
            tempHumidityIndex = DavisWeather.ConvertTempToString(this.tempHumidityIndex);
            humidity = DavisWeather.ConvertHumidityToString(this.humidity);
            archiveInterval = DavisWeather.ConvertArchiveIntervalToString(this.archiveInterval);
            primaryPower = DavisWeather.ConvertPrimaryPowerToString(this.primaryPower);
            leafWetness = DavisWeather.ConvertLeafWetnessToString(this.leafWetness);

            string space = "  ";
            sb.Append(day);
            sb.Append(space);
            sb.Append(packedTime);
            sb.Append(space);
            sb.Append(airTemp);
            sb.Append(space);
            sb.Append(highAirTemp);
            sb.Append(space);
            sb.Append(lowAirTemp);
            sb.Append(space);
            sb.Append(pcEt);
            sb.Append(space);
            sb.Append(soilTemp);
            sb.Append(space);
            sb.Append(leafWetness);
            sb.Append(space);
            sb.Append(solarRad);
            sb.Append(space);
            sb.Append(solarEnergy);
            sb.Append(space);
            sb.Append(degreeDays);
            sb.Append(space);
            sb.Append(barometer);
            sb.Append(space);
            sb.Append(windSpeed);
            sb.Append(space);
            sb.Append(highWindSpeed);
            sb.Append(space);
            sb.Append(windDirection);
            // A tab, not two spaces, follows the padded wind direction.
            sb.Append("\t");
            sb.Append(windChill);
            sb.Append(space);
            sb.Append(windRun);
            sb.Append(space);
            sb.Append(rain);
            sb.Append(space);
            sb.Append(rainRate);
            sb.Append(space);
            sb.Append(humidity);
            sb.Append(space);
            sb.Append(dewPoint);
            sb.Append(space);
            sb.Append(tempHumidityIndex);
            sb.Append(space);
            sb.Append(archiveInterval);
            sb.Append(space);
            sb.Append(primaryPower);
            sb.Append(space);
            // The result ends with two spaces and has no line break; callers add their own
            // separators.
            return sb.ToString();
        }
        #endregion
    }
    #endregion
}
