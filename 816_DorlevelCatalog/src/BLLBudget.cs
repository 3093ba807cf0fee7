namespace Dorlevel.Catalog
{
    public partial class Catalogs
    {
        public partial class BLL : FunctionCatalog
        {
            public partial class Core : PackageCatalog
            {
                public partial class Budget : ModuleCatalog
                {
                    /// <summary>
                    /// Each getter calls Catalogs.GetString on every read, and all five keys end in
                    /// $RCB.
                    /// </summary>
                    public static string BUDGET_REGISTRATIONBLL { get { return Catalogs.GetString("$NBLL.Core.Budget.BudgetRegistrationBLL$RCB"); } }
                    /// <summary>
                    /// Maps to ComponentAPFRegistrationBLL; here the property name does not follow
                    /// the key.
                    /// </summary>
                    public static string BUDGET_APFREGISTRATIONBLL { get { return Catalogs.GetString("$NBLL.Core.Budget.ComponentAPFRegistrationBLL$RCB"); } }
                    public static string BUDGET_REPORTBLL { get { return Catalogs.GetString("$NBLL.Core.Budget.BudgetReportBLL$RCB"); } }
                    public static string BUDGET_IMPORTEXCELBLL { get { return Catalogs.GetString("$NBLL.Core.Budget.BudgetImportExcelBLL$RCB"); } }
                    public static string BUDGET_PAYMENTPLANBLL { get { return Catalogs.GetString("$NBLL.Core.Budget.BudgetPaymentPlanBLL$RCB"); } }
                }
            }
        }
    }
}
