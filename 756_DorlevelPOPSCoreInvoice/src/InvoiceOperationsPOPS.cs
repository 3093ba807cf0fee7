/*
 * Builds the input-field sets for invoice operation screens. A generic base, bound to its type
 * parameter through typeof(gtDAL), adds document number, customer code and a package-rendered flag
 * entry. Three subclasses for document number change, customer code change and copy first run that
 * base setup and then attach required and code ID rules under their own validation group. A
 * separate waybill invoicing set builds its three required fields directly.
 */
using System;
using Dorlevel.Core.UI;
using Dorlevel.Core.LanguageSupport;
using LANG = Dorlevel.Core.LanguageSupport.Enumerations.LanguageResource;
using static Dorlevel.Catalog.Catalogs.Code.Core;
using static Dorlevel.Catalog.Catalogs.Code.Core.Inventory;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;

namespace Dorlevel.POPS.Core.Invoice
{
    /// <summary>
    /// <c>IDOfInvoiceOperationsPOPS<gtDAL></c> POP for BASE
    /// </summary>
    public class InvoiceOperationsPOPS<gtDAL> : NECOPOPS where gtDAL : IDOfInvoiceOperations
    {
        /// <summary>
        /// Constructors
        /// </summary>
        public InvoiceOperationsPOPS(Type t) : base(typeof(gtDAL)) { }

        /// <summary>
        /// <inheritdoc cref="NECOPOPS.DoInit()"/>
        /// </summary>
        protected override void DoInit()
        {
            // Entries here are input entries rather than DAL-bound ones, and none of them sets an
            // OrderIndex.
            NECOPOPForInput pop = null;

            // Document number and customer code share a 15-character limit. The base adds no
            // validation to either, so each derived screen supplies its own required rules.
            pop = new NECOPOPForInput();
            pop.LanguageResource = LANG.ORGLOGICALDOCNO;
            pop.MaxLength = 15;
            this.Add("DocumentNumber", pop);
           
            pop = new NECOPOPForInput();
            pop.LanguageResource = LANG.CUSTOMERCODE;
            pop.MaxLength = 15;
            // Derived screens read this CodeID back through this["CustomerCode"].CodeID when they
            // build their code ID check, so changing it here changes that check as well.
            pop.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.Customer.CODE;
            // The lookup targets CUSTOMER_MASTER_INFO and names the columns "CARI_KOD" and
            // "CARI_ISIM".
            pop.LookUps.Add(new POPForLookUp(CUSTOMER_MASTER_INFO, "CARI_KOD", "CARI_ISIM"));
            this.Add("CustomerCode", pop);

            //New Customer Code
            pop = new NECOPOPForInput();
            // The key says the delivery account is left unchanged, but the label resource is
            // NEWACCOUNT.
            pop.LanguageResource = LANG.NEWACCOUNT;
            // This entry is rendered through a package rule for PackageMajorVersionType.pmvtLowest. No
            // derived screen attaches a validation to it.
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("NotChangeDeliveryCurrentAccount", pop);   //If true then do not change the current account in the delivery address section
        }
    }

    /// <summary>
    /// <c>IDOfInvoiceDocumentNumberChangePOPS<gtDAL></c> POP for DOCUMENT NUMBER CHANGE
    /// </summary>
    public class InvoiceDocumentNumberChangePOPS : InvoiceOperationsPOPS<IDOfInvoiceDocumentNumberChange>
    {
        /// <summary>
        /// Constructors
        /// </summary>
        public InvoiceDocumentNumberChangePOPS() : base(typeof(IDOfInvoiceDocumentNumberChange)) { }

