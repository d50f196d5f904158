/*
 * Holds event declarations for the MainForm_GV user control; only the temperature unit delegate
 * has any content.
 */
using System.Windows.Forms;
using Valnetra.LordeTro.SiteVision.DAL;
using System.Data.SqlClient;


namespace GolfVision
{
    public partial class MainForm_GV : UserControl
    {
        #region Properties

       
        #endregion
        #region Events
        /// <summary>
        /// Handlers receive the new unit as one character.
        /// </summary>
        public delegate void TemperatureUnitChangedHandeler(object sender, TemperatureUnitsEventArgs e);
       
        #region GDD

       

        #endregion
        #endregion
        #region WeatherCondition

        

        #endregion
    }
}
