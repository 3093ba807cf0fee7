/*
 * Base page for B2B ordering and quotation screens, plus static helpers for the controls it hosts.
 * A subclass puts its child controls into the interfaces table in setInterfaces, and OnInit then
 * runs doArrange to wire their events. Search controls feed result views, and result views ask the
 * cart or edit-detail control before an add and reload them after it. Deletes surface as page
 * events. GetDocumentType picks the order or the quotation BLL for each operation. The active
 * document id is looked up from BusinessKey once, kept in ViewState, and dropped after a
 * successful save or a cart clear.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Caching;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DAL.Core.RQ;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.DM.Core.RQ;
using static Dorlevel.Catalog.Catalogs.BLL.Core.RQ;
using static Dorlevel.Catalog.Catalogs.BLL.Core.Invoice;
using B2BBLLs = Dorlevel.Catalog.Catalogs.BLL.Core.B2B;
using RQBLLs = Dorlevel.Catalog.Catalogs.BLL.Core.RQ;
using KURDMs = Dorlevel.Catalog.Catalogs.DM.Common;
using InvoiceBLLs = Dorlevel.Catalog.Catalogs.BLL.Core.Invoice;
using OrderDMs = Dorlevel.Catalog.Catalogs.DM.Core.Invoice;
using OrderBLLs = Dorlevel.Catalog.Catalogs.BLL.Core.Invoice;
using TEKLIFMASDMs = Dorlevel.Catalog.Catalogs.DM.Core.RQ;
using Dorlevel.WEB.WebForms.Core.RQ.Common;
using static Dorlevel.Catalog.Catalogs.DM.Core.Invoice;
using static Dorlevel.Catalog.Catalogs.DM.Common;

namespace Dorlevel.WEB.WebForms.Core.B2B.Common {
    public abstract partial class B2BContainerPage : RCBusinessPage, IB2BContainer {
        #region Protected Members
        /// <summary>
        /// Result of the last SaveOrder or SaveRQ call. It is true only when the BLL returned a
        /// record of the expected type, and it stays false if no save ran.
        /// </summary>
        bool fSaveOk;
        /// <summary>
        /// Record returned by the last save; null when AllowSave skipped the save, when no save has
        /// run yet, or when the BLL returned another type.
        /// </summary>
        protected TBLFatuIrsBaseDAL savedEDAL;
        protected OnBeforePersistentSave fOnBeforePersistentSave;
        protected OnAfterPersistentSave fOnAfterPersistentSave;
        protected OnPrepareOrder fOnPrepareOrder;
        protected OnCustomerCodeChangedEvent fOnCustomerCodeChanged;
        /// <summary>
        /// Child controls keyed by B2BInterfaces values and filled by setInterfaces. A missing key
        /// reads back as null, which doArrange and the handlers take to mean the control is absent.
        /// </summary>
        protected Hashtable interfaces = new Hashtable();
        /// <summary>
        /// Before-save handlers may set this to false to skip the BLL save; nothing in this class
        /// sets it back to true.
        /// </summary>
        protected bool AllowSave = true;
        /// <summary>
        /// When false, VerifyRenderingInServerForm skips the base check, so controls may be
        /// rendered outside the server form without the usual exception.
        /// </summary>
        public bool VerifyRenderingInServerFormEnabled = true;
        #endregion

        #region Abstract Methods
        /// <summary>
        /// Subclasses fill interfaces here. OnInit calls this just before doArrange, which reads
        /// the table.
        /// </summary>
        protected abstract void setInterfaces();
        #endregion

        #region Properties
        protected bool SaveOk {
            get { return fSaveOk; }
            set { fSaveOk = value; }
        }
        #endregion
        #region Public Methods

        public override void VerifyRenderingInServerForm(Control control) {
            if (VerifyRenderingInServerFormEnabled) base.VerifyRenderingInServerForm(control);
        }

        /// <summary>
        /// Resolves the document id lazily. On the first read with nothing in ViewState, an order
        /// asks the order BLL using BusinessKey, a quotation asks the RQ BLL using BusinessKey,
        /// ModuleId and ProgramId, and any other type throws. The id is then kept in ViewState, so
        /// later postbacks skip the BLL until DoClearCart sets it to null. For a sale order and
        /// user key K, the lookup key is "ORDER_K".
        /// </summary>
        protected virtual string InternalActiveDocumentId {
            get {
                object o = ViewState["IntActiveDocId"];
                if (RCCoreLib.NotAssigned(o)) {
                    var docType = GetDocumentType();
                    if (docType == InvoiceUseType.iutSaleOrder || docType == InvoiceUseType.iutPurchaseOrder) {
                        o = InvokeBll(B2BBLLs.ORDER_BLL, "GetOrderUniqueId", new object[] { BusinessKey });
                    } else if (docType == InvoiceUseType.iutCustomerQuotation || docType == InvoiceUseType.iutPurchaseQuotation) {
                        o = InvokeBll(RQBLLs.RQ_BLL, "GetRQUniqueIdByModProgNo", new object[] { BusinessKey, ModuleId, ProgramId });
                    } else
                        throw new Exception("Document type is not supported in B2B!");

                    ViewState["IntActiveDocId"] = o;
                }
                return o.ToString();
            }
            set {
                ViewState["IntActiveDocId"] = value;
            }
        }

        protected override PackageType GetPackageType() {
            return PackageType.TEMELSET;
        }

        protected override void OnPreInit(EventArgs e) {
            // Turns event validation off for the page before the base PreInit runs, so postback
            // arguments are not checked against the values registered during rendering.
            Page.EnableEventValidation = false;
            base.OnPreInit(e);
        }


        /// <summary>
        /// Wires events between whichever controls setInterfaces registered. Each pairing is made
        /// only when both sides are present, so a page can leave out any control. Each registered
        /// control must implement the interface its key is cast to, or the += fails on a null
        /// reference.
        /// </summary>
        protected void doArrange() {
            // A search control feeds its search to the grid view, the Cytara view, or both,
            // depending on which are registered.
            if (interfaces[B2BInterfaces.InventorySearch] != null) {
                if (interfaces[B2BInterfaces.ItemSearchResultGrid] != null)
                    (interfaces[B2BInterfaces.InventorySearch] as IB2BOrderSearchControl).OnSearchControl
                        += (interfaces[B2BInterfaces.ItemSearchResultGrid] as ISearchResults).DoSearchControl;
                if (interfaces[B2BInterfaces.ItemSearchResultCytara] != null)
                    (interfaces[B2BInterfaces.InventorySearch] as IB2BOrderSearchControl).OnSearchControl 
                        += (interfaces[B2BInterfaces.ItemSearchResultCytara] as ISearchResults).DoSearchControl;
            }

            // Top-selling items drive only the Cytara result view, not the grid.
            if (interfaces[B2BInterfaces.TopSellingItems] != null && interfaces[B2BInterfaces.ItemSearchResultCytara] != null)
                (interfaces[B2BInterfaces.TopSellingItems] as ITopSellingItems).OnSearchControl += (interfaces[B2BInterfaces.ItemSearchResultCytara] as ISearchResults).DoSearchControl;


            if (interfaces[B2BInterfaces.ItemSearchResultGrid] != null) {
                // Only a grid that also implements IB2BAddBulkItem gets the bulk-add handler.
                bool isInterfaceArrangable = interfaces[B2BInterfaces.ItemSearchResultGrid] is IB2BAddBulkItem;
                // Before an add, the cart or edit-detail control can check the item. After the
                // add, the page handler forwards the event and reloads both controls.
                if (interfaces[B2BInterfaces.ShoppingCart] != null) {
                    (interfaces[B2BInterfaces.ItemSearchResultGrid] as IB2BAddItem).OnBeforeAddItemEvent += (interfaces[B2BInterfaces.ShoppingCart] as IB2BShoppingCart).DoControlOnAddingItem;
                    (interfaces[B2BInterfaces.ItemSearchResultGrid] as IB2BAddItem).OnAfterAddItemEvent += new OnAfterAddItemEvent(B2BContainerPage_OnAfterAddItemEvent);
                }
                if (interfaces[B2BInterfaces.EditItemDetail] != null) {
                    (interfaces[B2BInterfaces.ItemSearchResultGrid] as IB2BAddItem).OnBeforeAddItemEvent += (interfaces[B2BInterfaces.EditItemDetail] as IB2BEditItemDetail).DoControlOnAddingItem;
                    (interfaces[B2BInterfaces.ItemSearchResultGrid] as IB2BAddItem).OnAfterAddItemEvent += new OnAfterAddItemEvent(B2BContainerPage_OnAfterAddItemEvent);
                }
                if (isInterfaceArrangable) {
                    (interfaces[B2BInterfaces.ItemSearchResultGrid] as IB2BAddBulkItem).OnAfterAddBulkItem += new OnAfterAddBulkItemEvent(B2BContainerPage_OnAfterAddBulkItem);
                }
            }

            if (interfaces[B2BInterfaces.ItemSearchResultCytara] != null) {
                if (interfaces[B2BInterfaces.ShoppingCart] != null) {
                    (interfaces[B2BInterfaces.ItemSearchResultCytara] as IB2BAddItem).OnBeforeAddItemEvent += (interfaces[B2BInterfaces.ShoppingCart] as IB2BShoppingCart).DoControlOnAddingItem;
                    (interfaces[B2BInterfaces.ItemSearchResultCytara] as IB2BAddItem).OnAfterAddItemEvent += new OnAfterAddItemEvent(B2BContainerPage_OnAfterAddItemEvent);
                }
                if (interfaces[B2BInterfaces.EditItemDetail] != null) {
                    (interfaces[B2BInterfaces.ItemSearchResultCytara] as IB2BAddItem).OnBeforeAddItemEvent += (interfaces[B2BInterfaces.EditItemDetail] as IB2BEditItemDetail).DoControlOnAddingItem;
                    (interfaces[B2BInterfaces.ItemSearchResultCytara] as IB2BAddItem).OnAfterAddItemEvent += new OnAfterAddItemEvent(B2BContainerPage_OnAfterAddItemEvent);
                }
            }


            // Deletes from either the cart or the edit-detail control surface as this page's
            // OnAfterDeleteItem.
            if (interfaces[B2BInterfaces.ShoppingCart] != null) {
                (interfaces[B2BInterfaces.ShoppingCart] as IB2BShoppingCart).OnAfterDeleteItem += new OnAfterDeleteItemEvent(B2BContainerPage_OnAfterDeleteItem);
            }
            if (interfaces[B2BInterfaces.EditItemDetail] != null) {
                (interfaces[B2BInterfaces.EditItemDetail] as IB2BEditItemDetail).OnAfterDeleteItem += new OnAfterDeleteItemEvent(B2BContainerPage_OnAfterDeleteItem);
            }

            // Lets the master-info control's default data carry the document type code.
            if (interfaces[B2BInterfaces.MasterInfo] != null) {
                (interfaces[B2BInterfaces.MasterInfo] as IB2BMasterInfo).OnDefaultData += MasterInfo_OnDefaultData;
            }

        }

        /// <summary>
        /// Adds the one-character document type code, obtained from the invoice BLL, under FTIRSIP
        /// in the default values.
        /// </summary>
        void MasterInfo_OnDefaultData(Hashtable AdditionalColumnsAndValues) {
            AdditionalColumnsAndValues["FTIRSIP"] = GetTypeToChar(GetDocumentType());
        }

        void B2BContainerPage_OnAfterDeleteItem() {
            if (RCCoreLib.Assigned(fOnAfterDeleteItem)) fOnAfterDeleteItem();
        }

        /// <summary>
        /// Raises the page's OnAfterAddItem first, then reloads the cart and edit-detail controls
        /// so they show the new line.
        /// </summary>
        void B2BContainerPage_OnAfterAddItemEvent(ItemEventArgs melsarel) {
            if (RCCoreLib.Assigned(fOnAfterAddItem)) fOnAfterAddItem(melsarel);

            if (RCCoreLib.Assigned(interfaces[B2BInterfaces.ShoppingCart])) (interfaces[B2BInterfaces.ShoppingCart] as IB2BLoadControl).LoadUIData();
            if (RCCoreLib.Assigned(interfaces[B2BInterfaces.EditItemDetail])) (interfaces[B2BInterfaces.EditItemDetail] as IB2BLoadControl).LoadUIData();
        }


        /// <summary>
        /// Bulk adds raise no page event; they only reload the cart and edit-detail controls.
        /// </summary>
        void B2BContainerPage_OnAfterAddBulkItem() {
            if (RCCoreLib.Assigned(interfaces[B2BInterfaces.ShoppingCart])) (interfaces[B2BInterfaces.ShoppingCart] as IB2BLoadControl).LoadUIData();
            if (RCCoreLib.Assigned(interfaces[B2BInterfaces.EditItemDetail])) (interfaces[B2BInterfaces.EditItemDetail] as IB2BLoadControl).LoadUIData();
        }


        /// <summary>
        /// True when an edit-detail control is registered. This picks the direct calculation for
        /// orders and the all-false flag variants of CalculateRQ and SaveRQ.
        /// </summary>
        protected virtual bool ItemsEditable {
            get { return RCCoreLib.Assigned(interfaces[B2BInterfaces.EditItemDetail]); }
        }

        /// <summary>
        /// Clears the cart for the current id through the order BLL, then drops the cached id so
        /// the next read resolves it again from BusinessKey.
        /// </summary>
        protected virtual void DoClearCart() {
            InvokeBll(B2BBLLs.ORDER_BLL, "ClearCart", new object[] { new Guid(ActiveDocumentId) });
            InternalActiveDocumentId = null;
        }

        /// <summary>
        /// base.OnInit runs first, then setInterfaces fills the table, then doArrange wires it.
        /// With an empty table, doArrange wires nothing.
        /// </summary>
        protected override void OnInit(EventArgs e) {
            base.OnInit(e);

            setInterfaces();
            doArrange();

        }


        /// <summary>
        /// Default product detail page path. Subclasses can override it, and callers read it
        /// through ProductDetailPagePath.
        /// </summary>
        protected virtual string DoProductDetailPagePath() {
            return "~/nptemelset/b2b/order/ShowItemInfo.aspx";
        }

        /// <summary>
        /// Default order e-mail page path; subclasses can override it in the same way as the
        /// product detail path.
        /// </summary>
        protected virtual string DoOrderEmailPagePath() {
            return "~/nptemelset/b2b/order/OrderEmail.aspx";
        }


        /// <summary>
        /// Reads the logged-on user's limit flag from the session custom parameters via
        /// B2BWebHelper.
        /// </summary>
        protected bool IsUnLimitedUser {
            get { return B2BWebHelper.IsUnlimitedUser(LogonDetail); }
        }

        /// <summary>
        /// Pages with an edit-detail control also request the project, local warehouse and entity
        /// code parameters, added after the base keys.
        /// </summary>
        protected override void DoAddParameterKeyList(List<string> list) {
            base.DoAddParameterKeyList(list);

            if (RCCoreLib.Assigned(interfaces[B2BInterfaces.EditItemDetail])) {
                list.Add("Core.Project");
                list.Add("Core.LocalWarehouse");
                list.Add("Common.EntityCode");
            }
        }

        #endregion


        public string ProductDetailPagePath {
            get { return DoProductDetailPagePath(); }
        }


        #region IB2BContainer Members
        /// <summary>
        /// Orders go to SaveOrder and quotations to SaveRQ; any other document type throws.
        /// </summary>
        public void Save() {
            var docType = GetDocumentType();
            if (docType == InvoiceUseType.iutSaleOrder || docType == InvoiceUseType.iutPurchaseOrder)
                SaveOrder();
            else if (docType == InvoiceUseType.iutCustomerQuotation || docType == InvoiceUseType.iutPurchaseQuotation)
                SaveRQ();
            else
                throw new Exception("Document type is not supported in B2B!");
        }

        /// <summary>
        /// Before-save handlers run first and may clear AllowSave to skip the save. The `as` cast
        /// leaves savedEDAL null unless the BLL returns a TEKLIFMASEDAL, so SaveOk is true only in
        /// that case. The cart is cleared after the after-save handlers, so they still see the
        /// current ActiveDocumentId.
        /// </summary>
        /// <summary>
        /// Same course as SaveRQ, through the order BLL; the saved order comes back as an invoice
        /// header record.
        /// </summary>
        private void SaveOrder() {
            if (RCCoreLib.Assigned(fOnBeforePersistentSave)) fOnBeforePersistentSave();
            if (AllowSave) {
                savedEDAL = InvokeBll(B2BBLLs.ORDER_BLL, "SaveOrder", new object[] { new Guid(ActiveDocumentId) }) as TBLFatuIrsBaseDAL;
                fSaveOk = RCCoreLib.Assigned(savedEDAL);
                if (RCCoreLib.Assigned(fOnAfterPersistentSave) && SaveOk)
                    fOnAfterPersistentSave(new PersistedDocEventArgs(savedEDAL.DocumentNumber));
                if (SaveOk) DoClearCart();
            }
        }

        /// <summary>
        /// Keeps the active order as a template under the given description; the order itself
        /// stays in the cart.
        /// </summary>
        public void SaveAsTemplate(string Description) {
            InvokeBll(B2BBLLs.ORDER_BLL, "SaveAsTemplate", new object[] { new Guid(ActiveDocumentId), Description });
        }

        private void SaveRQ() {
            if (RCCoreLib.Assigned(fOnBeforePersistentSave)) fOnBeforePersistentSave();
            if (AllowSave) {
                // ItemsEditable picks the three flags passed with the id: all false when an
                // edit-detail control is registered, all true when none is. CalculateRQ uses the
                // same pairing.
                savedEDAL = (ItemsEditable
                    ? InvokeBll(RQBLLs.RQ_BLL, "SaveRQ", new object[] {new Guid(ActiveDocumentId), false, false, false})
                    : InvokeBll(RQBLLs.RQ_BLL, "SaveRQ", new object[] {new Guid(ActiveDocumentId), true, true, true}))
                    as TEKLIFMASEDAL;
                fSaveOk = RCCoreLib.Assigned(savedEDAL);
                if (RCCoreLib.Assigned(fOnAfterPersistentSave) && SaveOk)
                    fOnAfterPersistentSave(new PersistedDocEventArgs(savedEDAL.DocumentNumber));
                if (SaveOk) DoClearCart();
            }
        }

        /// <summary>
        /// Virtual so subclasses can replace the dispatch. By default, orders go to CalculateOrder,
        /// quotations to CalculateRQ, and other types throw.
        /// </summary>
        public virtual void Calculate() {
            var docType = GetDocumentType();
            if (docType == InvoiceUseType.iutSaleOrder || docType == InvoiceUseType.iutPurchaseOrder)
                CalculateOrder();
            else if (docType == InvoiceUseType.iutCustomerQuotation || docType == InvoiceUseType.iutPurchaseQuotation)
                CalculateRQ();
            else
                throw new Exception("Document type is not supported in B2B!");
        }


        /// <summary>
        /// With an edit-detail control, the order BLL's CalculateOrderDirectly runs; otherwise
        /// CalculateOrder runs. Both act on the active id.
        /// </summary>
        private void CalculateOrder() {
            if (ItemsEditable)
                InvokeBll(B2BBLLs.ORDER_BLL, "CalculateOrderDirectly", new object[] { new Guid(ActiveDocumentId) });
            else
                InvokeBll(B2BBLLs.ORDER_BLL, "CalculateOrder", new object[] { new Guid(ActiveDocumentId) });
        }

        private void CalculateRQ() {
            if (ItemsEditable)
                InvokeBll(RQBLLs.RQ_BLL, "CalculateRQ", new object[] {new Guid(ActiveDocumentId), false, false, false});
            else
                InvokeBll(RQBLLs.RQ_BLL, "CalculateRQ", new object[] {new Guid(ActiveDocumentId), true, true, true});
        }


        /// <summary>
        /// Only raises OnPrepareOrder; with no subscribers it does nothing.
        /// </summary>
        public void PrepareOrder() {
            if (RCCoreLib.Assigned(fOnPrepareOrder)) fOnPrepareOrder();
        }


        public void ClearOrder() {
            DoClearCart();
        }

        /// <summary>
        /// Public read of the lazily resolved id; the first read may call the BLL.
        /// </summary>
        public string ActiveDocumentId {
            get { return InternalActiveDocumentId; }
        }

        [DorlevelCategory("Customer Code")]
        public virtual string CustomerCode {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "CustomerCode"); }
            // Compares with the stored value first, so assigning the same code again neither
            // rewrites ViewState nor raises OnCustomerCodeChanged. Changing "A" to "B" stores "B"
            // and raises the event with "B".
            set { 
                if (CustomerCode != value) {
                    ViewState["CustomerCode"] = value;
                    if (RCCoreLib.Assigned(fOnCustomerCodeChanged)) fOnCustomerCodeChanged(value);
                }
            }
        }

        [DorlevelCategory("Delivery Customer Code")]
        public string DelCustCode {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "DelCustCode"); }
            set { ViewState["DelCustCode"] = value; }
        }

        /// <summary>
        /// Builds the per-user cart key from a prefix for the document kind plus the user's
        /// information key. A user with key K gets "ORDER_K" for orders and "QUOTATION_K" for
        /// quotations; other types throw.
        /// </summary>
        public string BusinessKey {
            get {
                var docType = GetDocumentType();
                string orderOrQuote;
                if (docType == InvoiceUseType.iutSaleOrder || docType == InvoiceUseType.iutPurchaseOrder)
                    orderOrQuote = "ORDER_";
                else if (docType == InvoiceUseType.iutCustomerQuotation || docType == InvoiceUseType.iutPurchaseQuotation)
                    orderOrQuote = "QUOTATION_";
                else
                    throw new Exception("Document type is not supported in B2B!");
                return orderOrQuote + LogonDetail.UserInformationKey;
            }
        }


        /// <summary>
        /// Explicit accessors keep the delegates in protected fields, so SaveOrder, SaveRQ and
        /// subclasses can test and raise them directly.
        /// </summary>
        [DorlevelCategory]
        public event OnBeforePersistentSave OnBeforePersistentSave {
            add { fOnBeforePersistentSave += value; }
            remove { fOnBeforePersistentSave -= value; }
        }
        [DorlevelCategory]
        public event OnAfterPersistentSave OnAfterPersistentSave {
            add { fOnAfterPersistentSave += value; }
            remove { fOnAfterPersistentSave -= value; }
        }

        [DorlevelCategory]
        public event OnCustomerCodeChangedEvent OnCustomerCodeChanged {
            add { fOnCustomerCodeChanged += value; }
            remove { fOnCustomerCodeChanged -= value; }
        }

        [DorlevelCategory]
        public event OnPrepareOrder OnPrepareOrder {
            add { fOnPrepareOrder += value; }
            remove { fOnPrepareOrder -= value; }
        }

        /// <summary>
        /// Private backing for OnAfterAddItem, raised from the add-item handler above.
        /// </summary>
        event OnAfterAddItemEvent fOnAfterAddItem;
        [DorlevelCategory]
        public event OnAfterAddItemEvent OnAfterAddItem {
            add { fOnAfterAddItem += value; }
            remove { fOnAfterAddItem -= value; }
        }

        /// <summary>
        /// Private backing for OnAfterDeleteItem, raised when the cart or edit-detail control
        /// reports a delete.
        /// </summary>
        event OnAfterDeleteItemEvent fOnAfterDeleteItem;
        [DorlevelCategory]
        public event OnAfterDeleteItemEvent OnAfterDeleteItem {
            add { fOnAfterDeleteItem += value; }
            remove { fOnAfterDeleteItem -= value; }
        }




        /// <summary>
        /// Static, so every page instance in the application domain shares this one lock.
        /// </summary>
        private static readonly object cacheLockObj = new object();
        /// <summary>
        /// FX table shared across requests through the ASP.NET cache under FX_DT. The first reader
        /// to find the entry missing loads it from the BLL while holding the lock, so concurrent
        /// readers wait rather than load it again. The entry has a 24-hour sliding expiration and
        /// low priority, so it may be evicted earlier under memory pressure and is then reloaded on
        /// the next read.
        /// </summary>
        protected DataTable FXDataTable {
            get {
                object o = null;

                lock (cacheLockObj) {
                    o = HttpRuntime.Cache["FX_DT"];
                    if (RCCoreLib.NotAssigned(o)) {
                        o = InvokeBll(KURDMs.KUR_DM, "GetFXDataTable") as DataTable;
                        HttpRuntime.Cache.Add("FX_DT", o, null, Cache.NoAbsoluteExpiration, TimeSpan.FromHours(24), CacheItemPriority.Low, null);
                    }
                }

                return (o as DataTable);
            }
        }

        /// <summary>
        /// Returns the ISIM text of the first row whose SIRA equals fxType, or an empty string if
        /// there is none. For example, fxType 3 builds the filter "SIRA=3".
        /// </summary>
        public string GetFxName(byte fxType) {
            DataRow r = FXDataTable.Select("SIRA=" + fxType.ToString()).FirstOrDefault();
            if (RCCoreLib.Assigned(r)) return r["ISIM"].ToString();
            return "";
        }



        /// <summary>
        /// Sale order by default. Subclasses override this, and it steers every order-or-quotation
        /// choice in this class and in B2BWebHelper.
        /// </summary>
        public virtual InvoiceUseType GetDocumentType() {
            return InvoiceUseType.iutSaleOrder;
        }

        public char GetDocumentTypeAsChar() {
            return GetTypeToChar(GetDocumentType());
        }

        /// <summary>
        /// Asks the invoice common BLL to map the type, then converts its result to a char.
        /// </summary>
        protected char GetTypeToChar(InvoiceUseType type) {
            return Convert.ToChar(InvokeBll(InvoiceBLLs.INVOICE_COMMON_BLL, "TypeToChar", new object[] { type }));
        }





        /// <summary>
        /// Passes the key to the B2B common BLL and returns its value unchanged.
        /// </summary>
        public object GetSalesInvoiceParamValue(string paramKey) {
            return InvokeBll(B2BBLLs.COMMON_BLL, "GetSalesInvoiceParamValue", new object[] { paramKey });
        }

        #endregion
    }

    /// <summary>
    /// Static helpers for controls hosted on a B2B container page and for session lookups.
    /// </summary>
    public static class B2BWebHelper {
        /// <summary>
        /// Converts the session custom parameter with Convert.ToBoolean. A null string gives false,
        /// and text other than true or false (in any case) throws.
        /// </summary>
        public static bool IsUnlimitedUser(LogonDetail logonDetail) {
            return Convert.ToBoolean(logonDetail.Session.GetCustomParam("B2BUserCustomerLimitParamKey"));
        }


        /// <summary>
        /// Both order types and any unlisted type get the order setup; both quotation types get the
        /// quotation setup.
        /// </summary>
        public static void PrepareDS(RCDataSource ds, IB2BContainer b2bc) {
            switch (b2bc.GetDocumentType()) {
                case InvoiceUseType.iutSaleOrder:
                    PrepareOrderDS(ds, b2bc);
                    break;
                case InvoiceUseType.iutPurchaseOrder:
                    PrepareOrderDS(ds, b2bc);
                    break;
                case InvoiceUseType.iutPurchaseQuotation:
                    PrepareQuotationDS(ds, b2bc);
                    break;
                case InvoiceUseType.iutCustomerQuotation:
                    PrepareQuotationDS(ds, b2bc);
                    break;
                default:
                    PrepareOrderDS(ds, b2bc);
                    break;
            }
        }

        /// <summary>
        /// Extension on any control. The hosting page must implement IB2BContainer; otherwise the
        /// cast yields null and reading CustomerCode throws.
        /// </summary>
        public static string GetCustomerCode(this Control ctrl) {
            return (ctrl.Page as IB2BContainer).CustomerCode;
        }

        public static string GetLoggedOnCustomerCode(LogonDetail ld) {
            return ld.Session.GetCustomParam("B2BUserCustomerCodeParamKey");
        }

        /// <summary>
        /// Returns null when the page is not an IB2BContainer.
        /// </summary>
        public static IB2BContainer GetB2BContainer(this Control ctrl) {
            return ctrl.Page as IB2BContainer;
        }


        /// <summary>
        /// Points the data source at the active document with the order data model and processor,
        /// with a cache duration of 30. Reading ActiveDocumentId here may resolve it through the
        /// BLL.
        /// </summary>
        private static void PrepareOrderDS(RCDataSource ds, IB2BContainer b2bc) {
            ds.ROPGuid = b2bc.ActiveDocumentId;
            ds.DMTypeName = OrderDMs.ORDER_EDM;
            ds.DALProcessorTypeName = OrderBLLs.ORDER_PROCESSOR;
            ds.CacheDuration = 30;
        }


        /// <summary>
        /// Same setup as PrepareOrderDS, but with the quotation data model and the RQ processor.
        /// </summary>
        private static void PrepareQuotationDS(RCDataSource ds, IB2BContainer b2bc) {
            ds.ROPGuid = b2bc.ActiveDocumentId;
            ds.DMTypeName = TEKLIFMASDMs.TEKLIFMAS_EDM;
            ds.DALProcessorTypeName = RQBLLs.RQ_PROCESSOR;
            ds.CacheDuration = 30;
        }



        /// <summary>
        /// Maps the host page's document type to the items object name: UISIPATRA for orders,
        /// UITEKLIFTRA for quotations. Other types throw, and a page that is not an IB2BContainer
        /// throws on the null.
        /// </summary>
        public static string GetItemsDBObjectName(Control ctrl) {
            var b2bc = ctrl.Page as IB2BContainer;
            var docType = b2bc.GetDocumentType();

            string dbName;
            if (docType == InvoiceUseType.iutSaleOrder || docType == InvoiceUseType.iutPurchaseOrder)
                dbName = "UISIPATRA";
            else if (docType == InvoiceUseType.iutCustomerQuotation || docType == InvoiceUseType.iutPurchaseQuotation)
                dbName = "UITEKLIFTRA";
            else
                throw new Exception("Document type is not supported in B2B!");

            return dbName;
        }



        /// <summary>
        /// Same mapping for the header object: TBLSIPAMAS for orders, TBLTEKLIFMAS for quotations.
        /// </summary>
        public static string GetMasterDBObjectName(Control ctrl) {
            var b2bc = ctrl.Page as IB2BContainer;
            var docType = b2bc.GetDocumentType();

            string dbName;
            if (docType == InvoiceUseType.iutSaleOrder || docType == InvoiceUseType.iutPurchaseOrder)
                dbName = "TBLSIPAMAS";
            else if (docType == InvoiceUseType.iutCustomerQuotation || docType == InvoiceUseType.iutPurchaseQuotation)
                dbName = "TBLTEKLIFMAS";
            else
                throw new Exception("Document type is not supported in B2B!");

            return dbName;
        }


    }


}
