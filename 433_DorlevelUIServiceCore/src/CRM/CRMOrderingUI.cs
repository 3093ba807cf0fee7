/*
 * CRM ordering UI that passes each request to a business-layer method through InvokeBll. It picks
 * the target type per call: ordering for order numbers, existence checks and placing orders;
 * opportunity inventory and opportunity for lookups; and depot types for warehouses. Scalar
 * results pass through Convert, so a null return becomes an empty string or false. The methods
 * keep no state between calls, so they can be called in any order.
 */
namespace Dorlevel.UIService.Core.CRM
{
    using static Dorlevel.Catalog.Catalogs.BLL.Core.CRM;
    using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
    using static Dorlevel.Catalog.Catalogs.DM.Core.Inventory;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Database;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.DAL.Core.Invoice;
    using Dorlevel.POPS.Core.CRM;
    using System;

    public class CRMOrderingUI : NECOUI<CRMOrderingPOPS>
    {
        public override string BusinessObjectTypeName => CRM_ORDERING;

        public override LanguageResource Caption => new LanguageResource(42, 1264);

        /// <summary>
        /// The invoice use type is always iutSaleOrder, whatever logon detail is passed.
        /// </summary>
        public string GetNextOrderNo(LogonDetail ld) =>
            Convert.ToString(base.InvokeBll(CRM_ORDERING, "GetNextOrderNo", new object[] { ld, InvoiceUseType.iutSaleOrder }));

        /// <summary>
        /// The order number is passed unchanged, and the business layer decides whether it exists.
        /// </summary>
        public bool CheckExistenceOfOrder(string ordNo) =>
            Convert.ToBoolean(base.InvokeBll(CRM_ORDERING, "CheckExistenceOfOrder", new object[] { ordNo }));

        /// <summary>
        /// The answer is the Found flag of the DAL that the opportunity inventory lookup returns
        /// for the code.
        /// </summary>
        public bool CheckExistenceOfOpportunityInventory(string oppCode)
        {
            UICRMFirsatUrunDAL dal = base.InvokeBll(Catalog.Catalogs.DM.Core.CRM.CRM_UIOPPORTUNITYINVENTORYDM, "GetOpportunityInventoryByCode", new object[] { oppCode }) as UICRMFirsatUrunDAL;
            return dal.Found;
        }

        public string DoOrdering(IDOfCRMOrdering inputData)
        {
            base.InvokeBll(CRM_ORDERING, "DoOrdering", new object[] { inputData });
            // The business call's result is discarded, and callers always receive an empty string.
            return string.Empty;
        }

        public string GetOpportunityDescription(string OppCode) =>
            Convert.ToString(base.InvokeBll(CRM_CRMOPPORTUNITY, "GetOpportunityDescription", new object[] { OppCode }));

        /// <summary>
        /// Validation goes to the depot validation type's CheckCodeIdValue, not to the depot type
        /// that GetDepotName uses.
        /// </summary>
        public bool LocalWarehouseValidation(string warCode) =>
            Convert.ToBoolean(base.InvokeBll(INV_DEPO_VALIDATION, "CheckCodeIdValue", new object[] { warCode }));

        public string GetDepotName(string warCode) =>
            Convert.ToString(base.InvokeBll(INV_DEPOT, "GetDepotName", new object[] { warCode }));
    }
}
