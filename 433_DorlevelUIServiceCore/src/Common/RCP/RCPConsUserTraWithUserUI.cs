/*
 * Tops the RCP chain by narrowing the parameters again, to the WithUser DAL and POPS types, and by
 * replacing the inherited object name with RCPCONSUSERTRAWITHUSER_DM.
 */
using static Dorlevel.Catalog.Catalogs.DM;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Common.RCP;
using Dorlevel.DAL.Core.Common.RCP;

namespace Dorlevel.UIService.Core.Common.RCP
{
    public class RCPConsUserTraWithUserUI<gtPOP, gtDAL> : RCPConsUserTraUI<gtPOP, gtDAL>
        where gtDAL : RCPConsUserTraWithUserDAL
        where gtPOP : RCPConsUserTraWithUserPOPS<gtDAL>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.DM.Core.RCP.RCPCONSUSERTRAWITHUSER_DM;
            }
        }
    }
}
