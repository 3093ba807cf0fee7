/*
 * Filter-based UI for batch assignment of CRM sales activities, built on CRMFilterUI, plus a call
 * that fetches the customer list.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMSalesActBatchUI
        : CRMFilterUI<IFDOfCrmSalActBatchAssignPOPS, IFDOfCrmSalActBatchAssign>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.IDM.Core.CRM.CRM_SALESACTBATASGN_OPR; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new LanguageResource(42, 1307); }
        }
        /// <summary>
        /// Tüm Müşteriler
        /// </summary>
        public TblCaSabitDAL GetCustomers()
        {
            // This goes to a CRM customers business object rather than BusinessObjectTypeName, and
            // it returns null if the result isn't a TblCaSabitDAL.
            return InvokeBll(Catalogs.BLL.Core.CRM.CRM_CUSTOMERS, "GetCustomers")
                as TblCaSabitDAL;
        }
    }
}
