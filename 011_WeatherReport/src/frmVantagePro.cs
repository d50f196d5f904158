/*
 * Shows a station's data in a Windows Forms window and implements the ICommunication interface
 * from FieldDataItemLibrary. The constructor that takes a station name stores it, makes the value
 * text boxes look like labels, binds the field parameters, and loads the station's saved settings
 * to pick units. It then sets up the history grid for that station and hides its TimeStamp column.
 * The unit step and the grid step both use the stored station name, so the name must be assigned
 * before either runs. The designer container in components is released when the form is disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AppControls;
using Xceed.Grid;
using Xceed.SmartUI.Controls.ToolBar;

namespace WeatherReport
{
    public partial class frmVantagePro : Form, FieldDataItemLibrary.ICommunication
    {
        /// <summary>
        /// Designer container for components that need disposal; Dispose releases it only when
        /// disposing is true and it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Station whose settings and history this form shows; the default constructor leaves it
        /// null.
        /// </summary>
        public string currentWeatherStationName;
        /// <summary>
        /// Only builds the designer controls: no unit captions, conversion methods, bindings or
        /// history grid are set up, so this form shows no station data.
        /// </summary>
        public frmVantagePro()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        public frmVantagePro(string currentWeatherStationName)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Must be set before setupForUnits, which reads this field to load the station, and
            // before the grid setup, which is passed the same name.
            this.currentWeatherStationName = currentWeatherStationName;
            setupGuiProperties();
            setupAndBindFieldParameterSpecifiers();
            setupForUnits();
            setupHistoryGrid(currentWeatherStationName, gridControl1);
            // Runs after setupHistoryGrid so it acts on the columns the grid has at this point.
            hideUnusedColumns();
        }

        /// <summary>
        /// Hides every grid column whose FieldName is exactly "TimeStamp", using a case-sensitive
        /// match; the column stays in the grid, only hidden, and other columns are left as they
        /// are.
        /// </summary>
        private void hideUnusedColumns()
        {
            foreach (Xceed.Grid.Column column in gridControl1.Columns)
            {
                if (column.FieldName.Equals("TimeStamp"))
                {
                    column.Visible = false;
                }
            }
        }
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        
        /// <summary>
        /// Appends a unit suffix to three group box captions and sets each value box's conversion
        /// method and rain click factor from the station's unit setting. Because the captions are
        /// appended with +=, calling this twice would add the suffix twice.
        /// </summary>
        private void setupForUnits()
        {
            // Unit abbreviations for inches and millimetres come from the WeatherReport.Sentinel
            // resources, so the caption text follows that resource lookup rather than fixed
            // strings.
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());
            System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
            WeatherStation ws = new WeatherStation();
            ws.weatherStationName = this.currentWeatherStationName;
            // Any exception while loading the station, such as missing settings, falls back to
            // English1 units instead of stopping the form from opening.
            try
            {
                WeatherStation.Load(ref ws);
            }
            catch
            {
                ws.units = UnitsType.English1;
            }
            // Only English1 and Metric1 are handled; any other unit value leaves captions without
            // a suffix and every conversion method at its designer default.
            if (ws.units == WeatherReport.UnitsType.English1)
            {
                this.groupBox6.Text += " (°F)";
                this.groupBox7.Text += string.Format(" ({0})", rm.GetString("gm_inches_abrev"));
                this.groupBox8.Text += string.Format(" ({0})", rm.GetString("gm_inches_abrev"));
                this.groWeatherFdiTextBox31.ConversionMethod = ConversionMethod.English;
                this.groWeatherFdiTextBox25.ConversionMethod = ConversionMethod.English;
                this.groWeatherFdiTextBox26.ConversionMethod = ConversionMethod.English;
                this.etDaily.ConversionMethod = ConversionMethod.English;
                this.etMonth.ConversionMethod = ConversionMethod.English;
                this.etYear.ConversionMethod = ConversionMethod.English;
                this.groWeatherFdiTextBox21.ConversionMethod = ConversionMethod.TenthInEnglish;
                // In English units each rain click counts as 0.01, so 25 clicks give 0.25 in the
                // displayed unit.
                this.groWeatherFdiTextBox21.RainClickFactor = 0.01;
                this.groWeatherFdiTextBox29.ConversionMethod = ConversionMethod.TenthInEnglish;
                this.groWeatherFdiTextBox29.RainClickFactor = 0.01;
                this.groWeatherFdiTextBox19.ConversionMethod = ConversionMethod.TenthInEnglish;
                this.groWeatherFdiTextBox19.RainClickFactor = 0.01;
                this.groWeatherFdiTextBox37.ConversionMethod = ConversionMethod.TenthInEnglish;
                this.groWeatherFdiTextBox37.RainClickFactor = 0.01;
                this.tbRainValue.ConversionMethod = ConversionMethod.TenthInEnglish;
                this.tbRainValue.RainClickFactor = 0.01;
                this.groWeatherFdiTextBox28.ConversionMethod = ConversionMethod.English;
                this.groWeatherFdiTextBox24.ConversionMethod = ConversionMethod.English;
                this.groWeatherFdiTextBox22.ConversionMethod = ConversionMethod.English;
                // This box uses MilesHourFromKmH in both unit branches, so its display does not
                // depend on the station's units.
                this.groWeatherFdiTextBox42.ConversionMethod = ConversionMethod.MilesHourFromKmH;
            }
            else if (ws.units == WeatherReport.UnitsType.Metric1)
            {
                this.groupBox6.Text += " (°C)";
                this.groupBox7.Text += string.Format(" ({0})", rm.GetString("gm_mm"));
                this.groupBox8.Text += string.Format(" ({0})", rm.GetString("gm_mm"));
                this.groWeatherFdiTextBox31.ConversionMethod = ConversionMethod.Metric;
                this.groWeatherFdiTextBox25.ConversionMethod = ConversionMethod.Metric;
                this.groWeatherFdiTextBox26.ConversionMethod = ConversionMethod.Metric;
                this.etDaily.ConversionMethod = ConversionMethod.MetricMillimeters;
                this.etMonth.ConversionMethod = ConversionMethod.MetricMillimeters;
                this.etYear.ConversionMethod = ConversionMethod.MetricMillimeters;
                this.groWeatherFdiTextBox21.ConversionMethod = ConversionMethod.TwentiethInMetric;
                // In metric units each rain click counts as 0.2, twenty times the English factor,
                // so 25 clicks give 5.0.
                this.groWeatherFdiTextBox21.RainClickFactor = 0.2;
                this.groWeatherFdiTextBox29.ConversionMethod = ConversionMethod.TwentiethInMetric;
                this.groWeatherFdiTextBox29.RainClickFactor = 0.2;
                this.groWeatherFdiTextBox19.ConversionMethod = ConversionMethod.TwentiethInMetric;
                this.groWeatherFdiTextBox19.RainClickFactor = 0.2;
                this.groWeatherFdiTextBox37.ConversionMethod = ConversionMethod.TwentiethInMetric;
                this.groWeatherFdiTextBox37.RainClickFactor = 0.2;
                this.tbRainValue.ConversionMethod = ConversionMethod.TwentiethInMetric;
                this.tbRainValue.RainClickFactor = 0.2;
                this.groWeatherFdiTextBox28.ConversionMethod = ConversionMethod.CelsiusToFahrenheit;
                this.groWeatherFdiTextBox24.ConversionMethod = ConversionMethod.CelsiusToFahrenheit;
                this.groWeatherFdiTextBox22.ConversionMethod = ConversionMethod.KilometersHour;
                this.groWeatherFdiTextBox42.ConversionMethod = ConversionMethod.MilesHourFromKmH;
            }
        }

        /// <summary>
        /// Removes the border and gives each read-only value box the system Control background, so
        /// the boxes blend into the form like labels. This step does not change their values or
        /// conversions.
        /// </summary>
        private void setupGuiProperties()
        {
            this.groWeatherFdiTextBox31.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox31.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox25.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox25.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox26.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox26.BackColor = System.Drawing.SystemColors.Control;
            this.etDaily.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.etDaily.BackColor = System.Drawing.SystemColors.Control;
            // The ET month and year boxes styled here are txtEtMonth and txtEtYear, while
            // setupForUnits sets conversions on etMonth and etYear.
            this.txtEtMonth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEtMonth.BackColor = System.Drawing.SystemColors.Control;
            this.txtEtYear.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEtYear.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox28.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox28.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox24.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox24.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox42.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox42.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox21.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox21.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox29.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox29.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox19.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox19.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox37.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox37.BackColor = System.Drawing.SystemColors.Control;
            this.tbRainValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbRainValue.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox14.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox20.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox20.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox22.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox22.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox16.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox16.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox18.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox18.BackColor = System.Drawing.SystemColors.Control;
            this.groWeatherFdiTextBox15.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.groWeatherFdiTextBox15.BackColor = System.Drawing.SystemColors.Control;
            // The image index must lie within imageList1's images for the label to show a picture.
            this.label32.ImageList = imageList1;
            this.label32.ImageIndex = 4;
        }
    }
}
