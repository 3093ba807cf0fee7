/*
 * Binds the shared sales activity field set to CRMSatAktSecDAL.
 */
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
	public class CRMSatAktLUPOPS : CRMSatAktBasePOPS
	{
		public CRMSatAktLUPOPS()
			: base(typeof(CRMSatAktSecDAL))
		{ }
	}
}
