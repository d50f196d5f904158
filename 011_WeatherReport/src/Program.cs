using System.Windows.Forms;
using System.Xml.Serialization;
using FieldDataItemLibrary;
using FormUtility;

namespace WeatherReport
{
    public class Program {

        private string _cluster;
        /// <summary>
        /// Setting DialogResult closes the form when it is shown modally, so no explicit Close call
        /// is needed.
        /// </summary>
        private int _programNumber;
        private string _parentUnitCode;

        /// <summary>
        /// Loads the configuration of the default profile (made on a first start) and its
        /// database, then runs the main window, asking for credentials when the database asks
        /// for security and the saved ones are refused.
        /// </summary>
        [System.STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmWeatherData.loadConfiguration();
            frmWeatherData main = new frmWeatherData();
            main.Shown += delegate
            {
                if (!main.setSecurityContext(null, null))
                    main.ShowCredentialsDialog(false);
            };
            Application.Run(main);
        }

    }
}
