/*
 * Holds output status records, each with manual and auto flags, a status text and an output
 * number, in an index-accessible list.
 */
using System;
using System.Text;

namespace Utility
{
	public class UnitOutputStatusCollection : System.Collections.CollectionBase
	{
		#region Constructors

		public UnitOutputStatusCollection ( )
		{
		}

		#endregion

		#region Methods

		public	void	Add( OutputStatus os )
		{
			List.Add( os );
		}

		#endregion

		#region Index Operators

		public OutputStatus this [ int Index ]
		{
			get { return ( OutputStatus ) List [ Index ]; }
		}
		#endregion
	}

	public class OutputStatus
	{
		public	string			status;
		public	int				outputNumber;
		public	bool			isManual;
		public	bool			isAuto;
		public	DateTime		timeStamp;

		public	OutputStatus ( )
		{
			timeStamp = DateTime.Now;
		}

		/// <summary>
		/// outputNumber is not set here and stays 0. timeStamp records the time of construction.
		/// </summary>
		public	OutputStatus ( bool isManual, bool isAuto, string status )
		{
			this.isManual = isManual;
			this.isAuto = isAuto;
			this.status = status;
            timeStamp = DateTime.Now;
		}

		/// <summary>
		/// Whatever the fields hold, the result is only a line break.
		/// </summary>
		public override string ToString ( )
		{
			StringBuilder sb = new StringBuilder ( 300 );

			sb.Append ( "\r\n" );
			return sb.ToString ( );
		}
	}
}
