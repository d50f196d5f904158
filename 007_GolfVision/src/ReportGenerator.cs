using System.Windows.Forms;

namespace GolfVision
{
    /// <summary>
    /// Report window opened by MainForm_GV.buttonReports_Click. No control of the main screen is
    /// wired to that handler, so nothing opens it and no caller tells what it shows.
    /// </summary>
    public class ReportGenerator : Form
    {
        public ReportGenerator()
        {
            Text = "Reports";
        }
    }
}
