/*
 * Binds the shared sales activity field set to CRMSatAktDAL.
 */
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
	public class CRMSatAktPOPS : CRMSatAktBasePOPS
	{
		public CRMSatAktPOPS()
			: base(typeof(CRMSatAktDAL))
		{ }
	}
}
