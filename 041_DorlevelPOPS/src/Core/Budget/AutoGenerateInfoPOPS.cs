/*
 * Declares a single field, GroupCodes, over AutoGenerateInfoDAL, labelled by resource 244.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.Budget
{
    /// <summary>
    /// OTOYAZ
    /// </summary>
    public class AutoGenerateInfoPOPS : NECOPOPS
    {
        public AutoGenerateInfoPOPS() : base(typeof(AutoGenerateInfoDAL)) { }

        protected override void DoInit()
        {
            NECOPOPForDAL GroupCodes = new NECOPOPForDAL();
            GroupCodes.LanguageResource = new LanguageResource(244);
            // This field uses a check-box-list required validator rather than the plain required
            // validation used by other field sets.
            GroupCodes.ValidationList.Add(new POPValidationData(new PopRequiredCheckBoxListValidator()));
            this.Add("GroupCodes", GroupCodes);
        }
    }
}
