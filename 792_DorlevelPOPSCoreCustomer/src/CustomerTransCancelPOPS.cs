/*
 * Describes the single input on the customer transaction cancel parameters: a customer code field.
 * It has a lookup into customer master info, a 15-character limit and a validation tied to a code
 * ID.
 */
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Core.UI;
using Catalogs = Dorlevel.Catalog.Catalogs;

namespace Dorlevel.POPS.Core.Customer
{
    public class CustomerTransCancelPOPS : NECOPOPS
    {
        public CustomerTransCancelPOPS() :
            base(typeof(CustomerTransCancelID))
        { }

        protected override void DoInit()
        {
            NECOPOPForInput pPop = new NECOPOPForInput();
            pPop.LanguageResource = new Dorlevel.Core.LanguageResource(
                (int)Catalogs.Language.Core.Customer.Customer,
                (int)CUSTOMER_LANGUAGE_IDS.CUSTOMER_CODE);

            // The lookup targets CUSTOMER_MASTER_INFO and passes "CARI_KOD" and "CARI_ISIM" as its
            // two column arguments.
            pPop.LookUps.Add(new POPForLookUp(
                Catalogs.LookUp.Core.Customer.CUSTOMER_MASTER_INFO,
                "CARI_KOD",
                "CARI_ISIM"));

            pPop.MaxLength = 15;
            pPop.CodeID = Catalogs.Code.Core.Customer.CODE;
            // CodeID is assigned on the line before, so the validator is built from that same
            // value.
            pPop.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(pPop.CodeID)));

            this.Add(
                nameof(Dorlevel.DAL.Core.Customer.CustomerTransCancelID.CustomerCode),
                pPop);
        }
    }
}
