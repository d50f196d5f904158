namespace Valnetra.LordeTro.SiteVision.DAL {
    
    
    public partial class LordeTroData {
        
        public partial class LocationNamesDataTable {
            
            /// <summary>
            /// Returns the name kept for a location ID, or the ID itself as text when the table
            /// holds no name for it.
            /// </summary>
            public string GetLocationName(short id) {
                LocationNamesRow row = this.FindByID(id);
                if (row == null || row.IsNameNull())
                    return id.ToString();
                return row.Name;
            }
        }
    }
}
