/*
 * Holds one named, colored track as an ordered list of GeoTemporalReference entries. Entries are
 * kept in the order they are added and read back by position through the get-only indexer.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;

namespace Utility
{
    public class AssetTrack : System.Collections.CollectionBase
    {
        public string trackName;
        public string trackShortName;
        public string assetName;
        public Color trackColor;

        public AssetTrack()
        { }

        /// <summary>
        /// assetName is not set here and stays null until it is assigned directly.
        /// </summary>
        public AssetTrack(string trackName, string trackshortName, Color trackColor)
        {
            this.trackShortName = trackshortName;
            this.trackName = trackName;
            this.trackColor = trackColor;
        }
        
        public void Add( GeoTemporalReference gtr)
        {
            List.Add(gtr);
        }

        public GeoTemporalReference this[int Index]
        {
            get { return (GeoTemporalReference)List[Index]; }
        }
    }
}
