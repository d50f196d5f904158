/*
 * Remembers the time window last requested for one node, or for one group of hole and location
 * type, and builds SQL filter text for only the parts of a new window that fall outside it.
 * GetWhereClause compares the new bounds with the stored Oldest and Newest, then replaces them. It
 * joins the node or group filter, the time ranges and GetGroupClause into one string. An empty
 * result means the new window lies inside the stored one, and a NodeID, Hole or Type of -1 leaves
 * that field unfiltered.
 */
namespace Valnetra.LordeTro.SiteVision.DAL
{
    using System.Data.OleDb;

    internal class NodeCache
    {
        /// <summary>
        /// Hole and Type start at 0, not -1, so with a nodeID of -1 the clause filters on hole 0
        /// and location type 0.
        /// </summary>
        public NodeCache(int nodeID)
        {
            NodeID = nodeID;
            Hole = 0;
            Type = 0;
        }

        public NodeCache(int nodeID, int hole, int type)
        {
            NodeID = nodeID;
            Hole = hole;
            Type = type;
        }

        protected int m_NodeID;
        protected int m_Hole;
        protected int m_Type;

        /// <summary>
        /// Oldest and Newest are always assigned together, so a non-null m_Oldest means m_Newest is
        /// non-null too, and GenerateTimeClause's .Value calls rely on that.
        /// </summary>
        protected System.DateTime? m_Oldest = null;
        protected System.DateTime? m_Newest = null;

        private object m_Lock = new object();

        public int NodeID
        {
            get { return m_NodeID; }
            set { m_NodeID = value; }
        }

        public int Hole
        {
            get { return m_Hole; }
            set { m_Hole = value; }
        }

        public int Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        public System.DateTime? Newest
        {
            get
            {
                return m_Newest;
            }
        }

        public System.DateTime? Oldest
        {
            get
            {
                return m_Oldest;
            }
        }

        public string GetWhereClause(System.DateTime oldest, System.DateTime newest)
        {
            string newwhere = string.Empty;

            if (m_Oldest == null)
            {
                newwhere = GenerateTimeClause(oldest, newest);
            }
            else
            {
                // Example: with 08:00 to 10:00 stored, a request for 07:00 to 11:00 gives two
                // ranges, 07:00 to 08:00 OR 10:00 to 11:00. A request for 09:00 to 10:00 gives
                // neither range, so the method returns an empty string.
                if (oldest < m_Oldest)
                {
                    newwhere += GenerateTimeClause(oldest, m_Oldest);
                }

                if (newest > m_Newest)
                {
                    if (newwhere != string.Empty)
                        newwhere += " OR ";
                    newwhere += GenerateTimeClause(m_Newest, newest);
                }
            }

            // The stored window is replaced, not widened: after that 09:00 to 10:00 request, a
            // later 07:00 to 11:00 request produces both outer ranges again.
            m_Oldest = oldest;
            m_Newest = newest;


            string groupby = GetGroupClause();
            string where;
            if (NodeID != -1)
            {
                where = " WHERE a.NodeID = " + NodeID;
            }
            else
            {
                // With only Hole set, rows with LocationType 3 or 4 are excluded; with both set,
                // hole and type must match exactly.
                if (Hole != -1 && Type != -1)
                    where = " Where b.LocationType = " + Type + " and b.HoleNumber = " + Hole;
                else if (Hole != -1)
                    where = " WHERE b.LocationType != 3 and b.LocationType != 4 and b.HoleNumber = " + Hole;
                else if (Type != -1)
                    where = " Where b.LocationType = " + Type;
                else
                    where = "";
            }

            // The a.NodeID = b.NodeID join is added in every case, and the time ranges are wrapped
            // in parentheses so the OR between them does not bind to the other conditions.
            return newwhere == string.Empty ? string.Empty : where + "  and a.NodeID = b.NodeID AND (" + newwhere + ")" + groupby;
        }

        public string GetGroupClause()
        {
            string groupby = "Time, a.Type";
            // Hole takes precedence over Type: Hole 5 gives " Group By b.HoleNumber, Time, a.Type"
            // even when Type is also set.
            if (Hole != -1)
                groupby = "b.HoleNumber, " + groupby;
            else if (Type != -1)
                groupby = "b.LocationType, " + groupby;
            return " Group By " + groupby;
        }

        private string GenerateTimeClause(System.DateTime? oldest, System.DateTime? newest)
        {
            // BETWEEN includes both ends, so a row stamped exactly at a stored bound matches both
            // the earlier fetch and this one.
            return " (Time BETWEEN '" + oldest.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' AND '" + newest.Value.ToString("yyyy-MM-dd HH:mm:ss") + "') ";
        }

        public override int GetHashCode()
        {
            // if node number exists, only it matters.
            if (NodeID != -1)
                return NodeID;

            // Hole 3 and Type 2 give 3 * 64 + 2 = 194; a Type of 64 or more overlaps the values of
            // the next hole.
            return Hole * 64 + Type;

        }
    }
}
