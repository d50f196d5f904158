/*
 * Holds one shared DAO database engine, created when the class loads.
 */
using Microsoft.VisualBasic.CompilerServices;

namespace MDBUpdater
{
     [StandardModule() ]
     sealed class  UpgradeSupport
	{


		internal static DAO.DBEngine DAODBEngine_definst = new DAO.DBEngineClass();
	}
}