        /// <summary>
        /// <inheritdoc cref="NECOPOPS.DoInit()"/>
        /// </summary>
        protected override void DoInit()
        {
            // This call has to come first, because the lookups below expect the "DocumentNumber"
            // and "CustomerCode" entries to exist already. All three rules go into the
            // "DocNumberChangeVal" group.
            base.DoInit();

            (this["DocumentNumber"] as NECOPOPForInput).ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "DocNumberChangeVal"));
            (this["CustomerCode"] as NECOPOPForInput).ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "DocNumberChangeVal"));
            (this["CustomerCode"] as NECOPOPForInput).ValidationList.Add(new POPValidationData(new POPCodeIDValidation(this["CustomerCode"].CodeID), "DocNumberChangeVal"));
        }
    }

    /// <summary>
    /// <c>IDOfInvoiceCustomerCodeChangePOPS<gtDAL></c> POP for CUSTOMER CODE CHANGE
    /// </summary>
    public class InvoiceCustomerCodeChangePOPS : InvoiceOperationsPOPS<IDOfInvoiceCustomerCodeChange>
    {
        /// <summary>
        /// Constructors
        /// </summary>
        public InvoiceCustomerCodeChangePOPS() : base(typeof(IDOfInvoiceCustomerCodeChange)) { }

        /// <summary>
        /// <inheritdoc cref="NECOPOPS.DoInit()"/>
        /// </summary>
        protected override void DoInit()
        {
            // The order and the rules match the document number change set. Only the group name
            // "CustCodeChangeVal" differs, which keeps the two screens' rules apart.
            base.DoInit();

            (this["DocumentNumber"] as NECOPOPForInput).ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CustCodeChangeVal"));
            (this["CustomerCode"] as NECOPOPForInput).ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CustCodeChangeVal"));
            (this["CustomerCode"] as NECOPOPForInput).ValidationList.Add(new POPValidationData(new POPCodeIDValidation(this["CustomerCode"].CodeID), "CustCodeChangeVal"));            
        }
    }

    /// <summary>
    /// <c>IDOfInvoiceCopyPOPS<gtDAL></c> POP for INVOICE COPY
    /// </summary>
    public class InvoiceCopyPOPS : InvoiceOperationsPOPS<IDOfInvoiceCopy>
    {
        /// <summary>
        /// Constructors
        /// </summary>
        public InvoiceCopyPOPS() : base(typeof(IDOfInvoiceCopy)) { }

        /// <summary>
        /// <inheritdoc cref="NECOPOPS.DoInit()"/>
        /// </summary>
        protected override void DoInit()
        {
            // The same three rules are added here under the "CopyVal" group. The base must still
            // run first so that both keys are present.
            base.DoInit();

            (this["DocumentNumber"] as NECOPOPForInput).ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CopyVal"));
            (this["CustomerCode"] as NECOPOPForInput).ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CopyVal"));
            (this["CustomerCode"] as NECOPOPForInput).ValidationList.Add(new POPValidationData(new POPCodeIDValidation(this["CustomerCode"].CodeID), "CopyVal"));
        }
    }

    //Do not Map
    /// <summary>
    /// <c>WaybillInvoicingPOPS</c>
    /// </summary>
    public class WaybillInvoicingPOPS: NECOPOPS
    {
        /// <summary>
        /// Constructors
        /// </summary>
        public WaybillInvoicingPOPS() : base(typeof(IDOfWaybillInvoicing)) { }

        /// <summary>
        /// <inheritdoc cref="NECOPOPS.DoInit()"/>
        /// </summary>
        protected override void DoInit()
        {
            // This class derives straight from NECOPOPS, so it gets none of the base operation
            // entries and defines only its own three.
            NECOPOPForInput pop = null;

            pop = new NECOPOPForInput();
            pop.LanguageResource = LANG.DOCUMENTNO;
            pop.MaxLength = 15;
            // All three entries are required and share the "WaybillInvoVal" group, so they are
            // checked together.
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "WaybillInvoVal"));
            this.Add("DocumentNumber", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = LANG.DATE;
            // The document date has no MaxLength; only the document number is capped at 15.
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "WaybillInvoVal"));
            this.Add("DocumentDate", pop);

            pop = new NECOPOPForInput();
            pop.LanguageResource = LANG.CASHCODE;
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "WaybillInvoVal"));
            // The cash code has no lookup or code ID rule, only the required check.
            this.Add("CashCode", pop);
        }
    }
}
