/*
 * Forms the middle of the RCP chain: it narrows the generic parameters to RCPConsUserTraDAL and
 * RCPConsUserTraPOPS and replaces the inherited object name with RCPCONSUSERTRA_DM.
 */
using static Dorlevel.Catalog.Catalogs.DM;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Common.RCP;
using Dorlevel.DAL.Core.Common.RCP;

namespace Dorlevel.UIService.Core.Common.RCP
{
    public class RCPConsUserTraUI<gtPOP, gtDAL> : TblRCPConsUserTraUI<gtPOP, gtDAL>
        where gtDAL : RCPConsUserTraDAL
        where gtPOP : RCPConsUserTraPOPS<gtDAL>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.DM.Core.RCP.RCPCONSUSERTRA_DM;
            }
        }
    }
}
