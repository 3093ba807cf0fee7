/*
 * Builds the check and promissory-note cash grid on KasaGridPOPS, bound to KasaCekSenEkrDAL. After
 * the base setup, DoInit adds four number fields, one each for customer checks, company checks,
 * customer notes and company notes. All four share one pattern: length 15, a lookup on SC_NO,
 * required plus custom validation, and a code ID. It then adds FxRatioDiff and empties the
 * validation lists of the inherited Amount and FXValue fields.
 */
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Cash;

namespace Dorlevel.POPS.Core.Cash
{
    public class KasaCekSenEkrPOPS : KasaGridPOPS
    {
        public KasaCekSenEkrPOPS() : base(typeof(KasaCekSenEkrDAL)) { }

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL popForDAL;

            #region CRD_MCek
            // The four SCNO_ fields differ only in lookup, CodeID, key, order (90 to 93) and
            // caption. The check pair shares resource 382 and the note pair shares 383.
            popForDAL = new NECOPOPForDAL();
            popForDAL.MaxLength = 15;
            popForDAL.LanguageResource = new LanguageResource(6, 382);
            popForDAL.OrderIndex = 90;
            popForDAL.LookUps.Add(new POPForLookUp(LookUp.Core.CheckPromissoryNoteNumber.CUST_CHECK_PORTFOLIO_PENDINGPROTEST_NO, "SC_NO"));
            popForDAL.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // The custom check names its handler by the string "DoValidateSCNo", so renaming that
            // handler is not caught by the compiler. All four fields point to the same handler.
            popForDAL.ValidationList.Add(new POPValidationData(new POPCustomValidation("Geçersiz senet-çek numarası.", "DoValidateSCNo")));
            popForDAL.CodeID = Code.Core.CheckPromissoryNotes.CUSTOMER_CHECK_NO;
            this.Add("SCNO_MCek", popForDAL);
            #endregion
            #region CRD_BCek
            popForDAL = new NECOPOPForDAL();
            popForDAL.MaxLength = 15;
            popForDAL.LanguageResource = new LanguageResource(6, 382);
            popForDAL.OrderIndex = 91;
            popForDAL.LookUps.Add(new POPForLookUp(LookUp.Core.CheckPromissoryNoteNumber.COMPANY_CHECK_GIRO_PENDINGPROTEST_NO, "SC_NO"));
            popForDAL.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            popForDAL.ValidationList.Add(new POPValidationData(new POPCustomValidation("Geçersiz senet-çek numarası.", "DoValidateSCNo")));
            popForDAL.CodeID = Code.Core.CheckPromissoryNotes.COMPANY_CHECK_NO;
            this.Add("SCNO_BCek", popForDAL);
            #endregion
            #region CRD_MSen
            popForDAL = new NECOPOPForDAL();
            popForDAL.MaxLength = 15;
            popForDAL.LanguageResource = new LanguageResource(6, 383);
            popForDAL.OrderIndex = 92;
            popForDAL.LookUps.Add(new POPForLookUp(LookUp.Core.CheckPromissoryNoteNumber.CUST_PNOTE_PORTFOLIO_PENDINGPROTEST_NO, "SC_NO"));
            popForDAL.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            popForDAL.ValidationList.Add(new POPValidationData(new POPCustomValidation("Geçersiz senet-çek numarası.", "DoValidateSCNo")));
            popForDAL.CodeID = Code.Core.CheckPromissoryNotes.CUSTOMER_PNOTE_NO;
            this.Add("SCNO_MSen", popForDAL);
            #endregion
            #region CRD_BSen
            popForDAL = new NECOPOPForDAL();
            popForDAL.MaxLength = 15;
            popForDAL.LanguageResource = new LanguageResource(6, 383);
            popForDAL.OrderIndex = 93;
            popForDAL.LookUps.Add(new POPForLookUp(LookUp.Core.CheckPromissoryNoteNumber.COMPANY_PNOTE_GIRO_PENDINGPROTEST_NO, "SC_NO"));
            popForDAL.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            popForDAL.ValidationList.Add(new POPValidationData(new POPCustomValidation("Geçersiz senet-çek numarası.", "DoValidateSCNo")));
            popForDAL.CodeID = Code.Core.CheckPromissoryNotes.COMPANY_PNOTE_NO;
            this.Add("SCNO_BSen", popForDAL);
            #endregion

            #region FxRatioDiff
            popForDAL = new NECOPOPForDAL();
            popForDAL.LanguageResource = new LanguageResource(6, 398);
            popForDAL.OrderIndex = 94;
            // Only FxRatioDiff uses NDSType.None, and it is shown under the v8 package rule.
            popForDAL.NDSType = NDSType.None;
            popForDAL.IsDynamicComponent = true;
            popForDAL.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("FxRatioDiff", popForDAL);
            #endregion

            // Amount and FXValue come from the base setup, so clearing must follow base.DoInit.
            // Clear drops whatever validations the base setup gave them, leaving both lists empty
            // on this screen.
            popForDAL = this["Amount"] as NECOPOPForDAL;
            popForDAL.ValidationList.Clear();
            popForDAL = this["FXValue"] as NECOPOPForDAL;
            popForDAL.ValidationList.Clear();
        }
    }
}
