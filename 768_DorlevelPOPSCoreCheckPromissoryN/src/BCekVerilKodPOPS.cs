/*
 * Defines two fields for the BCekVerilKodDAL type, IssuedToCode and IssuedToName. Each field has a
 * language resource, a display order and a maximum length.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class BCekVerilKodPOPS : NECOPOPS
    {
        public BCekVerilKodPOPS() : base(typeof(BCekVerilKodDAL))
        {
        }

        protected override void DoInit()
        {
            NECOPOPForDAL tmpPOP;

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(7, 211); // Kime Kodu
            tmpPOP.OrderIndex = 1;
            // IssuedToCode comes first and allows at most 35 characters. IssuedToName, below it,
            // is second and allows 100.
            tmpPOP.MaxLength = 35;
            this.Add("IssuedToCode", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(7, 608); // Kime Adı
            tmpPOP.OrderIndex = 2;
            tmpPOP.MaxLength = 100;
            this.Add("IssuedToName", tmpPOP);
        }
    }
}
