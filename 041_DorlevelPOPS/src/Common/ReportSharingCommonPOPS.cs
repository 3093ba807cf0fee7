/*
 * Generic property set that hands typeof(D), any TBLReportSharingCommonDAL subtype, to the
 * NECOPOPS base constructor; its DoInit adds no entries of its own.
 */
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs.LookUp;
using static Dorlevel.Catalog.Catalogs.Code;
using Dorlevel.DAL.Common;
using Dorlevel.Core;

namespace Dorlevel.POPS.Common
{
    public class ReportSharingCommonPOPS<D> : NECOPOPS
        where D : TBLReportSharingCommonDAL
    {
        public ReportSharingCommonPOPS()
            : base(typeof(D))
        { }

        protected override void DoInit()
        {
        }
    }
}
