/*
 * Describes the three lookup columns of RehKulGrupDAL using plain NECOPOP entries. Their labels
 * come from NewCommonLangRes rather than from a LanguageResource constructor.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.UserManagement
{
    public class RehKulGrupLookUpPOPS : NECOPOPS
    {
        public RehKulGrupLookUpPOPS()
            : base(typeof(RehKulGrupDAL))
        {
        }

        protected override void DoInit()
        {
            Add("UserId", new NECOPOP()
            {
                LanguageResource = NewCommonLangRes(244)   //KODU
            });

            // GroupCode reuses the same common resource (244) as UserId, so the two columns get
            // the same label source.
            Add("GroupCode", new NECOPOP()
            {
                LanguageResource = NewCommonLangRes(244)
            });
            Add("GroupName", new NECOPOP()
            {
                LanguageResource = NewCommonLangRes(245)
            });
        }
    }
}
