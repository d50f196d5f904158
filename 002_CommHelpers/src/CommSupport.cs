using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace CommHelpers
{
	/// <summary>
	/// Communication of the forms with field units. A form's transportable controls
	/// (FieldDataItemLibrary's ITransportable, reached by name as that library references this
	/// one) are gathered and ordered; each unit's query is built from their field parameters and
	/// sent along the unit's comm path; the reply is handed back to the controls. Progress goes to
	/// the event history, the information grid, message boxes and a notification.
	///
	/// The query is text, a line each: "#unit code", then per parameter
	/// "R,table,parm,slot,schedule,station,length" to read it, "W,table,parm,slot,schedule,station,data"
	/// to write it, or "P,query,byte count,timeout" to pass a pipe query to the device behind the
	/// unit (data and queries as hex, two digits a byte), and last "*" with the CRC-32
	/// (PipeSupport.getCRC32) of the lines before it. The reply has a line per query line (the
	/// data read, OK, or E,reason) and its own CRC line. A unit whose address (the unit table's
	/// UnitURL, or the IP address given) names host:port is reached over TCP; any other through
	/// the SatComm device (SatComm.CommWrapper) by its COM port or phone number.
	/// </summary>
	public class CommSupport
	{
		/// <summary>
		/// Set by a form just before a send; the next doComm clears it.
		/// </summary>
		public static bool nextCommIs000Certified;

		#region Transportables

		/// <summary>
		/// The transportable controls in the collections (looking inside other containers), in
		/// the order OrderIntoCommSequence gives them.
		/// </summary>
		public static ArrayList getTransportables(params Control.ControlCollection[] collections)
		{
			ArrayList found = new ArrayList();
			foreach (Control.ControlCollection cc in collections)
				foreach (Control c in cc)
					addTransportables(c, found);
			IComparer order = (IComparer)Activator.CreateInstance(Type.GetType("FieldDataItemLibrary.OrderIntoCommSequence, FieldDataItemLibrary", true), 0);
			return new ArrayList(found.Cast<object>().OrderBy(t => t, Comparer<object>.Create(order.Compare)).ToList());
		}

		static void addTransportables(Control c, ArrayList found)
		{
			if (c.GetType().GetInterface("ITransportable") == null)
				foreach (Control child in c.Controls)
					addTransportables(child, found);
			else if (!found.Contains(c))
				found.Add(c);
		}

		static ArrayList transportablesOf(object transportables)
		{
			if (transportables is ArrayList)
				return (ArrayList)transportables;
			if (transportables is Control.ControlCollection[])
				return getTransportables((Control.ControlCollection[])transportables);
			if (transportables is Control.ControlCollection)
				return getTransportables((Control.ControlCollection)transportables);
			return getTransportables(((Control)transportables).Controls);
		}

		static object property(object o, string name)
		{
			return o.GetType().GetProperty(name).GetValue(o, null);
		}

		static object call(object o, string name, params object[] args)
		{
			return o.GetType().InvokeMember(name, BindingFlags.InvokeMethod, null, o, args);
		}

		#endregion

		#region Communication

		/// <summary>
		/// Exchanges the transportables that are included in comm with each unit of cdc (on a
		/// retry only those whose last comm failed), sending them (Send) or reading them (any
		/// other selection; with none the unit is only reached), up to retries times more on
		/// failure. Each unit's outcome is logged,
		/// shown in the grid, kept in its LastCommFailed and handed to postComm. Returns whether
		/// every unit's exchange worked.
		/// </summary>
		public static bool doComm(Form parent, string commMsg, CommSelection commSelection, object transportables,
			ErrorProvider errorProvider, CommDescriptorCollection cdc, int retries, bool unattendedMode = false,
			Form grid = null, Form history = null, Notification notif = null, bool retryFailures = false,
			PostCommDelegate postComm = null)
		{
			nextCommIs000Certified = false;
			bool send = commSelection == CommSelection.Send;
			ArrayList items = new ArrayList();
			foreach (Control c in transportablesOf(transportables))
				if ((bool)property(c, "IncludeInComm") && !(send && (BlockTypeInput)property(c, "BlockType") == BlockTypeInput.READ))
					items.Add(c);

			bool allOk = true;
			foreach (CommDescriptor cd in cdc)
			{
				if (retryFailures && !cd.LastCommFailed)
					continue;
				cd.LastCommCancelled = false;
				string error = null;
				for (int attempt = 0; attempt <= Math.Max(0, retries); attempt++)
				{
					try
					{
						error = null;
						exchange(cd, items, send, errorProvider);
						break;
					}
					catch (Exception e)
					{
						error = (e is TargetInvocationException && e.InnerException != null ? e.InnerException : e).Message;
						if (e is InvalidDataException)
							break;	// the controls hold what cannot be sent: a retry won't mend it
					}
				}
				bool ok = error == null;
				cd.LastCommFailed = !ok;
				allOk &= ok;
				ConditionalMessageBox(parent, String.Format(ok ? "{0}: unit {1} done." : "{0}: unit {1} failed: {2}",
					commMsg, cd.UnitCode, error), true, !ok && !unattendedMode, history,
					ok ? MessageBoxIcon.Information : MessageBoxIcon.Error, notif);
				showInGrid(grid, cd.UnitCode, items, ok ? null : error);
				if (postComm != null)
					postComm(cd.UnitCode, ok);
			}
			return allOk;
		}

		/// <summary>
		/// Runs processComm for each unit of cdc (on a retry only those whose last comm failed),
		/// keeping each outcome in the unit's LastCommFailed. Returns whether it worked for all.
		/// </summary>
		public static bool doDesignatedProcessComm(string commMsg, ProcessCommDelegate processComm, CommDescriptorCollection cdc,
			int retries, bool unattendedMode, Form grid, Form history, Notification notif, bool retryFailures)
		{
			bool allOk = true;
			foreach (CommDescriptor cd in cdc)
			{
				if (retryFailures && !cd.LastCommFailed)
					continue;
				bool ok = processComm(cd.UnitCode, unattendedMode, history != null);
				cd.LastCommFailed = !ok;
				allOk &= ok;
			}
			return allOk;
		}

		/*========================================================================
		 * One exchange with one unit: the controls' values go out or come back.
		 *=========================================================================*/ 
		static void exchange(CommDescriptor cd, ArrayList items, bool send, ErrorProvider errorProvider)
		{
			StringBuilder query = new StringBuilder("#" + cd.UnitCode + "\r\n"), piped = new StringBuilder();
			List<FieldParameterSpecifier> asked = new List<FieldParameterSpecifier>();
			List<Control> pipes = new List<Control>(), read = new List<Control>();
			foreach (Control c in items)
			{
				string pipeQuery = (string)property(c, "PipeQuery");
				if (!String.IsNullOrEmpty(pipeQuery) && !send)
				{
					piped.Append("P," + hex(fillCrc(c, pipeQuery)) + "," + property(c, "PipeByteCount") + "," + property(c, "PipeTimeOut") + "\r\n");
					pipes.Add(c);
					continue;
				}
				if (send)
					fromControl(c, errorProvider);
				foreach (FieldParameterSpecifier fps in (FieldParms)property(c, "FieldParms"))
				{
					string address = fps.Table + "," + fps.Parm + "," + fps.Slot + "," + fps.Schedule + "," + fps.Station + ",";
					if (send)
						query.Append("W," + address + hex(encode(fps)) + "\r\n");
					else if (fps.ParmLength > 0)
						query.Append("R," + address + fps.ParmLength + "\r\n");
					else
						continue;
					asked.Add(fps);
					if (!read.Contains(c))
						read.Add(c);
				}
			}
			query.Append(piped);	// after the reads: the replies are taken in that order

			string[] reply = unframe(transfer(cd, frame(query.ToString()))).Split(new string[] { "\r\n" }, StringSplitOptions.None);
			if (reply.Length < asked.Count + pipes.Count + 1 || reply[0] != "#" + cd.UnitCode)
				throw new Exception("the unit's reply does not answer the query");
			for (int i = 1; i < reply.Length; i++)
				if (reply[i].StartsWith("E,"))
					throw new Exception("the unit refused: " + reply[i].Substring(2));
			if (send)
				return;
			for (int i = 0; i < asked.Count; i++)
			{
				asked[i].RawData = reply[1 + i];
				asked[i].Iof = decode(asked[i], bytes(reply[1 + i]));
			}
			for (int i = 0; i < pipes.Count; i++)
				distributePipeResponse(pipes[i], items, Encoding.GetEncoding(28591).GetString(bytes(reply[1 + asked.Count + i])), read);
			foreach (Control c in items)
				if (read.Contains(c))
					call(c, "presentationUpdate", PresentationDirection.fromFieldParms);
		}

		/*========================================================================
		 * A control's text into its parameters, then checked: the values by the
		 * logical check and, for text the user typed, the text by the control's
		 * own check; a typed value that fails or cannot be converted is not sent.
		 * Text the form put there that its presentation cannot convert (such as a
		 * row of hex codes) goes as it is.
		 *=========================================================================*/ 
		static void fromControl(Control c, ErrorProvider errorProvider)
		{
			string problem = null;
			bool typed = (bool)property(c, "Modified");
			try
			{
				call(c, "presentationUpdate", PresentationDirection.fromControl);
			}
			catch (Exception e)
			{
				Exception inner = e;	// a write-in presentation's error comes wrapped twice
				while (inner is TargetInvocationException && inner.InnerException != null)
					inner = inner.InnerException;
				if (!(inner is FormatException || inner is OverflowException))
					throw;
				if (typed)
					problem = inner.Message;
				else
					foreach (FieldParameterSpecifier fps in (FieldParms)property(c, "FieldParms"))
						fps.Iof = c.Text;
			}
			problem = problem ?? (string)call(c, "logicalDataValidation");
			if (String.IsNullOrEmpty(problem) && typed)
				problem = (string)call(c, "dataValidation");
			if (errorProvider != null)
				errorProvider.SetError(c, problem ?? "");
			if (!String.IsNullOrEmpty(problem))
				throw new InvalidDataException(c.Name + ": " + problem);
		}

		/*========================================================================
		 * A pipe response: the device's bytes, one char a byte, checked by the
		 * control's validation method, then each parameter of the pipe's controls
		 * (those of the same pipe name) takes its bytes from its receive offset.
		 *=========================================================================*/ 
		static void distributePipeResponse(Control master, ArrayList items, string response, List<Control> read)
		{
			if (!(bool)call(master, "pipeResponseValidate", response))
				throw new Exception(master.Name + ": the piped device's response is not valid");
			string pipeName = (string)property(master, "PipeName");
			foreach (Control c in items)
				if (c == master || (pipeName != null && pipeName == (string)property(c, "PipeName")))
					foreach (FieldParameterSpecifier fps in (FieldParms)property(c, "FieldParms"))
					{
						if (!read.Contains(c))
							read.Add(c);
						int start = Math.Min(fps.PipeOffsetReceive, response.Length);
						int length = fps.ParmLength > 0 ? fps.ParmLength : fps.DataNibbleLength / 2;
						if (length == 0)
							continue;	// no bytes of the reply are its
						string part = response.Substring(start, Math.Min(length, response.Length - start));
						fps.RawData = part;
						fps.Iof = decodePiped(fps, Encoding.GetEncoding(28591).GetBytes(part));
					}
		}

		/*========================================================================
		 * A pipe query's "<crc>" placeholder filled with the Modbus CRC-16 (low
		 * byte first) of PipeCrcLength bytes from PipeCrcStart (all the bytes
		 * before it when no length is given).
		 *=========================================================================*/ 
		static string fillCrc(Control c, string pipeQuery)
		{
			int at = pipeQuery.IndexOf("<crc>");
			if (at < 0)
				return pipeQuery;
			string crc = "";
			if ((PipeCrcType)property(c, "PipeCrcType") == PipeCrcType.ModbusCrc)
			{
				int start = (int)property(c, "PipeCrcStart"), length = (int)property(c, "PipeCrcLength");
				ushort sum = 0xFFFF;
				foreach (char b in pipeQuery.Substring(start, length > 0 ? length : at - start))
				{
					sum ^= (byte)b;
					for (int bit = 0; bit < 8; bit++)
						sum = (sum & 1) != 0 ? (ushort)((sum >> 1) ^ 0xA001) : (ushort)(sum >> 1);
				}
				crc = "" + (char)(sum & 0xFF) + (char)(sum >> 8);
			}
			return pipeQuery.Substring(0, at) + crc + pipeQuery.Substring(at + 5);
		}

		#endregion

		#region Field data

		/*========================================================================
		 * A parameter's value from the unit's bytes: BCD as its decimal value;
		 * decimal numbers and the named parts of a date or time (up to four bytes)
		 * as a number, high byte first; a 4-byte float type, or 4 bytes of text in
		 * hex big endian, as a float; text types as text; other data (codes, flags,
		 * per-output lists) as its hex digits, two a byte.
		 *=========================================================================*/ 
		static object decode(FieldParameterSpecifier fps, byte[] data)
		{
			string digits = hex(data);
			bool number = !String.IsNullOrEmpty(fps.KeyName);
			switch (fps.DataType)
			{
				case DataTypeConstant.String:
				case DataTypeConstant.DataTypeAsciiString:
					if (data.Length == 4 && fps.Encoding1 == ParameterEncoding.HEX_ASCII_BIG_ENDIAN)
						goto case DataTypeConstant.Float;
					return Encoding.GetEncoding(28591).GetString(data);
				case DataTypeConstant.BCD:
					return data.Length > 0 && data.Length <= 4 ? (object)int.Parse(digits) : digits;
				case DataTypeConstant.Float:
				case DataTypeConstant.Single:
				case DataTypeConstant.FloatingPoint:
				case DataTypeConstant.float32:
					if (data.Length == 4 && fps.Encoding1 != ParameterEncoding.FloatToASCII)
						return BitConverter.ToSingle(data.Reverse().ToArray(), 0);
					break;
				case DataTypeConstant.Decimal:
				case DataTypeConstant.DecimalInt:
				case DataTypeConstant.DecimalUnsigned:
				case DataTypeConstant.Integer:
				case DataTypeConstant.Int:
				case DataTypeConstant.Int32:
				case DataTypeConstant.Double:
				case DataTypeConstant.Signed:
				case DataTypeConstant.UnsignedInt:
				case DataTypeConstant.UInt:
					number = true;
					break;
			}
			if (fps.Encoding1 == ParameterEncoding.BCD && data.Length > 0 && data.Length <= 4)
				return int.Parse(digits);
			if (!number || data.Length == 0 || data.Length > 4)
				return digits;
			int value = 0;
			foreach (byte b in data)
				value = (value << 8) | b;
			return value;
		}

		/*========================================================================
		 * A value in a piped device's reply: a 4-byte float type (or text in hex
		 * big endian) as a float, longer data as the unit's data, others as a
		 * number, high byte first (a HexInt time stamp as a long, a Signed2 value
		 * as 16-bit signed).
		 *=========================================================================*/ 
		static object decodePiped(FieldParameterSpecifier fps, byte[] data)
		{
			bool floatType = fps.DataType == DataTypeConstant.Float || fps.DataType == DataTypeConstant.Single ||
				fps.DataType == DataTypeConstant.FloatingPoint || fps.DataType == DataTypeConstant.float32 ||
				(fps.DataType == DataTypeConstant.String && fps.Encoding1 == ParameterEncoding.HEX_ASCII_BIG_ENDIAN);
			if (data.Length == 0 || data.Length > 4 || (data.Length == 4 && floatType))
				return decode(fps, data);
			int number = 0;
			foreach (byte b in data)
				number = (number << 8) | b;
			if (fps.DataType == DataTypeConstant.HexInt)
				return (long)number;
			if (fps.Encoding1 == ParameterEncoding.Signed2 && data.Length == 2)
				return (int)(short)number;
			return number;
		}

		/*========================================================================
		 * The bytes (ParmLength of them) that carry a parameter's value: text as
		 * its hex digits (or its characters when it has others), numbers high byte
		 * first, BCD as decimal digits, a float in 4 bytes as a float.
		 *=========================================================================*/ 
		static byte[] encode(FieldParameterSpecifier fps)
		{
			byte[] data = new byte[Math.Max(0, fps.ParmLength)];
			object iof = fps.Iof;
			byte[] given;
			if (iof == null)
				return data;
			if (iof is string)
			{
				string s = (string)iof;
				bool text = fps.DataType == DataTypeConstant.String || fps.DataType == DataTypeConstant.DataTypeAsciiString;
				given = !text && s.Length % 2 == 0 && s.All(Uri.IsHexDigit) ? bytes(s) : Encoding.GetEncoding(28591).GetBytes(s);
			}
			else if ((iof is float || iof is double) && data.Length == 4 && fps.Encoding1 != ParameterEncoding.FloatToASCII)
				given = BitConverter.GetBytes(System.Convert.ToSingle(iof)).Reverse().ToArray();
			else
			{
				long v = System.Convert.ToInt64(iof);
				if (fps.DataType == DataTypeConstant.BCD || fps.Encoding1 == ParameterEncoding.BCD)
					v = long.Parse(v.ToString(CultureInfo.InvariantCulture), NumberStyles.HexNumber);
				given = BitConverter.GetBytes(v).Reverse().ToArray();
				given = given.Skip(Math.Max(0, given.Length - data.Length)).ToArray();
			}
			Array.Copy(given, data, Math.Min(data.Length, given.Length));
			return data;
		}

		static string hex(byte[] data)
		{
			return BitConverter.ToString(data).Replace("-", "");
		}

		static string hex(string chars)
		{
			return hex(Encoding.GetEncoding(28591).GetBytes(chars));
		}

		static byte[] bytes(string hexDigits)
		{
			byte[] data = new byte[hexDigits.Length / 2];
			for (int i = 0; i < data.Length; i++)
				data[i] = byte.Parse(hexDigits.Substring(i * 2, 2), NumberStyles.HexNumber);
			return data;
		}

		#endregion

		#region Comm path

		static string frame(string lines)
		{
			return lines + "*" + PipeSupport.getCRC32(lines) + "\r\n";
		}

		/*========================================================================
		 * The lines of a reply whose CRC is right.
		 *=========================================================================*/ 
		static string unframe(string reply)
		{
			int star = reply.LastIndexOf('*');
			if (star < 0 || PipeSupport.getCRC32(reply.Substring(0, star)) != reply.Substring(star + 1).Trim())
				throw new Exception("CRC error in the unit's reply");
			return reply.Substring(0, star);
		}

		/*========================================================================
		 * The query to the unit and its reply: over TCP to an address host:port,
		 * else through the SatComm device.
		 *=========================================================================*/ 
		static string transfer(CommDescriptor cd, string query)
		{
			Uri address;
			string ip = cd.IpAddress;
			if (String.IsNullOrEmpty(ip) || !Uri.TryCreate(ip.Contains("://") ? ip : "tcp://" + ip, UriKind.Absolute, out address) || address.Port <= 0)
				return satComm(cd, query);
			using (TcpClient client = new TcpClient())
			{
				client.ReceiveTimeout = client.SendTimeout = 10000;
				client.Connect(address.Host, address.Port);
				NetworkStream stream = client.GetStream();
				byte[] outBytes = Encoding.ASCII.GetBytes(query);
				stream.Write(outBytes, 0, outBytes.Length);
				StreamReader reader = new StreamReader(stream, Encoding.ASCII);
				StringBuilder reply = new StringBuilder();
				string line;
				while ((line = reader.ReadLine()) != null)
				{
					reply.Append(line + "\r\n");
					if (line.StartsWith("*"))
						return reply.ToString();
				}
				throw new Exception("the unit at " + ip + " hung up");
			}
		}

		/*========================================================================
		 * The unit's serial port, modem or radio, as 010's CommWrapper drives it.
		 *=========================================================================*/ 
		static string satComm(CommDescriptor cd, string query)
		{
			object wrapper = Activator.CreateInstance(Type.GetType("SatComm.CommWrapper, SatComm", true));
			Type t = wrapper.GetType();
			object[][] settings = {
				new object[] { "UnitCode", cd.UnitCode }, new object[] { "DeviceName", "COM" + cd.CommPort },
				new object[] { "PhoneNumber", cd.Phone }, new object[] { "InitString", cd.ModemInitString },
				new object[] { "InitPostString", cd.PostDialString }, new object[] { "DestAddr", cd.DestRadioSourceAddress },
				new object[] { "DestAddrEsc", cd.StlRadioEscapeSequence }, new object[] { "PacketComm", cd.PacketComm },
				new object[] { "ExpectResponse", true }, new object[] { "CommOutString", query } };
			foreach (object[] setting in settings)
				t.InvokeMember((string)setting[0], BindingFlags.SetProperty, null, wrapper, new object[] { setting[1] ?? "" });
			bool done = (bool)call(wrapper, "doComm");
			cd.LastCommCancelled = (bool)property(wrapper, "CommCancelledFlag");
			if (!done || !(bool)property(wrapper, "CommSuccessFlag"))
				throw new Exception((string)property(wrapper, "CommResultMessage"));
			return (string)property(wrapper, "CommInStr");
		}

		#endregion

		#region Reporting

		/// <summary>
		/// Writes message to the history (time stamped if asked), adds it to the notification,
		/// and shows it in a message box when showMessageBox is set.
		/// </summary>
		public static void ConditionalMessageBox(Form parent, string message, bool includeTimeStamp, bool showMessageBox,
			Form history, MessageBoxIcon icon, Notification notif = null)
		{
			if (history != null)
				call(history, "writeLogEntry", message, includeTimeStamp);
			if (notif != null)
				notif.notificationBodyPlain += message + "\r\n";
			if (showMessageBox)
				MessageBox.Show(parent, message, parent == null ? "" : parent.Text, MessageBoxButtons.OK, icon);
		}

		/// <summary>
		/// Adds the text box's contents to the communication log (the configuration's log file
		/// in its log folder, one file a day when it asks so).
		/// </summary>
		public static void AppendRtfToFile(RichTextBox rtb)
		{
			object config = Type.GetType("WeatherReport.frmWeatherData, WeatherReport", true).GetField("sappConfig").GetValue(null);
			string name = (string)config.GetType().GetField("logfileName").GetValue(config);
			string folder = (string)config.GetType().GetField("logPath").GetValue(config);
			if (String.IsNullOrEmpty(name) || String.IsNullOrEmpty(folder))
				return;
			if (config.GetType().GetField("logOption").GetValue(config).ToString() == "newFileEachDate")
				name = Path.GetFileNameWithoutExtension(name) + DateTime.Now.ToString("yyyyMMdd") + Path.GetExtension(name);
			string path = Path.Combine(folder, name);
			Directory.CreateDirectory(folder);
			using (RichTextBox log = new RichTextBox())
			{
				if (File.Exists(path))
					log.LoadFile(path);
				log.Select(log.TextLength, 0);
				log.SelectedRtf = rtb.Rtf;
				log.SaveFile(path);
			}
		}

		/// <summary>
		/// Makes the grid a column of items and a column for each unit of cdc, with a row for each
		/// transportable.
		/// </summary>
		public static void initGroupGridColumns(CommDescriptorCollection cdc, ArrayList transportables, Form grid)
		{
			DataGridView view = viewOf(grid);
			if (view == null)
				return;
			view.Rows.Clear();
			view.Columns.Clear();
			view.Columns.Add("Item", "Item");
			foreach (CommDescriptor cd in cdc)
				view.Columns.Add(cd.UnitCode, cd.UnitCode);
			foreach (Control c in transportables)
			{
				FieldParms fp = (FieldParms)property(c, "FieldParms");
				string description = fp.Count > 0 ? fp[0].Description : null;
				view.Rows[view.Rows.Add(String.IsNullOrEmpty(description) ? c.Name : description)].Tag = c;
			}
		}

		/// <summary>
		/// Fills each unit's column with the values on the form.
		/// </summary>
		public static void dumpFormToAllGridRows(ArrayList transportables, Form grid)
		{
			DataGridView view = viewOf(grid);
			if (view != null)
				foreach (DataGridViewRow row in view.Rows)
					for (int i = 1; i < view.Columns.Count && row.Tag is Control; i++)
						row.Cells[i].Value = ((Control)row.Tag).Text;
		}

		static void showInGrid(Form grid, string unitCode, ArrayList items, string error)
		{
			DataGridView view = viewOf(grid);
			if (view != null && view.Columns.Contains(unitCode))
				foreach (DataGridViewRow row in view.Rows)
					if (items.Contains(row.Tag))
						row.Cells[unitCode].Value = error ?? ((Control)row.Tag).Text;
		}

		static DataGridView viewOf(Form grid)
		{
			return grid == null ? null : grid.Controls.OfType<DataGridView>().FirstOrDefault();
		}

		#endregion
	}
}
