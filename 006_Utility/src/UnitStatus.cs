/*
 * Pairs a unit description with an array of 204 station status slots, all null until callers fill
 * them.
 */
using System.Text;


namespace Utility
{
    public class UnitStatus
    {

        public string unitDescription;
        public StnStatus[] Stn_Status = new StnStatus[204];

        public UnitStatus()
        {
        }

        public override string ToString()
        {
            StringBuilder results = new StringBuilder(300);

            results.Append("\r\n");

            return results.ToString();
        }
    } // end UnitStatus
}
