/*
 * Narrows TblRCPMasUI to RCPMasPOPS types and points it at the RCP master business object,
 * inheriting everything else.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.Common.RCP
{
    public class RCPMasUI<gtPOP>
        : TblRCPMasUI<gtPOP>
        where gtPOP : Dorlevel.POPS.Core.Common.RCP.RCPMasPOPS
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.RCP.RCPMAS_DM;
            }
        }
    }
}
