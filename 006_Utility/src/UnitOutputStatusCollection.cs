using System;
using System.Collections;

/// 
/// 
/// Class: UnitOutputStatusCollection
/// 
/// This class encapsulates a variable array, specifically, a type of 
/// collection imported from .NET's System.Collections.  The object contains
/// OutputStatus at each index with the length of variable.
/// 
namespace Utility
{
    /// <summary>
    /// Typed wrapper over CollectionBase; the indexer casts, so a non-OutputStatus item added
    /// through the base list would throw on read.
    /// </summary>
    public class UnitOutputStatusCollection : CollectionBase
    {
        public UnitOutputStatusCollection()
        {
        }

        public void Add(OutputStatus os)
        {
            List.Add(os);
        }

        public OutputStatus this[int Index]
        {
            get
            {
                // Out-of-range indexes throw ArgumentOutOfRangeException from the underlying list.
                return (OutputStatus)List[Index];
            }
        }
    }
}
