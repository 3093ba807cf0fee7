using Dorlevel.DAL.Core.Customer;
using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.Customer
{
    using UI = Dorlevel.Core.UI;

    /// <summary>
    /// Adds stricter validation to fields that the base CaharPOPS defines.
    /// </summary>
    public class UICaharPOPS : CaharPOPS
    {
        #region Methods

        protected override void DoInit()
        {
            //UİCaharPOPS’un altında, CaharDal:ExecuteCommand’in her defasında
            //Reg hesaplarken, Eğer tarih boş ise, Hata mesajı dönsün
            base.DoInit();

            // base.DoInit must run before this lookup because it registers DATE. If DATE is
            // missing or is not a NECOPOPForDAL, the as-cast returns null and the next line throws
            // NullReferenceException.
            Dorlevel.Core.UI.NECOPOPForDAL ipopDATE = this["DATE"] as Dorlevel.Core.UI.NECOPOPForDAL;
            // Every check added in this method is given the TransactionReg key.
            ipopDATE.ValidationList.Add(new UI.POPValidationData(new UI.POPRequiredValidation(), "TransactionReg"));

            //UICaharPOPS’un altında, Caharcs:ExecuteCommand’in her defasında
            //Reg hesaplarken, Eğer Proje kodu eksik ise, Hata mesajı dönsün
            Dorlevel.Core.UI.NECOPOPForDAL ipopPROJECTCODE = this["PROJECTCODE"] as Dorlevel.Core.UI.NECOPOPForDAL;
            // Clearing first makes the project lookup the only one; without the clear, any lookups
            // from the base would stay alongside it.
            ipopPROJECTCODE.LookUps.Clear();
            ipopPROJECTCODE.LookUps.Add(new POPForLookUp(Catalog.Catalogs.LookUp.Core.Accounting.ACC_PROJECT_MUAVIN_CODE ,"PROJE_KODU","PROJE_ACIKLAMA" ));
            // CodeID must be set before the code validation is built from it.
            ipopPROJECTCODE.CodeID = Catalog.Catalogs.Code.Core.Account.PROJECT_CODE;
            ipopPROJECTCODE.ValidationList.Add(new UI.POPValidationData(new UI.POPCodeIDValidation(ipopPROJECTCODE.CodeID), "TransactionReg"));
            ipopPROJECTCODE.ValidationList.Add(new UI.POPValidationData(new UI.POPRequiredValidation(), "TransactionReg"));

            //UICaharPOPS’un altında,  Caharcs:ExecuteCommand’in her defasında
            //Reg hesaplarken, Eğer HKA tipleri işaretli değil ise, Hata mesajı dönsün
            Dorlevel.Core.UI.NECOPOPForDAL ipopHKA = this["HKA"] as Dorlevel.Core.UI.NECOPOPForDAL;
            ipopHKA.ValidationList.Add(new UI.POPValidationData(new UI.PopRequiredCheckBoxListValidator(), "TransactionReg"));

            //Caharcs altında, Ek Bilgi2 açıklaması Long uydur
            Dorlevel.Core.UI.NECOPOPForDAL ipopREPORTCODE2 = this["REPORTCODE2"] as Dorlevel.Core.UI.NECOPOPForDAL;
            // This replaces the label that REPORTCODE2 inherits from the base.
            ipopREPORTCODE2.LanguageResource = new LanguageResource(5, 2456);
        }
        #endregion
    }
}
