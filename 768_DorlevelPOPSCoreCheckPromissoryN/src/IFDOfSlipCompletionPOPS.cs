/*
 * Builds the field set for IFDOfSlipCompletion from scratch. Each entry gets a label and, where
 * needed, a length limit, render rules or validations. Two date fields carry a required check
 * tagged CompleteSlip. Three entries are dynamic components with a lowest-major-version package
 * render rule. No base.DoInit call is made here.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    public class IFDOfSlipCompletionPOPS : NECOPOPS
    {
        public IFDOfSlipCompletionPOPS() : base( typeof ( IFDOfSlipCompletion ) ) { }

        protected override void DoInit()
        {
            // NDSType.None is set on this field only. The others keep their default.
            base.Add("CheckTotal" , new NECOPOPForDAL { LanguageResource = new LanguageResource( 100 , 392 ) , NDSType = NDSType.None });
            // The required validation is grouped under CompleteSlip, the same tag that
            // IntegRecordDate uses.
            base.Add("WTotalBaseDate" , new NECOPOPForDAL { LanguageResource = new LanguageResource( 100 , 393 ) 
                                                           ,ValidationList = { new POPValidationData( new POPRequiredValidation() ,  "CompleteSlip" ) } }) ;
            // IsDynamicComponent and the render entry travel together here, as they also do on
            // PrivateSlipPrint and Split.
            base.Add("IntegRecordDate" , new NECOPOPForDAL { LanguageResource = new LanguageResource( 100 , 589 ) 
                                                            , IsDynamicComponent = true
                                                            , RenderList = { new POPRenderData( new POPPackageRender( PackageMajorVersionType.pmvtLowest ) ) }
                                                            , ValidationList = { new POPValidationData( new POPRequiredValidation() ,  "CompleteSlip" ) } });
            // The print, explanation and ledger-update entries carry only a label.
            base.Add( "SlipPrint" , new NECOPOPForDAL { LanguageResource = new LanguageResource( 100 , 394 ) } );
            base.Add( "PrivateSlipPrint" , new NECOPOPForDAL { LanguageResource = new LanguageResource( 100 , 399 ) 
                                                              , IsDynamicComponent = true 
                                                              , RenderList = { new POPRenderData( new POPPackageRender( PackageMajorVersionType.pmvtLowest ) ) } });
            base.Add( "PrintExplanation" , new NECOPOPForDAL { LanguageResource = new LanguageResource( 100 , 201 ) } );
            base.Add( "UpdateCurLedAcc" , new NECOPOPForDAL { LanguageResource = new LanguageResource( 100 , 396 ) } );
            // Split repeats the dynamic render setup of IntegRecordDate, but without a validation.
            base.Add( "Split" , new NECOPOPForDAL { LanguageResource = new LanguageResource( 100 , 398 ) 
                                                 , IsDynamicComponent = true ,
                                                 RenderList = { new POPRenderData( new POPPackageRender( PackageMajorVersionType.pmvtLowest ) ) } } );
            // MaxLength 1 limits the report code to a single character, while CuAccRepCode below
            // allows up to 15.
            base.Add( "ReportCode" , new NECOPOPForDAL { LanguageResource = new LanguageResource( 9 , 203 ) , MaxLength = 1 } );
            base.Add( "CuAccRepCode" , new NECOPOPForDAL { LanguageResource = new LanguageResource( 9 , 558 ) , MaxLength = 15 } );
        }
    }
}
