/*
 * Sets up the CPNo field of the IFDOfCompanyCPPayment field set inherited from
 * IFDOfCompanyCPPaymentBasePOPS: it gets a new label, a lookup on the SC_NO column, a code ID, and
 * a code-ID validation tagged CompanyCPPayment.
 */
using static Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.CheckPromissoryNoteNumber;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class IFDOfCompanyPNotePaymentPOPS : IFDOfCompanyCPPaymentBasePOPS
    {

        public IFDOfCompanyPNotePaymentPOPS() : base( typeof ( IFDOfCompanyCPPayment ) ) { }

        protected override void DoInit()
        {
            // CodeID is assigned before the validation is built, because the validation reads it
            // back from the same entry.
            base.DoInit();

            ( this[ "CPNo" ] as NECOPOPForDAL ).LanguageResource = new LanguageResource( 11 , 510 );
            (this["CPNo"] as NECOPOPForDAL).LookUps.Add( new POPForLookUp( COMPANY_PNOTE_GIRO_PENDINGPAYMENT_NO , "SC_NO" ) );
            (this["CPNo"] as NECOPOPForDAL).CodeID = COMPANYPNOTE_PAYMENT_CODE;
            (this["CPNo"] as NECOPOPForDAL).ValidationList.Add( new POPValidationData( new POPCodeIDValidation( (this["CPNo"] as NECOPOPForDAL).CodeID ) , "CompanyCPPayment" ) );
        }
    }
}
