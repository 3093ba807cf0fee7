/*
 * UI field set for the fixed-design screen over UIDizaynSabitDAL: the five inherited fields, three
 * image-button actions and a DESIGNTYPEASSTRING field.
 */
using Dorlevel.DAL.Core.Design;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.Design
{
    public class UIDizaynSabitPOPS : DizaynSabitPOPS
    {
        public UIDizaynSabitPOPS()
            : base(typeof(UIDizaynSabitDAL)) { }

        protected override void DoInit()
        {
            // Runs TblDizaynSabitPOPS.DoInit, since DizaynSabitPOPS has no override, so those
            // fields are registered before the buttons.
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

            // DESIGNTYPEASSTRING reuses the resource pair (29, 50) of DocumentType but gets its
            // own descriptor.
            NECOPOPForDAL x = new NECOPOPForDAL();
            x.LanguageResource = new Dorlevel.Core.LanguageResource(29, 50);
            this.Add("DESIGNTYPEASSTRING", x);
        }
    }
}
