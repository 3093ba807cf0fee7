/*
 * Two abstract layers over UIBordroMasPOPS for issued slips. UIBordroMasIssuedBasePOPS appends the
 * issue date, the recipient code carrying the customer CodeID, and the recipient name, at order
 * positions 13 to 15. The LU classes derive from it directly. UIBordroMasIssuedPOPS adds nothing
 * and is the base that the non-LU issued classes extend.
 */
using Catalogs = Dorlevel.Catalog.Catalogs;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public abstract class UIBordroMasIssuedBasePOPS : UIBordroMasPOPS
    {
        public UIBordroMasIssuedBasePOPS(System.Type DALType) : base(DALType)
        {
        }

        protected override void DoInit()
        {
            // Runs UIBordroMasPOPS first so the inherited slip entries exist before these three
            // are added.
            base.DoInit();

            NECOPOPForDAL tmpPOP;

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(9, 207); //Çıkış Tarihi
            tmpPOP.OrderIndex = 13;
            this.Add("Issued_Date", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(9, 211); //Kime
            tmpPOP.CodeID = Catalogs.Code.Core.Customer.CODE;
            tmpPOP.OrderIndex = 14;
            this.Add("IssuedToAsString", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(9, 608); //Adı
            tmpPOP.OrderIndex = 15;
            this.Add("IssuedToNameAsString", tmpPOP);
        }
    }

    public abstract class UIBordroMasIssuedPOPS : UIBordroMasIssuedBasePOPS
    {
        public UIBordroMasIssuedPOPS(System.Type DALType) : base(DALType)
        {
        }

        protected override void DoInit()
        {
            base.DoInit();
        }
    }
}
