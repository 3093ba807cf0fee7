/*
 * Describes the entries for data handled through KURDAL. DoInit registers four NECOPOPForDAL
 * objects under string keys. Only Order carries a code ID, a validation and a lookup, and FxRatio
 * alone sets an NDSType.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Catalog;
using Dorlevel.Data;

namespace Dorlevel.POPS.Common
{
    public class KurPOPS : NECOPOPS
    {
        public KurPOPS()
            : base(typeof(KURDAL))
        { }

        protected override void DoInit()
        {
            // The same FXTYPE_VALIDATION code is used both as this entry's CodeID and in the
            // POPCodeIDValidation added below, so changing one without the other makes the two
            // disagree.
            NECOPOPForDAL popOrder = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(193),
                CodeID = Catalogs.Code.Common.FXTYPE_VALIDATION,
            };
            popOrder.ValidationList.Add(new POPValidationData(new POPCodeIDValidation(Catalogs.Code.Common.FXTYPE_VALIDATION)));
            // The lookup is built from KUR_LU and the column names "SIRA" and "ISIM", passed as
            // they stand.
            popOrder.LookUps.Add(new POPForLookUp(Catalogs.LookUp.Common.KUR_LU, "SIRA", "ISIM"));
            Add("Order", popOrder);
     
            NECOPOPForDAL popFxRatio = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(207),
                NDSType = NDSType.Ratio,
            };
            Add("FxRatio", popFxRatio);
            
            NECOPOPForDAL popFxName = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(807),
            };
            Add("FxName", popFxName);

            // Uses resource number 0, while every other entry in this class passes a nonzero
            // number.
            NECOPOPForDAL popSupplierOrderOfFxRates = new NECOPOPForDAL()
            {
                LanguageResource = new LanguageResource(0),
            };
            Add("SupplierOrderOfFxRates", popSupplierOrderOfFxRates);
        }
    }
}
