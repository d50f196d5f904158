using System;

namespace CommHelpers
{
	/// <summary>
	/// Describes one party of a communication: a field unit (by unit code, with its settings taken
	/// from the database or given here) or a cloud server, and the outcome of the last
	/// communication with it.
	/// </summary>
	public class CommDescriptor
	{
		#region Instance fields
		bool fromDatabase;
		string unitCode;
		string name;
		string commPort;
		string phone;
		string modemInitString;
		string ipAddress;
		string user;
		string password;
		string destRadioSourceAddress;
		string stlRadioEscapeSequence;
		string postDialString;
		bool passwordHashed;
		int dataloaderId;
		int cloudServer;
		bool lastCommFailed;
		bool lastCommCancelled;
		bool packetComm;
		#endregion

		/// <summary>
		/// Firmware version of the unit, e.g. 1.42; zero while the version is not known.
		/// </summary>
		public decimal fieldVersionAsDecimal;

		/*========================================================================
		 * A unit whose communication settings are stored with it in the database.
		 *=========================================================================*/ 
		public CommDescriptor(bool fromDatabase, string unitCode)
		{
			this.fromDatabase = fromDatabase;
			this.unitCode = unitCode;
		}

		/*========================================================================
		 * A unit whose communication settings are all given here.
		 *=========================================================================*/ 
		public CommDescriptor(bool fromDatabase, string unitCode, string name, string commPort,
			string phone, string modemInitString, string ipAddress, string user, string password,
			string destRadioSourceAddress, string stlRadioEscapeSequence, string postDialString,
			bool passwordHashed)
		{
			this.fromDatabase = fromDatabase;
			this.unitCode = unitCode;
			this.name = name;
			this.commPort = commPort;
			this.phone = phone;
			this.modemInitString = modemInitString;
			this.ipAddress = ipAddress;
			this.user = user;
			this.password = password;
			this.destRadioSourceAddress = destRadioSourceAddress;
			this.stlRadioEscapeSequence = stlRadioEscapeSequence;
			this.postDialString = postDialString;
			this.passwordHashed = passwordHashed;
		}

		/*========================================================================
		 * A cloud server reached with a user name and password.
		 *=========================================================================*/ 
		public CommDescriptor(int dataloaderId, int cloudServer, string user, string password, bool passwordHashed)
		{
			this.dataloaderId = dataloaderId;
			this.cloudServer = cloudServer;
			this.user = user;
			this.password = password;
			this.passwordHashed = passwordHashed;
		}

		#region Property accessors
		public string UnitCode { get { return unitCode; } }
		public bool LastCommFailed { get { return lastCommFailed; } set { lastCommFailed = value; } }
		public bool LastCommCancelled { get { return lastCommCancelled; } set { lastCommCancelled = value; } }
		public bool PacketComm { get { return packetComm; } set { packetComm = value; } }
		#endregion
	}
}
