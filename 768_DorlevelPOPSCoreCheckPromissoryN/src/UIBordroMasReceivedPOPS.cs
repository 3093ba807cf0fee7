/*
 * Two abstract layers over UIBordroMasPOPS for received slips. UIBordroMasReceivedBasePOPS appends
 * the received date, the sender code carrying the customer CodeID, and the sender name, at
 * positions 8 to 10. The LU classes derive from it directly. UIBordroMasReceivedPOPS only calls
 * base.DoInit and is extended by the non-LU received classes.
 */
using static Dorlevel.Catalog.Catalogs.Code.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public abstract class UIBordroMasReceivedBasePOPS : UIBordroMasPOPS
    {
        public UIBordroMasReceivedBasePOPS(System.Type DALType) : base(DALType)
        {
        }

        protected override void DoInit()
        {
            // The inherited slip entries must be created before these three are added.
            base.DoInit();

            NECOPOPForDAL tmpPOP;

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(9, 204);
            tmpPOP.OrderIndex = 8;
            this.Add("Received_Date", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(9, 667);
            tmpPOP.CodeID = Catalog.Catalogs.Code.Core.Customer.CODE;
            tmpPOP.OrderIndex = 9;
            this.Add("ReceivedFromAsString", tmpPOP);

            tmpPOP = new NECOPOPForDAL();
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(9, 605); //Kimden
            tmpPOP.OrderIndex = 10;
            this.Add("ReceivedFromNameAsString", tmpPOP);
        }
    }

    public abstract class UIBordroMasReceivedPOPS : UIBordroMasReceivedBasePOPS
    {
        public UIBordroMasReceivedPOPS(System.Type DALType) : base(DALType)
        {
        }

        protected override void DoInit()
        {
            base.DoInit();
        }
    }
}
