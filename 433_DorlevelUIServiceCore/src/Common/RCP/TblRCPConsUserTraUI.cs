/*
 * Forms the base of the RCP chain on top of BaseRCPConsUserTraUI and returns TBLRCPCONSUSERTRA_DM.
 * Its constraints must stay compatible with its subclasses, because RCPConsUserTraUI passes its
 * own narrower type arguments straight through.
 */
using static Dorlevel.Catalog.Catalogs.DM;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Common.RCP;
using Dorlevel.DAL.Core.Common.RCP;
using Dorlevel.UIService.Common.RCP;

namespace Dorlevel.UIService.Core.Common.RCP
{
    public class TblRCPConsUserTraUI<gtPOP, gtDAL> : BaseRCPConsUserTraUI<gtPOP, gtDAL>
        where gtDAL : TblRCPConsUserTraDAL
        where gtPOP : TblRCPConsUserTraPOPS<gtDAL>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.DM.Core.RCP.TBLRCPCONSUSERTRA_DM;
            }
        }
    }
}
