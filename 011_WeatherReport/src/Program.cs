using System.Windows.Forms;
using System.Xml.Serialization;
using FieldDataItemLibrary;
using FormUtility;
using ProgramEvents;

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
    
    }
}
