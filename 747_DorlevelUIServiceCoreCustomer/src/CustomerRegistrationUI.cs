/*
 * Describes the customer account card screen over CustomerRegistrationPOPS, bound to CUSTOMER_EDM.
 * Besides the caption and binding, it sends work to several business objects through InvokeBll. It
 * can register group or report codes on demand, check whether an account code exists, and read,
 * save or delete the CRM record for a customer.
 */
using System;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Common;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.CRM;

using Dorlevel.UIService.Core;
using Dorlevel.Core.UI;
using System.Windows.Forms.Design;







namespace Dorlevel.UIService.Core.Customer
{
    /// <summary>
    /// Cari Hesap Kartı
    /// </summary>
    public class CustomerRegistrationUI : TSNECOUI<CustomerRegistrationPOPS>
    {
        // <summary>
        /// Nesnenin dilden alinacak basligi
        /// </summary>
        public override LanguageResource Caption
        {
            // The caption is entry 301 of the Customer module.
            get { return new LanguageResource(AllModulesContext.Customer, 301); }
        }

        #region Nesnenein Bll karsiligi
        public override String BusinessObjectTypeName
        {
            #region get
            get
            {
                return Catalogs.DM.Core.Customer.CUSTOMER_EDM;
            }
            #endregion
        }
        #endregion

        #region Method

        /// <summary>
        /// Adds a code to the chosen code list only when the list does not already contain it. For
        /// example, with codeGType Code3, CodeExists is called on CUSTOMER_CODE_3, and RegisterCode
        /// runs only if that call returns false.
        /// </summary>
        public void GroupCodeValidateInsert(string code, CodeGroupType codeGType)
        {
            // The group-code catalog is the starting value and also the default branch, so any
            // CodeGroupType other than Code1 to Code5 falls back to the group-code list.
            string dmCustomer = Catalogs.DM.Core.Customer.CUSTOMER_GRP_CODE;

            switch (codeGType)
            {
                case CodeGroupType.Code1:
                    dmCustomer = Catalogs.DM.Core.Customer.CUSTOMER_CODE_1;
                    break;
                case CodeGroupType.Code2:
                    dmCustomer = Catalogs.DM.Core.Customer.CUSTOMER_CODE_2;
                    break;
                case CodeGroupType.Code3:
                    dmCustomer = Catalogs.DM.Core.Customer.CUSTOMER_CODE_3;
                    break;
                case CodeGroupType.Code4:
                    dmCustomer = Catalogs.DM.Core.Customer.CUSTOMER_CODE_4;
                    break;
                case CodeGroupType.Code5:
                    dmCustomer = Catalogs.DM.Core.Customer.CUSTOMER_CODE_5;
                    break;
                default:
                    dmCustomer = Catalogs.DM.Core.Customer.CUSTOMER_GRP_CODE;
                    break;

            }
            // Convert.ToBoolean treats a null result as false, so a null answer from CodeExists
            // also leads to registration.
            if (!Convert.ToBoolean(base.InvokeBll(dmCustomer, "CodeExists", code)))
                base.InvokeBll(dmCustomer, "RegisterCode", code);
        }

        public bool CodeExist(string accountCode)
        {
            // This uses a direct cast, unlike the one above, so a null or non-bool result throws
            // instead of counting as false.
            return (bool)InvokeBll(Catalogs.DM.Core.Customer.CUSTOMER_CASABIT, "CodeExist", accountCode);
        }

        #region CRM Methodlari

        public TBLCRMCaSabitDAL GetCRMCustomer(string customerCode)
        {
            // The 'as' cast gives null when the call returns null or another type. Callers can use
            // that null to decide whether to insert or to update in SaveCRMCustomInfo.
            return this.InvokeBll(Catalogs.DM.Core.CRM.CRM_TBLCRMCASABIT, "GetCrmCustomer", customerCode) as TBLCRMCaSabitDAL;
        }

        public void SaveCRMCustomInfo(TBLCRMCaSabitDAL CRMCustomer, Boolean insert)
        {
            // The caller decides between insert and update, and no existence check is made here.
            if (insert)
                this.InvokeBll(Catalogs.DM.Core.CRM.CRM_TBLCRMCASABIT, "InsertCustomer", CRMCustomer);
            else
                this.InvokeBll(Catalogs.DM.Core.CRM.CRM_TBLCRMCASABIT, "UpdateCustomer", CRMCustomer);

        }
        public void DeleteCRMCustomInfo(string customerCode)
        {
            // The CRM record is deleted by customer code alone.
            this.InvokeBll(Catalogs.DM.Core.CRM.CRM_TBLCRMCASABIT, "DeleteCustomer", customerCode);
        }



        #endregion

        #endregion


    }
}
