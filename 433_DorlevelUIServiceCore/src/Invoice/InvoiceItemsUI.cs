/*
 * Backs invoice line entry with lookups and checks, each a single InvokeBll call naming a catalog
 * type and a method. The code checks turn the returned object into a bool with Convert.ToBoolean,
 * where null gives false. The name lookups call ToString on the result, so a null result throws
 * NullReferenceException.
 */
using System;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Inventory;
using System.Data;

namespace Dorlevel.UIService.Core.Invoice
{
    using DM = Dorlevel.Catalog.Catalogs.DM;

    public class InvoiceItemsUI : NECOUI<StHarPOPS>
    {
        #region Protected Properties

        public override string BusinessObjectTypeName
        {
            get { return DM.Core.Invoice.INVOICE_EDM; }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(-1010);
            }
        }
        #endregion

        /// <summary>
        /// Checks item codes against the CRM inventory master type, whereas InvoiceUI checks the
        /// same kind of code against the extended inventory type.
        /// </summary>
        public bool InventoryCodeValidation(string code)
        {
            return Convert.ToBoolean(InvokeBll(DM.Core.CRM.CRM_INVENTORY_MASTERDM, "CodeExist", code));
        }

        public bool ProjectCodeValidation(string code)
        {
            return Convert.ToBoolean(InvokeBll(DM.Core.Accounting.PROJECTCODE, "CheckCodeIdValue", code));
        }

        /// <summary>
        /// Returns null when the result is not a DataTable.
        /// </summary>
        public DataTable GetInvoiceInventoryTable(string itemCode)
        {
            return InvokeBll(DM.Core.Invoice.INVOICE_INVENTORYMASTER_DM, "GetInvoiceInventoryTable", itemCode) as DataTable;
        }

        public string GetItemName(string itemCode)
        {
            return InvokeBll(DM.Core.CRM.CRM_INVENTORY_MASTERDM, "GetItemName", itemCode).ToString();
        }

        /// <summary>
        /// Resolves a currency type number to its name through the common exchange rate type.
        /// </summary>
        public string GetFxName(byte fxType)
        {
            return InvokeBll(DM.Common.KUR_DM, "GetFXName", fxType).ToString();
        }

        public string GetProjectDesc(string projCode)
        {
            return InvokeBll(DM.Core.Accounting.PROJECTCODE, "GetProjectDescription", projCode).ToString();
        }
    }
}
