/*
 * Sits between TblRCPMasPOPS and RCPMasWithUserPOPS, defaults to RCPMasDAL and inherits the RCP
 * entries unchanged.
 */
using Dorlevel.DAL.Core.Common.RCP;

namespace Dorlevel.POPS.Core.Common.RCP
{
    public class RCPMasPOPS : TblRCPMasPOPS
    {
        public RCPMasPOPS(System.Type t) :
            base(t)
        { }

        public RCPMasPOPS() :
            base(typeof(RCPMasDAL))
        { }
    }
}
