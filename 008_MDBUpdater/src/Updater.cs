/*
 * Exposes the database operations as public static calls that take the database file path and
 * forward it, with a unit code where needed, to UpdateModule. None of these calls keeps state of
 * its own between calls.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;

namespace MDBUpdater
{
    public class Updater
    {
        [DebuggerNonUserCode()]
        public Updater()
        {
        }

        /// <summary>
        /// Returns the bool default, false, whatever the update did; Compact, CreateNewUnit and
        /// DeleteUnit do the same.
        /// </summary>
        public static bool Update(string strLocalFilePath)
        {
            UpdateModule.UpdateDatabase(strLocalFilePath);
            return default;
        }

        public static bool Compact(string strLocalFilePath)
        {
            UpdateModule.CompactDatabase(strLocalFilePath);
            return default;
        }

        public static string GetDataBaseVersion(string strLocalFilePath)
        {
            return UpdateModule.GetDBVersion(strLocalFilePath);
        }

        public static bool CreateNewUnit(string strLocalFilePath, string unitCode)
        {
            UpdateModule.add_unit(strLocalFilePath, unitCode);
            return default;
        }

        public static bool DeleteUnit(string strLocalFilePath, string unitCode)
        {
            UpdateModule.delete_unit(strLocalFilePath, unitCode);
            return default;
        }
    }
}
