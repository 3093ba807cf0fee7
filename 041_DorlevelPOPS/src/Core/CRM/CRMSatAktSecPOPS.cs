/*
 * Binds the inherited CRMSatAktBasePOPS property set to CRMSatAktSecDAL by passing that type to
 * the base constructor, adding nothing else.
 */
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp;
using static Dorlevel.Catalog.Catalogs.Code;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.CRM
{
    public class CRMSatAktSecPOPS : CRMSatAktBasePOPS
    {
        public CRMSatAktSecPOPS() : base(typeof(CRMSatAktSecDAL)) { }
    }
}
