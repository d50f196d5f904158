/*
 * Sets up a Windows Forms dialog, which also implements ICommunication and IGroupCommunication,
 * from a weather source name, a target system, rain and ET send flags, today's rain and ET text,
 * and a recalculation flag. The parameterized constructor first runs the default one, which builds
 * the controls and checks result logging. It then sets the window title from a resource string,
 * selects one of four rain/ET radio buttons, and copies each rain and ET string into two text
 * boxes. The fields include four sets of sixteen boxes numbered P1 to P16, plus the station,
 * target and recalculation settings.
 */
using AppControls;
using FieldDataItemLibrary;
using FieldUnitUtility;
using Utility;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace WeatherReport
{
    public partial class frmSentinel : Form, ICommunication, IGroupCommunication
    {
        public frmSentinel()
        {
            // InitializeComponent creates every control field, so it has to run before any control
            // is touched; setting cbLogResults any earlier would dereference a null field.
            InitializeComponent();
            // Both constructors reach this line because the parameterized one chains here, so
            // logging always starts checked.
            cbLogResults.Checked = true;
        }
        /// <summary>
        /// The ": this()" chain runs InitializeComponent before this body, so the controls assigned
        /// below already exist.
        /// </summary>
        public frmSentinel( string weatherSourceName,
                            string targetSystem,
                            bool sendRain,
                            bool sendET,
                            string strRain,
                            string strET,
                            bool recalcDBRuntimes
                            )
            : this()
        {
            System.Resources.ResourceManager res_man;     // to hold the Satellite Interface Strings
            System.Threading.Thread CurThread = System.Threading.Thread.CurrentThread;
            System.Globalization.CultureInfo cur_cul = CurThread.CurrentCulture;
            // The manager looks up the "WeatherReport.Sentinel" resources embedded in the
            // executing assembly, and GetString resolves the key against the thread's current UI
            // culture.
            res_man = new System.Resources.ResourceManager("WeatherReport.Sentinel", System.Reflection.Assembly.GetExecutingAssembly());

            this.Text = res_man.GetString("ws_10");

            // Both names are stored exactly as passed, with no null or empty check.
            currentWeatherStationName = weatherSourceName;
            this.targetSystem = targetSystem;

            // The checks run from most to least specific, so exactly one button is chosen. For
            // example, sendRain true with sendET false skips the first branch and checks
            // rbRainOnly, while both false falls through to rbneitherRainOrEt.
            if (sendRain && sendET)
                rbBothRainAndEt.Checked = true;
            else if (sendRain)
                rbRainOnly.Checked = true;
            else if (sendET)
                rbEtOnly.Checked = true;
            else
                rbneitherRainOrEt.Checked = true;

            // The strings are copied as raw text and not parsed here, so a malformed number shows
            // up unchanged in both the float box and the GroWeather box.
            this.fdiTextETTodayFloat.Text = strET;
            this.groWeatherFdiTextBox109.Text = strET;
            this.fdiTextRainTodayFloat.Text = strRain;
            this.groWeatherFdiTextBox106.Text = strRain;
            this.recalcDBRuntimes = recalcDBRuntimes;
            // This flag is set to true only by this constructor, so a form built with the default
            // constructor keeps it false.
            receiveUnsentRainOrETForRecalc = true;
        }
        /// <summary>
        /// This is the standard dispose pattern: the designer component container is released only
        /// when disposing is true, and the base form is always disposed after it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private System.Windows.Forms.GroupBox groupBox48;
        private System.Windows.Forms.Button button43;
        public AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox109;
        private System.Windows.Forms.Label label109;
        public AppControls.GroWeatherFdiTextBox groWeatherFdiTextBox106;
        private System.Windows.Forms.Label label113;
        /// <summary>
        /// This designer container owns components that are not child controls, such as
        /// errorProvider1, and Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.GroupBox groupBoxEt;
        private System.Windows.Forms.GroupBox groupBoxRain;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton rbBothRainAndEt;
        public System.Windows.Forms.RadioButton rbEtOnly;
        public System.Windows.Forms.RadioButton rbRainOnly;
        /// <summary>
        /// These sixteen boxes, fdiETP1 to fdiETP16, sit in a block with one box per number,
        /// matching the P1 to P16 sets declared below.
        /// </summary>
        private GroWeatherFdiTextBox fdiETP1;
        private GroWeatherFdiTextBox fdiETP16;
        private GroWeatherFdiTextBox fdiETP15;
        private GroWeatherFdiTextBox fdiETP14;
        private GroWeatherFdiTextBox fdiETP13;
        private GroWeatherFdiTextBox fdiETP12;
        private GroWeatherFdiTextBox fdiETP11;
        private GroWeatherFdiTextBox fdiETP10;
        private GroWeatherFdiTextBox fdiETP9;
        private GroWeatherFdiTextBox fdiETP8;
        private GroWeatherFdiTextBox fdiETP7;
        private GroWeatherFdiTextBox fdiETP6;
        private GroWeatherFdiTextBox fdiETP5;
        private GroWeatherFdiTextBox fdiETP4;
        private GroWeatherFdiTextBox fdiETP3;
        private GroWeatherFdiTextBox fdiETP2;
        private System.Windows.Forms.GroupBox gbProgETTotals;
        /// <summary>
        /// This holds the recalcDBRuntimes argument passed to the parameterized constructor,
        /// unchanged.
        /// </summary>
        private bool recalcDBRuntimes;
        /// <summary>
        /// This is left false by default construction and is set to true by the parameterized
        /// constructor.
        /// </summary>
        private bool receiveUnsentRainOrETForRecalc;
        public string currentWeatherStationName;
        private RichTextBox richTextBox1;
        private CheckBox cbLogResults;
        private FdiTextBox fdiTextBoxMaxET;
        private GroupBox gbRainDaysRemaining;
        /// <summary>
        /// These are sixteen rain-day boxes numbered P1 to P16, declared in reverse order from P16
        /// down to P1.
        /// </summary>
        private FdiTextBox fdiRainDaysP16;
        private FdiTextBox fdiRainDaysP15;
        private FdiTextBox fdiRainDaysP14;
        private FdiTextBox fdiRainDaysP13;
        private FdiTextBox fdiRainDaysP12;
        private FdiTextBox fdiRainDaysP11;
        private FdiTextBox fdiRainDaysP10;
        private FdiTextBox fdiRainDaysP9;
        private FdiTextBox fdiRainDaysP8;
        private FdiTextBox fdiRainDaysP7;
        private FdiTextBox fdiRainDaysP6;
        private FdiTextBox fdiRainDaysP5;
        private FdiTextBox fdiRainDaysP4;
        private FdiTextBox fdiRainDaysP3;
        private FdiTextBox fdiRainDaysP2;
        private FdiTextBox fdiRainDaysP1;
        public System.Windows.Forms.RadioButton rbneitherRainOrEt;
        private FdiTextBox fdiTextRainTodayFloat;
        private FdiTextBox fdiTextETTodayFloat;
        /// <summary>
        /// This is public and assigned from the constructor argument, so outside code can read or
        /// replace the target after construction.
        /// </summary>
        public string targetSystem;
        private FdiTextBox fdiFieldVersion;
        private GroupBox groupBox2;
        private GroWeatherFdiTextBox fdiETfP1;
        private GroWeatherFdiTextBox fdiETfP16;
        private GroWeatherFdiTextBox fdiETfP15;
        private GroWeatherFdiTextBox fdiETfP14;
        private GroWeatherFdiTextBox fdiETfP13;
        private GroWeatherFdiTextBox fdiETfP12;
        private GroWeatherFdiTextBox fdiETfP11;
        private GroWeatherFdiTextBox fdiETfP10;
        private GroWeatherFdiTextBox fdiETfP9;
        private GroWeatherFdiTextBox fdiETfP8;
        private GroWeatherFdiTextBox fdiETfP7;
        private GroWeatherFdiTextBox fdiETfP6;
        private GroWeatherFdiTextBox fdiETfP5;
        private GroWeatherFdiTextBox fdiETfP4;
        private GroWeatherFdiTextBox fdiETfP3;
        private GroWeatherFdiTextBox fdiETfP2;
        private FdiTextBox fdiTextBoxMaxETFloat;
        private GroupBox gbStartsExecuted;
        /// <summary>
        /// These sixteen boxes, fdiStartsExP1 to fdiStartsExP16, are declared from P16 down to P1
        /// and are plain FdiTextBox controls rather than GroWeather boxes.
        /// </summary>
        private FdiTextBox fdiStartsExP16;
        private FdiTextBox fdiStartsExP15;
        private FdiTextBox fdiStartsExP14;
        private FdiTextBox fdiStartsExP13;
        private FdiTextBox fdiStartsExP12;
        private FdiTextBox fdiStartsExP11;
        private FdiTextBox fdiStartsExP10;
        private FdiTextBox fdiStartsExP9;
        private FdiTextBox fdiStartsExP8;
        private FdiTextBox fdiStartsExP7;
        private FdiTextBox fdiStartsExP6;
        private FdiTextBox fdiStartsExP5;
        private FdiTextBox fdiStartsExP4;
        private FdiTextBox fdiStartsExP3;
        private FdiTextBox fdiStartsExP2;
        private FdiTextBox fdiStartsExP1;
        public string currentUnitName;
    }
}
