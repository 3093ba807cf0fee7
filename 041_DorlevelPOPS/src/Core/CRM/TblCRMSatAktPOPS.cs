/*
 * Binds the shared sales activity field set to TblCRMSatAktDAL, with no other changes.
 */
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
	public class TblCrmSatAktPOPS : CRMSatAktBasePOPS
	{
		public TblCrmSatAktPOPS()
			: base(typeof(TblCRMSatAktDAL))
		{ }
	}
}
