/*
 * Represents an average over several sensors: a node carrying a detached sensorinfo row with
 * NodeID -1. Its description reads "<description> Average" when hole is -1 and "Average"
 * otherwise.
 */
using Valnetra.LordeTro.SiteVision.DAL;

namespace GolfVision
{
    class SensorNodeGroup : SensorNode
    {
        string new_description;
        int Hole;
        int Type;
        public SensorNodeGroup(string description, int hole, int type)
            : base(description)
        {
            this.new_description = description;
            this.Hole = hole;
            this.Type = type;
            this.m_Data = (LordeTroData.sensorinfoRow)(new LordeTroData.sensorinfoDataTable()).NewRow();
            m_Data.NodeID = -1;
            if (hole == -1)
                m_Data.Description = description + " Average";
            else
                m_Data.Description = "Average";
            // Convert.ToSByte throws OverflowException for a hole or type outside -128 to 127.
            m_Data.HoleNumber = System.Convert.ToSByte(hole);
            m_Data.LocationType = System.Convert.ToSByte(type);

        }
        new public int NodeID
        {
            get
            {
                return -1;
            }
        }

        /// <summary>
        /// For example, hole 3 and type 2 give 3 * 8 + 2 = 26.
        /// </summary>
        public override int GetHashCode()
        {
            return Hole * 8 + Type;
        }
    }
}
