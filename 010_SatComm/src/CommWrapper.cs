/*
 * Drives a shared COM object through reflection calls on its properties and methods; the object is
 * created late-bound from the ProgID "SatComm.Application". The object and its type are held in
 * static fields, so every instance talks to the same object, and a new one is created only when
 * the static reference is null. Callers set the outgoing data and connection settings through
 * write-only properties, then call doComm, which starts the exchange and polls until the object
 * reports completion or cancellation. Results are copied into instance fields, and a failure in
 * doComm or hangUp releases the shared object so the next construction recreates it.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;


namespace SatComm
{
	/// <summary>
	/// serial port comm seq.
	/// </summary>
	public class CommWrapper
	{
		string autoErrorMessage = "";
		[MarshalAs(UnmanagedType.BStr)]
		string  commOutString;
		string  commOutStringHex;
		string  initString;
		string  phoneNum;
		string  hostName;
		string  unitCode;
		string  deviceName;
		bool    allowFUToBecomeModem;
		string	commStatus;
		string	destAddr;
		string	destAddrEsc;
		string	initPostString;
		bool	packetComm;
		bool	expectResponse;
		string	commInStr;
		string	commResultMessage;
		bool	commSuccessFlag;
		string	serEnum;
		bool	isDone = false;
		bool	commCancelledFlag;
		public CommWrapper()
		{
			try
			{
				try
				{
					// The check is against the static field, so a second instance reuses the
					// existing COM object; after a new creation the thread pauses 100 ms before
					// any member can be invoked.
					if(SatComm == null)
					{
						objTypeSC = System.Type.GetTypeFromProgID("SatComm.Application");
						SatComm = Activator.CreateInstance(objTypeSC);
						System.Threading.Thread.Sleep(100);
					}
				}
				catch(Exception e)
				{
					// Creation failures surface as a plain Exception carrying the inner message.
					// For example, if the ProgID is not registered, GetTypeFromProgID returns null
					// and CreateInstance throws.
					throw new Exception("Error: Unable to instantiate SatComm comm object. "+e.Message.ToString());
				}
				
			}
			finally
			{
			}
		}
		
		static object lockObj = new object();
		
		static object SatComm;
		static Type objTypeSC;


		/// <summary>
		/// Writes the bytes to the same outStr property that CommOutString sets, and keeps no local
		/// copy.
		/// </summary>
		public byte[] CommOutBArray
		{
			set
			{
				objTypeSC.InvokeMember("outStr",System.Reflection.BindingFlags.SetProperty,null,SatComm,new object[] {value});
			}
		}

		/// <summary>
		/// Releases the COM object shared by all instances, clears the static reference and ignores
		/// any failure. Until a new CommWrapper is constructed, the forwarding properties have no
		/// target object.
		/// </summary>
		public void killSatComm()
		{
			try
			{
				Marshal.ReleaseComObject(SatComm);
				SatComm = null;
			}
			catch{}

		}
		/// <summary>
		/// The getter reads back from the COM object, so it returns what the object currently holds
		/// rather than the value last set here.
		/// </summary>
		public string CommOutString
		{
			get
			{
				commOutString = (string)objTypeSC.InvokeMember("outStr",System.Reflection.BindingFlags.GetProperty,null,SatComm,null);
				return commOutString;
			}
			set
			{
				commOutString = value;
				objTypeSC.InvokeMember("outStr",System.Reflection.BindingFlags.SetProperty,null,SatComm,new object[] {commOutString});
			}
		}
		public string CommOutStringHex
		{
			set
			{
				objTypeSC.InvokeMember("outStrHex",System.Reflection.BindingFlags.SetProperty,null,SatComm,new object[] {value});
			}
		}
		/// <summary>
		/// Reads the received text live from the COM object. doComm also copies the same property
		/// into a private field at the end of an exchange.
		/// </summary>
		public string CommInStr
		{
			get
			{
				return (string)objTypeSC.InvokeMember("cominstr",System.Reflection.BindingFlags.GetProperty,null,SatComm,null);
			}
		}
		
		/// <summary>
		/// Set only by doComm and hangUp: it holds the object's CommResult after a completed
		/// exchange, or an "Error: ..." text after a failure.
		/// </summary>
		public string CommResultMessage
		{
			get
			{
				return commResultMessage;
			}
		}

		public bool CommCancelledFlag
		{
			get
			{
				return commCancelledFlag;
			}
		}

		public string UnitCode
		{
			set
			{
				objTypeSC.InvokeMember("UnitCode",System.Reflection.BindingFlags.SetProperty,null,SatComm,new object[] {value});
			}
		}

		public string InitString
		{
			set
			{
				objTypeSC.InvokeMember("InitString",System.Reflection.BindingFlags.SetProperty,null,SatComm,new object[] {value});
			}
		}

		public string InitPostString
		{
			set
			{
				objTypeSC.InvokeMember("InitPostString",System.Reflection.BindingFlags.SetProperty,null,SatComm,new object[] {value});
			}
		}

		public string PhoneNumber
		{
			set
			{
				objTypeSC.InvokeMember("PhoneNum",System.Reflection.BindingFlags.SetProperty,null,SatComm,new object[] {value});
			}
		}

		public string HostName
		{
			set
			{
				objTypeSC.InvokeMember("HostName",System.Reflection.BindingFlags.SetProperty,null,SatComm,new object[] {value});
			}
		}

		public bool AllowFUToBecomeModem
		{
			set
			{
				objTypeSC.InvokeMember("FuToModem",System.Reflection.BindingFlags.SetProperty,null,SatComm,new object[] {value});
			}
		}
		public string DeviceName
		{
			set
			{
				objTypeSC.InvokeMember("DeviceName",System.Reflection.BindingFlags.SetProperty,null,SatComm,new object[] {value});
			}
		}

		public string SerEnum
		{
			get
			{
				return (string)objTypeSC.InvokeMember("SerEnum",System.Reflection.BindingFlags.GetProperty,null,SatComm,null);
			}
		}


		public string CommStatus
		{
			get
			{
				commStatus = (string)objTypeSC.InvokeMember("CommStatus",System.Reflection.BindingFlags.GetProperty,null,SatComm,null);
				return commStatus;
			}
			set
			{
				objTypeSC.InvokeMember("CommStatus",System.Reflection.BindingFlags.SetProperty,null,SatComm,new object[] {value});
			}
		}

		public string DestAddr
		{
			set
			{
				objTypeSC.InvokeMember("DestAddr",System.Reflection.BindingFlags.SetProperty,null,SatComm,new object[] {value});
			}
		}

		public string DestAddrEsc
		{
			set
			{
				objTypeSC.InvokeMember("DestAddrEsc",System.Reflection.BindingFlags.SetProperty,null,SatComm,new object[] {value});
			}
		}



		
		public bool PacketComm
		{
			set
			{
				objTypeSC.InvokeMember("packetComm",System.Reflection.BindingFlags.SetProperty,null,SatComm,new object[] {value});
			}
		}

		/// <summary>
		/// Holds the object's CommSuccess after doComm and false after a failed doComm or hangUp;
		/// callers may also overwrite it.
		/// </summary>
		public bool CommSuccessFlag
		{
			get
			{
				return commSuccessFlag;
			}
			set
			{
				commSuccessFlag = value;
			}
		}

		public bool ExpectResponse
		{
			set
			{
				objTypeSC.InvokeMember("ExpectResponse",System.Reflection.BindingFlags.SetProperty,null,SatComm,new object[] {value});
			}
		}

		/// <summary>
		/// Returns false instead of throwing. A failed HangUp call also releases the shared COM
		/// object, so a new CommWrapper must be constructed before any further use.
		/// </summary>
		public bool  hangUp()
		{
			try
			{
				objTypeSC.InvokeMember("HangUp",System.Reflection.BindingFlags.InvokeMethod,null,SatComm,null);
			}
			catch (Exception e)
			{
				if(SatComm != null)
				{
					try
					{
						Marshal.ReleaseComObject(SatComm);
					}
					catch{}
					SatComm = null;
				}
				commSuccessFlag = false;
				commResultMessage = "Error: Unable to execute SatComm(HangUp): "+e.Message.ToString();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Unlike doComm and hangUp, this catches nothing, so a COM failure propagates to the
		/// caller.
		/// </summary>
		public bool isSatCommBusy()
		{
			bool returnBusy = (bool)objTypeSC.InvokeMember("CommBusy",System.Reflection.BindingFlags.GetProperty,null,SatComm,null);
			return returnBusy;
		}

		public bool doComm()
		{			
			bool smsMode = false;
			bool cancelMode = false;
			try
			{
				// Clearing CommComplete first stops the poll loop below from seeing a completion
				// flag left over from a previous exchange.
				objTypeSC.InvokeMember("CommComplete",System.Reflection.BindingFlags.SetProperty,null,SatComm,new object[] {false});
 
				objTypeSC.InvokeMember("DoComm",System.Reflection.BindingFlags.InvokeMethod,null,SatComm,null);
				System.Threading.Thread.Sleep(200); // get rid of message box junk
				System.Windows.Forms.Application.DoEvents();
				// After DoComm starts, the message queue is pumped once and the thread then waits
				// two seconds before polling begins.
				System.Threading.Thread.Sleep(2000);
				
				// smsMode holds CommComplete. The loop ends only when CommComplete or
				// CommCancelled becomes true, checking both about every 200 ms and pumping Windows
				// messages between checks.
				while(!smsMode && !cancelMode) 
				{
					smsMode = (bool)objTypeSC.InvokeMember("CommComplete",System.Reflection.BindingFlags.GetProperty,null,SatComm,null);
					cancelMode = (bool)objTypeSC.InvokeMember("CommCancelled",System.Reflection.BindingFlags.GetProperty,null,SatComm,null);
					System.Threading.Thread.Sleep(200); // get rid of message box junk
					System.Windows.Forms.Application.DoEvents();
				}
				// A cancelled exchange still returns true, so callers tell the outcomes apart
				// through CommCancelledFlag and CommSuccessFlag.
				commCancelledFlag = cancelMode;

				commSuccessFlag = (bool)objTypeSC.InvokeMember("CommSuccess",System.Reflection.BindingFlags.GetProperty,null,SatComm,null);
				commResultMessage = (string)objTypeSC.InvokeMember("CommResult",System.Reflection.BindingFlags.GetProperty,null,SatComm,null);
				commInStr = (string)objTypeSC.InvokeMember("cominstr",System.Reflection.BindingFlags.GetProperty,null,SatComm,null);
				return true;
			}
			catch (Exception e)
			{
				// Any exception during the exchange releases and clears the shared object, resets
				// both flags and returns false, leaving the error text in CommResultMessage.
				if(SatComm != null)
				{
					try
					{
						Marshal.ReleaseComObject(SatComm);
					}
					catch{}
					SatComm = null;
				}
				commSuccessFlag = false;
				commCancelledFlag = false;
				commResultMessage = "Error: Unable to execute SatComm(doComm): "+e.Message.ToString();
				return false;
			}
		}
	
	}

}
