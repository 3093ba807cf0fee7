namespace Dorlevel.Catalog
{
    public partial class Catalogs
    {
        public partial class BLL : FunctionCatalog
        {
            public partial class Core : PackageCatalog
            {
                /// <summary>
                /// Unlike the other module classes, this one is declared without partial, so every
                /// BLL Invoice key has to be added in this file.
                /// </summary>
                public class Invoice : ModuleCatalog
                {
                    public static string INVOICE_BLL
                    {
                        get { return Catalogs.GetString("$NBLL.Core.Invoice.InvoiceBLL$RC_INVO_DM"); }
                    }

                    public static string INVOICE_COMMON_BLL
                    {
                        get { return Catalogs.GetString("$NBLL.Core.Invoice.Common.InvoiceCommonBLL$RC_INVO_DM"); }
                    }

                    public static string INVOICE_OPERATIONS_BLL
                    {
                        get { return Catalogs.GetString("$NBLL.Core.Invoice.InvoiceOperationsBLL$RC_INVO_DM"); }
                    }

                    public static string INVOICE_PROCESSOR
                    {
                        get { return Catalogs.GetString("$NBLL.Core.Invoice.InvoiceProcessor$RC_INVO_DM"); }
                    }

                    /// <summary>
                    /// B2B also has an ORDER_BLL, with another key, so qualify the class when both
                    /// are in scope.
                    /// </summary>
                    public static string ORDER_BLL
                    {
                        get { return Catalogs.GetString("$NBLL.Core.Invoice.OrderBLL$RC_INVO_DM"); }
                    }

                    public static string ORDER_PROCESSOR
                    {
                        get { return Catalogs.GetString("$NBLL.Core.Invoice.OrderProcessor$RC_INVO_DM"); }
                    }
                }

                /// <summary>
                /// This class is also declared without partial, while the IDM RQ class is partial.
                /// The two are distinct types.
                /// </summary>
                public class RQ : ModuleCatalog
                {
                    public static string RQ_BLL
                    {
                        get { return Catalogs.GetString("$NBLL.Core.RQ.RQBLL$RC_RQ_DM"); }
                    }

                    public static string RQ_COMMON_BLL
                    {
                        get { return Catalogs.GetString("$NBLL.Core.RQ.Common.RQCommonBLL$RC_RQ_DM"); }
                    }

                    public static string RQ_PROCESSOR
                    {
                        get { return Catalogs.GetString("$NBLL.Core.RQ.RQProcessor$RC_RQ_DM"); }
                    }
                }
            }
        }
    }
}
