/*
 * Form6 gets its whole weather display from the designer-built InitializeComponent at
 * construction.
 */
using System.Windows.Forms;

namespace WeatherReport
{
    public partial class Form6 : Form
    {
        public Form6()
        {
            // This must run first, since it creates every control the form shows.
            InitializeComponent();
        }
    }
}
