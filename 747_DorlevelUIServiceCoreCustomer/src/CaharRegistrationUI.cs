/*
 * Describes the screen that records customer account transactions, bound to UICaharPOPS and to the
 * CUSTOMER_CAHARWFDM business object. Insert, update and delete each pass their argument to a
 * same-named operation on that object through InvokeBll. GetCustomer looks up an account on a
 * different object, CUSTOMER_CARISABIT.
 */
using System;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Common;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Catalog;
using Dorlevel.UIService.Core;

namespace Dorlevel.UIService.Core.Customer
{
    /// <summary>
    /// Cari Hesap Harekete Kayıt
    /// </summary>
    public class CaharRegistrationUI : TSNECOUI<UICaharPOPS>
    {
        // <summary>
        /// Nesnenin Bll karsiligi
        /// </summary>
        #region properties
        public override String BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.Customer.CUSTOMER_CAHARWFDM;
            }
        }
        #endregion
        #region Nesnenin dilden alinacak basligi

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(AllModulesContext.Customer, 105);
            }
        }
        #endregion

        public void InsertTransaction(CaharDAL dal)
        {
            // The DAL object is passed through unchanged, and any validation is left to the
            // business object.
            this.InvokeBll(Catalogs.DM.Core.Customer.CUSTOMER_CAHARWFDM, "InsertTransaction", dal);
        }

        public void UpdateTransaction(CaharDAL dal)
        {
            this.InvokeBll(Catalogs.DM.Core.Customer.CUSTOMER_CAHARWFDM, "UpdateTransaction", dal);
        }

        /// <summary>
        /// Deletion needs only the numeric transaction id, not a full CaharDAL.
        /// </summary>
        public void DeleteTransaction(int TransactionID)
        {
            this.InvokeBll(Catalogs.DM.Core.Customer.CUSTOMER_CAHARWFDM, "DeleteTransaction", TransactionID);
        }

        public CaSabitDAL GetCustomer(string CustomerCode)
        {
            // Because this uses an 'as' cast, it returns null instead of throwing when the call
            // returns null or a type other than CaSabitDAL. Callers must check for null.
            return this.InvokeBll(Catalogs.DM.Core.Customer.CUSTOMER_CARISABIT, "GetCustomer", CustomerCode) as CaSabitDAL;
        }



    }
}
