/*
 * Sets up the fields of the customer-account cash grid on top of KasaGridPOPS, bound to
 * KasaCariEkrDAL. DoInit first runs the base setup. It then turns the inherited Code field into a
 * required customer code with a lookup and code-ID validation, and appends five more fields
 * ordered 90 to 94.
 */
using Dorlevel.Data;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Cash;

namespace Dorlevel.POPS.Core.Cash
{
    public class KasaCariEkrPOPS : KasaGridPOPS
    {
        public KasaCariEkrPOPS() : base(typeof(KasaCariEkrDAL)) { }

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL popForDAL;

            #region Code
            // Code is read from the collection, not created, so base.DoInit must run before this.
            // The same object is then changed in place.
            popForDAL = this["Code"] as NECOPOPForDAL;
            popForDAL.LanguageResource = new LanguageResource(6, 340);
            popForDAL.MaxLength = 15;
            // The lookup is tied to the CARI_KOD and CARI_ISIM columns of the customer master info
            // lookup.
            popForDAL.LookUps.Add(new POPForLookUp(LookUp.Core.Customer.CUSTOMER_MASTER_INFO, "CARI_KOD", "CARI_ISIM"));
            
            popForDAL.CodeID = Code.Core.Customer.CODE;
            // CodeID is set before the code-ID validation is built because that validation is
            // constructed from popForDAL.CodeID. Swapping the two lines would pass the old value.
            popForDAL.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(popForDAL.CodeID)));
            popForDAL.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            #endregion


            #region C. Rapor Kodu
            // Each region reuses popForDAL for a new object. Entries already added keep their own
            // object, so the reassignment does not touch them. OrderIndex 90 and up places these
            // after the 1 to 30 and 80 that KasaGridPOPS assigns.
            popForDAL = new NECOPOPForDAL();
            popForDAL.LanguageResource = new LanguageResource(6, 395);
            popForDAL.OrderIndex = 90;
            popForDAL.IsDynamicComponent = true;
            popForDAL.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("CRepCode", popForDAL);
            #endregion 

            #region C. Rapor Kodu2
            popForDAL = new NECOPOPForDAL();
            popForDAL.LanguageResource = new LanguageResource(6, 1168);
            popForDAL.OrderIndex = 91;
            popForDAL.IsDynamicComponent = true;
            popForDAL.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("CRepCode2", popForDAL);
            #endregion

            #region Int_Aciklama
            popForDAL = new NECOPOPForDAL();
            popForDAL.LanguageResource = new LanguageResource(6, 359);
            popForDAL.OrderIndex = 92;
            popForDAL.IsDynamicComponent = true;
            popForDAL.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("IntegExplanation", popForDAL);
            #endregion
            #region Cur_Acc_Explanation
            // Unlike the three fields above, CurAccExplanation and CurAccEffDate get no
            // IsDynamicComponent flag and no package render rule.
            popForDAL = new NECOPOPForDAL();
            popForDAL.LanguageResource = new LanguageResource(6, 355);
            popForDAL.OrderIndex = 93;
            this.Add("CurAccExplanation", popForDAL);
            #endregion
            #region Cur_Acc_EffDate
            popForDAL = new NECOPOPForDAL();
            popForDAL.LanguageResource = new LanguageResource(6, 354);
            popForDAL.OrderIndex = 94;
            this.Add("CurAccEffDate", popForDAL);
            #endregion

        }
    }
}
