using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common.RCP;

namespace Dorlevel.DM.Common.RCP
{
    /// <summary>
    /// Base for the consumer-user transaction modules.
    /// </summary>
    public class BaseRCPConsUserTraDM<gtDAL> : WFDM<gtDAL> where gtDAL : BaseRCPConsUserTraDAL
    {
        /// <summary>
        /// Attaches the consumer-user validator (MasId and UserId checks).
        /// </summary>
        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new BaseRCPConsUserValidation<gtDAL>();
        }
    }
}
