/*
 * Keeps a history of chart view ranges in two parallel stacks of start and end times so an earlier
 * zoom can be restored. Push records a range, Pop discards the newest one, Display reapplies the
 * newest remaining range to the shared chart manager, and Clear empties both stacks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GolfVision
{
    class ZoomStack
    {
        private SensorChartManager m_ChartManager;
        private Stack<DateTime> m_StartStack;
        private Stack<DateTime> m_EndStack;

        public int Size
        {
            get
            {
                // Every member pushes, pops or clears both stacks together; -1 marks mismatched
                // counts, and then Pop and Display do nothing.
                if (m_StartStack.Count == m_EndStack.Count)
                    return m_StartStack.Count;
                else
                    return -1;
            }

        }

        public ZoomStack(ref SensorChartManager chartManager)
        {
            m_ChartManager = chartManager;
            m_StartStack = new Stack<DateTime>();
            m_EndStack = new Stack<DateTime>();
        }

        public void Push(DateTime startTime, DateTime endTime)
        {
            m_StartStack.Push(startTime);
            m_EndStack.Push(endTime);
        }

        public void Pop()
        {
            if (Size > 0)
            {
                m_StartStack.Pop();
                m_EndStack.Pop();
            }
        }

        public void Display()
        {
            // Full span of the chart's data, compared with the restored range before zooming out.
            TimeSpan chartRange = m_ChartManager.Newest - m_ChartManager.Oldest;
            if (Size > 0)
            {
                m_ChartManager.View_Changed(m_StartStack.Peek(), m_EndStack.Peek());
                if (chartRange >= (m_StartStack.Peek() - m_EndStack.Peek()))
                    m_ChartManager.ZoomOut();
            }
        }

        public void Clear()
        {
            m_StartStack.Clear();
            m_EndStack.Clear();
        }
    }
}
