using System.Deployment.Application;
using System.IO;

namespace GolfVision
{
    internal static class Utilities
    {
        /// <summary>
        /// Path of a data file shipped with the program (map page, flag images): in the
        /// deployment's data folder when the program was installed over the network, else the
        /// name itself, which resolves against the program folder or the working directory.
        /// </summary>
        public static string GetDataFilePath(string fileName)
        {
            if (ApplicationDeployment.IsNetworkDeployed)
                return Path.Combine(ApplicationDeployment.CurrentDeployment.DataDirectory, fileName);
            return fileName;
        }
    }
}
