/*
 * Narrows the consumer-user data module to TblRCPConsUserTraDAL types and adds no members of its
 * own.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common.RCP;
using Dorlevel.DM.Common.RCP;

namespace Dorlevel.DM.Core.RCP
{
    public class TblRCPConsUserTraDM<gtDAL> : BaseRCPConsUserTraDM<gtDAL> where gtDAL : TblRCPConsUserTraDAL
    {
    }
}
