/*
 * Data manager for CRMSatAktDAL that adds nothing to NECODMRoot.
 */
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.CRM
{
	public class CRMSatAktForOrientationDM : NECODMRoot<Dorlevel.DAL.Core.CRM.CRMSatAktDAL>
	{
	}
}
