/*
 * Chains three generic field sets, each over a narrower DAL constraint. The first two add nothing
 * to the RecordId, MasId and UserId fields inherited from BaseRCPConsUserTraPOPS.
 * RCPConsUserTraWithUserPOPS runs that DoInit first and then adds UserName and NameSurname.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Common.RCP;
using Dorlevel.Core;
using Dorlevel.POPS.Common.RCP;

namespace Dorlevel.POPS.Core.Common.RCP
{
    /// <summary>
    /// RCPCONSUSERTRAPOP
    /// </summary>
    public class TblRCPConsUserTraPOPS<gtDAL> : BaseRCPConsUserTraPOPS<gtDAL> where gtDAL : TblRCPConsUserTraDAL
    {
    }

    /// <summary>
    /// RCPCONSUSERTRAPOP
    /// </summary>
    public class RCPConsUserTraPOPS<gtDAL> : TblRCPConsUserTraPOPS<gtDAL> where gtDAL : RCPConsUserTraDAL
    {
    }

    public class RCPConsUserTraWithUserPOPS<gtDAL> : RCPConsUserTraPOPS<gtDAL> where gtDAL : RCPConsUserTraWithUserDAL
    {
        protected override void DoInit()
        {
            // The inherited three fields must be registered before the two user fields are
            // appended.
            base.DoInit();

            this.Add("UserName", new NECOPOPForDAL { LanguageResource = new LanguageResource(580) });            
            this.Add("NameSurname", new NECOPOPForDAL { LanguageResource = new LanguageResource(1538) });            
        }
    }
}
