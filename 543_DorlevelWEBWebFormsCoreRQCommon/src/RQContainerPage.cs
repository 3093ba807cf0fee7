/*
 * Base page that wires a page's RQ controls to one another and keeps the active order. On init,
 * the derived setInterfaces fills the interfaces table, then doArrange links search, top-selling,
 * result and shopping cart controls through their events. The active document id is fetched once
 * from the RQ BLL through BusinessKey and then held in ViewState; Save, Calculate and DoClearCart
 * parse it as a Guid. After a successful save the cart is cleared and the id is reset, so the next
 * access gets a fresh order id. FX data is cached application-wide under a static lock.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.Caching;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using dbSchema = Dorlevel.DAL.Core.RQ;
using Dorlevel.Core;
using Dorlevel.Core.RQ;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.DAL.Core.RQ;
using Dorlevel.Data.Types.Core.RQ;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DAL.Core.Stocks;
using Dorlevel.Packages;
using Dorlevel.Reports.Common.UIModels;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.RQ.Control.Forms;
using RCLib.WEB.UI.SDO;
using Dorlevel.Core.RCComponentModel;

namespace Dorlevel.WEB.WebForms.Core.RQ.Common
{
    public abstract class RQContainerPage : RCBusinessPage, Dorlevel.WEB.WebForms.Core.RQ.Common.IRQContainer
    {
        /// <summary>
        /// Set only by Save, so it keeps the last result when Save runs with AllowSave false.
        /// </summary>
        private bool fSaveOk;
        #region events
        /// <summary>
        /// OnBeforePersistenvt event
        /// </summary>
        [DorlevelCategory]
        public event OnBeforePersistentSave OnBeforePersistentSave
        {
            add { fOnBeforePersistentSave += value; }
            remove { fOnBeforePersistentSave -= value; }
        }

        /// <summary>
        /// OnAfterPersistentSave
        /// </summary>
        [DorlevelCategory]
        public event OnAfterPersistentSave OnAfterPersistentSave
        {
            add { fOnAfterPersistentSave += value; }
            remove { fOnAfterPersistentSave -= value; }
        }

        /// <summary>
        /// OnCustomerCodeChanged
        /// </summary>
        [DorlevelCategory]
        public event OnCustomerCodeChangedEvent OnCustomerCodeChanged
        {
            add { fOnCustomerCodeChanged += value; }
            remove { fOnCustomerCodeChanged -= value; }
        }

        /// <summary>
        /// OnPrepareOrder
        /// </summary>
        [DorlevelCategory]
        public event OnPrepareOrder OnPrepareOrder
        {
            add { fOnPrepareOrder += value; }
            remove { fOnPrepareOrder -= value; }
        }

        /// <summary>
        /// OnAfterAddItem
        /// </summary>
        [DorlevelCategory]
        public event OnAfterAddItemEvent OnAfterAddItem;

        /// <summary>
        /// OnAfterDeleteItem
        /// </summary>
        [DorlevelCategory]
        public event OnAfterDeleteItemEvent OnAfterDeleteItem;
        #endregion

        #region fields
        /// <summary>
        /// Holds the result of the last SaveOrder call; DocumentNumber is read from it for the
        /// after-save event.
        /// </summary>
        protected Dorlevel.DAL.Core.RQ.TEKLIFMASEDAL savedEDAL;
        /// <summary>
        /// Keyed by RQInterfaces values; each stored object must implement the interface that
        /// doArrange casts it to, because the cast results are used directly.
        /// </summary>
        protected Hashtable interfaces = new Hashtable();
        /// <summary>
        /// Save checks this after the before-save delegate runs and skips the whole save when it is
        /// false.
        /// </summary>
        protected bool AllowSave = true;

        /// <summary>
        /// Default anon delegates
        /// </summary>
        protected OnBeforePersistentSave fOnBeforePersistentSave;
        /// <summary>
        /// Backing delegates for the custom event accessors, protected so Save, PrepareOrder and
        /// CustomerCode can invoke them.
        /// </summary>
        protected OnAfterPersistentSave fOnAfterPersistentSave;
        protected OnPrepareOrder fOnPrepareOrder;
        protected OnCustomerCodeChangedEvent fOnCustomerCodeChanged;

        /// <summary>
        /// If false cancels RCWebSys file validation and rendering procceses. From ASP 2.0 caller webController object is basePage(System.Web.UI.Page) type.
        /// And Microsoft decided that before rendering each control in the asp.net form tag (basecontrol: webcontrol), they need to verify that each control is rendered in the form tag
        /// in the method VerifyRenderingInServerForm(Control control). This method is abstracted in Control basetype, not in the webcontrol type. There for we need to do some bad things to prevent.
        /// </summary>
        public bool VerifyRenderingInServerFormEnabled = true;
        #endregion

        /// <summary>
        /// Protected, so only derived pages create it.
        /// </summary>
        protected RQContainerPage()
        { }

        /// <summary>
        /// Registers the RQ controls of the page into interfaces
        /// </summary>
        protected abstract void setInterfaces();

        /// <summary>
        /// When the flag is false the base form check is skipped, so controls can render outside a
        /// server form without throwing.
        /// </summary>
        public override void VerifyRenderingInServerForm(Control control)
        {
            if (VerifyRenderingInServerFormEnabled)//yes bad practice, but we need to optimize
                base.VerifyRenderingInServerForm(control);
        }

        protected bool SaveOk { get { return fSaveOk; } set { fSaveOk = value; } }

        /// <summary>
        /// InternalActiveDocumentId
        /// </summary>
        protected virtual string InternalActiveDocumentId
        {
            // The first read with nothing in ViewState asks the BLL for the order id of
            // BusinessKey and stores it, so later reads in the same ViewState make no call;
            // assigning null forces a new fetch.
            get
            {
                object obj = this.ViewState["IntActiveDocId"];
                if (RCCoreLib.NotAssigned(obj))
                {
                    obj = InvokeBll(
                        Dorlevel.Catalog.Catalogs.BLL.Core.RQ.RQ_BLL,
                        "GetOrderUniqueId",
                        BusinessKey);
                    ViewState["IntActiveDocId"] = obj;
                }
                return obj.ToString();
            }

            set
            {
                this.ViewState["IntActiveDocId"] = value;
            }
        }

        /// <summary>
        /// GetPackageType
        /// </summary>
        /// <returns></returns>
        protected override PackageType GetPackageType()
        {
            return Dorlevel.Packages.PackageType.Web;
        }

        /// <summary>
        /// OnPreInIt
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreInit(EventArgs e)
        {
            // Event validation is turned off before the base PreInit runs.
            Page.EnableEventValidation = false;
            base.OnPreInit(e);
        }


        /// <summary>
        /// Init interception for search
        /// </summary>
        protected void doArrange()
        {
            //search arrange
            //single Result control for constability of navigation if this has been set then it coulld be assigned to search authority holders
            if (interfaces[Core.RQ.RQInterfaces.InventorySearch] != null)
            {
                // Result controls receive searches only when the search control is registered; the
                // grid and the Cytara results can both listen.
                if (interfaces[Core.RQ.RQInterfaces.ItemSearchResultGrid] != null)
                    (interfaces[Core.RQ.RQInterfaces.InventorySearch] as IRQOrderSearchControl).OnSearchControl +=
                     (interfaces[Core.RQ.RQInterfaces.ItemSearchResultGrid] as ISearchResults).DoSearchControl;
                // Both result controls can subscribe to the same search event, so one search
                // updates both.
                if (interfaces[Core.RQ.RQInterfaces.ItemSearchResultCytara] != null)
                    (interfaces[Core.RQ.RQInterfaces.InventorySearch] as IRQOrderSearchControl).OnSearchControl +=
                     (interfaces[Core.RQ.RQInterfaces.ItemSearchResultCytara] as ISearchResults).DoSearchControl;
            }
            // Top selling items feed only the Cytara results, not the grid.
            if (interfaces[Core.RQ.RQInterfaces.TopSellingItems] != null && interfaces[Core.RQ.RQInterfaces.ItemSearchResultCytara] != null)
            {
                (interfaces[Core.RQ.RQInterfaces.TopSellingItems] as ITopSellingItems).OnSearchControl +=
                    (interfaces[Core.RQ.RQInterfaces.ItemSearchResultCytara] as ISearchResults).DoSearchControl;
            }

            //Cart Basket
            if (interfaces[Core.RQ.RQInterfaces.ItemSearchResultGrid] != null && interfaces[Core.RQ.RQInterfaces.ShoppingCart] != null)
            {
                (interfaces[Core.RQ.RQInterfaces.ItemSearchResultGrid] as IRQAddItem).OnBeforeAddItemEvent +=
                    (interfaces[Core.RQ.RQInterfaces.ShoppingCart] as IRQShoppingCart).DoControlOnAddingItem;
                (interfaces[Core.RQ.RQInterfaces.ItemSearchResultGrid] as IRQAddItem).OnAfterAddItemEvent +=
                    RQContainerPage_OnAfterAddItemEvent;
            }

            // Same cart wiring as for the grid: the cart can act on each add before it happens,
            // and the page hears of it after.
            if (interfaces[Core.RQ.RQInterfaces.ItemSearchResultCytara] != null && interfaces[Core.RQ.RQInterfaces.ShoppingCart] != null)
            {
                (interfaces[Core.RQ.RQInterfaces.ItemSearchResultCytara] as IRQAddItem).OnBeforeAddItemEvent +=
                    (interfaces[Core.RQ.RQInterfaces.ShoppingCart] as IRQShoppingCart).DoControlOnAddingItem;
                (interfaces[Core.RQ.RQInterfaces.ItemSearchResultCytara] as IRQAddItem).OnAfterAddItemEvent +=
                    RQContainerPage_OnAfterAddItemEvent;
            }
            //after deleting item
            if (interfaces[Core.RQ.RQInterfaces.ShoppingCart] != null)
            {
                (interfaces[Core.RQ.RQInterfaces.ShoppingCart] as IRQShoppingCart).OnAfterDeleteItem +=
                    RQContainerPage_OnAfterDeleteItem;
            }
        }

        /// <summary>
        /// Forwards the cart's delete to page subscribers, and does nothing when there are none.
        /// </summary>
        void RQContainerPage_OnAfterDeleteItem()
        {
            if (RCCoreLib.Assigned(this.OnAfterDeleteItem)) this.OnAfterDeleteItem();
        }

        /// <summary>
        /// Only attached when a ShoppingCart is registered, so the cart lookup below finds it;
        /// subscribers run before the cart reloads.
        /// </summary>
        void RQContainerPage_OnAfterAddItemEvent(ItemEventArgs melsarel)
        {
            if (RCCoreLib.Assigned(this.OnAfterAddItem)) this.OnAfterAddItem(melsarel);

            //special interception, invoke shopping cart upddate
            (interfaces[Core.RQ.RQInterfaces.ShoppingCart] as IRQLoadControl).LoadUIData();
        }

        /// <summary>
        /// Clear all query result
        /// </summary>
        protected virtual void DoClearCart()
        {
            //clear database
            InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.RQ.RQ_BLL, "ClearCart", new Guid(ActiveDocumentId));
            // clear active order so that new one can be created
            InternalActiveDocumentId = null;
        }

        /// <summary>
        /// OnInit override, to initialize interceptors
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            // Order matters: doArrange reads interfaces, so setInterfaces has to fill it first,
            // and both run after base init.
            base.OnInit(e);
            setInterfaces();
            doArrange();
        }

        /// <summary>
        /// DoGetProductDetail
        /// </summary>
        /// <returns></returns>
        protected virtual string DoProductDetailPagePath()
        {
            return "~/nptemelset/RQ/order/ShowItemInfo.aspx";
        }

        /// <summary>
        /// DoGetOrderEmailPagePath
        /// </summary>
        /// <returns></returns>
        protected virtual string DoOrderEmailPagePath()
        {
            return "~/nptemelset/RQ/order/OrderEmail.aspx";
        }

        protected bool IsUnLimitedUser
        {
            get { return RQWebHelper.IsUnlimitedUser(LogonDetail); }
        }

        public string ProductDetailPagePath
        {
            get { return DoProductDetailPagePath(); }
        }

        #region IRQContainer Members

        /// <summary>
        /// Order: the before-save delegate, the AllowSave check, SaveOrder for the active id, the
        /// after-save event with the document number, then the cart is cleared.
        /// </summary>
        public void Save()
        {
            if (RCCoreLib.Assigned(fOnBeforePersistentSave))
                fOnBeforePersistentSave();

            if (AllowSave)
            {
                savedEDAL =
                            InvokeBll(
                            Dorlevel.Catalog.Catalogs.BLL.Core.RQ.RQ_BLL,
                            "SaveOrder",
                            new Guid(ActiveDocumentId)) as TEKLIFMASEDAL;

                // A save counts as done only when the BLL returns a TEKLIFMASEDAL; any other
                // result gives null through the as-cast and false here.
                fSaveOk = RCCoreLib.Assigned(savedEDAL);
                
                if (fSaveOk && RCCoreLib.Assigned(fOnAfterPersistentSave))
                    fOnAfterPersistentSave(new PersistedDocEventArgs(savedEDAL.DocumentNumber));

                // Clearing also resets the cached id, so the next ActiveDocumentId read gets a new
                // order from the BLL.
                if (SaveOk)
                    DoClearCart();
            }
        }

        /// <summary>
        /// ActiveDocumentId must be in Guid format, because new Guid throws FormatException
        /// otherwise.
        /// </summary>
        public void Calculate()
        {
            InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.RQ.RQ_BLL, "CalculateOrder", new Guid(ActiveDocumentId));
        }

        /// <summary>
        /// Only raises the prepare delegate; the page itself does no other work here.
        /// </summary>
        public void PrepareOrder()
        {
            if (RCCoreLib.Assigned(fOnPrepareOrder))
                fOnPrepareOrder();
        }

        public void ClearOrder()
        {
            DoClearCart();
        }

        /// <summary>
        /// Read-only from outside; the id is reset only through DoClearCart.
        /// </summary>
        public string ActiveDocumentId
        {
            get { return InternalActiveDocumentId; }
        }

        /// <summary>
        /// CustomerCode
        /// </summary>
        [DorlevelCategory("Customer Code")]
        public virtual string CustomerCode
        {
            get
            {
                return this.ViewState.GetValue<string>("CustomerCode");
            }
            set
            {
                // Assigning the current value does nothing, so the changed delegate fires only on
                // a real change and receives the new value.
                if (CustomerCode != value)
                {
                    ViewState["CustomerCode"] = value;
                    if (RCCoreLib.Assigned(fOnCustomerCodeChanged))
                        fOnCustomerCodeChanged(value);
                }
            }
        }

        /// <summary>
        /// DelCustCode
        /// </summary>
        [DorlevelCategory("Delivery Customer Code")]
        public string DelCustCode
        {
            get
            {
                return this.ViewState.GetValue<string>("DelCustCode");
            }
            set
            {
                ViewState["DelCustCode"] = value;
            }
        }

        /// <summary>
        /// Gives one order key per user; a UserInformationKey of 42 gives "ORDER_42", which
        /// GetOrderUniqueId uses in InternalActiveDocumentId.
        /// </summary>
        public string BusinessKey
        {
            get { return "ORDER_" + LogonDetail.UserInformationKey; }
        }

        #endregion

        #region FXData
        /// <summary>
        /// Shared by all pages in the application through HttpRuntime.Cache under "FX_DT".
        /// </summary>
        protected DataTable FXDataTable
        {
            get
            {
                object obj = null;

                //http://forums.asp.net/t/1419910.aspx?Cache+object+locking+and+blocking
                //http://www.4guysfromrolla.com/print.aspx?sqldependency_part1&0&SqlCacheDependency-Cache-Part1

                lock (cacheLockObj)
                {
                    // Reading and loading happen inside one lock, so concurrent requests that find
                    // the entry missing load it only once.
                    obj = System.Web.HttpRuntime.Cache["FX_DT"];

                    if (RCCoreLib.NotAssigned(obj))
                    {
                        obj = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.KUR_DM, "GetFXDataTable") as DataTable;
                        // Sliding expiration of 24 hours with low priority, so the entry can be
                        // evicted earlier under memory pressure and is then reloaded on the next
                        // read.
                        System.Web.HttpRuntime.Cache.Add("FX_DT", obj, null,
                            System.Web.Caching.Cache.NoAbsoluteExpiration, TimeSpan.FromHours(24),
                                 CacheItemPriority.Low, null);

                    }
                }

                return obj as DataTable;
            }
        }

        /// <summary>
        /// Static, so the lock covers every page instance.
        /// </summary>
        private static readonly object cacheLockObj = new object();


        /// <summary>
        /// Filters on the SIRA column with the byte value, for example 3 gives "SIRA=3", and
        /// returns ISIM of the first match or "" when none matches.
        /// </summary>
        public string GetFxName(byte fxType)
        {
            DataRow dr =
                  FXDataTable.Select("SIRA=" + fxType.ToString()).FirstOrDefault();
            if (RCCoreLib.Assigned(dr))
            {
                return dr["ISIM"].ToString();
            }
            return "";
        }
        #endregion
    }
}
