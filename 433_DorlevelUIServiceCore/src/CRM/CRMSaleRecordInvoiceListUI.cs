/*
 * Supplies a customer invoice list grid. Two lookups fetch a customer's invoice rows and invoice
 * totals by customer code, each from its own catalog type. GridColumns builds the column list
 * lazily: it yields fixed columns plus optional groups controlled by three system parameters.
 * DoAddParameterKeyList adds those same three parameter keys to the list the base class collects.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMSaleRecordInvoiceListUI : InputGridNECOUI<CRMSaleRecordInvoiceListPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CAHAR_EXTENDED; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(42, 1242); }
        }

        /// <summary>
        /// Target type for GetInvoiceSumInfo. CaharObjectTypeName, below, is not read anywhere
        /// within this class.
        /// </summary>
        public string InvoiceSumObjectTypeName
        {
            get { return Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CAHARINVOICESUMGROUP; }
        }

        public string CaharObjectTypeName
        {
            get { return Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CAHARGROUP; }
        }

        /// <summary>
        /// Queries BusinessObjectTypeName. Null comes back if the result is not a CaharDAL.
        /// </summary>
        public CaharDAL GetCustomerInvoices(string customerCode)
        {
            object returnValue = this.InvokeBll(this.BusinessObjectTypeName, 
                                              "GetCustomerInvoices", customerCode);

            return returnValue as CaharDAL;
        }

        public CaharInvoiceSumDAL GetInvoiceSumInfo(string customerCode)
        {
            object returnValue = this.InvokeBll(this.InvoiceSumObjectTypeName,
                                              "GetInvoiceSumInfo", customerCode);

            return returnValue as CaharInvoiceSumDAL;
        }

        /// <summary>
        /// The iterator runs again on each enumeration, so parameter values are read at that point,
        /// not when the property is fetched. Example: with FX and salesman on and project off, the
        /// columns are DATE through AMOUNT, then FXTYPE, FXVALUE, SALESMANCODE and REPORTCODE, for
        /// twelve in all.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["DATE"];
                yield return NECOPOPS["UPDATEDTRANSACTIONTYPE"];
                yield return NECOPOPS["VOUCHERNO"];
                yield return NECOPOPS["EXPLANATION"];
                yield return NECOPOPS["DUEDATE"];
                yield return NECOPOPS["DEBIT"];
                yield return NECOPOPS["CREDIT"];
                yield return NECOPOPS["AMOUNT"];

                // Convert.ToBoolean turns a null value into false, so an unset parameter hides its
                // columns.
                if (Convert.ToBoolean(Parameters["Core.FXSystem"]))
                {
                    yield return NECOPOPS["FXTYPE"];
                    yield return NECOPOPS["FXVALUE"];
                }

                if (Convert.ToBoolean(Parameters["Core.Project"]))
                    yield return NECOPOPS["PROJECTCODE"];

                if (Convert.ToBoolean(Parameters["Core.SalesmanSystem"]))
                    yield return NECOPOPS["SALESMANCODE"];

                // REPORTCODE always comes last, after any optional columns.
                yield return NECOPOPS["REPORTCODE"];
            }
        }

        #region Param

        /// <summary>
        /// Keeps the base keys and adds the three keys that GridColumns reads.
        /// </summary>
        protected override void DoAddParameterKeyList(List<string> list)
        {
            base.DoAddParameterKeyList(list);
            list.Add("Core.FXSystem");
            list.Add("Core.Project");
            list.Add("Core.SalesmanSystem");
        }

        #endregion Param
    }
}
