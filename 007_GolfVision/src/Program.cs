using System;
using System.Windows.Forms;
using Valnetra.LordeTro.SiteVision.DAL;
using System.Data.SqlClient;

namespace GolfVision
{
    static class Program
    {
        /// <summary>
        /// Shared by the whole process; may still be null at exit, so Main checks it before closing
        /// the connection.
        /// </summary>
        internal static IDbBroker DataBroker;
        internal static LordeTroData.sensorinfoDataTable TableSensorInfo;
        internal static LordeTroData.groupsDataTable TableGroups;
        internal static LordeTroData.notesDataTable TableNotes;
        internal static LordeTroData.LocationNamesDataTable TableLocationNames;
        /// <summary>
        /// Course settings file name, given without a folder, so it resolves against the current
        /// working directory.
        /// </summary>
        internal static String SETTINGS_FILENAME = "courses.xml";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
       
        static void Main()
        {
            
            Application.EnableVisualStyles();
            // Must run before any form or control is created, or WinForms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            LoginForm loginForm = new LoginForm();
            loginForm.ShowDialog();
            // Any result other than Cancel, including closing the dialog some other way, counts as
            // a successful login.
            if (loginForm.DialogResult != DialogResult.Cancel)
            {
                MainForm_GV MF = new MainForm_GV();
            }
            // Runs on both the cancel and the login path.
            if (DataBroker != null) DataBroker.CloseDBConnection();
        }
    }
}
