/*
 * Shopping-cart user control that loads the current order's UISIPATRA rows from its active data
 * source, binds them to the dlCart data list, and lets the user edit quantities, delete rows and
 * start the order. Every database action is an ActiveDataSource.Navigate call, and the handlers
 * attached in prepareDS shape it: OnBeforeInvoke names the UISIPATRA member and, for Edit or
 * DELETE, narrows it to one SIRA value, while OnGetPostDataTable supplies the column values of the
 * row being written. The fields currentItemToPost and fSiraNo carry that per-call state, so each
 * must be set just before the Navigate that reads it. The row count is cached in ViewState under
 * "fItemCount" and refreshed by LoadUIData.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.UIService.Section;
using Dorlevel.UIService.Warehouse;
using Dorlevel.WEB.UI.Editors;

/// <summary>
/// Kullanıcı kontrolü.
/// </summary>
[BWFModule(44), BWFProgram(1)]
public partial class Customization_Lanrimex_B2B_LanrimexShoppingCart : RCDataSourceUserControl<OrderUI, OrderPOPS>, IB2BShoppingCart, IB2BSaveControl, IB2BLoadControl
{
    /// <summary>
    /// Sepetin üzerindeki satır adedi.
    /// (Veritabnındaki değeri ifade eder, can use direct)
    /// </summary>
    private int fItemCount
    {
        get
        {
            // -1 marks that no count has been cached yet, which makes the getter reload the order
            // to find it.
            int count = this.ViewState.GetValue<int>("fItemCount", -1);
            if (count == -1)
            {
                // prepareDS runs first so the member handlers are attached and the reload includes
                // the UISIPATRA rows.
                prepareDS();
                base.ActiveDataSource.Navigate(DBNavigation.Reload);
                // The first row's UISIPATRA column holds the cart lines as a nested table; the
                // as-cast gives null for any other value.
                DataTable currentOrderItems = base.ActiveDataSource.DataTable.Rows[0]["UISIPATRA"] as DataTable;
                if (currentOrderItems.Assigned())
                {
                    count = currentOrderItems.Rows.Count;
                    // Caching through the setter lets later reads skip the reload; when no table
                    // was found, count stays -1, nothing is cached, and the next read reloads
                    // again.
                    fItemCount = count;
                }
            }
            return count;
        }
        set
        {
            // Kept in ViewState so the count survives postbacks.
            this.ViewState["fItemCount"] = value;
        }
    }
    #region Satıyoruz mu dinlediklerimiz.

    /// <summary>
    /// Default datatable vs.
    /// </summary>
    public event OnGetPostDataTable OnDefaultData;
    #endregion
    #region IB2BStoreFront Members

    /// <summary>
    /// Kullanıcıya ürün sepetinde zaten var diye gösterilecek hatanın mesajı.
    /// Varsayılan ürün sepetinizde zaten var.
    /// </summary>
    [System.ComponentModel.DefaultValue("Ürün sepetinizde zaten var!"),
     System.ComponentModel.Browsable(true)]
    public string WarnMessage
    {
        get
        {
            // ShowWarnMessage prefers this text over its own message whenever it is assigned; the
            // DefaultValue attribute only informs designers and puts nothing in ViewState.
            return this.ViewState.GetValue<string>("WarnMsg");
        }
        set
        {
            this.ViewState["WarnMsg"] = value;
        }
    }

    #region IB2BShoppingCart Members

    /// <summary>
    /// Sepetin herhangi bir kod çalıştırıldığında kullanıcıya yapılan işlemle alakalı bir
    /// uyarıda bulunur.
    /// </summary>
    public enum AddItemMode
    {
        /// <summary>
        /// Adds the item as a new row even when it is already in the cart.
        /// </summary>
        AlwaysAddItem,
        /// <summary>
        /// Shows a warning and blocks the add when the item is already in the cart.
        /// </summary>
        JustWarn,
        /// <summary>
        /// Shows a warning for a duplicate but still adds it.
        /// </summary>
        AddItemAndWarn,
        /// <summary>
        /// Raises the existing row's quantity by one instead of adding.
        /// </summary>
        JustIncrease,
        /// <summary>
        /// Raises the existing row's quantity by one, then warns.
        /// </summary>
        IncreaseAndWarn
    }
    #region Standart Sepet Miektarı Göster- Gizle

    /// <summary>
    /// Bu kontrolun post edilmesi halinde ürün sepete eklendiğinde, uyarı mesajından sonra
    /// hangi işlemin yapılacağıyla alakalıdır.
    /// </summary>
    [System.ComponentModel.Browsable(true),
     System.ComponentModel.DefaultValue(AddItemMode.AlwaysAddItem)
    ]
    public AddItemMode AddItemAttitude
    {
        get
        {
            // Backed by a plain field, not ViewState, so the value must be set again on each
            // request or it falls back to the field default.
            return fAddItemAttitude;
        }
        set
        {
            fAddItemAttitude = value;
        }
    }

    /// <summary>
    /// Sepetin sadece görüntü amaçlı mı yoksa ürün silmek veya post etmek gibi
    /// işlemlere izin vermek için kullanılır.
    /// </summary>
    [System.ComponentModel.Browsable(true),
    System.ComponentModel.DefaultValue(false)]
    public bool ReadOnly
    {
        get { return fReadOnly; }
        set { fReadOnly = value; }
    }



    #endregion
    #endregion
    #endregion
    /// <summary>
    /// Sepette bulunan satırı silmek için gerekli parametreleri doldurur.
    /// </summary>
    /// <param name="recordPostion"></param>


    private int fSiraNo = -1;


    /// <summary>
    /// The position goes into fSiraNo, which OnBeforeInvoke turns into the DELETE constraint, e.g.
    /// 3 becomes "SIRA=3"; the cart is not reloaded here, so callers follow with LoadUIData.
    /// </summary>
    private void DeleteItem(int recordPostion)
    {
        fSiraNo = recordPostion;
        base.ActiveDataSource.Navigate(DBNavigation.DELETE);

        //Delegate
        if (OnAfterDeleteItem.Assigned())
        {
            OnAfterDeleteItem();
        }
    }

    #region Standart Sepet Miektarı Göster- Gizle

    /// <summary>
    /// KDV Hanesi sayısı.
    /// </summary>
    protected int NDSDecimal
    {
        // Reads the NDSDECIEMAL entry from the base class's NDS table.
        get { return base.NDS[NDSType.NDSDECIEMAL]; }
    }
    protected bool IsVisible
    {
        get
        {
            // Editing controls are shown only when the cart is not read-only.
            return !GetIsReadOnly();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
    }

    /// <summary>
    /// The script sets every form checkbox whose name ends in 'cb_I' to the state of the header box
    /// whose id it receives; dlCart_ItemDataBound wires that header box's onclick to it.
    /// </summary>
    private void registerCheckAllScript()
    {
        //Header'daki check box a basıldığı zaman diğerlerinin de basılmasını sağlamak için.
        string checkAllScript =
       @"<script language=""javascript"" type=""text/javascript"">function CheckAllItems(id)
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
        // The "CheckAllItemsJs" key is checked first so the block is emitted once per page even if
        // several carts register it.
        if (!Page.ClientScript.IsClientScriptBlockRegistered("CheckAllItemsJs"))
            Page.ClientScript.RegisterClientScriptBlock(typeof(System.Web.UI.Page), "CheckAllItemsJs", checkAllScript);

    }

    /// <summary>
    /// The script is registered at creation so it exists before the header checkbox renders its
    /// call to it.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {

        base.DoFormCreate(sender, e);
        registerCheckAllScript();
    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        prepareDS();
        if (dlCart.Visible)
        {
            // Reads ViewState directly so a missing cache (-1) does not trigger a reload; the
            // property is read only when a positive count is already cached.
            int c = this.ViewState.GetValue<int>("fItemCount", -1);
            if (c > 0)
                WriteMessage(WebMessageType.Warn, string.Format("Sepetinizde toplam {0} adet ürün bulunmaktadır.", fItemCount.ToString()));
            else
                WriteMessage(WebMessageType.Warn, "Sepetinizde ürün bulunmamaktadır.");
        }
        else
        {
            // dlCart is hidden by LoadUIData exactly when it found no rows.
            WriteMessage(WebMessageType.Warn, "Sepetinizde ürün bulunmamaktadır.");
        }
    }
    #endregion

    #region UIFramework

    private void prepareDS()
    {
        B2BWebHelper.PrepareDS(base.ActiveDataSource, Page as IB2BContainer);

        // Removing before adding keeps each handler attached once, since prepareDS can run several
        // times per request, from the fItemCount getter and from DoFormLoad.
        base.ActiveDataSource.OnBeforeInvoke -= new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        base.ActiveDataSource.OnCollectActiveMembers -= new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
        ((BaseRCDataSource)base.ActiveDataSource).OnGetPostDataTable -= new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
        base.ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        base.ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
        ((BaseRCDataSource)base.ActiveDataSource).OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
    }
    

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // Binds the cart after the base activation binding has finished.
        LoadUIData();
    }





    /// <summary>
    /// The read-only state comes only from the ReadOnly property's field.
    /// </summary>
    public override bool GetIsReadOnly()
    {
        return fReadOnly;
    }

    private string fItemCode;
    private bool fReadOnly;
    private AddItemMode fAddItemAttitude;

    /// <summary>
    /// Every Navigate is told to work on UISIPATRA; only Edit and DELETE get a row constraint, and
    /// Reload or other navigations go without one.
    /// </summary>
    private void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", "UISIPATRA");
        EDALMemberConstraint constraint = null;

        switch (dbNavigation)
        {
            case DBNavigation.Edit:
                // For Edit the row is chosen by the current item's ItemIndex, e.g. 2 gives
                // "SIRA=2"; with no current item, Edit gets no row constraint.
                if (currentItemToPost.Assigned()) constraint = new EDALMemberConstraint("UISIPATRA", "SIRA=" + currentItemToPost.ItemIndex);
                break;
            case DBNavigation.DELETE:
                constraint = new EDALMemberConstraint("UISIPATRA", "SIRA=" + fSiraNo);
                break;
        }
        if (constraint != null)
        {
            // The constraint is passed keyed by member name inside a table stored under
            // "_Members".
            Hashtable _members = new Hashtable();
            _members.Add("UISIPATRA", constraint);
            allParams.Add("_Members", _members);
        }
    }
    /// <summary>
    /// Set before each Edit and read by both OnBeforeInvoke and OnGetPostDataTable during that same
    /// Navigate call.
    /// </summary>
    ItemQuantity currentItemToPost;
    private void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        if (currentItemToPost.Assigned())
        {
            // These five columns describe the row being written; STHAR_TARIH is stamped with the
            // server's current time.
            AdditionalColumnsAndValues.Add("STOK_KODU", currentItemToPost.ItemCode);
            AdditionalColumnsAndValues.Add("STHAR_GCMIK", currentItemToPost.Quantity);
            AdditionalColumnsAndValues.Add("EKALAN", currentItemToPost.Decsription);
            AdditionalColumnsAndValues.Add("OLCUBR", currentItemToPost.ConvertType);
            AdditionalColumnsAndValues.Add("STHAR_TARIH", DateTime.Now);
        }

        if (OnDefaultData.Assigned())
        {
            // Subscribers can add further columns after the five above.
            OnDefaultData(AdditionalColumnsAndValues);
        }
    }

    private void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        // Adds UISIPATRA to the members the data source loads.
        memberList.Add("UISIPATRA");
    }

    /// <summary>
    /// The new modifier hides a base member of the same name; DeleteItem raises this one.
    /// </summary>
    public new event OnAfterDeleteItemEvent OnAfterDeleteItem;

    protected void dlCart_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        // The header row only gets its select-all wiring, then returns early.
        if (e.Item.ItemType == ListItemType.Header)
        {
            //Header'daki check box a basıldığı zaman diğerlerinin de basılmasını sağlamak için

            ((CheckBox)e.Item.FindControl("cbSelectAll")).Attributes.Add("onclick", "javascript:CheckAllItems('" + ((CheckBox)e.Item.FindControl("cbSelectAll")).ClientID + "')");
            return;
        }

        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            // Each data row's unit combo shows the row's stored OLCUBR value, converted to string.
            RCComboBox rc = (RCComboBox)e.Item.FindControl("RCcbCevrim");
            rc.SelectedValue = Convert.ToString(((DataRowView)e.Item.DataItem)["OLCUBR"]);

        }





    }

    /// <summary>
    /// Gridın değiştirlen değerlerini database'yazar.
    /// </summary>
    public void SaveUIData()
    {
        // One Edit is posted per entry, each constrained to its own SIRA through
        // currentItemToPost; the cart is not reloaded afterwards.
        Hashtable itemsToPost = getItemQuantities();

        foreach (ItemQuantity iq in itemsToPost.Values)
        {
            currentItemToPost = iq;
            base.ActiveDataSource.Navigate(DBNavigation.Edit);
        }
    }

    protected void btnDeleteSelItems_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {

        // All selected rows are deleted by their SIRA value, then the cart is reloaded once.
        Hashtable itemsToDelete = getSelectedItemQuantities();
        foreach (ItemQuantity iq in itemsToDelete.Values)
        {
            DeleteItem(iq.ItemIndex);
        }
        LoadUIData();
    }

    protected override ControlCollection DoGetShowMessageControlCollection()
    {
        // Messages written by WriteMessage appear inside pnlTop.
        return pnlTop.Controls;
    }
    #endregion

    #region IB2BShoppingCart Members

    /// <summary>
    /// Sepetteki satır sayısı.
    /// </summary>
    public int ItemCount
    {
        // May reload the order through the fItemCount getter when no count is cached.
        get { return fItemCount; }
    }
    /// <summary>
    /// Datalist httenidaki ürünleri okur.
    /// </summary>
    public void LoadUIData()
    {
        base.ActiveDataSource.Navigate(DBNavigation.Reload);
        DataTable currentOrderItems = base.ActiveDataSource.DataTable.Rows[0]["UISIPATRA"] as DataTable;

        // A missing table and an empty table both count as an empty cart.
        bool shopItemsExist = currentOrderItems.Assigned() && currentOrderItems.Rows.Count > 0;
        if (shopItemsExist)
        {
            fItemCount = currentOrderItems.Rows.Count;
            WriteMessage(WebMessageType.Warn, string.Format("Sepetinizde toplam {0} adet ürün bulunmaktadır.", fItemCount.ToString()));

            dlCart.DataSource = currentOrderItems;
            dlCart.DataBind();
        }
        else
        {
            // Caching 0 rather than leaving the old value keeps the count current, and since 0 is
            // not -1 later reads skip the reload.
            fItemCount = 0;
            WriteMessage(WebMessageType.Warn, "Sepetinizde ürün bulunmamaktadır.");
        }

        // DoFormLoad later checks this visibility to choose its message.
        dlCart.Visible = shopItemsExist;
        // Asks the update panel to re-render its content on an asynchronous postback.
        upShoppingCart.Update();
    }

    #endregion


    protected void imgBtnDelete_Click(object sender, ImageClickEventArgs e)
    {
        // CommandArgument holds the row's position; an unassigned argument is ignored, and a
        // non-numeric one makes Convert.ToInt32 throw.
        if ((sender as ImageButton).CommandArgument.Assigned())
        {
            DeleteItem(Convert.ToInt32((sender as ImageButton).CommandArgument));
            LoadUIData();
        }
    }


    #region Sepande Ürün var mı yok mu. Eğer varsa neler yapılacak.

    /// <summary>
    /// Order preparation belongs to the hosting page; a page that does not implement IB2BContainer
    /// makes the as-cast null and the call throw.
    /// </summary>
    protected void btnPrepareOrder_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        (Page as IB2BContainer).PrepareOrder();
    }

    protected void btnSaveItems_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        // Saves the edited quantities without reloading the cart.
        SaveUIData();
    }

    protected void ShowWarnMessage(string msg)
    {
        // A configured WarnMessage replaces the text from every add mode; the modal gets an empty
        // title.
        string Message = WarnMessage.Assigned() ? WarnMessage : msg;
        WebModal.ShowWarning(this.upShoppingCart.ContentTemplateContainer, "", Message);
    }


    /// <summary>
    /// Miktarı arttırır.
    /// </summary>
    /// <param name="iq"></param>
    private void increaseQuantityAndPost(ItemQuantity iq)
    {
        // The quantity changes on the shared object itself, e.g. 4 becomes 5, and the Edit then
        // posts STHAR_GCMIK as 5 for that row's SIRA.
        this.currentItemToPost = iq;
        currentItemToPost.Quantity += 1;
        base.ActiveDataSource.Navigate(DBNavigation.Edit);
    }
    #endregion
    #region IB2BStoreFront Members

    /// <summary>
    /// Returns true when the caller should add the item as a new row and false when this control
    /// has blocked it or already handled it; unknown modes fall to the default and return true.
    /// </summary>
    public bool DoControlOnAddingItem(ItemEventArgs melsarel)
    {
        bool result = true;
        string stockCode = melsarel.ItemCode;

        switch (AddItemAttitude)
        {
            case AddItemMode.AlwaysAddItem:
                result = true;
                break;

            case AddItemMode.JustWarn:
                result = true;
                // A duplicate is detected when getItemByCode returns an assigned item for the
                // code.
                if (getItemByCode(melsarel.ItemCode).Assigned())
                {
                    result = false;
                    ShowWarnMessage("Bu ürün zaten sepetinizde var. Lütfen miktarını güncelleyiniz!");
                }
                break;

            //---------------------------------------------
            case AddItemMode.AddItemAndWarn:
                result = true;
                if (getItemByCode(melsarel.ItemCode).Assigned())
                {
                    ShowWarnMessage("Sepetinizde var olan bir ürünü tekrar eklediniz!");
                }
                break;

            //---------------------------------------------
            case AddItemMode.JustIncrease:
                result = true;
                // Increases the existing row in place instead of adding a second row.
                ItemQuantity iqIncrease = getItemByCode(melsarel.ItemCode);
                if (iqIncrease.Assigned())
                {
                    result = false;
                    increaseQuantityAndPost(iqIncrease);
                }

                break;

            //---------------------------------------------
            case AddItemMode.IncreaseAndWarn:
                result = true;
                ItemQuantity iq = getItemByCode(melsarel.ItemCode);
                if (iq.Assigned())
                {
                    result = false;
                    increaseQuantityAndPost(iq);
                    ShowWarnMessage("Eklemeye çalıştığınız ürün sepetinizde zaten bulunduğu için miktarı bir arttırıldı!");
                }
                break;
            default:
                result = true;
                break;
        }
        return result;
    }
    /// <summary>
    /// Carries one cart row between the lookup helpers and the data-source handlers: ItemIndex
    /// becomes the SIRA constraint, and the other four fields fill STOK_KODU, STHAR_GCMIK, EKALAN
    /// and OLCUBR.
    /// </summary>
    private class ItemQuantity
    {
        #region Getter/Setter
        int itemIndex;
        string itemCode;
        double quantity;
        string decsription;
        int converttype;
        public int ItemIndex
        {
            get { return itemIndex; }
            set { itemIndex = value; }
        }
        public string ItemCode
        {
            get { return itemCode; }
            set { itemCode = value; }
        }
        public double Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        public string Decsription
        {
            get { return decsription; }
            set { decsription = value; }
        }
        public int ConvertType
        {
            get { return converttype; }
            set { converttype = value; }
        }
        #endregion
    }

    #endregion
}
