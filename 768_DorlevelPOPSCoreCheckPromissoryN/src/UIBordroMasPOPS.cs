/*
 * Extends BordroMasPOPS with three string entries for slip type, slip completion and module
 * number. The parameterless constructor binds UIBordroMasDAL. The other constructor lets the
 * issued and received subclasses pass their own DAL types.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class UIBordroMasPOPS : BordroMasPOPS
    {
        public UIBordroMasPOPS() : base(typeof(UIBordroMasDAL))
        {
        }

        public UIBordroMasPOPS(System.Type dalType) : base(dalType)
        {
        }

        protected override void DoInit()
        {
            // The BordroMasPOPS entries are built before the three added here.
            base.DoInit();

            NECOPOPForDAL tmpPOP;

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(9, 237);
            this.Add("SlipTypeAsString", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(9, 1321);
            tmpPOP.OrderIndex = 15;
            this.Add("SlipCompletedAsString", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            // This LanguageResource uses the single-argument constructor, unlike the two-number
            // form used elsewhere.
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(1645); // Modül No
            this.Add("ModuleNoAsString", tmpPOP);
        }
    }
}
