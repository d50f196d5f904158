/*
 * Holds small station records keyed by unit code, program number and station, with helpers to sort
 * and search collections of them. OrderStationLightList is a non-generic comparer that orders by
 * unit code alone. FindStationLight holds search criteria, and its instance methods serve as
 * predicates for list searches. StationLight itself also carries flow, display and flow-zone data,
 * and formats itself as text that matches GetHeader.
 */
using System;
using System.Collections.Generic;
using System.Collections;


namespace EventsLibrary
{
    public class OrderStationLightList :IComparer
    {
        #region IComparer Members

        /// <summary>
        /// Compares only UnitCode, so records from the same unit compare equal whatever their
        /// program or station. Both arguments must be StationLight or the cast throws.
        /// </summary>
        public int Compare(object x, object y)
        {
            StationLight o1 = (StationLight)x;
            StationLight o2 = (StationLight)y;

          return  o1.UnitCode.CompareTo(o2.UnitCode);
        }

        #endregion
    }

    public class FindStationLight
    {
        #region Private Properties

        private String _unitCode;
        private int _programNumber;
        private int _station;
        #endregion
    
 
        /// <summary>
        /// Leaves all criteria unset: a null unit code and zero for program and station.
        /// </summary>
        public FindStationLight()
        {

        }
       
        /// <summary>
        /// Station stays 0 here, so StationMatchPredicate would only match station 0;
        /// StationInProgramPredicate ignores the station.
        /// </summary>
        public FindStationLight(String unitCode, int programNumber)
        {
            _unitCode = unitCode;
            _programNumber = programNumber;
        }

        public FindStationLight(String unitCode, int programNumber, int station)
        {
            _unitCode = unitCode;
            _programNumber = programNumber;
            _station = station;
        }


        /// <summary>
        /// Matches on all three keys; sl.UnitCode must not be null because Equals is called on it.
        /// </summary>
        public bool StationMatchPredicate(StationLight sl)
        {
            return (sl.UnitCode.Equals(_unitCode) && sl.ProgramNumber == _programNumber && sl.Station == _station);
        }

        /// <summary>
        /// Matches every station of one program in one unit, whatever the station number.
        /// </summary>
        public bool StationInProgramPredicate(StationLight sl)
        {
            return (sl.UnitCode.Equals(_unitCode) && sl.ProgramNumber == _programNumber);
        }
        #region Public Properties
        public String UnitCode
        {
            get
            {
                return _unitCode; 
            }
            set
            {
                _unitCode = value;
            }
        }
        public int ProgramNumber
        {
            get
            {
                return _programNumber;
            }
            set
            {
                _programNumber = value;
            }
        }
        public int Station
        {
            get
            {
                return _station;
            }
            set
            {
                _station = value;
            }
        }
        #endregion
    }
    public class StationLight
    {
       #region Private Properties

        private String _unitCode;
        private int _station;
        private int _programNumber;
        private int _stationFlow;
        private bool _displayEvent;
        private int _flowZone;
        private int[] _parentFlowZones;
        #endregion
    
 
        public StationLight()
        {

        }


        /// <summary>
        /// Flow is set to 0, and the display flag, flow zone and parent zones keep their defaults
        /// of false, 0 and null.
        /// </summary>
        public StationLight(String unitCode, int programNumber, int station)
        {
            _unitCode = unitCode;
            _programNumber = programNumber;
            _station = station;
            _stationFlow = 0;
        }

        public StationLight(String unitCode, int programNumber, int station, int stnFlow, bool displayEvent,int flowZone, int[] parentFlowZones)
        {
            _unitCode = unitCode;
            _programNumber = programNumber;
            _station = station;
            _stationFlow = stnFlow;
            _displayEvent = displayEvent;
            _flowZone = flowZone;
            // The array is stored by reference, so later changes the caller makes to it show
            // through ParentFlowZones.
            _parentFlowZones = parentFlowZones;
        }

        /// <summary>
        /// Produces unit.program:station followed by a comma and a space, for example U1.3:12, so
        /// records can be joined on one line under GetHeader.
        /// </summary>
        public override String ToString()
        {
            String output = String.Format("{0}.{1}:{2}, ", UnitCode, ProgramNumber, Station);      
            return output;
                   

        }

        /// <summary>
        /// Gives P3:12 when includeProg is set and just 12 otherwise, each followed by a comma and
        /// a space.
        /// </summary>
        public String getProgAndStn(bool includeProg)
        {
            String output;
            if (includeProg)
            {
                
                     output = String.Format("P{0}:{1}, ", ProgramNumber, Station);
                }
            else output = String.Format("{0}, ", Station);
            
            return output;


        }


        /// <summary>
        /// Ends with a carriage return only, with no line feed.
        /// </summary>
        public static String GetHeader()
        {
            return "Unit.Program:Stn\r";
        }

 
        #region Public Properties
        public String UnitCode
        {
            get
            {
                return _unitCode; 
            }
            set
            {
                _unitCode = value;
            }
        }
        public int ProgramNumber
        {
            get
            {
                return _programNumber;
            }
            set
            {
                _programNumber = value;
            }
        }
        public int Station
        {
            get
            {
                return _station;
            }
            set
            {
                _station = value;
            }
        }

        public int StationFlow
        {
            get
            {
                return _stationFlow;
            }
            set
            {
                _stationFlow = value;
            }
        }

        public bool DisplayEvent
        {
            get
            {
                return _displayEvent;
            }
            set
            {
                _displayEvent = value;
            }
        }
        public int FlowZone
        {
            get
            {
                return _flowZone;
            }
            set
            {
                _flowZone = value;
            }
        }

        public int[] ParentFlowZones
        {
            get
            {
                return _parentFlowZones;
            }
            set
            {
                _parentFlowZones = value;
            }
        }
        #endregion
    }
}
