namespace Dorlevel.Catalog
{
    public partial class Catalogs
    {
        public partial class BLL : FunctionCatalog
        {
            public partial class Core : PackageCatalog
            {
                public partial class B2B : ModuleCatalog
                {
                    /// <summary>
                    /// All four B2B keys end in the RCB tag. Login and Common add a level to the
                    /// dotted name that the property names do not show.
                    /// </summary>
                    public static string LOGIN_BLL { get { return Catalogs.GetString("$NBLL.Core.B2B.Login.B2BLoginBLL$RCB"); } }
                    public static string ORDER_BLL { get { return Catalogs.GetString("$NBLL.Core.B2B.B2BOrderBLL$RCB"); } }
                    public static string COMMON_BLL { get { return Catalogs.GetString("$NBLL.Core.B2B.Common.B2BCommonBLL$RCB"); } }
                    public static string USERMANAGEMENT_BLL { get { return Catalogs.GetString("$NBLL.Core.B2B.Common.B2BUserManagementBLL$RCB"); } }
                }

                public partial class Common : ModuleCatalog
                {
                    /// <summary>
                    /// The tag does not follow the module class. Within Common, one key ends in
                    /// RCB, one in RC_STATEMENT_DM and one in RC_ACCOUNTING_DM.
                    /// </summary>
                    public static string TEMPLATEDESIGNER_BLL { get { return Catalogs.GetString("$NBLL.Core.Common.TemplateDesignerBLL$RCB"); } }
                    public static string TEMPLATE_STATEMENT_BLL { get { return Catalogs.GetString("$NBLL.Core.Common.TemplateStatementBLL$RC_STATEMENT_DM"); } }
                    public static string TEMPLATE_VOUCHER_BLL { get { return Catalogs.GetString("$NBLL.Core.Common.TemplateVoucherBLL$RC_ACCOUNTING_DM"); } }
                }

                public partial class Customer : ModuleCatalog
                {
                    /// <summary>
                    /// The property name and the key name differ here: CUSTOMER_CASABIT_BLL looks
                    /// up CustomerOperationsBLL.
                    /// </summary>
                    public static string CUSTOMER_CASABIT_BLL { get { return Catalogs.GetString("$NBLL.Core.Customer.CustomerOperationsBLL$RC_CUST_DM"); } }
                    public static string AGING_BLL { get { return Catalogs.GetString("$NBLL.Core.Customer.CUSTOMERAgingBLL$RC_CUST_DM"); } }
                    public static string CUSTOMER_PROCESSOR { get { return Catalogs.GetString("$NBLL.Core.Customer.CustomerProcessor$RC_CUST_DM"); } }
                }

                public partial class Inventory : ModuleCatalog
                {
                    public static string INVENTORY_BLL { get { return Catalogs.GetString("$NBLL.Core.Inventory.InventoryOperationsBLL$RC_INVENTORY_DM"); } }
                    public static string COST_AND_PROFIT_BLL { get { return Catalogs.GetString("$NBLL.Core.Inventory.InventoryCostAndProfitBLL$RC_INVENTORY_DM"); } }
                }

                public partial class UserManagement : ModuleCatalog
                {
                    /// <summary>
                    /// The key names PasswordManagerBLL, not the property's wording.
                    /// </summary>
                    public static string USERMNG_CHANGEPASSBLL { get { return Catalogs.GetString("$NBLL.Core.UserManagement.PasswordManagerBLL$RCB"); } }
                }
            }
        }
    }
}
