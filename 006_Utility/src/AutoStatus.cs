/*
 * Holds one automation program's status snapshot and renders it as text. The online constructor
 * copies the reported values only when the slot is not 0xff; otherwise it marks the program as not
 * running. The offline constructor records just the program number. Both constructors stamp the
 * local creation time. The two text methods branch on isRunning and on repeatsRemaining being
 * 0xff, and both show the program number and slot shifted up by one while the station number is
 * shown as stored.
 */
using System;
using System.Text;


namespace Utility
{
    /*
     * Object for holding status of one automation program
     */

    public class AutoStatus
    {
        public int progNum;
        public string status;
        public int slotNumber;
        public int outputNumber;
        public int timeRemaining;
        public int repeatsRemaining;
        public int daysOff;
        public int wwStatus;
        public int startsRemaining;
        public bool isRunning;
        public DateTime timeStamp;

        /*
         * Construct for offline case
         */

        public AutoStatus(int progNum)
        {
            this.progNum = progNum;
            // The slot, output and count fields keep their default of zero, and status stays null.
            this.isRunning = false;
            this.timeStamp = DateTime.Now;
        }

        /*
         * Construct for online case
         * 
         * A slot of 0xff indicates the program is not running
         */

        public AutoStatus(int progNum, int slot, int station, int timeRemaining,
            int repeatsRemaining, int daysOff, int wwStatus, int startsRemaining)
        {
            this.progNum = progNum;

            // When slot is 0xff, every field except progNum and timeStamp keeps its default, so
            // slotNumber, timeRemaining and the rest read as zero.
            if (slot != 0xff)
            {
                this.isRunning = true;
                this.slotNumber = slot;
                this.outputNumber = station;
                this.timeRemaining = timeRemaining;
                this.repeatsRemaining = repeatsRemaining;
                this.daysOff = daysOff;
                this.wwStatus = wwStatus;
                this.startsRemaining = startsRemaining;
            }
            else
                this.isRunning = false;

            timeStamp = DateTime.Now;
        }

        /*
         * U-90 programs are 0-based, but display as 1-based.
         */
        public string progNum0BasedToClusterProgString(int prgNum)
        {
            // Example: program 0 is shown as "1" and program 15 as "16".
            return String.Format("{0}", prgNum + 1);
        }

        public string toDetailText()
        {
            if (this.isRunning)
            {
                // A repeat count of 0xff is shown as cycling instead of a number. Example: progNum
                // 2, slot 0, station 5, 12 minutes and 3 repeats give "3 at slot 1 stn 5, with
                // 12m. remaining.  3 sequence repeats remain."
                if (this.repeatsRemaining != 0xff)
                    return String.Format("{0} at slot {1} stn {2}, with {3}m. remaining.  {4} sequence repeats remain.",
                        this.progNum0BasedToClusterProgString(progNum), this.slotNumber + 1, this.outputNumber, this.timeRemaining,
                        this.repeatsRemaining);
                else
                    return String.Format("{0} at slot {1} stn {2}, with {3}m. remaining.  Repeats set to cycle.",
                        this.progNum0BasedToClusterProgString(progNum), this.slotNumber + 1, this.outputNumber, this.timeRemaining,
                        this.repeatsRemaining);
            }
            else
                return "Off";
        }

        public string toDetailTextTabbedView()
        {
            if (this.isRunning)
            {
                // Gives the same fields as toDetailText, joined by tabs with one column each. A
                // stopped program still reports its number, so progNum 2 gives "3", a tab, then
                // "off".
                if (this.repeatsRemaining != 0xff)
                    return String.Format("{0}\t{1}\t{2}\t{3}\t{4}",
                        this.progNum0BasedToClusterProgString(progNum), this.slotNumber + 1, this.outputNumber, this.timeRemaining,
                        this.repeatsRemaining);
                else
                    return String.Format("{0}\t{1}\t{2}\t{3}\tcycle",
                        this.progNum0BasedToClusterProgString(progNum), this.slotNumber + 1, this.outputNumber, this.timeRemaining);
            }
            else
                return String.Format("{0}\toff",this.progNum0BasedToClusterProgString(progNum));
        }

        public override string ToString()
        {
            StringBuilder results = new StringBuilder(300);

            results.Append("\r\n");

            return results.ToString();
        }
    }
}
