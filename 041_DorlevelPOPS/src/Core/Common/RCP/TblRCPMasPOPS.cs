/*
 * Binds TblRCPMasDAL by default and has no DoInit override, so it carries the seven BaseRCPMasPOPS
 * entries as they are.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Common.RCP;
using Dorlevel.POPS.Common.RCP;

namespace Dorlevel.POPS.Core.Common.RCP
{
    public class TblRCPMasPOPS : BaseRCPMasPOPS
    {
        public TblRCPMasPOPS(System.Type t) :
            base(t)
        { }

        public TblRCPMasPOPS() :
            base(typeof(TblRCPMasDAL))
        { }
    }
}
