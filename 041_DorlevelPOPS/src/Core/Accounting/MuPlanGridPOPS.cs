/*
 * Extends the field set of MuPlanBasePOPS for MuPlanGridDAL. It first runs the base DoInit, then
 * adds an image-button action column and four Updated* fields that are built with the two-argument
 * LanguageResource constructor, first argument 12.
 */
using Dorlevel.DAL.Core;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.Accounting
{
    public class MuPlanGridPOPS : MuPlanBasePOPS
    {
        public MuPlanGridPOPS()
            : base(typeof(MuPlanGridDAL))
        {
        }

        protected override void DoInit()
        {
            // Calling base.DoInit first puts the inherited registrations in place before these
            // additions; dropping this call would skip them.
            base.DoInit();
            // The action entry's DataColumnName is set to the same string as its key.
            this.Add("SelectMuPlan", new NECOPOPImgButtonAction()
            {
                LanguageResource = new LanguageResource(3867),
                DataColumnName = "SelectMuPlan"
            });

            this.Add("UpdatedAGM", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 509)
            });
            this.Add("UpdatedAccountType", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 506)
            });
            this.Add("UpdatedCurAccRelation", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 507)
            });
            this.Add("UpdatedWorkingType", new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(12, 513)
            });
        }
    }
}
