namespace Utility
{
    /*
    * A block of automation statuses, 16 entries
    */

    public class AutoStatusBlock
    {

        /***********************************/
        /* Auto status pass by referernce */
        /***********************************/
        public AutoStatus[] myAutos = new AutoStatus[16];

        /// <summary>
        /// The array starts with 16 null entries; callers fill each slot.
        /// </summary>
        public AutoStatusBlock()
        {
        }
    }
}
