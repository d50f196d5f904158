using System;
using System.Collections;

namespace CommHelpers
{
	/// <summary>
	/// The parties of one communication, in the order they are contacted.
	/// </summary>
	public class CommDescriptorCollection : System.Collections.CollectionBase
	{
		public CommDescriptorCollection()
		{}

		public void Add(CommDescriptor cd)
		{
			List.Add(cd);
		}

		public CommDescriptor this[int Index]
		{
			get
			{return (CommDescriptor) List[Index];}
		}

		/// <summary>
		/// Orders the descriptors alphabetically by unit code.
		/// </summary>
		public void Sort()
		{
			InnerList.Sort(new UnitCodeComparer());
		}

		/// <summary>
		/// Number of descriptors whose last communication failed.
		/// </summary>
		public int getLastCommFailedTotal()
		{
			int total = 0;
			foreach (CommDescriptor cd in List)
			{
				if (cd.LastCommFailed)
					total++;
			}
			return total;
		}

		/// <summary>
		/// Lowest firmware version in hundredths (1.42 gives 142); -1 when the collection is empty
		/// or a unit's version is not known.
		/// </summary>
		public int getMinimumVersion()
		{
			int min = -1;
			foreach (CommDescriptor cd in List)
			{
				int version = versionOf(cd);
				if (version == -1)
					return -1;
				if (min == -1 || version < min)
					min = version;
			}
			return min;
		}

		/// <summary>
		/// Highest known firmware version in hundredths; -1 when no unit's version is known.
		/// </summary>
		public int getMaximumVersion()
		{
			int max = -1;
			foreach (CommDescriptor cd in List)
			{
				int version = versionOf(cd);
				if (version > max)
					max = version;
			}
			return max;
		}

		/// <summary>
		/// The first descriptor in cdc for unitCode, or null when it holds none.
		/// </summary>
		public static CommDescriptor getCommDescriptorByUnitCode(CommDescriptorCollection cdc, string unitCode)
		{
			foreach (CommDescriptor cd in cdc)
			{
				if (cd.UnitCode == unitCode)
					return cd;
			}
			return null;
		}

		/// <summary>
		/// The units of the named system in the database, in the order the database gives them.
		/// </summary>
		public static CommDescriptorCollection getCdcBySystemName(string systemName)
		{
			CommDescriptorCollection cdc = new CommDescriptorCollection();
			foreach (object unit in (ArrayList)CommDescriptor.bean("Qb_UnitDataBySystem", "getAllUnitData", systemName))
				cdc.Add(new CommDescriptor(unit));
			return cdc;
		}

		static int versionOf(CommDescriptor cd)
		{
			if (cd.fieldVersionAsDecimal <= 0)
				return -1;
			return (int)Math.Round(cd.fieldVersionAsDecimal * 100);
		}

		class UnitCodeComparer : IComparer
		{
			public int Compare(object x, object y)
			{
				return String.Compare(((CommDescriptor)x).UnitCode, ((CommDescriptor)y).UnitCode, StringComparison.Ordinal);
			}
		}
	}
}
