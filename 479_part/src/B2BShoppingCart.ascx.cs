/*
 * Shopping-cart control for a B2B order page. It reads the cart lines from a nested items table
 * stored in the first row of its data source and binds them to a DataList. Users can change
 * quantities, delete one line or all checked lines, save every line, and choose what happens when
 * an item already in the cart is added again. All writes and deletes go through
 * ActiveDataSource.Navigate, and the handlers hooked up in prepareDS run inside that call. Those
 * handlers read the shared fields currentItemToPost and fSiraNo, so each caller must set them
 * before navigating. The item count is cached in ViewState, and the button handlers refresh it
 * through LoadUIData after they change data.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Data;
using ItemEventArgs = Dorlevel.WEB.WebForms.Core.RQ.Common.ItemEventArgs;
using System.Web.Profile;
using ASP;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;

[BWFProgram(1)]
[BWFModule(44)]
public partial class NUserControls_NPTemelSet_B2B_Order_B2BShoppingCart : RCDataSourceUserControl<OrderUI, OrderPOPS>, IB2BShoppingCart, IB2BSaveControl, IB2BLoadControl
{
    protected UpdatePanel upShoppingCart;
    protected Panel pnlTop;
    protected DataList dlCart;

    #region Fields

    // Sepetteki ürün sayısı
    private int fItemCount
    {
        get
        {
            // A value of -1 means no count has been cached yet in this view state, so the cart
            // table is read once to compute it.
            int cnt = RCWEBCoreLib.GetValue<int>(ViewState, "fItemCount", -1);
            if (cnt == -1)
            {
                // The handlers must be attached before Navigate so that the items member is
                // included in the fetch.
                prepareDS();
                this.ActiveDataSource.Navigate(DBNavigation.First);
                // Cart lines are not top-level rows: they sit in a DataTable held in the first
                // row's column named after the items object.
                DataTable itemsDT = ActiveDataSource.DataTable.Rows[0][B2BWebHelper.GetItemsDBObjectName(this)] as DataTable;
                if (Dorlevel.Core.RCCoreLib.Assigned(itemsDT))
                {
                    cnt = itemsDT.Rows.Count;
                    // The count is cached through the setter only when the table exists. Otherwise
                    // the getter keeps returning -1 and re-reads on every access.
                    fItemCount = cnt;
                }
            }
            return cnt;
        }
        set
        {
            ViewState["fItemCount"] = value;
        }
    }

    #endregion
    #region Events

    /// <summary>
    /// Varsayılan veri sağlayıcısı, veri tabanına push data gerçekleştirilmeden hemen önce, giriş satırı ile çağrılır. 
    /// Çalışma zamanı Type ve değer bütün alanlara eklenmiş olcaktır.
    /// InputDataTable satır değerinin çalışma zaman tipi(gerçek değer, çeviri olmadan) ile iadeleri ekler.
    /// Bu metod, çıktı satırını değişitirmek için kullanılabilir.
    /// 
    /// </summary>
    [Dorlevel.Core.DorlevelCategory]
    public event OnGetPostDataTable OnDefaultData;

    /// <summary>
    /// Sepetteki malzeme miktarı değiştirildiğinde gerçekleştirilen olay
    /// </summary>
    [Dorlevel.Core.DorlevelCategory]
    public event OnQuantityValueChangeEvent OnQuantityValueChange;

    #endregion

    #region custom properties

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(true)]
    public bool EnableQuantity
    {
        // Kept in a plain field rather than ViewState, so the value comes from markup or code on
        // each request.
        get { return fEnableQuantity; }
        set { fEnableQuantity = value; }
    }
    [System.ComponentModel.DefaultValue(false)]
    [System.ComponentModel.Browsable(true)]
    public bool EnableQuantityPB
    {
        get { return fEnableQuantityPB; }
        set { fEnableQuantityPB = value; }
    }

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(0)]
    public byte QuantityDecimal
    {
        get
        {
            // When nothing is stored, the getter returns 2.
            return RCWEBCoreLib.GetValue<byte>(ViewState, "QuantityDecimal", 2);
        }
        set
        {
            ViewState["QuantityDecimal"] = value;
        }
    }

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(1)]
    public ulong QuantityMinValue
    {
        get
        {
            ulong val = RCWEBCoreLib.GetValue<ulong>(ViewState, "QuantityMinValue");
            // Zero counts as "not set", so the minimum can never be 0. For example, setting 0
            // reads back as 1.
            if (val == 0) val = 1;
            return val;
        }
        set
        {
            ViewState["QuantityMinValue"] = value;
        }
    }
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(1000000)]
    public ulong QuantityMaxValue
    {
        get
        {
            ulong val = RCWEBCoreLib.GetValue<ulong>(ViewState, "QuantityMaxValue");
            // Zero counts as "not set" here too and reads back as 1000000.
            if (val == 0) val = 1000000;
            return val;
        }
        set
        {
            ViewState["QuantityMaxValue"] = value;
        }
    }
    [System.ComponentModel.DefaultValue("Ürün sepetinizde zaten var!")]
    [System.ComponentModel.Browsable(true)]
    public string WarnMessage
    {
        get
        {
            // When this is assigned, ShowWarnMessage uses it in place of every built-in warning
            // text.
            return RCWEBCoreLib.GetValue<string>(ViewState, "WarnMsg");
        }
        set
        {
            ViewState["WarnMsg"] = value;
        }
    }
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(AddItemMode.AlwaysAddItem)]
    public AddItemMode AddItemAttitude
    {
        get
        {
            // Read by DoControlOnAddingItem to decide how a repeated item is handled.
            return fAddItemAttitude;
        }
        set
        {
            fAddItemAttitude = value;
        }
    }
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(false)]
    public bool ReadOnly
    {
        get
        {
            return fReadOnly;
        }
        set
        {
            fReadOnly = value;
        }
    }


    #endregion
    #region Methods

    /// <summary>
    ///  recordPostion sepetteki, sırası belirtilen satırı siler.
    /// </summary>
    /// <param name="recordPostion"></param>
    private void DeleteItem(int recordPostion)
    {
        // fSiraNo must be set before Navigate, because ActiveDataSource_OnBeforeInvoke reads it to
        // build the "SIRA=" constraint that limits the delete to this line.
        fSiraNo = recordPostion;
        this.ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.Delete);

        // Raised once per deleted line, so a bulk delete raises it once for each checked row.
        if (Dorlevel.Core.RCCoreLib.Assigned(OnAfterDeleteItem)) OnAfterDeleteItem();

    }

    #region Custom Protected Props
    protected int NDSDecimal
    {
        get
        {
            return NDS[Dorlevel.Data.NDSType.Quantity];
        }
    }
    protected bool IsVisible
    {
        get
        {
            // Editing controls are visible exactly when GetIsReadOnly is false.
            return !GetIsReadOnly();
        }
    }
    #endregion


    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
    }
    private void registerCheckAllScript()
    {
        // The client function walks the form's elements and sets every checkbox whose name ends in
        // 'cb_I' (the per-row checkbox) to the state of the header checkbox whose id is passed in.
        string sscript = @"<script language=""javascript"" type=""text/javascript"">function CheckAllItems(id)
        {
            var x;
            var chkAll = document.getElementById(id);
            for ( x = 1; x <= document.forms[0].elements.length ; x++ ) 
            {
                if(document.forms[0].elements[x]!= null)
                {
                    if (document.forms[0].elements[x].type == 'checkbox')
                    {
                         if(document.forms[0].elements[x].name.endsWith('cb_I')== true)
                          {                            
                             document.forms[0].elements[x].checked = chkAll.checked;           
                          }
                     }
                }   
             }  
        }</script>";
        // The fixed key registers the block only once per page, even if several instances of the
        // control exist.
        if (!Page.ClientScript.IsClientScriptBlockRegistered("CheckAllItemsJs")) Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "CheckAllItemsJs", sscript);


    }
    #region Events
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // The script is registered when the form is created, so it exists before the header
        // checkbox's onclick (added in dlCart_ItemDataBound) can call it.
        registerCheckAllScript();

    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Handlers are reattached on every load because event subscriptions do not survive
        // postbacks.
        prepareDS();
        if (dlCart.Visible)
        {
            // ViewState is read directly so the property getter does not trigger a data fetch
            // here. A value of -1 (not yet cached) or 0 both lead to the empty-cart message.
            int cnt = RCWEBCoreLib.GetValue<int>(ViewState, "fItemCount", -1);
            if (cnt > 0)
                WriteMessage(WebMessageType.Info, string.Format("Sepetinizde toplam {0} adet ürün bulunmaktadır.", fItemCount.ToString()));
            else
                WriteMessage(WebMessageType.Info, "Sepetinizde ürün bulunmamaktadır.");
        }
        else
        {
            WriteMessage(WebMessageType.Info, "Sepetinizde ürün bulunmamaktadır.");
        }




    }


    protected void txtItemQuantity_ValueChange(object sender, ValueChangeEventArgs e)
    {
        // The editor sits directly inside its DataListItem, so its Parent is the row that holds
        // the item code label.
        DataListItem row = ((sender as RCNumericEdit).Parent) as DataListItem;
        string ItemCode = (row.FindControl("lblItemCode") as Label).Text;
        double val = Convert.ToDouble(e.Value);
        // When a handler is attached, its return value replaces the typed quantity, letting the
        // page adjust or reject the value. With no handler, the typed value stays as it is.
        if (Dorlevel.Core.RCCoreLib.Assigned(OnQuantityValueChange)) (sender as Infragistics.WebUI.WebDataInput.WebNumericEdit).ValueDouble = OnQuantityValueChange(ItemCode, val);
    }

    #endregion
    #endregion
    private void prepareDS()
    {
        B2BWebHelper.PrepareDS(ActiveDataSource, Page as IB2BContainer);
        // Unsubscribing first keeps each handler attached once. prepareDS can run several times
        // per request (from DoFormLoad and from the fItemCount getter), and without this each
        // Navigate would fire the handlers repeatedly.
        ActiveDataSource.OnBeforeInvoke -= new Dorlevel.WEB.UI.OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnCollectActiveMembers -= new Dorlevel.WEB.UI.OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
        ActiveDataSource.OnGetPostDataTable -= new Dorlevel.WEB.UI.OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
        ActiveDataSource.OnBeforeInvoke += new Dorlevel.WEB.UI.OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnCollectActiveMembers += new Dorlevel.WEB.UI.OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
        ActiveDataSource.OnGetPostDataTable += new Dorlevel.WEB.UI.OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);


    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // Binding after activation makes the list, the message and the cached count match the data
        // source.
        LoadUIData();
    }

    public override bool GetIsReadOnly()
    {
        // Read-only state comes only from the ReadOnly property, not from any base-class logic.
        return fReadOnly;
    }

    void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        // Every navigation names the items member so that the data layer acts on the cart lines.
        allParams.Add("MemberName", B2BWebHelper.GetItemsDBObjectName(this));
        EDALMemberConstraint ec = null;
        switch (dbNavigation)
        {
            case DBNavigation.ApplyChanges:
                // Without a current item, ApplyChanges runs unconstrained. SaveUIData and
                // increaseQuantityAndPost set currentItemToPost before navigating.
                if (Dorlevel.Core.RCCoreLib.Assigned(this.currentItemToPost))
                {
                    // The constraint limits the update to one cart line. For example, ItemIndex 3
                    // gives "SIRA=3".
                    ec = new EDALMemberConstraint(B2BWebHelper.GetItemsDBObjectName(this), "SIRA=" + currentItemToPost.ItemIndex);
                }
                break;
            case DBNavigation.Delete:
                ec = new EDALMemberConstraint(B2BWebHelper.GetItemsDBObjectName(this), "SIRA=" + fSiraNo);
                break;
            default:
                break;
        }
        // The member constraints are passed under "_Members" only when a single line is targeted.
        if (ec != null)
        {
            Hashtable mems = new Hashtable();
            mems.Add(B2BWebHelper.GetItemsDBObjectName(this), ec);
            allParams.Add("_Members", mems);
        }
    }
    void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        if (Dorlevel.Core.RCCoreLib.Assigned(this.currentItemToPost))
        {
            // Each posted line gets the document type from the hosting page, the item code, the
            // clamped quantity and the current time.
            AdditionalColumnsAndValues.Add("STHAR_FTIRSIP", (Page as IB2BContainer).GetDocumentTypeAsChar());
            AdditionalColumnsAndValues.Add("STOK_KODU", currentItemToPost.ItemCode);

            // stok kartında girilen max değer e uymak için
            double val = currentItemToPost.Quantity;
            // Quantities are clamped to the configured range. With the defaults 1 and 1000000, NaN
            // or 0 becomes 1, 2500000 becomes 1000000, and 12 stays 12.
            if (double.IsNaN(val) || val < QuantityMinValue) val = QuantityMinValue;
            else
                if (val > QuantityMaxValue) val = QuantityMaxValue; //max değer olaylarını etkilemiyelim

            AdditionalColumnsAndValues.Add("STHAR_GCMIK", val);
            AdditionalColumnsAndValues.Add("STHAR_TARIH", DateTime.Now);
        }
        // OnDefaultData runs on every post, even when no current item is set, so subscribers can
        // add or change columns last.
        if (Dorlevel.Core.RCCoreLib.Assigned(OnDefaultData)) OnDefaultData(AdditionalColumnsAndValues);
    }
    void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        // Adds the items member to the members the data source loads.
        memberList.Add(B2BWebHelper.GetItemsDBObjectName(this));
    }
    protected void dlCart_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        // Only the header row carries the select-all checkbox. Its onclick passes its own rendered
        // ClientID to CheckAllItems.
        if (e.Item.ItemType == ListItemType.Header)
        {
            (e.Item.FindControl("cbSelectAll") as CheckBox).Attributes.Add("onclick", "javascript:CheckAllItems('" + (e.Item.FindControl("cbSelectAll") as CheckBox).ClientID + "')");

        }
    }
    // sepetteki malzemelerin miktarlarını getirir.
    private Hashtable getItemQuantities()
    {
        // The table is keyed by the row's hidden SIRA number. Hashtable.Add throws
        // ArgumentException if two rows carry the same number.
        Hashtable itemQuantities = new Hashtable();
        // When the list is hidden (empty cart), the result is an empty table.
        if (dlCart.Visible)
        {
            for (int i = 0; i < dlCart.Items.Count; i++)
            {
                int incKeyNo = System.Convert.ToInt32((dlCart.Items[i].FindControl("hdnIncKeyNo") as HiddenField).Value);
                itemQuantities.Add(incKeyNo, new ItemQuantity()
                {
                    ItemIndex = incKeyNo,
                    ItemCode = (dlCart.Items[i].FindControl("lblItemCode") as RCDBLabel).Text,
                    Quantity = (dlCart.Items[i].FindControl("txtAmount") as RCNumericEdit).ValueDouble
                });
            }
        }
        return itemQuantities;
    }
    // seçili satırların malzeme miktarlarını getirir
    private Hashtable getSelectedItemQuantities()
    {
        Hashtable itemQuantities = new Hashtable();
        if (dlCart.Visible)
        {
            for (int i = 0; i < dlCart.Items.Count; i++)
            {
                int incKeyNo = System.Convert.ToInt32((dlCart.Items[i].FindControl("hdnIncKeyNo") as HiddenField).Value);
                // Same as getItemQuantities, but only rows whose 'cb_I' checkbox is ticked are
                // included.
                if ((dlCart.Items[i].FindControl("cb_I") as CheckBox).Checked == true)
                    itemQuantities.Add(incKeyNo, new ItemQuantity()
                    {
                        ItemIndex = incKeyNo,
                        ItemCode = (dlCart.Items[i].FindControl("lblItemCode") as RCDBLabel).Text,
                        Quantity = (dlCart.Items[i].FindControl("txtAmount") as RCNumericEdit).ValueDouble
                    });
            }
        }
        return itemQuantities;
    }
    // Sepetteki tüm satırları db ye işler, post eder.
    public void SaveUIData()
    {
        Hashtable itemQuantities = getItemQuantities();
        foreach (ItemQuantity iq in itemQuantities.Values)
        {
            // Each line is posted separately. currentItemToPost must be set before Navigate
            // because both the constraint and the posted columns are built from it. Hashtable
            // order is unspecified, so lines may post in any order.
            currentItemToPost = iq;
            this.ActiveDataSource.Navigate(DBNavigation.ApplyChanges);
        }

    }
    protected void btnDeleteSelItems_Click(object sender, ButtonEventArgs e)
    {

        // Selections are collected before any delete so that deleting does not disturb the rows
        // being read.
        Hashtable itemQuantities = getSelectedItemQuantities();
        foreach (ItemQuantity iq in itemQuantities.Values)
        {
            DeleteItem(iq.ItemIndex);
        }
        // Reloads to rebind the list and refresh the cached count after the deletes.
        LoadUIData();

    }




    #region IB2BShoppingCart Members


    protected override ControlCollection DoGetShowMessageControlCollection()
    {
        // Messages written by WriteMessage appear inside pnlTop.
        return pnlTop.Controls;
    }

    /// <summary>
    /// Sepetten silme işlemi yapıldığında tetiklenen olay.
    /// </summary>
    public event OnAfterDeleteItemEvent OnAfterDeleteItem;

    public int ItemCount
    {
        get { return fItemCount; }
    }

    public void LoadUIData()
    {
        // Reads the first record, whose nested table holds the cart lines.
        this.ActiveDataSource.Navigate(DBNavigation.First);
        DataTable itemsDT = ActiveDataSource.DataTable.Rows[0][B2BWebHelper.GetItemsDBObjectName(this)] as DataTable;

        // A missing table and an empty table are treated the same: no items.
        bool hasItems = Dorlevel.Core.RCCoreLib.Assigned(itemsDT) && itemsDT.Rows.Count > 0;
        if (hasItems)
        {
            // Caching the count here keeps ItemCount from refetching on later reads.
            fItemCount = itemsDT.Rows.Count;
            WriteMessage(WebMessageType.Info, string.Format("Sepetinizde toplam {0} adet ürün bulunmaktadır.", fItemCount.ToString()));
            dlCart.DataSource = itemsDT;
            dlCart.DataBind();
        }
        else
        {
            fItemCount = 0;
            WriteMessage(WebMessageType.Info, "Sepetinizde ürün bulunmamaktadır.");
        }
        // Hiding the list on an empty cart also makes getItemQuantities, getSelectedItemQuantities
        // and DoFormLoad treat the cart as empty.
        dlCart.Visible = hasItems;
        // Forces the update panel to re-render, so changes show on partial postbacks too.
        upShoppingCart.Update();

    }

    protected void imgBtnDelete_Click(object sender, ImageClickEventArgs e)
    {
        // CommandArgument holds the line's SIRA number, and deletion is skipped when it is not
        // assigned.
        if (Dorlevel.Core.RCCoreLib.Assigned((sender as ImageButton).CommandArgument))
        {
            DeleteItem(System.Convert.ToInt32((sender as ImageButton).CommandArgument));
            LoadUIData();

        }

    }

    protected void btnPrepareOrder_Click(object sender, ButtonEventArgs e)
    {
        (Page as IB2BContainer).PrepareOrder();
    }


    #endregion
    protected void btnSaveItems_Click(object sender, ButtonEventArgs e)
    {
        // Saving first and then reloading shows the stored, clamped quantities instead of the raw
        // typed ones.
        SaveUIData();
        LoadUIData();
    }
    protected void ShowWarnMessage(string msg)
    {
        // An assigned WarnMessage overrides the message passed by the caller.
        string s = Dorlevel.Core.RCCoreLib.Assigned(WarnMessage) ? WarnMessage : msg;
        WebModal.ShowWarning(this.upShoppingCart.ContentTemplateContainer, "", s);
    }

    // sepetteki stok koduna uygun malzemeyi verir.
    private ItemQuantity getItemByCode(string itemCode)
    {
        ItemQuantity iq = null;
        // Scans from the last row backwards, so if an item code appears more than once, the last
        // line wins. Returns null when the code is absent.
        for (int i = dlCart.Items.Count - 1; i > -1; i--)
        {
            if (itemCode == (dlCart.Items[i].FindControl("lblItemCode") as RCDBLabel).Text)
            {
                // Returns a snapshot of the row, including the editor's current unsaved quantity.
                iq = new ItemQuantity()
                {
                    ItemIndex = Convert.ToInt32((dlCart.Items[i].FindControl("hdnIncKeyNo") as HiddenField).Value),
                    ItemCode = (dlCart.Items[i].FindControl("lblItemCode") as RCDBLabel).Text,
                    Quantity = (dlCart.Items[i].FindControl("txtAmount") as RCNumericEdit).ValueDouble
                };
                break;
            }
        }
        return iq;
    }
    private void increaseQuantityAndPost(ItemQuantity iq)
    {
        currentItemToPost = iq;
        // Adds one to the quantity read from the editor, then posts it. The clamp still applies:
        // at 1000000 with the default maximum, the result 1000001 is posted as 1000000.
        currentItemToPost.Quantity += 1;
        this.ActiveDataSource.Navigate(DBNavigation.ApplyChanges);
    }



    #region IB2BShoppingCart Members

    public bool DoControlOnAddingItem(ItemEventArgs melsarel)
    {
        // A true result tells the caller to go ahead and add a new line. A false result means the
        // add was suppressed or handled here.
        bool ret = true;
        switch (AddItemAttitude)
        {

            // The cart is not searched in this mode, so duplicates are always allowed.
            case AddItemMode.AlwaysAddItem:
                ret = true;
                break;
            // A duplicate is blocked and the user is asked to edit its quantity instead.
            case AddItemMode.JustWarn:
                ret = true;
                if (Dorlevel.Core.RCCoreLib.Assigned(getItemByCode(melsarel.ItemCode)))
                {
                    ret = false;
                    ShowWarnMessage("Bu ürün zaten sepetinizde var. Lütfen miktarını güncelleyiniz!");
                }
                break;
            // A duplicate is still added, but the user is warned.
            case AddItemMode.AddItemAndWarn:
                ret = true;
                if (Dorlevel.Core.RCCoreLib.Assigned(getItemByCode(melsarel.ItemCode)))
                {
                    ShowWarnMessage("Sepetinizde var olan bir ürünü tekrar eklediniz!");
                }
                break;
            // A duplicate is not added: the existing line's quantity goes up by one and is saved,
            // with no message.
            case AddItemMode.JustIncrease:
                ret = true;
                ItemQuantity iqj = getItemByCode(melsarel.ItemCode);
                if (Dorlevel.Core.RCCoreLib.Assigned(iqj))
                {
                    ret = false;
                    increaseQuantityAndPost(iqj);
                }
                break;
            // Like JustIncrease, but the user is also told the quantity was raised.
            case AddItemMode.IncreaseAndWarn:
                ret = true;
                ItemQuantity iqi = getItemByCode(melsarel.ItemCode);
                if (Dorlevel.Core.RCCoreLib.Assigned(iqi))
                {
                    ret = false;
                    increaseQuantityAndPost(iqi);
                    ShowWarnMessage("Eklemeye çalıştığınız ürün sepetinizde zaten bulunduğu için miktarı bir arttırıldı!");
                }
                break;
            default:
                ret = true;
                break;
        }

        return ret;
    }

    #endregion

    #region ItemQuantity
    /// <summary>
    /// A snapshot of one cart row. ItemIndex holds the row's SIRA number from the hidden field,
    /// which is used to build update and delete constraints.
    /// </summary>
    private class ItemQuantity
    {
        private int itemIndex;
        private string itemCode;
        private double quantity;
        
        public int ItemIndex {
            get { return itemIndex; }
            set { itemIndex = value; }
        }
        
        public string ItemCode {
            get { return itemCode; }
            set { itemCode = value; }
        }
        public double Quantity {
            get { return quantity; }
            set { quantity = value; }
        }
    }
    #endregion

    /// <summary>
    /// Set by DeleteItem just before each delete navigation.
    /// </summary>
    private int fSiraNo = -1;

    // post edilecek olan satır
    private ItemQuantity currentItemToPost = null;

    private bool fReadOnly = false;


    private bool fEnableQuantity = true;
    /// <summary>
    /// Like the other plain fields here, this does not survive postbacks unless set again from
    /// markup or code.
    /// </summary>
    private bool fEnableQuantityPB = false;
    private AddItemMode fAddItemAttitude = AddItemMode.AlwaysAddItem;

    #region AddItemMode enum
    public enum AddItemMode
    {
        /// <summary>
        /// The values are read by DoControlOnAddingItem. Any value not listed falls to its default
        /// branch and behaves like AlwaysAddItem.
        /// </summary>
        AlwaysAddItem = 0,
        JustWarn = 1,
        AddItemAndWarn = 2,
        JustIncrease = 3,
        IncreaseAndWarn = 4,
    }
    #endregion

    protected override void Render(HtmlTextWriter writer)
    {
        // Limits are applied at render time, so rows bound later in the request, such as after
        // LoadUIData in a click handler, still get the current ViewState min and max.
        foreach (DataListItem row in dlCart.Items)
        {

            RCNumericEdit txtAmount = (RCNumericEdit)row.FindControl("txtAmount");
            txtAmount.MinValue = QuantityMinValue;
            txtAmount.MaxValue = QuantityMaxValue;
        }
        base.Render(writer);
    }
}
