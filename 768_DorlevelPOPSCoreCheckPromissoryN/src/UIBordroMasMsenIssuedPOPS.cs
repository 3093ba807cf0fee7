/*
 * Adds two dynamic place entries, sharing one language resource, to the issued slip set for
 * UIBordroMasMsenIssuedDAL.
 */
using Catalogs = Dorlevel.Catalog.Catalogs;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class UIBordroMasMsenIssuedPOPS : UIBordroMasIssuedPOPS
    {
        public UIBordroMasMsenIssuedPOPS() : base(typeof(UIBordroMasMsenIssuedDAL))
        {
        }

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL tmpPOP;

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(9, 546); //Yer
            tmpPOP.IsDynamicComponent = true;
            // PlaceCode is at position 16, after the inherited recipient name at 15.
            // PlaceCodeAsString is at 12, ahead of the issue date at 13.
            tmpPOP.OrderIndex = 16;
            this.Add("PlaceCode", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(9, 546); //Yer
            tmpPOP.IsDynamicComponent = true;
            tmpPOP.OrderIndex = 12;
            this.Add("PlaceCodeAsString", tmpPOP);
        }
    }
}
