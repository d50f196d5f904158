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
            loginForm.Dispose();
            // Any result other than Cancel, including closing the dialog some other way, counts as
            // a successful login.
            if (loginForm.DialogResult != DialogResult.Cancel)
            {
                // The main screen opens the course that was logged in to, found by its name in
                // the settings file.
                CredentialsFile.CoursesDataTable courses = new CredentialsFile.CoursesDataTable();
                courses.ReadXml(SETTINGS_FILENAME);
                int course = 0;
                while (course < courses.Count - 1 && courses[course].name != DataBroker.CourseName) course++;
                MainForm_GV MF = new MainForm_GV(course);
                // MainForm_GV is a UserControl: a plain window holds it for the run.
                Form host = new Form();
                host.Text = "GolfVision - " + DataBroker.CourseName;
                host.ClientSize = MF.Size;
                MF.Dock = DockStyle.Fill;
                host.Controls.Add(MF);
                Application.Run(host);
            }
            // Runs on both the cancel and the login path.
            if (DataBroker != null) DataBroker.CloseDBConnection();
        }
    }
}
