/*
 * Reuses the invoice grid from KasaFatEkrPOPS for an account-code screen. After that setup, Code
 * becomes a required account code with a lookup and code-ID validation, and the main columns are
 * renumbered 1 to 10.
 */
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.Cash
{
    public class KasaGiderHesapEkrPOPS : KasaFatEkrPOPS
    {
        /// <summary>
        /// The empty constructor calls KasaFatEkrPOPS(), so this screen is bound to KasaFatEkrDAL.
        /// </summary>
        public KasaGiderHesapEkrPOPS() { }

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL popForDAL;

            #region Code
            popForDAL = this["Code"] as NECOPOPForDAL;
            popForDAL.LanguageResource = new LanguageResource(11, 565);
            popForDAL.LookUps.Add(new POPForLookUp(LookUp.Core.Accounting.ACCOUNT_MUAVIN_CODE, "HESAP_KODU", "HS_ADI"));
            popForDAL.OrderIndex = 1;
            popForDAL.CodeID = Code.Core.Account.ACCOUNT_CODE_MUAVIN_VALIDATION;
            popForDAL.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(popForDAL.CodeID)));
            popForDAL.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            #endregion

            // These numbers replace the ones from KasaGridPOPS; for example, Amount moves from 7
            // to 4. Entries not listed keep their numbers, so DoPrint keeps 1 alongside Code.
            this["CodeDescription"].OrderIndex = 2;
            this["Quantity"].OrderIndex = 3;
            this["Amount"].OrderIndex = 4;
            this["FXValue"].OrderIndex = 5;
            this["Description"].OrderIndex = 6;
            this["ReferenceCode"].OrderIndex = 7;
            this["ReferenceDescription"].OrderIndex = 8;
            this["ProjectCode"].OrderIndex = 9;
            this["ProjectDescription"].OrderIndex = 10;
        }
    }
}
