/*
 * UI field set for the design screen over UIDesignEDAL: the five inherited fixed-design fields,
 * three image-button actions and a nested DizaynGenelPOPS.
 */
using Dorlevel.DAL.Core.Design;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.Design
{
    public class UIDizaynPOPS : DizaynSabitPOPS
    {
        public UIDizaynPOPS()
            : base(typeof(UIDesignEDAL)) { }

        protected override void DoInit()
        {
            // DizaynSabitPOPS does not override DoInit, so this runs TblDizaynSabitPOPS.DoInit.
            base.DoInit();

            NECOPOPImgButtonAction c;

            c = new NECOPOPImgButtonAction();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(3881);
            this.Add("SelectDesign", c);

            c = new NECOPOPImgButtonAction();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 103);
            this.Add("CopyDesign", c);

            c = new NECOPOPImgButtonAction();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 203);
            this.Add("DeleteDesign", c);

            // A whole DizaynGenelPOPS is added as the child named Supplemental, so its twenty
            // general-design fields are reached through this set.
            DizaynGenelPOPS dizaynGenelPOPS = new DizaynGenelPOPS();
            this.Add("Supplemental", dizaynGenelPOPS);
        }
    }
}
