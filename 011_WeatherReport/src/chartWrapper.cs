using System.Windows.Forms;
using Xceed.Chart;

namespace WeatherReport
{
    /// <summary>
    /// Hosts the flow graph's chart: a user control whose only child, Controls[0], is the
    /// ChartControl filling it. The graph reaches the chart as (ChartControl)Controls[0].
    /// </summary>
    public class chartWrapper : System.Windows.Forms.UserControl
    {
        public chartWrapper()
        {
            ChartControl chartControl = new ChartControl();
            chartControl.Name = "chartControl1";
            chartControl.Dock = DockStyle.Fill;
            Controls.Add(chartControl);
        }
    }
}
