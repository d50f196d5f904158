using System;
using System.Collections;
using System.Collections.Generic;
using Valnetra.LordeTro.SiteVision.DAL;

namespace GolfVision
{
    /// <summary>
    /// Fetches the newest readings every UpdateInterval, lists the readings that fall outside
    /// their sensor's range in ExceptionList, and raises DataUpdated with the readings. The timer
    /// runs on the main screen's thread.
    /// </summary>
    public class DataUpdateManager
    {
        public delegate void DataUpdateHandler(object sender, UpdateEventArgs e);
        public event DataUpdateHandler DataUpdated;

        private System.Timers.Timer m_Timer;
        private LordeTroData.MinutelyReadingsDataTable m_Data = new LordeTroData.MinutelyReadingsDataTable();

        public List<RangeException> ExceptionList { get; private set; }

        public DataUpdateManager(MainForm_GV form)
        {
            ExceptionList = new List<RangeException>();
            m_Timer = new System.Timers.Timer();
            m_Timer.AutoReset = true;
            m_Timer.SynchronizingObject = form;
            m_Timer.Elapsed += new System.Timers.ElapsedEventHandler(m_Timer_Elapsed);
        }

        /// <summary>
        /// Setting the interval (re)starts the timer.
        /// </summary>
        public TimeSpan UpdateInterval
        {
            get { return TimeSpan.FromMilliseconds(m_Timer.Interval); }
            set
            {
                m_Timer.Stop();
                if (value.TotalMilliseconds > 0)
                {
                    m_Timer.Interval = value.TotalMilliseconds;
                    m_Timer.Start();
                }
            }
        }

        private void m_Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            UpdateData();
        }

        public void UpdateData()
        {
            m_Data = Program.DataBroker.GetNewestSensorSummary();
            ExceptionList = FindExceptions(m_Data, Program.TableSensorInfo);
            if (DataUpdated != null)
                DataUpdated(this, new UpdateEventArgs(ref m_Data));
        }

        /// <summary>
        /// A reading above its sensor's maximum is exceeded Upper, one below the minimum Lower.
        /// A measure whose maximum is not above its minimum (e.g. both 0) has no range set and is
        /// not checked.
        /// </summary>
        public static List<RangeException> FindExceptions(LordeTroData.MinutelyReadingsDataTable readings, LordeTroData.sensorinfoDataTable sensors)
        {
            List<RangeException> list = new List<RangeException>();
            foreach (LordeTroData.MinutelyReadingsRow row in readings)
            {
                LordeTroData.sensorinfoRow sensor = sensors.FindByNodeID(row.NodeID);
                if (sensor == null) continue;
                Heights height = (Heights)row.type;
                Check(list, row.NodeID, Charts.Moisture, height, (float)row.Percentage, sensor.WaterMin, sensor.WaterMax);
                Check(list, row.NodeID, Charts.Temperature, height, (float)row.Temp, sensor.TempMin, sensor.TempMax);
                Check(list, row.NodeID, Charts.Salinity, height, (float)row.Salt, sensor.SaltMin, sensor.SaltMax);
            }
            return list;
        }

        private static void Check(List<RangeException> list, int nodeID, Charts type, Heights height, float value, float min, float max)
        {
            if (max <= min) return;
            if (value > max)
                list.Add(new RangeException(nodeID, type, height, value, Heights.Upper));
            else if (value < min)
                list.Add(new RangeException(nodeID, type, height, value, Heights.Lower));
        }

        /// <summary>
        /// The newest readings by NodeID, each an array of that node's rows (upper and lower).
        /// </summary>
        public Hashtable GetCurrentDataPoints()
        {
            Hashtable points = new Hashtable();
            foreach (LordeTroData.MinutelyReadingsRow row in m_Data)
            {
                List<LordeTroData.MinutelyReadingsRow> rows = (List<LordeTroData.MinutelyReadingsRow>)points[row.NodeID];
                if (rows == null)
                {
                    rows = new List<LordeTroData.MinutelyReadingsRow>();
                    points[row.NodeID] = rows;
                }
                rows.Add(row);
            }
            return points;
        }
    }
}
