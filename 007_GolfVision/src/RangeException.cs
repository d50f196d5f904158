/*
 * Holds one out-of-range reading as a plain record: the node, the chart, the height, the measured
 * value, and the Heights value it went past. The constructor sets every field, and all properties
 * stay readable and writable afterwards.
 */
using System;

namespace GolfVision
{
    /// <summary>
    /// Does not derive from System.Exception, so instances are passed around as data rather than
    /// thrown.
    /// </summary>
    public class RangeException
    {
        private int _nodeID;
        private Charts _type;
        private float _value;
        /// <summary>
        /// Height and RangeExceeded share the Heights type but are stored independently, and
        /// nothing ties one to the other.
        /// </summary>
        private Heights _height;
        private Heights _rangeExceeded;
        

        #region Properties

        public int NodeID
        {
            get
            {
                return _nodeID;
            }
            set
            {
                _nodeID = value;
            }
        }
        public Charts Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }        
        public float Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }
        public Heights Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }
        public Heights RangeExceeded
        {
            get
            {
                return _rangeExceeded;
            }
            set
            {
                _rangeExceeded = value;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Parameters take height before value, unlike the property order, so positional callers
        /// must follow this signature. Setters do no checking, so every input is stored as given.
        /// </summary>
        public RangeException(int nodeID, Charts type, Heights height, float value, Heights rangeExceeded)
        {
            NodeID = nodeID;
            Type = type;
            Height = height;
            Value = value;
            RangeExceeded = rangeExceeded;
        }

        #endregion
    }
}
