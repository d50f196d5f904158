/*
 * Shows one sensor as a tree node and exposes the fields of its sensorinfo data row as read-only
 * properties. DataBind attaches the row, names the node by NodeID and turns its text red when the
 * last report is more than five hours old or unreadable. Every property reads m_Data. A row must
 * therefore be attached, through DataBind or by a subclass setting m_Data, before any property,
 * ToString or GetHashCode is used.
 */
using System.Windows.Forms;
using System;
using Valnetra.LordeTro.SiteVision.DAL;
using System.Drawing;
namespace GolfVision
{  
    class SensorNode : TreeNode
    { 
        /// <summary>
        /// Protected so SensorNodeGroup can supply its own synthetic row.
        /// </summary>
        protected LordeTroData.sensorinfoRow m_Data;
        /// <summary>
        /// Stays at DateTime.MinValue, the default DateTime, when the row has no readable report
        /// time.
        /// </summary>
        public DateTime LastReport;
        public int NodeID
        {
            get
            {
                return m_Data.NodeID;
            }
        }
        public long SerialNumber
        {
            get
            {
                return m_Data.SerialNumber;
            }
        }
        public sbyte HoleNumber
        {
            get
            {
                return m_Data.HoleNumber;
            }
        }
        public string Description
        {
            get
            {
                return m_Data.Description;
            }
        }
        public sbyte SensorTypeCode
        {
            get
            {
                return m_Data.SensorTypeCode;
            }
        }

        public sbyte LocationType
        {
            get
            {
                return m_Data.LocationType;
            }
        }
        public DateTime InService
        {
            get
            {
                return m_Data.InService;
            }
        }
        public float Scale
        {
            get
            {
                return m_Data.Scale;
            }
        }
        
        public string PlacementDescription
        {
            get
            {
                return m_Data.PlacementDescription;
            }
        }

        public float WaterScale
        {
            get
            {
                return m_Data.WaterScale;
            }
        }
        
        public float WaterOffset
        {
            get
            {
                return m_Data.WaterOffset;
            }
        }
        
        public float SaltTemp
        {
            get
            {
                return m_Data.SaltTemp;
            }
        }
        
        public float SaltWater
        {
            get
            {
                return m_Data.SaltWater;
            }
        }        
        public float SaltOffset
        {
            get
            {
                return m_Data.SaltOffset;
            }
        }
        
        public float TempOffset
        {
            get
            {
                return m_Data.TempOffset;
            }
        }
        public sbyte Active
        {
           get
           {
                return m_Data.active;
            }
        }
        
        public float WaterOffset_lower
        {
            get
            {
                return m_Data.WaterOffset_lower;
            }
        }
        
        public float SaltOffset_lower
        {
            get
            {
                return m_Data.SaltOffset_lower;
            }
        }
        
        public float TempOffset_lower
        {
            get
            {
                return m_Data.TempOffset_lower;
            }
        }
        
        public double Lat
        {
            get
            {
                return m_Data.lat;
            }
        }
        public double Lon
        {
            get
            {
                return m_Data.lon;
            }
        }
        public string Sprinkler
        {
            get
            {
                return m_Data.Sprinkler;
            }
        }

        public float WaterMin
        {
            get
            {
                return m_Data.WaterMin;
            }
        }
        public float WaterMax
        {
            get
            {
                return m_Data.WaterMax;
            }
        }
        public float TempMin
        {
            get
            {
                return m_Data.TempMin;
            }
        }
        public float TempMax
        {
            get
            {
                return m_Data.TempMax;
            }
        }
        public float SaltMin
        {
            get
            {
                return m_Data.SaltMin;
            }
        }
        public float SaltMax
        {
            get
            {
                return m_Data.SaltMax;
            }
        }

        /// <summary>
        /// A null row is ignored and leaves the node unchanged. Otherwise the node's Name becomes
        /// the NodeID text, e.g. "12", so a TreeNodeCollection can find the node by that key.
        /// </summary>
        public void DataBind(ref LordeTroData.sensorinfoRow data)
        {
            if (data != null)
            {
                m_Data = data;
                this.Name = this.NodeID.ToString();
                DateTime lastReport = new DateTime();
                // Reading LastReport can throw, for example when the column holds DBNull in a
                // typed row; any exception leaves lastReport at DateTime.MinValue.
                try
                {
                    DateTime temp = data.LastReport;
                    lastReport = data.LastReport;
                }
                catch (Exception) { }
                // A report 6 hours old gives 6 > 5, so the text turns red. A missing report leaves
                // DateTime.MinValue, which is centuries back, so such nodes are red too. Nodes
                // that reported within five hours keep their current colour.
                if (DateTime.Now.Subtract(lastReport).TotalHours > 5)
                    this.ForeColor = System.Drawing.Color.Red;
                LastReport = lastReport;
                this.ToolTipText = "Node: " + m_Data.NodeID;
            }
        }

        /// <summary>
        /// Returns the bound row's description, so it needs m_Data to be set.
        /// </summary>
        public override string ToString()
        {
            return this.Description;
        }
        
        /// <summary>
        /// Nodes for the same sensor ID hash alike; SensorNodeGroup overrides this because its ID
        /// is always -1.
        /// </summary>
        public override int GetHashCode()
        {
            return this.NodeID;
        }

        /// <summary>
        /// The tree text is the given description, while LastReport starts at DateTime.MinValue
        /// until DataBind runs.
        /// </summary>
        public SensorNode(string desc)
            : base(desc)
        {
            LastReport = new DateTime();
        }
        public SensorNode()
        {
            LastReport = new DateTime();
        }
    }
}
