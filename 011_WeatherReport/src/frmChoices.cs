using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DataBeans;

namespace WeatherReport
{
    /// <summary>
    /// Map of one unit: its map picture with a marker on each station placed on it. Stations are
    /// placed from the palette (frmShadow): a station dropped on the picture is stored where it
    /// fell (Stations StnX/StnY, in picture pixels), one dropped off it is taken off the map. The
    /// picture is the unit's file in the configured map folder (mapPath\&lt;unit code&gt;.jpg,
    /// .jpeg, .bmp or .gif). frmOutputs finds the window by its title ("Map: &lt;unit code&gt;")
    /// and hands it the output status of the stations (uscg).
    /// </summary>
    public class frmChoices : Form
    {
        /// <summary>A picture is shown, so stations can be placed on it.</summary>
        public bool showImage;
        /// <summary>Form pixels per picture pixel.</summary>
        public float scaleRatio = 1;
        /// <summary>Marker of each station 1 to 204, in picture pixels; empty when it is not on the map.</summary>
        public RectangleF[] stnHotSpots = new RectangleF[205];
        /// <summary>The next paint reloads the station locations from the database.</summary>
        public bool paintFromDatabase = true;
        /// <summary>Output status of the unit's stations; null when none was handed in.</summary>
        public Utility.UnitStatusCollection uscg;

        private static readonly string[] pictureTypes = { ".jpg", ".jpeg", ".bmp", ".gif" };
        private string unitCode;
        private Image mapImage;
        private ContextMenuStrip mapMenu;

        public frmChoices(string unitCode)
        {
            this.unitCode = unitCode;
            System.Resources.ResourceManager theRM = new System.Resources.ResourceManager(
                    "WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            Text = theRM.GetString("Map") + ": " + unitCode;
            ClientSize = new Size(640, 480);
            AutoScroll = true;
            BackColor = Color.White;
            DoubleBuffered = true;
            mapMenu = new ContextMenuStrip();
            mapMenu.Items.Add("Station palette", null, delegate { new frmShadow(this).Show(this); });
            mapMenu.Items.Add("Map picture...", null, delegate { chooseMapPicture(); });
            ContextMenuStrip = mapMenu;
            Paint += new PaintEventHandler(frmChoices_Paint);
            loadMapPicture();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && mapImage != null)
                mapImage.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The unit's picture in the map folder; null when there is none.
        /// </summary>
        private string mapPicturePath()
        {
            foreach (string type in pictureTypes)
            {
                string path = frmWeatherData.sappConfig.mapPath + "\\" + unitCode + type;
                if (File.Exists(path))
                    return path;
            }
            return null;
        }

        private void loadMapPicture()
        {
            if (mapImage != null)
                mapImage.Dispose();
            mapImage = null;
            string path = mapPicturePath();
            if (path != null)
                // Read into memory so the file is not held open (it can be replaced or exported).
                using (Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(path))))
                    mapImage = new Bitmap(img);
            showImage = mapImage != null;
            AutoScrollMinSize = showImage ? new Size((int)(mapImage.Width * scaleRatio), (int)(mapImage.Height * scaleRatio)) : Size.Empty;
            paintFromDatabase = true;
            Invalidate();
        }

        /// <summary>
        /// Copies a picture the user picks into the map folder as the unit's map picture.
        /// </summary>
        private void chooseMapPicture()
        {
            OpenFileDialog od = new OpenFileDialog();
            od.Filter = "(*.jpg;*.jpeg;*.bmp;*.gif)|*.jpg;*.jpeg;*.bmp;*.gif";
            if (od.ShowDialog(this) != DialogResult.OK)
                return;
            string picture = od.FileName;
            Directory.CreateDirectory(frmWeatherData.sappConfig.mapPath);
            string old = mapPicturePath();
            if (old != null)
                File.Delete(old);
            File.Copy(picture, frmWeatherData.sappConfig.mapPath + "\\" + unitCode + Path.GetExtension(picture).ToLower());
            loadMapPicture();
        }

        #region Coordinates

        /// <summary>
        /// True when the point of the screen is over the picture shown in this window.
        /// </summary>
        public bool isMouseOverImageGivenSRC(Point screenPoint)
        {
            if (!showImage)
                return false;
            Point p = PointToClient(screenPoint);
            Rectangle picture = new Rectangle(AutoScrollPosition, AutoScrollMinSize);
            return ClientRectangle.Contains(p) && picture.Contains(p);
        }

