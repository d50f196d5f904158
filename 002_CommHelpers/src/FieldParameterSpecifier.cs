/*
 * Holds one field unit parameter as plain state: its unit address, where and how it is encoded in
 * a block or pipe message, and its value, both raw and interpreted. Every property is a plain get
 * and set, with no conversion or cross-check between fields. FieldParms keeps these specifiers in
 * order and reads or writes Iof by matching KeyName. Those lookups stop at the first match, so a
 * later specifier with the same KeyName is never reached.
 */
using System;

namespace CommHelpers
{
	/// <summary>
	/// One field unit parameter bound to a control: its address in the unit (table, parm, slot,
	/// schedule, station and length), how its bytes are laid out and encoded in a block or pipe
	/// response, and the value itself, raw (RawData) and interpreted (Iof).
	/// </summary>
	public class FieldParameterSpecifier
	{
		#region Instance fields
		int table;
		int parm;
		int slot;
		int schedule;
		int station;
		int parmLength;
		int blockId;
		int blockLength;
		int dataNibbleLength;
		int dataStartPosition;
		int pipeOffsetReceive;
		int pipeOffsetSend;
		CoalesceType coalesceAcross;
		DataTypeConstant dataType;
		ParameterEncoding encoding1;
		ParameterEncoding encoding2;
		ParameterEncoding encoding3;
		ParameterEncoding encoding4;
		ParameterEncoding encoding5;
		/// <summary>
		/// Stays ParmameterValidateMethod.None, value 0, until it is set.
		/// </summary>
		ParmameterValidateMethod validateMethod;
		string description;
		/// <summary>
		/// FieldParms matches this with string ==, an ordinal, case-sensitive comparison in which a
		/// null KeyName matches only a null key.
		/// </summary>
		string keyName;
		string rawData;
		Object iof;
		#endregion

		/// <summary>
		/// Leaves every int at 0, every string null and ValidateMethod at None, so each property
		/// has to be assigned afterwards.
		/// </summary>
		public FieldParameterSpecifier()
		{}

		/*========================================================================
		 * The address of the parameter in the unit, ending with its length.
		 *=========================================================================*/ 
		public FieldParameterSpecifier(int table, int parm, int slot, int schedule, int station, int parmLength)
		{
			Table = table;
			Parm = parm;
			Slot = slot;
			Schedule = schedule;
			Station = station;
			ParmLength = parmLength;
		}

		/// <summary>
		/// Sets DataType instead of ParmLength, which stays 0. The constructor above is the
		/// reverse: it sets ParmLength and leaves DataType at its zero default.
		/// </summary>
		public FieldParameterSpecifier(int table, int parm, int slot, int schedule, int station, DataTypeConstant dataType)
		{
			Table = table;
			Parm = parm;
			Slot = slot;
			Schedule = schedule;
			Station = station;
			DataType = dataType;
		}

		#region Property accessors
		public int Table { get { return table; } set { table = value; } }
		public int Parm { get { return parm; } set { parm = value; } }
		public int Slot { get { return slot; } set { slot = value; } }
		public int Schedule { get { return schedule; } set { schedule = value; } }
		public int Station { get { return station; } set { station = value; } }
		public int ParmLength { get { return parmLength; } set { parmLength = value; } }
		public int BlockId { get { return blockId; } set { blockId = value; } }
		public int BlockLength { get { return blockLength; } set { blockLength = value; } }
		public int DataNibbleLength { get { return dataNibbleLength; } set { dataNibbleLength = value; } }
		public int DataStartPosition { get { return dataStartPosition; } set { dataStartPosition = value; } }
		public int PipeOffsetReceive { get { return pipeOffsetReceive; } set { pipeOffsetReceive = value; } }
		public int PipeOffsetSend { get { return pipeOffsetSend; } set { pipeOffsetSend = value; } }
		public CoalesceType CoalesceAcross { get { return coalesceAcross; } set { coalesceAcross = value; } }
		public DataTypeConstant DataType { get { return dataType; } set { dataType = value; } }
		public ParameterEncoding Encoding1 { get { return encoding1; } set { encoding1 = value; } }
		public ParameterEncoding Encoding2 { get { return encoding2; } set { encoding2 = value; } }
		public ParameterEncoding Encoding3 { get { return encoding3; } set { encoding3 = value; } }
		public ParameterEncoding Encoding4 { get { return encoding4; } set { encoding4 = value; } }
		public ParameterEncoding Encoding5 { get { return encoding5; } set { encoding5 = value; } }
		public ParmameterValidateMethod ValidateMethod { get { return validateMethod; } set { validateMethod = value; } }
		public string Description { get { return description; } set { description = value; } }
		public string KeyName { get { return keyName; } set { keyName = value; } }
		/// <summary>
		/// RawData and Iof are stored independently: setting one never changes the other, so
		/// whoever changes one must keep the other in step.
		/// </summary>
		public string RawData { get { return rawData; } set { rawData = value; } }
		public Object Iof { get { return iof; } set { iof = value; } }
		#endregion
	}
}
