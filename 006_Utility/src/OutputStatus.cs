/*
 * Records one output's manual and auto flags and a status text, stamped with the local creation
 * time. The parameterless constructor leaves the flags false and status null. outputNumber is set
 * only by direct assignment, and ToString returns just a line break.
 */
using System;
using System.Text;


namespace Utility
{
    /*
     * Object for holding the latest status of
     * the valves/stations.
     */

    public class OutputStatus
    {
        public string status;
        public int outputNumber;
        public bool isManual, isAuto;
        public DateTime timeStamp;

        public OutputStatus()
        {
            this.timeStamp = DateTime.Now;
        }

        public OutputStatus(bool isManual, bool isAuto, string status)
        {
            this.isManual = isManual;
            this.isAuto = isAuto;
            this.status = status;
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
