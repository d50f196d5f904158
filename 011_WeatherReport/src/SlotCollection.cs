/*
 * Loads the 48 station and run-time slots of one program of a unit and cluster from the database,
 * and answers questions about them. getProgramSlots reads each slot through one Db_Slots object on
 * a single connection and turns each row into a Slot, with a missing station or run time becoming
 * 0. getFirstUnusedSlot and clipToUsedSlotsOnly treat station 0, and optionally run time 0, as an
 * unused slot.
 */
using System;
using System.Data.OleDb;
using DataBeans;

namespace WeatherReport
{
    public class Slot
    {
        int _slotNumber;
        int _stationNumber;
        int _stationTime;

        public Slot()
        {

        }

        public Slot(Db_Slots dbSlot)
        {
            _slotNumber = ( int )dbSlot.getSlot();
            // A null station is stored as 0, which the unused-slot checks read as an empty slot. A
            // non-null value must print as an integer or int.Parse throws.
            _stationNumber = dbSlot.getStation() != null ? int.Parse( dbSlot.getStation().ToString() ) : 0;
            _stationTime = dbSlot.getRunTime() != null ? int.Parse( dbSlot.getRunTime().ToString() ) : 0;
        }

        public int SlotNumber
        {
            get { return _slotNumber; }
            set { _slotNumber = value; }
        }

        public int StationNumber
        {
            get { return _stationNumber; }
            set { _stationNumber = value; }
        }

        public int StationTime
        {
            get { return _stationTime; }
            set { _stationTime = value; }
        }
    }

    public class SlotCollection : System.Collections.CollectionBase
    {
        private const int slotCount = 48;

        public SlotCollection()
        {
        }

        public static SlotCollection getProgramSlots( string unitCode, string cluster, int programNumber )
        {
            SlotCollection slotCollection = new SlotCollection();

            // The finally block closes this connection whether the loop completes or throws.
            OleDbConnection dbConnection = DBUtil.GetConnection();

            try
            {
                Db_Slots dbSlots = new Db_Slots( dbConnection );
                dbSlots.setUnitCode( unitCode );
                dbSlots.setCluster( cluster );
                dbSlots.setProgram( programNumber );
                // Slots are numbered 1 to 48 and are read one query at a time, reusing a single
                // Db_Slots object. The result always holds 48 entries in slot order; a slot with
                // no row is empty rather than a copy of the slot read before it.
                for ( int i = 1; i <= slotCount; i++ )
                {
                    dbSlots.setSlot( i );
                    dbSlots.setStation( null );
                    dbSlots.setRunTime( null );
                    dbSlots.load();
                    slotCollection.Add( new Slot( dbSlots ) );
                }
            }
            catch ( Exception e )
            {
                throw e;
            }
            finally
            {
                dbConnection.Close();
            }

            return slotCollection;
        }

        /// <summary>
        /// Returns the number of the first unused slot in list order, or 0 when every slot is used.
        /// Because getProgramSlots numbers slots from 1, 0 is never a real slot. Example: stations
        /// 4, 0, 9 give 2.
        /// </summary>
        public int getFirstUnusedSlot( bool considerZeroTimeAsUnused )
        {
            foreach ( Slot slot in this )
            {
                if ( slot.StationNumber == 0 || ( considerZeroTimeAsUnused && slot.StationTime == 0 ) )
                {
                    return slot.SlotNumber;
                }
            }
            return 0;
        }

        public SlotCollection clipToUsedSlotsOnly( bool considerZeroTimeAsUnused )
        {
            SlotCollection newSlotCollection = new SlotCollection();
            bool unused;
            int slotNumber = 1;

            foreach ( Slot slot in this )
            {
                unused = false;
                if ( slot.StationNumber == 0 || ( considerZeroTimeAsUnused && slot.StationTime == 0 ) )
                    unused = true;
                if ( !unused )
                {
                    // The kept Slot objects are the same instances held by this collection, so
                    // renumbering changes them here too. Example: stations 5, 0, 7 yield two slots
                    // numbered 1 and 2, and the third slot of this collection now also reports 2.
                    slot.SlotNumber = slotNumber;
                    slotNumber++;
                    newSlotCollection.Add( slot );
                }
            }
            return newSlotCollection;
        }

        public void Add( Slot slot )
        {
            List.Add( slot );
        }

        public Slot this[ int Index ]
        {
            get { return ( Slot )List[ Index ]; }
        }
    }
}
