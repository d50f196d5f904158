/*
 * Carries one temperature unit character to event handlers; it is set at construction and
 * read-only afterwards.
 */
using System;

namespace GolfVision
{
    public class TemperatureUnitsEventArgs : EventArgs
    {
        private Char m_Unit;
        public TemperatureUnitsEventArgs (Char unit)
        {
            m_Unit = unit;
        }

        public char Unit
        {
            get { return m_Unit; }
        }
    }
}
