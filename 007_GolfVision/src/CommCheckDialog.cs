/*
 * Shows communication-check rows from Program.DataBroker in a read-only grid. The rows load once
 * in the constructor, and after start_update a timer reloads them every 10 seconds until
 * stop_update.
 */
using System.Timers;
using System.ComponentModel;
using System.Windows.Forms;
using Valnetra.LordeTro.SiteVision.DAL;



namespace GolfVision
{
    public partial class CommCheckDialog : Form
    {
        private System.Timers.Timer m_UpdateTimer;
        public CommCheckDialog()
        {
            InitializeComponent();
			UpdateData();
        }
        public void start_update()
        {
            // The interval is in milliseconds, and AutoReset keeps the timer firing after each
            // tick.
            m_UpdateTimer = new System.Timers.Timer(10000);
            m_UpdateTimer.AutoReset = true;
            // With SynchronizingObject set, Elapsed is marshalled through the parent, so the grid
            // is reassigned on that control's thread.
            m_UpdateTimer.SynchronizingObject = (ISynchronizeInvoke)this.Parent;
            m_UpdateTimer.Elapsed += new System.Timers.ElapsedEventHandler(m_UpdateTimer_Elapsed);
            m_UpdateTimer.Start();
        }

        public void stop_update()
        {
            m_UpdateTimer.Stop();
        }

        private void m_UpdateTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Any exception from a reload is discarded, and the next tick tries again.
            try
            {
                UpdateData();
            }
            catch
            {
            }
        }

        private void UpdateData()
        {
            commCheckDataGrid.DataSource = Program.DataBroker.GetCommCheck();
        }

    }
}
