/*
 * Configures the purchase parameter screen for AFATUPRM settings. DoInit registers ten
 * NECOPOPForDAL controls, one per parameter key, and each gets a language resource from group 4.
 * None of them has validation, a lookup or a format. Only ItemBasedDiscountAsChar has its own
 * resource. The other nine free gift and discount keys all get the same resource pair (4, 1984).
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Data;
using Dorlevel.POPS.Common;
using Dorlevel.POPS.Core.Common;

namespace Dorlevel.POPS.Params
{
    /// <summary>
    /// Alış parametrelerinin popu
    /// </summary>
    public class ParamPOPsPurchase : ParamPOPS<AFATUPRM>
    {
        /// <summary>
        /// POP ekranlarının standart özelliklerine göre hazırlandığı metottur.
        /// </summary>
        protected override void DoInit()
        {
            NECOPOPForDAL control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(4, 521);
            Add("ItemBasedDiscountAsChar", control);

            // FreeGiftDiscount, FreeGiftVAT and FreeGiftVATToGrossPrice are registered one after
            // another, and each gets a new control with the shared resource.
            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(4, 1984);
            Add("FreeGiftDiscount", control);

            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(4, 1984);
            Add("FreeGiftVAT", control);

            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(4, 1984);
            Add("FreeGiftVATToGrossPrice", control);

            // DISCOUNT3 to DISCOUNT5 come in pairs of a value key and a matching DEF key. That
            // makes six keys, and all of them reuse resource (4, 1984).
            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(4, 1984);
            Add("DISCOUNT3", control);

            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(4, 1984);
            Add("DISCOUNT3DEF", control);

            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(4, 1984);
            Add("DISCOUNT4", control);

            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(4, 1984);
            Add("DISCOUNT4DEF", control);

            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(4, 1984);
            Add("DISCOUNT5", control);

            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(4, 1984);
            Add("DISCOUNT5DEF", control);
        }
    }
}
