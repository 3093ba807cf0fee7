/*
 * Backs the customer account code change screen. CustomerCodeExists checks a code, and
 * ChangeCustomerCode asks the customer BLL to move the account from the old code to the new one,
 * optionally deleting the old account afterwards.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Customer;

namespace Dorlevel.UIService.Core.Customer
{
    public class CustCodeModificationUI: NECOUI< CustCodeModifyPOPS>
    {
        #region Properties
        public override LanguageResource Caption
        {
            get { return new LanguageResource(5, 136);} //Cari Hesap Kodu Değiştirme
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Customer.CUSTOMER_CASABIT; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Uses the same DM catalog as BusinessObjectTypeName; the unboxing cast throws on a null
        /// or non-bool result.
        /// </summary>
        public bool CustomerCodeExists(string customerCode)
        {
            return (bool)InvokeBll(Catalogs.DM.Core.Customer.CUSTOMER_CASABIT, "CodeExist", customerCode);
        }

        /// <summary>
        /// Unlike the existence check, this goes to the BLL catalog, and the bool it returns is the
        /// business layer's own success flag.
        /// </summary>
        public bool ChangeCustomerCode(string oldCode, string newCode, bool deleteAfterTransfer)
        {
            return (bool)InvokeBll(Catalogs.BLL.Core.Customer.CUSTOMER_CASABIT_BLL, "ChangeCustomerCode", oldCode, newCode, deleteAfterTransfer);
        }

        #endregion 
    }
}
