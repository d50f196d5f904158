/*
 * Pairs a GeoLocation with the local time at which the object was created. The location starts
 * null, and ToString returns only a carriage return and line feed.
 */
using System;
using System.Text;

namespace Utility
{
    public class GeoTemporalReference
    {
        public GeoLocation location;
        public DateTime timeStamp;

        public GeoTemporalReference()
        {
            this.timeStamp = DateTime.Now;
        }

        public override string ToString()
        {
            StringBuilder results = new StringBuilder(300);

            results.Append("\r\n");

            return results.ToString();
        }
    }
}
