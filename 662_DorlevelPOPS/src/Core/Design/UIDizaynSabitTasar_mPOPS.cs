/*
 * Same layout as UIDizaynSabitPOPS, bound to UIDizaynSabitTasarımDAL: inherited fixed-design
 * fields, SelectDesign, CopyDesign and DeleteDesign buttons, and DESIGNTYPEASSTRING.
 */
using Dorlevel.DAL.Core.Design;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.Design
{
    public class UIDizaynSabitTasarımPOPS : DizaynSabitPOPS
    {
        public UIDizaynSabitTasarımPOPS()
            : base(typeof(UIDizaynSabitTasarımDAL)) { }

        protected override void DoInit()
        {
            base.DoInit();

            // The three buttons use the same resource ids as in the other UI design sets: 3881
            // alone, then (29, 103) and (29, 203).
            NECOPOPImgButtonAction c = new NECOPOPImgButtonAction();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(3881);
            this.Add("SelectDesign", c);

            c = new NECOPOPImgButtonAction();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 103);
            this.Add("CopyDesign", c);

            c = new NECOPOPImgButtonAction();
            c.LanguageResource = new Dorlevel.Core.LanguageResource(29, 203);
            this.Add("DeleteDesign", c);

            // Shares the resource pair (29, 50) of DocumentType.
            NECOPOPForDAL x = new NECOPOPForDAL();
            x.LanguageResource = new Dorlevel.Core.LanguageResource(29, 50);
            this.Add("DESIGNTYPEASSTRING", x);
        }
    }
}
