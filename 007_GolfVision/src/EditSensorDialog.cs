using System.Drawing;
using System.Windows.Forms;
using Valnetra.LordeTro.SiteVision.DAL;

namespace GolfVision
{
    /// <summary>
    /// Places one sensor on the map: the caller shows the map and the sensor's pushpin in
    /// mapControl1, and reads the placed position (m_Lat, m_Lon) back after the dialog closes.
    /// </summary>
    public class EditSensorDialog : Form
    {
        public MapControl mapControl1;
        private Button buttonOK;

        public EditSensorDialog(LordeTroData.sensorinfoRow sensor)
        {
            mapControl1 = new MapControl();
            mapControl1.Name = "mapControl1";
            mapControl1.Location = new Point(0, 0);
            mapControl1.Size = new Size(640, 440);
            mapControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            buttonOK = new Button();
            buttonOK.Text = "OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(553, 447);
            buttonOK.Size = new Size(75, 25);
            buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Controls.Add(mapControl1);
            Controls.Add(buttonOK);
            AcceptButton = buttonOK;
            ClientSize = new Size(640, 480);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Sensor " + sensor.NodeID + " - " + sensor.Description;
        }
    }
}
