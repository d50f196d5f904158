using System.IO;
using System.Windows.Forms;

namespace GolfVision
{
    internal static class Utilities
    {
        /// <summary>
        /// Full path of a data file shipped beside the program (map page, flag images).
        /// </summary>
        public static string GetDataFilePath(string fileName)
        {
            return Path.Combine(Application.StartupPath, fileName);
        }
    }
}
