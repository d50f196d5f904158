using System.Data;

namespace GolfVision
{
    /// <summary>
    /// Stands in for System.Data.DataTableExtensions.AsDataView, which Mono's
    /// System.Data.DataSetExtensions leaves unimplemented (PlatformNotSupportedException).
    /// Declared in the program's own namespace, it is found before the framework's extension
    /// method by the callers here (the seasonal chart binds its series to the weather table).
    /// </summary>
    internal static class DataTableViews
    {
        public static DataView AsDataView(this DataTable table)
        {
            return new DataView(table);
        }
    }
}
