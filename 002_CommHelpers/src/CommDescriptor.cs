using System;
using System.Collections;
using System.Globalization;
using System.Reflection;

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
			if (fromDatabase)
				foreach (object system in (ArrayList)bean("Db_SystemTable", "getAllSystems"))
					foreach (object unit in (ArrayList)bean("Qb_UnitDataBySystem", "getAllUnitData", get(system, "getSystemName")))
						if (unitCode == (string)get(unit, "getUnitCode"))
						{
							load(unit);
							return;
						}
		}

		/*========================================================================
		 * A unit of the database, from its row of Qb_UnitDataBySystem.
		 *=========================================================================*/ 
		internal CommDescriptor(object unit)
		{
			fromDatabase = true;
			unitCode = (string)get(unit, "getUnitCode");
			load(unit);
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

		/*========================================================================
		 * A unit whose communication and cloud settings are all given here.
		 *=========================================================================*/ 
		public CommDescriptor(bool fromDatabase, string unitCode, string name, string commPort,
			string phone, string modemInitString, string ipAddress, string user, string password,
			string destRadioSourceAddress, string stlRadioEscapeSequence, string postDialString,
			bool passwordHashed, int dataloaderId, int cloudServer, string cloudUser, string cloudPassword)
			: this(fromDatabase, unitCode, name, commPort, phone, modemInitString, ipAddress, user, password,
			destRadioSourceAddress, stlRadioEscapeSequence, postDialString, passwordHashed)
		{
			this.dataloaderId = dataloaderId;
			this.cloudServer = cloudServer;
			if (!String.IsNullOrEmpty(cloudUser))
			{
				this.user = cloudUser;
				this.password = cloudPassword;
			}
		}

		/*========================================================================
		 * The unit's settings from its database row: the unit table's UnitURL is
		 * the address the unit is reached at over the network.
		 *=========================================================================*/ 
		void load(object unit)
		{
			name = (string)get(unit, "getUnitDescription");
			object port = get(unit, "getCommPort");
			commPort = port == null ? null : port.ToString();
			phone = (string)get(unit, "getPhoneOrIp");
			modemInitString = (string)get(unit, "getModemInitString");
			ipAddress = (string)get(unit, "getUnitURL");
			destRadioSourceAddress = (string)get(unit, "getDestAddress");
			stlRadioEscapeSequence = (string)get(unit, "getDestAddressEscape");
			postDialString = (string)get(unit, "getPostInitString");
			object packet = get(unit, "getPacketComm");
			packetComm = packet != null && System.Convert.ToBoolean(packet);
			object server = get(unit, "getCloudServer");
			cloudServer = server == null ? 0 : System.Convert.ToInt32(server);
			user = (string)get(unit, "getCloudUser");
			password = (string)get(unit, "getCloudPW");
			decimal.TryParse((string)get(unit, "getFieldVersion"), NumberStyles.Number, CultureInfo.InvariantCulture, out fieldVersionAsDecimal);
		}

		/*========================================================================
		 * The database beans are DataBeans' in WeatherReport, which this assembly
		 * cannot reference: they are called by name.
		 *=========================================================================*/ 
		internal static object bean(string type, string method, params object[] args)
		{
			return Type.GetType("DataBeans." + type + ", WeatherReport", true).InvokeMember(method,
				BindingFlags.InvokeMethod, null, null, args);
		}

		internal static object get(object o, string method)
		{
			return o.GetType().InvokeMember(method, BindingFlags.InvokeMethod, null, o, null);
		}

		#region Property accessors
		public string UnitCode { get { return unitCode; } }
		public string Name { get { return name; } }
		public string CommPort { get { return commPort; } }
		public string Phone { get { return phone; } }
		public string ModemInitString { get { return modemInitString; } }
		public string IpAddress { get { return ipAddress; } }
		public string DestRadioSourceAddress { get { return destRadioSourceAddress; } }
		public string StlRadioEscapeSequence { get { return stlRadioEscapeSequence; } }
		public string PostDialString { get { return postDialString; } }
		public bool LastCommFailed { get { return lastCommFailed; } set { lastCommFailed = value; } }
		public bool LastCommCancelled { get { return lastCommCancelled; } set { lastCommCancelled = value; } }
		public bool PacketComm { get { return packetComm; } set { packetComm = value; } }
		#endregion
	}
}
