/*
 * Provides CRM customer operations to the UI. Each method forwards to InvokeBll with a catalog
 * name, a method name given as a string and its arguments, then shapes the returned object.
 * Reading and saving go to this class's own business object, while the existence check and the
 * name lookup go to Customer.CUSTOMER_CASABIT. Because the target methods are named by string, a
 * rename on the receiving side only shows up at run time.
 */
using Dorlevel.UIService.Common;
using Dorlevel.UIService.Core.Common;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs.DM;
using static Dorlevel.Catalog.Catalogs.BLL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.POPS.Core.Accounting;
using Dorlevel.DAL.Core.Accounting;

namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// CRM Cari İşlemleri
    /// </summary>
    public class CRMCustomerRegistrationUI : TSNECOUI<POPS.Core.CRM.CRMCariKayitPOPS>
    {
        /// <summary>
        /// Bir sonraki cari kodunu getirir
        /// </summary>
        public string GetNextCustomerCode()
        {
            object result = this.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRMCommonBLL, "GetNextIncrementalField"
                                                                                            , Dorlevel.DAL.Core.CRM.CRMIncrementalField.Customer
                                                                                            , string.Empty);
            // A result that RCCoreLib.Assigned rejects comes back as an empty string, so callers
            // never get null from here.
            return RCCoreLib.Assigned(result) ? result.ToString() : string.Empty;
        }

        public override string BusinessObjectTypeName
        {
            get
            {
                return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_CRMCARIKAYIT;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource((int)ModuleKind.CRM, (int)LanguageLabels.Cari);

            }
        }

        /// <summary>
        /// mevcut cari datasının alınması işleminde kullanılır.
        /// </summary>
        public CRMCaSabitDAL GetCrmCustomer(string customerCode)
        {
            // The as cast yields null when the returned object is not a CRMCaSabitDAL.
            return this.InvokeBll(this.BusinessObjectTypeName, "GetCrmCustomer", customerCode) as CRMCaSabitDAL;
        }

        public void SaveCrmCustomer(TblCaSabitDALExtra tblcsDAL, TBLCRMCaSabitDAL tblcrmcsDAL)
        {
            // Both records go in one call, tblcsDAL first and tblcrmcsDAL second, matching the
            // argument order the target method is invoked with.
            this.InvokeBll(this.BusinessObjectTypeName, "SaveCrmCustomer", tblcsDAL, tblcrmcsDAL);
        }

        public object IsCustomerAlreadyRecorded(string custCode)
        {
            // The raw object is handed back unconverted, so the caller decides how to read it.
            return this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CASABIT, "CodeExist", custCode);
        }

        

        /// <summary>
        /// Cari Unvanını Verir
        /// </summary>
        public string GetCustomerName(string custCode)
        {
            // There is no RCCoreLib.Assigned check here, so a null result from InvokeBll ends in a
            // NullReferenceException at ToString.
            return this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CASABIT, "GetCustomerName", custCode).ToString();
        }
    }

}
