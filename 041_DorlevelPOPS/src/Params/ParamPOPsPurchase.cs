using Dorlevel.Catalog;
using Dorlevel.Catalog.Accessor;
using Dorlevel.Core;
using Dorlevel.Core.Entity;
using Dorlevel.Core.UI;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.Basket;
using Dorlevel.DAL.Core.Entity;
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
            // Only MAL_BAZI_ISKONTOSU has its own label (521); the nine fields after it all share
            // resource 1984 and show the same caption.
            NECOPOPForDAL control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(4, 521);
            Add("MAL_BAZI_ISKONTOSU", control);

            // No validation is added anywhere in these parameters, so none of them is marked as
            // required.
            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(4, 1984);
            Add("MAL_FAZLASI_ISKONTO", control);

            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(4, 1984);
            Add("MAL_FAZLASI_KDVSI", control);

            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(4, 1984);
            Add("MALFAZKDVSIBRUTNET", control);

            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(4, 1984);
            // ISKONTO3 to ISKONTO5 each come paired with a _TANIM field, and both halves of each
            // pair use the same label.
            Add("ISKONTO3", control);

            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(4, 1984);
            Add("ISKONTO3_TANIM", control);

            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(4, 1984);
            Add("ISKONTO4", control);

            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(4, 1984);
            Add("ISKONTO4_TANIM", control);

            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(4, 1984);
            Add("ISKONTO5", control);

            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(4, 1984);
            Add("ISKONTO5_TANIM", control);
        }
    }
}
