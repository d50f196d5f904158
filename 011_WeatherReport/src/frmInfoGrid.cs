using System.Windows.Forms;

namespace WeatherReport
{
    /// <summary>
    /// The information grid window of the main window: the values read in the last exchange
    /// with a unit. Closing it only hides it.
    /// </summary>
    public class frmInfoGrid : Form
    {
        private DataGridView dataGridView1;

        public frmInfoGrid()
        {
            this.dataGridView1 = new DataGridView();
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Name = "dataGridView1";
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.dataGridView1);
            this.Name = "frmInfoGrid";
            this.Text = "Information";
        }

        public void clearGrid()
        {
            dataGridView1.Rows.Clear();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
