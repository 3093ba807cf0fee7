using System;
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.Customer
{
    /// <summary>
    /// Cancels a customer's running transactions. It derives from NECOUI rather than from the
    /// customer filter base.
    /// </summary>
    public class CustomerTransCancelUI : Dorlevel.Core.UI.NECOUI<Dorlevel.POPS.Core.Customer.CustomerTransCancelPOPS>
    {
        /// <summary>
        /// Expression Builder' daki gözüken başlık
       /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            get
            {
                return new LanguageResource(Caption_Tables.CUSTOMER, 2476);
            }
        }

        /// <summary>
        /// İş Nesnesinin Erp' deki Type Name
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                // The type name comes from the DM catalog, not the IDM one the report classes use.
                return Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CAHARWFDM;
            }
        }

        /// <summary>
        /// Cari yürüyen hesabın iş akışı aktarılıp onaylandıktan sonra iptal işlemini yapar
        /// </summary>
        public void CancelTransactions(string CustomerCode)
        {
            // The call is routed by the string "CancelTransactions". Renaming this method leaves
            // it unchanged, and CustomerCode is forwarded without any check.
            this.InvokeBll(this.BusinessObjectTypeName, "CancelTransactions", CustomerCode);
        }

    }

}
