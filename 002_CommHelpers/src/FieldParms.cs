using System;

namespace CommHelpers
{
	/// <summary>
	/// The field parameters of one control, in the order they were added.
	/// </summary>
	public class FieldParms : System.Collections.CollectionBase
	{
		public FieldParms()
		{}

		public void Add(FieldParameterSpecifier fps)
		{
			List.Add(fps);
		}

		public void AddRange(FieldParameterSpecifier[] fpsArray)
		{
			foreach (FieldParameterSpecifier fps in fpsArray)
				List.Add(fps);
		}

		public FieldParameterSpecifier this[int Index]
		{
			get
			{return (FieldParameterSpecifier) List[Index];}
		}

		/// <summary>
		/// Iof of the first parameter whose KeyName is keyName, or null when none has it.
		/// </summary>
		public static Object getIofByKeyName(FieldParms fieldParms, string keyName)
		{
			foreach (FieldParameterSpecifier fps in fieldParms)
			{
				if (fps.KeyName == keyName)
					return fps.Iof;
			}
			return null;
		}

		/// <summary>
		/// Sets Iof of the first parameter whose KeyName is keyName; does nothing when none has it.
		/// </summary>
		public static void setIofByKeyName(FieldParms fieldParms, string keyName, Object iof)
		{
			foreach (FieldParameterSpecifier fps in fieldParms)
			{
				if (fps.KeyName == keyName)
				{
					fps.Iof = iof;
					return;
				}
			}
		}
	}
}