        /// <summary>
        /// A point of the screen in this window's client coordinates.
        /// </summary>
        public Point srcTofrc(Point screenPoint)
        {
            return PointToClient(screenPoint);
        }

        /// <summary>
        /// A point of this window's client area in picture pixels, the window being scrolled and
        /// the picture scaled by scaleRatio.
        /// </summary>
        public Point imagePointFromFormPoint(Point formPoint)
        {
            return new Point((int)((formPoint.X - AutoScrollPosition.X) / scaleRatio),
                (int)((formPoint.Y - AutoScrollPosition.Y) / scaleRatio));
        }

        /// <summary>
        /// Scrolls the window so the station's marker is in the middle of it, when it is on the map.
        /// </summary>
        public void scrollToStation(int stn)
        {
            if (stnHotSpots[stn].IsEmpty)
                return;
            AutoScrollPosition = new Point(Math.Max(0, (int)(stnHotSpots[stn].X * scaleRatio) - ClientSize.Width / 2),
                Math.Max(0, (int)(stnHotSpots[stn].Y * scaleRatio) - ClientSize.Height / 2));
            Invalidate();
        }

        #endregion

        #region Station locations

        public void setstnHotSpotToNotVisible(int stn)
        {
            stnHotSpots[stn] = RectangleF.Empty;
        }

        /// <summary>
        /// Stores the station's marker location (its top left corner in picture pixels), or no
        /// location when it was taken off the map.
        /// </summary>
        public void saveStnLocation(int stn, bool deleted)
        {
            Db_Stations station = new Db_Stations();
            station.setUnitCode(unitCode);
            station.setStation(stn);
            // A station not stored yet keeps the table's defaults the bean starts with.
            if (station.getCount() > 0)
                station.load();
            if (deleted)
            {
                station.setStnX(null);
                station.setStnY(null);
            }
            else
            {
                station.setStnX(stnHotSpots[stn].X);
                station.setStnY(stnHotSpots[stn].Y);
            }
            station.store();
        }

        private void loadStationLocations(Graphics g)
        {
            for (int i = 1; i <= 204; i++)
                stnHotSpots[i] = RectangleF.Empty;
            foreach (Db_Stations station in Db_Stations.getAllStationsForUnit(unitCode, null))
            {
                int stn = int.Parse(station.getStation().ToString());
                if (stn < 1 || stn > 204 || station.getStnX() == null || station.getStnY() == null)
                    continue;
                SizeF size = g.MeasureString(stn.ToString(), Font, Int32.MaxValue, StringFormat.GenericDefault);
                stnHotSpots[stn] = new RectangleF(Convert.ToSingle(station.getStnX()), Convert.ToSingle(station.getStnY()),
                    size.Width, Font.Height);
            }
        }

        #endregion

        /// <summary>
        /// Draws the picture and a marker on each placed station: green while it runs in auto,
        /// orange in manual, red as a pump, blue otherwise.
        /// </summary>
        private void frmChoices_Paint(object sender, PaintEventArgs e)
        {
            if (!showImage)
            {
                e.Graphics.DrawString("No map picture for unit " + unitCode + ": right click to choose one.", Font, Brushes.Black, 10, 10);
                return;
            }
            if (paintFromDatabase)
            {
                loadStationLocations(e.Graphics);
                paintFromDatabase = false;
            }
            Point origin = AutoScrollPosition;
            e.Graphics.DrawImage(mapImage, origin.X, origin.Y, mapImage.Width * scaleRatio, mapImage.Height * scaleRatio);
            for (int stn = 1; stn <= 204; stn++)
            {
                if (stnHotSpots[stn].IsEmpty)
                    continue;
                Brush brush = Brushes.Blue;
                Utility.StnStatus status = (uscg == null || uscg.Count == 0) ? null : uscg[0].Stn_Status[stn - 1];
                if (status != null && status.isAuto) brush = Brushes.Green;
                else if (status != null && status.isManual) brush = Brushes.Orange;
                else if (status != null && status.isPump) brush = Brushes.Red;
                RectangleF r = new RectangleF(origin.X + stnHotSpots[stn].X * scaleRatio, origin.Y + stnHotSpots[stn].Y * scaleRatio,
                    stnHotSpots[stn].Width, stnHotSpots[stn].Height);
                e.Graphics.FillEllipse(brush, r);
                e.Graphics.DrawEllipse(Pens.Blue, r.X, r.Y, r.Width, r.Height);
                e.Graphics.DrawString(stn.ToString(), Font, Brushes.White, r.X, r.Y);
            }
        }
    }
}
