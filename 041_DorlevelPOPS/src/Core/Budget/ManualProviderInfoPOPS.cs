/*
 * Declares the field set bound to ManualProviderFXInfoDAL: a term value with only a language
 * resource, and an FX type drawn from the KUR_LU lookup.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.Budget;
using NecLangRes = Dorlevel.Core.LanguageResource;
using LookUpCommon = Dorlevel.Catalog.Catalogs.LookUp.Common;

namespace Dorlevel.POPS.Core.Budget
{
    public class ManualProviderInfoPOPS : NECOPOPS
    {
        public ManualProviderInfoPOPS() : base(typeof(ManualProviderFXInfoDAL))
        { }
        protected override void DoInit()
        {
            #region TermValue

            this.Add("TermValue", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 426
                    ),
            });
            #endregion
            #region FXType

            // Uses the same lookup as FXType in ButceBilesenMasBasePOPS, but this one is required.
            // Its required check is passed the extra argument "Manual", which no other validation
            // in these files receives.
            this.Add("FXType", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(42
                    , 187
                    ),
                LookUps = { 
                        new POPForLookUp(LookUpCommon.KUR_LU
                            , "SIRA"
                            , "ISIM"
                            )
                    },
                ValidationList = {
                        new POPValidationData(new POPRequiredValidation(),"Manual")
 
                    },
            });
            #endregion
        }
    }
}
