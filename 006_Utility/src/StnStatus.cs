/*
 * Holds one output's manual, auto and pump flags, all false on construction. ToString returns only
 * a line break.
 */
using System.Text;



namespace Utility
{
    /*
     * Individual output status
     */

    public class StnStatus
    {
        public bool isManual;
        public bool isAuto;
        public bool isPump;

        public StnStatus()
        {
        }

        public override string ToString()
        {
            StringBuilder results = new StringBuilder(300);

            results.Append("\r\n");

            return results.ToString();
        }

    }
}
