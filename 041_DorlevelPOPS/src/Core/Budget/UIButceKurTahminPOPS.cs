/*
 * Defines the input fields for the budget exchange rate estimate screen bound to
 * UIButceKurTahminDAL. FXType is required and picked through the KUR_LU lookup. TermId is added
 * under its key with no other settings. ExchangeRate is required and formatted as a ratio.
 */
using static Dorlevel.Catalog.Catalogs.LookUp.Common;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Data;

namespace Dorlevel.POPS.Core.Budget
{
    public class UIButceKurTahminPOPS : NECOPOPS
    {
        public UIButceKurTahminPOPS() : base(typeof(UIButceKurTahminDAL)) { }

        protected override void DoInit()
        {
            #region FXTÜR
            NECOPOPForDAL control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(42, 187);
            control.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // The lookup draws its rows from KUR_LU and uses the SIRA and ISIM columns.
            control.LookUps.Add(new POPForLookUp(KUR_LU, "SIRA", "ISIM"));
            Add("FXType", control);
            #endregion
            #region TermId
            control = new NECOPOPForDAL();
            Add("TermId", control);
            #endregion
            #region ExchangeRate
            control = new NECOPOPForDAL();
            // The label comes from the shared NewCommonLangRes helper rather than a
            // LanguageResource built with an explicit group number.
            control.LanguageResource = NewCommonLangRes(207);
            control.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // ExchangeRate uses NDSType.Ratio, not the Amount format that other screens give to
            // money fields.
            control.NDSType = NDSType.Ratio;
            Add("ExchangeRate", control);
            #endregion
        }
    }
}
