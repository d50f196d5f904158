/*
 * Shows readings for one named weather station in a tabbed form built from FdiTextBox and
 * GroWeatherFdiTextBox fields, with its history in an Xceed grid. The constructor that takes a
 * station name runs setup in a fixed order: it builds the controls, stores the name, fills the
 * station label and sets the text box units. It then hands the name and this form's grid to
 * frmVantagePro.setupHistoryGrid, and finally hides the UV and TimeStamp columns. The station name
 * is kept in a public field, and the form also implements FieldDataItemLibrary.ICommunication.
 */
using System;
using System.ComponentModel;
using System.Net.NetworkInformation;

using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

using DataBeans; 

namespace WeatherReport
{
    public partial class frmTurfWeather : System.Windows.Forms.Form, FieldDataItemLibrary.ICommunication
    {
        #region Controls
        /// <summary>
        /// These control fields are assigned by InitializeComponent, which each constructor calls
        /// first, so they are null until that call has run.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.GroupBox groupBox34;
        private System.Windows.Forms.Button button42;
        private System.Windows.Forms.GroupBox groupBox42;
        private System.Windows.Forms.Label label52;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox40;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox27;
        private System.Windows.Forms.Label label19;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox4;
        private System.Windows.Forms.GroupBox groupBox41;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox79;
        private System.Windows.Forms.Label label84;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox78;
        private System.Windows.Forms.Label label83;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox77;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.GroupBox groupBox40;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox80;
        private System.Windows.Forms.Label label85;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox81;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.GroupBox groupBox39;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox87;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label104;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox100;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox56;
        private System.Windows.Forms.GroupBox groupBox38;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox76;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox98;
        private System.Windows.Forms.Label label102;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox94;
        private System.Windows.Forms.Label label98;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox95;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox96;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.GroupBox groupBox37;
        private System.Windows.Forms.Label label97;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox92;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label95;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox91;
        private System.Windows.Forms.Label label91;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox86;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.GroupBox groupBox36;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label93;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox90;
        private System.Windows.Forms.Button button36;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox49;
        private System.Windows.Forms.Button button35;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox89;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox48;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox88;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.GroupBox groupBox35;
        private System.Windows.Forms.GroupBox groupBox43;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox101;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox61;
        private System.Windows.Forms.Button button37;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox97;
        private System.Windows.Forms.Label label103;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox58;
        private System.Windows.Forms.Button button33;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox85;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox84;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox83;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label88;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox45;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox44;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox43;
        private AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox82;
        private System.Windows.Forms.Label label87;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox42;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Panel panel8;
        private FieldDataItemLibrary.FdiTextBox fdiTextBox41;
        /// <summary>
        /// Holds the designer components that need disposal; Dispose releases it only when
        /// disposing is true and the container is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
        private AppControls.GroWeatherFdiTextBox tbEtValue;
        private AppControls.GroWeatherFdiTextBox tbRainValue;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblStation;
        private System.Windows.Forms.ImageList imageList1;
        private Xceed.SmartUI.Controls.ToolBar.SmartToolBar smartToolBar1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool1;
        private Xceed.SmartUI.Controls.ToolBar.Tool tool2;
        private System.Windows.Forms.TabPage tabPage1;
        private Xceed.Grid.GridControl gridControl1;
        private Xceed.Grid.DataRow dataRowTemplate1;
        private Xceed.Grid.ColumnManagerRow columnManagerRow1;
        #endregion

        /// <summary>
        /// Public, so it can be read or set from outside the form; the named-station constructor
        /// assigns it before any setup step, while the default constructor leaves it null.
        /// </summary>
        public string currentWeatherStationName;
                
        /// <summary>
        /// Builds the controls only: no station name is stored, and the label, units and history
        /// grid are not prepared as they are in the other constructor.
        /// </summary>
        public frmTurfWeather()
        {
            InitializeComponent();
            
        }

        public frmTurfWeather(string currentWeatherStationName) 
        {
            InitializeComponent();

            // Stored before the setup calls below, so any of them that reads this field sees the
            // station name rather than null.
            this.currentWeatherStationName = currentWeatherStationName;
            
            //now load the associated station data
            setupStationTypeLabel(); //set the Station name area
            setupForUnits();         //set the textbox units
            // A static method on frmVantagePro sets up this form's gridControl1 from the station
            // name, so the grid's contents come from that call and not from code in this form.
            frmVantagePro.setupHistoryGrid(currentWeatherStationName, gridControl1);
            // Must follow the grid setup, so that the visibility changes apply to the columns the
            // grid holds once setupHistoryGrid has returned.
            hideUnusedColumns(); //hide the columns we don't currently use
        }

        #region unused columns
        /// <summary>
        /// Walks every grid column and hides each one whose FieldName is exactly UV or TimeStamp,
        /// leaving all others as they were. Equals compares case-sensitively, so a column named uv
        /// would stay visible, and a grid with neither name is left unchanged.
        /// </summary>
        private void hideUnusedColumns()
        {
            foreach (Xceed.Grid.Column c in this.gridControl1.Columns)
            {
                if (c.FieldName.Equals("UV"))
                {
                    c.Visible = false;
                }
                else if (c.FieldName.Equals("TimeStamp"))
                {
                    c.Visible = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Standard WinForms dispose pattern: owned components are released only on an explicit
        /// dispose (disposing true), not from a finalizer, and the base form is disposed in both
        /// cases.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // The null check skips disposal when no component container was ever assigned.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // Runs whether or not disposing is true, so the base form always releases its own
            // resources after this form's components.
            base.Dispose( disposing );
        }
    }
}
