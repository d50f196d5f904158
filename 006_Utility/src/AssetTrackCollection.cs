/*
 * Groups AssetTrack objects in the order they are added, storing and reading them by position
 * through the typed Add and the get-only indexer.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Utility
{
    public class AssetTrackCollection : System.Collections.CollectionBase
    {

        public AssetTrackCollection()
        {

        }

        public void Add( AssetTrack atrack)
        {
            List.Add(atrack);
        }

       public AssetTrack this[int Index]
       {
           get { return (AssetTrack)List[Index]; }
       }
    }
}
