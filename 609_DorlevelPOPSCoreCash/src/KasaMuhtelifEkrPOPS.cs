/*
 * Miscellaneous cash grid that, like KasaCariEkrPOPS, binds KasaCariEkrDAL. It repurposes the
 * inherited Code field as a required account code with an account lookup, a package render rule
 * and code-ID validation.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Cash;

namespace Dorlevel.POPS.Core.Cash
{
    public class KasaMuhtelifEkrPOPS : KasaGridPOPS
    {
        public KasaMuhtelifEkrPOPS() : base(typeof(KasaCariEkrDAL)) { }

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL popForDAL;

            #region Code
            popForDAL = this["Code"] as NECOPOPForDAL;
            popForDAL.LanguageResource = new LanguageResource(6, 333);
            popForDAL.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACCOUNT_MUAVIN_CODE, "HESAP_KODU", "HS_ADI"));
            popForDAL.IsDynamicComponent = true;
            popForDAL.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));

            // CodeID is set before POPCodeIDValidation is built from it, so the validation
            // receives the account code ID.
            popForDAL.CodeID = Code.Core.Account.ACCOUNT_CODE_MUAVIN_VALIDATION;
            popForDAL.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(popForDAL.CodeID)));
            popForDAL.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            #endregion
        }
    }
}
