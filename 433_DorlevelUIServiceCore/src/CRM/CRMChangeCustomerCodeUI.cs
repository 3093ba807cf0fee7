/*
 * Backs a screen that moves a CRM customer to another code. It reads the customer, checks whether
 * the code belongs to a CRM customer and whether the current CRM user is external, then calls
 * ChangeCustomerCode. The class itself enforces no call order, so any checks before the change are
 * up to the caller.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMChangeCustomerCodeUI : NECOUI<CRMChangeCustomerCodePOPS>
    {
        #region Properties
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.BLL.Core.CRM.CRMCommonBLL; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(42, 0);}
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns null, not an exception, when the result is not a TumCaSabitSecDAL.
        /// </summary>
        public TumCaSabitSecDAL getCustomer(string customerCode)
        {
            return InvokeBll(Catalogs.DM.Core.CRM.CRM_TUMCASABITSEC, "GetCustomer", customerCode) as TumCaSabitSecDAL;
        }
 
        public void changeCustomerCode(string sourceCustomerCode, string targetCustomerCode)
        {
            // Goes through BusinessObjectTypeName, the CRM common BLL catalog, and ignores any
            // result, so success shows only as the absence of an exception.
            InvokeBll(this.BusinessObjectTypeName, "ChangeCustomerCode", sourceCustomerCode, targetCustomerCode);
        }

        public bool IsCrmCustomer(string customerCode)
        {
            // The unboxing cast throws if the result is null or not a bool.
            return (bool)InvokeBll(Catalogs.DM.Core.Customer.CUSTOMER_TUMCASABIT, "IsCrmCustomer", customerCode);
        }

         public bool IsExternalUser() 
        {
          // Sends no arguments, so the answer is about whichever CRM user is current on the
          // business side.
          return (bool)InvokeBll(Catalogs.BLL.Core.CRM.CRM_USERS, "IsCurrCRMUserExternal");
        }

        #endregion
    }
}
