/*
 * Sits between BaseRCPMasUI and RCPMasUI, limiting the POPS type to TblRCPMasPOPS and naming the
 * table-level RCP master business object, which RCPMasUI overrides again.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.DAL.Core.Common.RCP;
using Dorlevel.UIService.Common.RCP;

namespace Dorlevel.UIService.Core.Common.RCP
{
    public class TblRCPMasUI<gtPOP>
        : BaseRCPMasUI<gtPOP>
        where gtPOP : Dorlevel.POPS.Core.Common.RCP.TblRCPMasPOPS
    {
        public override string BusinessObjectTypeName
        {
            get { return Dorlevel.Catalog.Catalogs.DM.Core.RCP.TBLRCPMAS_DM; }
        }
    }
}
