/*
 * Extends the invoice entry set from FatuIrsBasePOPS for the CRM screens. The constructor hands
 * UICRMFatuIrsDAL to the base. DoInit first lets the base register all invoice entries, then
 * relabels GeneralDiscount1 and adds four entries of its own.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Invoice;

namespace Dorlevel.POPS.Core.CRM
{
    public class CRMFatuIrsPOPS : FatuIrsBasePOPS
    {
        public CRMFatuIrsPOPS() : base(typeof(Dorlevel.DAL.Core.CRM.UICRMFatuIrsDAL)) { }

        protected override void DoInit()
        {
            base.DoInit();
            // The GeneralDiscount1 entry only exists once base.DoInit has added it, so this
            // relabel has to come after that call. The four entries added below carry only a
            // label: no lookup, validation or render rule.
            base["GeneralDiscount1"].LanguageResource = new LanguageResource(42, 518);
            NECOPOPForDAL item;
            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource(42, 728);
            Add("CustomerName", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource(42, 187);
            Add("FXName", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource(42, 91);
            Add("CRMCustomerCode", item);

            item = new NECOPOPForDAL();
            item.LanguageResource = new LanguageResource((int)ResourceCls.ResourceType.Core, (int)ResourceCls.CoreLanguageItems.CRM_OPPORTUNITY_DETAIL_DELIVERYCURRENTACCOUNT);
            Add("DeliveryCurrentAccountDescription", item);
        }
    }
}
