/*
 * Completes the inherited payment field set for IFDOfCompanyCPPayment by giving CPNo a label, a
 * lookup and a code-ID check.
 */
using Catalogs = Dorlevel.Catalog.Catalogs;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class IFDOfCompanyCheckPaymentPOPS : IFDOfCompanyCPPaymentBasePOPS
    {
        public IFDOfCompanyCheckPaymentPOPS() : base(typeof(IFDOfCompanyCPPayment))
        {
        }

        protected override void DoInit()
        {
            base.DoInit();
            // CPNo exists only after base.DoInit has run. The lookup supplies SC_NO alone, and the
            // validation reads CodeID, so it must follow that assignment.
            NECOPOPForDAL tmpPOP = this["CPNo"] as NECOPOPForDAL;
            tmpPOP.LanguageResource = new Dorlevel.Core.LanguageResource(11, 529);
            tmpPOP.LookUps.Add(new POPForLookUp(Catalogs.LookUp.Core.CheckPromissoryNoteNumber.COMPANY_CHECK_GIRO_PENDINGPAYMENT_NO, "SC_NO"));
            tmpPOP.CodeID = Catalogs.Code.Core.CheckPromissoryNotes.COMPANYCHECK_PAYMENT_CODE;
            tmpPOP.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(tmpPOP.CodeID), "CompanyCPPayment"));
        }
    }
}
