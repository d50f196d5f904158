/*
 * Builds SQL filter text that covers only the part of a requested time window not already held in
 * the window stored by the previous call. GetWhereClause compares the request with the stored
 * bounds, gets each uncovered span from GenerateTimeClause, then stores the request as the new
 * window.
 */
using System;

namespace Valnetra.LordeTro.SiteVision.DAL {
    class XMLNodeCache : NodeCache {
        public XMLNodeCache(int nodeID) : base(nodeID) { } // ends XMLNodeCache ctor
        public XMLNodeCache(int nodeID, int hole, int type) : base(nodeID, hole, type) { } // ends XMLNodeCache ctor

        public string GetWhereClause(DateTime oldest, DateTime newest) {
            string whereClause = string.Empty;
            string sWhereCondition = "";
            if (!this.m_Oldest.HasValue) {
                whereClause = GenerateTimeClause(oldest, newest);
            } else {
                // Example: a stored window of 10:00–12:00 and a request for 09:00–13:00 give
                // 09:00–10:00 OR 12:00–13:00.
                if (oldest < this.m_Oldest) {
                    whereClause += GenerateTimeClause(oldest, this.m_Oldest);
                }

                if (newest > this.m_Newest) {
                    if (whereClause != string.Empty) whereClause += " OR ";
                    whereClause += GenerateTimeClause(this.m_Newest, newest);
                }
            }

            // The stored window becomes the request itself, even when it is narrower than before.
            this.m_Oldest = oldest;
            this.m_Newest = newest;
            string Hole_clause = this.GetGroupClause();

            // A set NodeID takes precedence over Hole and Type; -1 marks a value as unset.
            if (this.NodeID != -1) {
                sWhereCondition = " WHERE a.NodeID = " + this.NodeID;
            } else {
                if ((Hole != -1) && Type != -1 ) {
                    sWhereCondition = " Where b.LocationType = " + this.Type + " and b.HoleNumber = " + this.Hole;
                } else if (this.Hole != -1) {
                    sWhereCondition = " WHERE b.LocationType != 3 and b.LocationType != 4 and b.HoleNumber = " + this.Hole;
                } else if (this.Type != -1) {
                    sWhereCondition = " Where b.LocationType = " + this.Type;
                } else
                    sWhereCondition = "";
                
            }

            

            // An empty time clause means there is nothing new to fetch, so no filter text is
            // returned.
            return whereClause == string.Empty ? string.Empty : sWhereCondition + "  and a.NodeID = b.NodeID AND (" + whereClause + ")" + Hole_clause;
        } // ends GetWhereClause

        /// <summary>
        /// Missing bounds widen to DateTime.MinValue or MaxValue; both bounds are written in UTC as
        /// yyyyMMddHHmmss, and BETWEEN includes both ends.
        /// </summary>
        private string GenerateTimeClause(DateTime? oldest, DateTime? newest) {
            DateTime oldestDT = DateTime.MinValue;
            DateTime newestDT = DateTime.MaxValue;

            if (oldest.HasValue) oldestDT = oldest.Value;
            if (newest.HasValue) newestDT = newest.Value;

            return
                " (Time BETWEEN " + oldestDT.ToUniversalTime().ToString("yyyyMMddHHmmss") + " AND " +
                newestDT.ToUniversalTime().ToString("yyyyMMddHHmmss") + ") ";
        } // ends GenerateTimeClause
    } // ends XMLNodeCache class
} // ends Valnetra.LordeTro.SiteVision.DAL namespace
