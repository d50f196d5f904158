/*
 * Keeps UnitStatus objects in the order they are added. The indexer casts each stored entry back
 * to UnitStatus, and an index outside 0 to Count-1 throws.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Utility
{
    public class UnitStatusCollection : System.Collections.CollectionBase
    {

        public UnitStatusCollection()
        {

        }

        public void Add(UnitStatus aUnit)
        {
            List.Add(aUnit);
        }

       public UnitStatus this[int Index]
       {
           get { return (UnitStatus)List[Index]; }
       }
    }
}
