/*
 * Generic field set for any DAL type D derived from BaseRCPConsUserTraDAL: the constructor passes
 * typeof(D) to the base, and DoInit registers RecordId, MasId and UserId, each labelled from its
 * own language resource.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common.RCP;
using Dorlevel.Core;

namespace Dorlevel.POPS.Common.RCP
{
    public class BaseRCPConsUserTraPOPS<D> : NECOPOPS where D : BaseRCPConsUserTraDAL
    {
        public BaseRCPConsUserTraPOPS() : base(typeof(D)) { }

        protected override void DoInit()
        {
            this.Add("RecordId", new NECOPOPForDAL { LanguageResource = new LanguageResource(0) });
            this.Add("MasId", new NECOPOPForDAL { LanguageResource = new LanguageResource(0) });
            this.Add("UserId", new NECOPOPForDAL { LanguageResource = new LanguageResource(531) });
        }
    }
}
