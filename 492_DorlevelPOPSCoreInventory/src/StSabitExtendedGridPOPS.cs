using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.POPS.Core.Inventory
{
    /// <summary>
    /// Item list grid: the extended stock item fields bound to StSabitExtendedGridDAL, plus the
    /// currency names of the FX prices and the two row buttons (item card and transactions).
    /// </summary>
    public class StSabitExtendedGridPOPS : TblStSabitExtendedPOPS
    {
        public StSabitExtendedGridPOPS()
            : base(typeof(StSabitExtendedGridDAL))
        {
        }

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL pop = new NECOPOPForDAL();
            // The currency names take the labels of the currency type fields they describe.
            pop.LanguageResource = this["SaleFXType"].LanguageResource;
            Add("SalesFXName", pop);

            pop = new NECOPOPForDAL();
            pop.LanguageResource = this["BuyingFXType"].LanguageResource;
            Add("BuyingFXName", pop);

            // The button columns are matched by these column names (SELECTITEM and
            // SELECTTRANSACTION) on the item list.
            NECOPOPImgButtonAction selectItem = new NECOPOPImgButtonAction();
            selectItem.LanguageResource = new LanguageResource(4, 498);
            selectItem.DataColumnName = "SELECTITEM";
            Add("SelectItem", selectItem);

            NECOPOPImgButtonAction selectTransaction = new NECOPOPImgButtonAction();
            selectTransaction.LanguageResource = new LanguageResource(3881);
            selectTransaction.DataColumnName = "SELECTTRANSACTION";
            Add("SelectTransaction", selectTransaction);
        }
    }
}
