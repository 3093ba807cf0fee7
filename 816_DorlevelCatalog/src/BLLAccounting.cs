namespace Dorlevel.Catalog
{
    public partial class Catalogs
    {
        public partial class BLL : FunctionCatalog
        {
            public partial class Core : PackageCatalog
            {
                public partial class Accounting : ModuleCatalog
                {
                    /// <summary>
                    /// Reads through Catalogs.GetString on every access with nothing cached here;
                    /// this key ends in RC_ACCOUNTING_DM, unlike the RCB keys of Budget and CRM.
                    /// </summary>
                    public static string VOUCHER_PROCESSOR
                    {
                        get { return Catalogs.GetString("$NBLL.Core.Accounting.VoucherProcessor$RC_ACCOUNTING_DM"); }
                    }
                    public static string VOUCHER_BLL { get { return Catalogs.GetString("$NBLL.Core.Accounting.VoucherBLL$RC_ACCOUNTING_DM"); } }
                }
            }
        }
    }
}
