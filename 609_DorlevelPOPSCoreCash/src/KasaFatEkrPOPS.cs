/*
 * Configures the invoice cash grid over KasaGridPOPS, bound to KasaFatEkrDAL. DoInit puts a
 * package render rule on the inherited Code field, recaptions VoucherNo, and adds a VatAccountCode
 * field validated against account codes. KasaGiderHesapEkrPOPS builds on this setup through its
 * own base.DoInit call.
 */
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Cash;

namespace Dorlevel.POPS.Core.Cash
{
    public class KasaFatEkrPOPS : KasaGridPOPS
    {
        public KasaFatEkrPOPS() : base(typeof(KasaFatEkrDAL)) { }

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL popForDAL;

            #region Code
            popForDAL = this["Code"] as NECOPOPForDAL;
            popForDAL.IsDynamicComponent = true;
            popForDAL.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            #endregion 

            // VoucherNo only gets a new caption; its other settings stay as the base setup left
            // them.
            popForDAL = this["VoucherNo"] as NECOPOPForDAL;
            popForDAL.LanguageResource = new LanguageResource(6, 361);

            #region MuavinHesapKodu
            popForDAL = new NECOPOPForDAL();
            popForDAL.LanguageResource = new LanguageResource(6, 366);
            popForDAL.OrderIndex = 90;
            popForDAL.NDSType = NDSType.Amount;
            // CodeID is assigned before the POPCodeIDValidation that reads it. The lookup uses the
            // HESAP_KODU and HS_ADI columns.
            popForDAL.CodeID = Code.Core.Account.ACCOUNT_CODE_MUAVIN_VALIDATION;
            popForDAL.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(popForDAL.CodeID)));
            popForDAL.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACCOUNT_MUAVIN_CODE, "HESAP_KODU", "HS_ADI"));
            popForDAL.IsDynamicComponent = true;
            popForDAL.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("VatAccountCode", popForDAL);
            #endregion
        }
    }
}
