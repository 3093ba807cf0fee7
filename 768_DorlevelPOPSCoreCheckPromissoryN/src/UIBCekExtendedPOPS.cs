/*
 * Extends the UICekSenExtendedPOPS field set for UIBCekExtendedDAL. After the base set is built,
 * it relabels three fields, binds code IDs to the check number and the issued slip number, and
 * adds return and payment image-button actions.
 */
using static Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class UIBCekExtendedPOPS : UICekSenExtendedPOPS
    {
        public UIBCekExtendedPOPS() : base( typeof ( UIBCekExtendedDAL ) ) { }

        protected override void DoInit()
        {

            // Called first because every following line reads or adds to the entries the base
            // creates.
            base.DoInit();

            ( this[ "CheckPromissoryNoteNumber" ] as NECOPOPForDAL ).LanguageResource = new LanguageResource( 9 , 632 );
            (this["CheckPromissoryNoteNumber"] as NECOPOPForDAL).CodeID = COMPCHECK_ISSUED_CODE;
            (this["IssuedSlipNo"] as NECOPOPForDAL).CodeID = COMPCHECK_ISSUEDSLIP_CODE;
            ( this[ "BranchOfCheck" ] as NECOPOPForDAL ).LanguageResource = new LanguageResource( 9 , 1244 );
            ( this[ "ArrangedAt" ] as NECOPOPForDAL ).LanguageResource = new LanguageResource( 9 , 539 );
            // Each button's DataColumnName matches its key, here ReturnCheck.
            base.Add( "ReturnCheck" ,
                       new NECOPOPImgButtonAction()
                       {
                           LanguageResource = new LanguageResource( 10 , 1306 ) ,
                           DataColumnName = "ReturnCheck"
                       } );

            // CheckPayment follows the same key-equals-column pattern with its own label.
            base.Add( "CheckPayment" ,
                       new NECOPOPImgButtonAction()
                       {
                           LanguageResource = new LanguageResource( 10 , 1304 ) ,
                           DataColumnName = "CheckPayment"
                       } );

        }
    }
}
