/*
 * UI services for the RQ document header and its item lines. RQUI wraps TEKLIFMASPOPS and exposes
 * thin lookups. Each lookup forwards one named method, through InvokeBll, to a catalog entry (the
 * RQ common BLL, TEKLIFMAS_DM, customer, user management, inventory or project code) and coerces
 * the returned object to the needed type. TEKLIFTRAGridUI and RQItemsUI both wrap TEKLIFTRAPOPS;
 * the grid adds a fixed column list. All three classes share the same caption resource.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.BLL.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Invoice;

using Dorlevel.POPS.Core.RQ;

namespace Dorlevel.UIService.Core.RQ
{
    public class RQUI : NECOUI<TEKLIFMASPOPS>
    {

        public override string BusinessObjectTypeName
        {
            get { return Dorlevel.Catalog.Catalogs.DM.Core.RQ.TEKLIFMAS_EDM; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(-1010); }
        }
        /// <summary>
        /// Gets InvoiceUseType type as character.
        /// </summary>
        public char GetTypeToChar(InvoiceUseType type)
        {
            // Convert.ToChar maps a null result to the zero char, and throws FormatException if
            // the result is a string whose length is not one.
            return Convert.ToChar(InvokeBll(
                Dorlevel.Catalog.Catalogs.BLL.Core.RQ.RQ_COMMON_BLL, "TypeToChar", type));
        }

        /// <summary>
        /// Gets InvoiceUseType type as string.
        /// </summary>
        public string GetTypeToString(InvoiceUseType type)
        {
            // Convert.ToString turns a null result into an empty string instead of throwing.
            return Convert.ToString(InvokeBll(
                Dorlevel.Catalog.Catalogs.BLL.Core.RQ.RQ_COMMON_BLL, "TypeToString", type));
        }

        /// <summary>
        /// Converts with ToString, as do GetGroupCodeByUserID, GetCustomerName and
        /// GetProjectDescription. Unlike the Convert-based wrappers, these do not map a null result
        /// to an empty string.
        /// </summary>
        public string GetCustomerSalesman(string customerCode)
        {
            return InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CASABIT,
                "GetCustomerSalesman", customerCode).ToString();
        }

        public short GetUserCodeForParticularGroup(int branchId, string userGroup)
        {
            // Convert.ToInt16 narrows the result to short and throws OverflowException outside
            // -32768 to 32767; a null result becomes 0.
            return Convert.ToInt16(InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.UserManagement.USERMANAGEMENT_KULLANP,
"GetUserCodeForParticularGroup", branchId, userGroup));
        }

        /// <summary>
        /// Same data-manager call as RQOperationsUI.GetStartDocumentNo, but here a null result
        /// becomes an empty string.
        /// </summary>
        public string GetNextDocNumber(Database.LogonDetail ld, InvoiceUseType DocumentType)
        {
            return Convert.ToString(InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.RQ.TEKLIFMAS_DM, "GetNextDocNumber", ld, DocumentType));
        }

        public string GetCustomerCodeOfDocument(short branchID, InvoiceUseType type, string docNumber)
        {
            return Convert.ToString(InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.RQ.TEKLIFMAS_DM, "GetCustomerCodeOfDocument", branchID, type, docNumber));
        }

        public string GetGroupCodeByUserID(int branchID, int code)
        {
            return InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.UserManagement.USERMANAGEMENT_KULLANP, "GetGroupCodeByUserID", branchID, code).ToString();
        }

        public bool InventoryCodeValidation(string code)
        {
            // Convert.ToBoolean turns a null result into false, so a missing answer reads as a
            // failed validation; ProjectCodeValidation behaves the same way.
            return Convert.ToBoolean(InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INVENTORY_EXTENDED,
                "CodeExist", code));
        }

        public bool ProjectCodeValidation(string code)
        {
            return Convert.ToBoolean(InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Accounting.PROJECTCODE,
                "CheckCodeIdValue", code));
        }

        public double GetVATRate(string code, string vatType)
        {
            return Convert.ToDouble(InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INVENTORY_EXTENDED,
                "GetVATRate", code, vatType));
        }

        public string GetCustomerName(string code)
        {
            return InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CASABIT,
                "GetCustomerName", code).ToString();
        }

        public string GetProjectDescription(string code)
        {
            return InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Accounting.PROJECTCODE,
                "GetProjectDescription", code).ToString();
        }

    }

    /// <summary>
    /// The UI class for TEKLIFTRAPOPS.
    /// </summary>
    public class TEKLIFTRAGridUI : GridNECOUI<TEKLIFTRAPOPS>
    {
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Columns are yielded lazily in this fixed sequence and looked up by name in
                // NECOPOPS on every enumeration. CALCULATEDAMOUNT keeps its upper-case key
                // spelling.
                yield return NECOPOPS["Code"];
                yield return NECOPOPS["ItemName"];
                yield return NECOPOPS["Quantity"];
                yield return NECOPOPS["LineDisc"];
                yield return NECOPOPS["PaymentDay"];
                yield return NECOPOPS["Total"];
                yield return NECOPOPS["CALCULATEDAMOUNT"];
            }
        }

        public override string BusinessObjectTypeName
        {
            // Unlike RQItemsUI, which wraps the same TEKLIFTRAPOPS, the grid names UITEKLIFTRA_DM
            // rather than TEKLIFMAS_EDM.
            get { return Dorlevel.Catalog.Catalogs.DM.Core.RQ.UITEKLIFTRA_DM; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(-1010); }
        }
    }

    /// <summary>
    /// Non-grid UI over the item POPS; it reuses RQUI's business object type name and caption
    /// resource.
    /// </summary>
    public class RQItemsUI : NECOUI<TEKLIFTRAPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Dorlevel.Catalog.Catalogs.DM.Core.RQ.TEKLIFMAS_EDM; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(-1010); }
        }
    }
}
