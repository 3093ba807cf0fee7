/*
 * Gathers the data for a customer's sales record summary screen. Each getter sends the customer
 * code to its own catalog: invoices, invoice totals, opportunity sale totals and a summary object.
 * The catalog names are exposed as properties so the same names can be reused. The CRM module
 * parameters are fetched once and cached to answer CRMParamExcType.
 */
using Dorlevel.Catalog;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMSaleRecordMainInfoUI: NECOUI<CRMSaleRecordMainInfoPOPS>
    {
        /// <summary>
        /// Cache for CRMParamExcType; it is left unset until that property is first read.
        /// </summary>
        private CRMParamDal crmParams;

        #region Properties 

        public override string BusinessObjectTypeName
        {
            // Used by GetCustomerInvoices; the other getters go through the separate catalog
            // properties below.
            get { return Catalogs.DM.Core.Customer.CUSTOMER_CAHARGROUP; }    
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(42, 353);} 
        }

        /// <summary>
        /// On the first read, GetCRMParams is called, the result is stored, its position is moved
        /// to the first row and FXType is read there. Later reads skip both the fetch and MoveFirst
        /// and read FXType at the cached object's current position. If GetCRMParams returns null,
        /// MoveFirst throws NullReferenceException and the field stays unset, so the next read
        /// tries the fetch again.
        /// </summary>
        public byte CRMParamExcType
        {
            get
            {
                if (RCCoreLib.Assigned(crmParams))
                    return crmParams.FXType;
                crmParams = GetCRMParams();
                crmParams.MoveFirst();
                return crmParams.FXType;
            }
        }

        public string CRMParamBusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.CRM.CRM_PARAM; }
        }

        public string InvoiceSumObjectTypeName
        {
            get { return Catalogs.DM.Core.Customer.CUSTOMER_CAHARINVOICESUMGROUP; }
        }

        public string SaleValueSumObjectTypeName
        {
            get { return Catalogs.DM.Core.CRM.CRM_SALEVALSUM; }
        }


        public string ExchangeInfoObjectTypeName
        {
            get { return Catalogs.DM.Common.KUR_DM; }
        }

         public string SaleSumInfoObjectTypeName
        {
            get { return Catalogs.BLL.Core.CRM.CRM_SALESUMMARYINFO; }
        }
        #endregion

        /// <summary>
        /// Returns null if the result is not a CaharDAL.
        /// </summary>
        public CaharDAL GetCustomerInvoices(string customerCode) 
        {
            return InvokeBll(this.BusinessObjectTypeName, "GetCustomerInvoices", customerCode) as CaharDAL;
        }

        public CaharInvoiceSumDAL GetInvoiceSumInfo(string customerCode)
        {
            return InvokeBll(this.InvoiceSumObjectTypeName, "GetInvoiceSumInfo", customerCode) as CaharInvoiceSumDAL;
        }

        /// <summary>
        /// The summary comes from the BLL catalog rather than a DM one; a result of another type
        /// gives null.
        /// </summary>
        public CRMSaleRecordSumInfo GetSummaryInfo(string customerCode)
        {
            return InvokeBll(this.SaleSumInfoObjectTypeName, "GetSummaryInfo", customerCode) as CRMSaleRecordSumInfo;
        }


        /// <summary>
        /// The operation name GetCrmOpSaleSum differs from this method's name, so keep both in step
        /// when renaming.
        /// </summary>
        public CRMFIRSATSALESUMDAL GetSaleValSumOp(string customerCode)
        {
            return InvokeBll(this.SaleValueSumObjectTypeName, "GetCrmOpSaleSum", customerCode) as CRMFIRSATSALESUMDAL;
        }

        public CRMParamDal GetCRMParams()
        {
            // Takes no customer code; the module parameters are the same for every customer.
            return InvokeBll(this.CRMParamBusinessObjectTypeName,"GetModuleParameter") as CRMParamDal;
        }
    }
}
