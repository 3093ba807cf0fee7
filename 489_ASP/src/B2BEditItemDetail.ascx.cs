/*
 * Shows the line items of the active B2B order or quotation in a DataList cart and lets the user
 * edit, save and delete lines, and decides what happens when an item already in the cart is added
 * again. Each row action reads the row's controls into an EditItemInfo and stores either that
 * object in currentItemToPost or the row key in fSiraNo. It then calls ActiveDataSource.Navigate,
 * whose handlers wired in prepareDS turn that state into a SIRA constraint and a set of clamped
 * column values. LoadUIData then reads the nested item table of the current record back, rebinds
 * the list, and stores the row count in ViewState. The condition, project and warehouse lookups
 * are cached process-wide in HttpRuntime.Cache and guarded by static locks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Database;
using Dorlevel.Data;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using System.Collections;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Catalog = Dorlevel.Catalog;
using ItemEventArgs = Dorlevel.WEB.WebForms.Core.RQ.Common.ItemEventArgs;

[BWFModule(44)]
[BWFProgram(1)]
public class B2BEditItemDetail : RCDataSourceUserControl<OrderUI, Dorlevel.POPS.Core.Invoice.OrderPOPS>, IB2BEditItemDetail, IB2BShoppingCart, IB2BSaveControl, IB2BLoadControl
{
    protected Panel pnlTop;
    /// <summary>
    /// Holds one row per cart line. Each row carries the hidden key hdnIncKeyNo, which row actions
    /// send back as the SIRA value, plus the editors that getItemInfos and its variants read.
    /// </summary>
    protected DataList dlCart;
    protected UpdatePanel upShoppingCart;

    #region Props 
    #region Protected
    /// <summary>
    /// Row count cached in ViewState, where -1 means not yet known. When unknown, the getter wires
    /// the data source, navigates to the current record and counts the nested item table in row 0.
    /// It stores that count so later reads skip the round trip. If the nested table is null, -1 is
    /// returned and nothing is stored, so the next read tries again.
    /// </summary>
    private int fItemCount
    {
        get
        {
            int res = RCWEBCoreLib.GetValue<int>(this.ViewState, "fItemCount", -1);
            if (res == -1)
            {
                prepareDS();
                this.ActiveDataSource.Navigate(DBNavigation.Current);
                // Requires the data source to hold at least one record; the item lines sit in a
                // nested DataTable inside the column named by GetItemsDBObjectName.
                DataTable tb = this.ActiveDataSource.DataTable.Rows[0][B2BWebHelper.GetItemsDBObjectName(this)] as DataTable;
                if (tb.Assigned())
                {
                    res = tb.Rows.Count;
                    this.fItemCount = res;
                }
            }
            return res;
        }
        set
        {
            ViewState["fItemCount"] = value;
        }
    }

    #endregion

    #endregion
    #region Methods
    #region Private
    /// <summary>
    /// The row key must be written to fSiraNo before Navigate, because
    /// ActiveDataSource_OnBeforeInvoke reads it to build the SIRA constraint. Without it the delete
    /// would target whatever key was set last, or -1 on the first call.
    /// </summary>
    private void DeleteItem(int recordPostion)
    {
        this.fSiraNo = recordPostion;
        this.ActiveDataSource.Navigate(DBNavigation.Delete);
        if (this.OnAfterDeleteItem.Assigned()) this.OnAfterDeleteItem();
    }

    /// <summary>
    /// Finds the row by its hidden key among all visible rows and makes it the item to post, so the
    /// update handlers send only that line. It then asks the business layer to recalculate the
    /// document. If no row has the key, the Hashtable indexer yields null and the update runs
    /// without an item constraint or item columns.
    /// </summary>
    private void SaveItem(int recordPostion)
    {
        var itemInfos = getItemInfos();
        if (itemInfos.Contains(recordPostion)) { }
        var eii = itemInfos[recordPostion] as EditItemInfo;
        this.currentItemToPost = eii;
        this.ActiveDataSource.Navigate(DBNavigation.Update);
        RecalculateCurrentItem();
    }

    /// <summary>
    /// Emits a client function that copies the header checkbox state to every form checkbox whose
    /// name ends in cb_I, the per-row checkbox read by getSelectedItemInfos.
    /// </summary>
    private void registerCheckAllScript()
    {
        String myScript = @"<script language=""javascript"" type=""text/javascript"">function CheckAllItems(id)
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
        // The registration key keeps the block from being written twice when more than one
        // instance of this control sits on the page.
        if (!Page.ClientScript.IsClientScriptBlockRegistered("CheckAllItemsJs"))
            Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "CheckAllItemsJs", myScript);

    }

    /// <summary>
    /// Called from DoFormLoad and from the fItemCount getter, so it can run more than once per
    /// request. Removing each handler before adding it keeps exactly one subscription, and removing
    /// an unsubscribed delegate has no effect.
    /// </summary>
    private void prepareDS()
    {
        B2BWebHelper.PrepareDS(this.ActiveDataSource, this.Page as IB2BContainer);
        this.ActiveDataSource.OnBeforeInvoke -= new OnBeforeInvoke(this.ActiveDataSource_OnBeforeInvoke);
        this.ActiveDataSource.OnCollectActiveMembers -= new OnCollectActiveMembers(this.ActiveDataSource_OnCollectActiveMembers);
        this.ActiveDataSource.OnGetPostDataTable -= new OnGetPostDataTable(this.ActiveDataSource_OnGetPostDataTable);
        this.ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(this.ActiveDataSource_OnBeforeInvoke);
        this.ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(this.ActiveDataSource_OnCollectActiveMembers);
        this.ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(this.ActiveDataSource_OnGetPostDataTable);
    }

    /// <summary>
    /// Every navigation gets MemberName set to the items object. Only Update with a pending item
    /// and Delete also get a _Members entry that limits the call to a single line. For example,
    /// deleting the row with key 3 sends the constraint SIRA=3. Current and other navigations carry
    /// no constraint.
    /// </summary>
    private void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", B2BWebHelper.GetItemsDBObjectName(this));

        EDALMemberConstraint emc = null;

        switch (dbNavigation)
        {
            case DBNavigation.Update:
                {
                    if (this.currentItemToPost.Assigned())
                    {
                        // ItemIndex holds the row's hdnIncKeyNo value, so the constraint matches
                        // the line the user edited.
                        emc = new EDALMemberConstraint(B2BWebHelper.GetItemsDBObjectName(this), "SIRA=" + this.currentItemToPost.ItemIndex);
                    }
                    break;
                }
            case DBNavigation.Delete:

                {
                    emc = new EDALMemberConstraint(B2BWebHelper.GetItemsDBObjectName(this), "SIRA=" + this.fSiraNo);
                    break;
                }
        }
        // A separate Hashtable keyed by the items object name is what the data layer reads as
        // _Members; it is added only when a constraint was built.
        if (emc != null)
        {
            Hashtable members = new Hashtable();
            members.Add(B2BWebHelper.GetItemsDBObjectName(this), emc);
            allParams.Add("_Members", members);
        }
    }

    /// <summary>
    /// Supplies the column values for an update. The document type character, item code, clamped
    /// quantity and current time are always posted. Discounts, gift discount, condition, warehouse
    /// and project are posted only when their Editable flag is true, so read-only or hidden fields
    /// keep their stored values. OnDefaultData subscribers then get the same table, whether or not
    /// an item is pending.
    /// </summary>
    private void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        if (this.currentItemToPost.Assigned())
        {
            AdditionalColumnsAndValues.Add("STHAR_FTIRSIP", (this.Page as IB2BContainer).GetDocumentTypeAsChar());
            AdditionalColumnsAndValues.Add("STOK_KODU", this.currentItemToPost.ItemCode);
            // Quantity is clamped to the control's limits. With the defaults 0 and 1000000, NaN
            // becomes 0, 1500000 becomes 1000000, and 25 stays 25. The ulong limits are compared
            // as doubles.
            double qty = this.currentItemToPost.Quantity;
            if (double.IsNaN(qty) || qty < this.QuantityMinValue)
                qty = this.QuantityMinValue;
            else
                if (qty > this.QuantityMaxValue)
                    qty = this.QuantityMaxValue;
            AdditionalColumnsAndValues.Add("STHAR_GCMIK", qty);
            AdditionalColumnsAndValues.Add("STHAR_TARIH", DateTime.Now);
            // Discounts pass through limitDiscount; gift discount and the three codes are posted
            // exactly as read from the row.
            if (this.EditableItemDisc1)
                AdditionalColumnsAndValues.Add("STHAR_SATISK", limitDiscount(this.currentItemToPost.Discount1));
            if (this.EditableItemDisc2)
                AdditionalColumnsAndValues.Add("STHAR_SATISK2", limitDiscount(this.currentItemToPost.Discount2));
            if (this.EditableItemDisc3)
                AdditionalColumnsAndValues.Add("STRA_SATISK3", limitDiscount(this.currentItemToPost.Discount3));
            if (this.EditableItemGiftDisc)
                AdditionalColumnsAndValues.Add("STHAR_MALFISK", this.currentItemToPost.GiftDisc);
            if (this.EditableItemCondition)
                AdditionalColumnsAndValues.Add("KOSULKODU", this.currentItemToPost.ConditionCode);
            if (this.EditableItemWH)
                AdditionalColumnsAndValues.Add("DEPO_KODU", this.currentItemToPost.WHCode);

            if (this.EditableItemProject)
                AdditionalColumnsAndValues.Add("PROJE_KODU", this.currentItemToPost.ProjectCode);

        }
        if (this.fDefaultData.Assigned())
            this.fDefaultData(AdditionalColumnsAndValues);

    }

    /// <summary>
    /// Clamps a percentage to the 0 to 100 range and treats NaN as 0. For example -5 gives 0, 120
    /// gives 100, and 12.5 is returned unchanged.
    /// </summary>
    private static double limitDiscount(double value)
    {
        if (double.IsNaN(value) || value < 0)
            return 0;
        if (value > 100)
            return 100;
        return value;
    }

    /// <summary>
    /// Adding the items object name makes the data source load and post the nested item member
    /// along with the header.
    /// </summary>
    private void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add(B2BWebHelper.GetItemsDBObjectName(this));
    }

    /// <summary>
    /// Plain snapshot of one cart row's editable values, read from the DataList controls. ItemIndex
    /// is the row key used in SIRA constraints, not the row's position in the list.
    /// </summary>
    private class EditItemInfo
    {
        #region Props
        int itemIndex;
        string itemCode, conditionCode, whCode, projectCode;
        double quantity, discount1, discount2, discount3, giftDisc;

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

        public string ConditionCode
        {
            get { return conditionCode; }
            set { conditionCode = value; }
        }

        public string WHCode
        {
            get { return whCode; }
            set { whCode = value; }
        }

        public string ProjectCode
        {
            get { return projectCode; }
            set { projectCode = value; }
        }

        public double Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        public double Discount1
        {
            get { return discount1; }
            set { discount1 = value; }
        }

        public double Discount2
        {
            get { return discount2; }
            set { discount2 = value; }
        }

        public double Discount3
        {
            get { return discount3; }
            set { discount3 = value; }
        }

        public double GiftDisc
        {
            get { return giftDisc; }
            set { giftDisc = value; }
        }
        #endregion
    }

    /// <summary>
    /// Builds a Hashtable of every visible row keyed by its hidden key, and returns it empty when
    /// the list is hidden. Two rows with the same key make Hashtable.Add throw, and a non-numeric
    /// key makes Convert.ToInt32 throw.
    /// </summary>
    private Hashtable getItemInfos()
    {
        Hashtable result = new Hashtable();
        if (dlCart.Visible)
        {
            for (int i = 0; i < dlCart.Items.Count; i++)
            {
                int key = Convert.ToInt32((dlCart.Items[i].FindControl("hdnIncKeyNo") as HiddenField).Value);
                result.Add(key, new EditItemInfo() {
                     ItemIndex = key,
                    ItemCode = (dlCart.Items[i].FindControl("lblItemCode") as RCDBLabel).Text,
                    ConditionCode = (dlCart.Items[i].FindControl("cmbCondition") as RCComboBox).SelectedValue,
                    WHCode = (dlCart.Items[i].FindControl("cmbWH") as RCComboBox).SelectedValue,
                    ProjectCode = (dlCart.Items[i].FindControl("cmbPCode") as RCComboBox).SelectedValue,
                            Quantity = (dlCart.Items[i].FindControl("txtAmount") as RCNumericEdit).ValueDouble,
                            Discount1 = (dlCart.Items[i].FindControl("txtDisc1") as RCNumericEdit).ValueDouble,
                            Discount2 =(dlCart.Items[i].FindControl("txtDisc2") as RCNumericEdit).ValueDouble,
                            Discount3 =(dlCart.Items[i].FindControl("txtDisc3") as RCNumericEdit).ValueDouble,
                            GiftDisc = (dlCart.Items[i].FindControl("txtGiftDisc") as RCNumericEdit).ValueDouble
                });
            }
        }

        return result;
    }

    /// <summary>
    /// Same snapshot as getItemInfos but limited to rows whose cb_I checkbox is ticked, either one
    /// by one or through the header script.
    /// </summary>
    private Hashtable getSelectedItemInfos()
    {
        Hashtable result = new Hashtable();
        if (dlCart.Visible)
        {
            for (int i = 0; i < dlCart.Items.Count; i++)
            {
                int key = Convert.ToInt32((dlCart.Items[i].FindControl("hdnIncKeyNo") as HiddenField).Value);
                if ((dlCart.Items[i].FindControl("cb_I") as CheckBox).Checked)
                {
                    result.Add(key, new EditItemInfo()
                    {
                        ItemIndex = key,
                        ItemCode = (dlCart.Items[i].FindControl("lblItemCode") as RCDBLabel).Text,
                        ConditionCode = (dlCart.Items[i].FindControl("cmbCondition") as RCComboBox).SelectedValue,
                        WHCode = (dlCart.Items[i].FindControl("cmbWH") as RCComboBox).SelectedValue,
                        ProjectCode = (dlCart.Items[i].FindControl("cmbPCode") as RCComboBox).SelectedValue,
                        Quantity = (dlCart.Items[i].FindControl("txtAmount") as RCNumericEdit).ValueDouble,
                        Discount1 = (dlCart.Items[i].FindControl("txtDisc1") as RCNumericEdit).ValueDouble,
                        Discount2 = (dlCart.Items[i].FindControl("txtDisc2") as RCNumericEdit).ValueDouble,
                        Discount3 = (dlCart.Items[i].FindControl("txtDisc3") as RCNumericEdit).ValueDouble,
                        GiftDisc = (dlCart.Items[i].FindControl("txtGiftDisc") as RCNumericEdit).ValueDouble
                    });
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Returns a snapshot of the row whose item-code label equals itemCode, or null if none does.
    /// DoControlOnAddingItem uses it to detect duplicates and to get the quantity to increase.
    /// </summary>
    private EditItemInfo getItemByCode(string itemCode)
    {
        Hashtable result = new Hashtable();
        EditItemInfo res = null;
        List<EditItemInfo> colFT = new List<EditItemInfo>();

        // The list is scanned from the end, so the last matching row wins. With rows A, B, A the
        // third row is returned.
        for (int i = dlCart.Items.Count - 1; i > -1; i--)
        {
            if (itemCode == (dlCart.Items[i].FindControl("lblItemCode") as RCDBLabel).Text)
            {
                EditItemInfo ei = new EditItemInfo()
                {
                    ItemIndex = Convert.ToInt32((dlCart.Items[i].FindControl("hdnIncKeyNo") as HiddenField).Value),
                    ItemCode = (dlCart.Items[i].FindControl("lblItemCode") as RCDBLabel).Text,
                    ConditionCode = (dlCart.Items[i].FindControl("cmbCondition") as RCComboBox).SelectedValue,
                    WHCode = (dlCart.Items[i].FindControl("cmbWH") as RCComboBox).SelectedValue,
                    ProjectCode = (dlCart.Items[i].FindControl("cmbPCode") as RCComboBox).SelectedValue,
                    Quantity = (dlCart.Items[i].FindControl("txtAmount") as RCNumericEdit).ValueDouble,
                    Discount1 = (dlCart.Items[i].FindControl("txtDisc1") as RCNumericEdit).ValueDouble,
                    Discount2 = (dlCart.Items[i].FindControl("txtDisc2") as RCNumericEdit).ValueDouble,
                    Discount3 = (dlCart.Items[i].FindControl("txtDisc3") as RCNumericEdit).ValueDouble,
                    GiftDisc = (dlCart.Items[i].FindControl("txtGiftDisc") as RCNumericEdit).ValueDouble
                };
                res = ei;
                break;
            }
        }

        return res;
    }

    /// <summary>
    /// Adds one to the quantity currently shown in the row and posts it as an update. For example,
    /// 2 on screen is posted as 3, still subject to the max clamp. It neither recalculates nor
    /// reloads the list.
    /// </summary>
    private void increaseQuantityAndPost(EditItemInfo iq)
    {
        this.currentItemToPost = iq;
        this.currentItemToPost.Quantity = this.currentItemToPost.Quantity + 1;
        this.ActiveDataSource.Navigate(DBNavigation.Update);
    }

    /// <summary>
    /// Loads the condition list once per process into HttpRuntime.Cache and fills the combo from
    /// it, marking the item whose code equals selectedValue. If no code matches, no item is marked
    /// selected. The static lock makes the check and load run one request at a time, so a cache
    /// miss triggers a single query.
    /// </summary>
    private void fillConditionCombo(RCComboBox cmb, string selectedValue)
    {
        string SQLString = string.Empty;
        object resObj;
        lock (condObjLock)
        {
            resObj = HttpRuntime.Cache["B2BItemDetCond"];
            if (resObj.NotAssigned())
            {
                SQLString = "Select Kosul_Kod,Aciklama From KosulMas ";
                resObj = InvokeBll(Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", SQLString);
                // Sliding expiration keeps the entry while it is read at least once every two
                // hours. Low priority lets the runtime evict it first under memory pressure, after
                // which the next call reloads it.
                HttpRuntime.Cache.Add("B2BItemDetCond", resObj, null,
                                       System.Web.Caching.Cache.NoAbsoluteExpiration,
                                       TimeSpan.FromHours(2), System.Web.Caching.CacheItemPriority.Low,
                                       null);
            }
        }
        DataTable tb = resObj as DataTable;
        cmb.Items.Clear();
        foreach (DataRow dr in tb.Rows)
        {
            string code = Convert.ToString(dr[0]);
            string name = Convert.ToString(dr[1]);
            cmb.Items.Add(new ListItem() { Value = code, Text = name, Selected = code == selectedValue });

        }
    }

    /// <summary>
    /// Same cached fill as fillConditionCombo, using its own cache key and lock, for the project
    /// list with Tur='M'.
    /// </summary>
    private void fillProjectCombo(RCComboBox cmb, string selectedValue)
    {
        string SQLString = string.Empty;
        object resObj;
        lock (projObjLock)
        {
            resObj = HttpRuntime.Cache["B2BItemDetProject"];
            if (resObj.NotAssigned())
            {
                SQLString = "Select Proje_Kodu,Proje_Aciklama From Proje Where Tur='M'";
                resObj = InvokeBll(Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", SQLString);
                HttpRuntime.Cache.Add("B2BItemDetProject", resObj, null,
                                       System.Web.Caching.Cache.NoAbsoluteExpiration,
                                       TimeSpan.FromHours(2), System.Web.Caching.CacheItemPriority.Low,
                                       null);
            }
        }
        DataTable tb = resObj as DataTable;
        cmb.Items.Clear();
        foreach (DataRow dr in tb.Rows)
        {
            string code = Convert.ToString(dr[0]);
            string name = Convert.ToString(dr[1]);
            cmb.Items.Add(new ListItem() { Value = code, Text = name, Selected = code == selectedValue });

        }
    }

    /// <summary>
    /// Same cached fill for the warehouse list, using its own cache key and lock.
    /// </summary>
    private void fillWHCombo(RCComboBox cmb, string selectedValue)
    {
        string SQLString = string.Empty;
        object resObj;
        lock (whObjLock)
        {
            resObj = HttpRuntime.Cache["B2BItemDetWH"];
            if (resObj.NotAssigned())
            {
                SQLString = "Select Depo_Kodu,Depo_Ismi From StokDp ";
                resObj = InvokeBll(Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", SQLString);
                HttpRuntime.Cache.Add("B2BItemDetWH", resObj, null,
                                       System.Web.Caching.Cache.NoAbsoluteExpiration,
                                       TimeSpan.FromHours(2), System.Web.Caching.CacheItemPriority.Low,
                                       null);
            }
        }
        DataTable tb = resObj as DataTable;
        cmb.Items.Clear();
        foreach (DataRow dr in tb.Rows)
        {
            string code = Convert.ToString(dr[0]);
            string name = Convert.ToString(dr[1]);
            cmb.Items.Add(new ListItem() { Value = code, Text = name, Selected = code == selectedValue });

        }
    }
    #endregion
    #region Protected
    /// <summary>
    /// Button caption: the two quotation document types get the second Turkish label, and every
    /// other type keeps the first.
    /// </summary>
    protected string PrepareBtnText
    {
        get
        {
            string res = "Sipariş Oluştur";
            if ((this.Page as IB2BContainer).GetDocumentType() == Dorlevel.DAL.Core.Invoice.InvoiceUseType.iutPurchaseQuotation ||
               (this.Page as IB2BContainer).GetDocumentType() == Dorlevel.DAL.Core.Invoice.InvoiceUseType.iutCustomerQuotation)
                res = "Teklif Oluştur";
            return res;
        }
    }

    /// <summary>
    /// Decimal places used for prices, taken from the NDS setting for the Price type.
    /// </summary>
    protected int NDSDecimal
    {
        get
        {
            return this.NDS[NDSType.Price];
        }
    }

    /// <summary>
    /// Each Visible flag needs the module-level setting switched on and an EditItemParams mode
    /// other than Invisible. The matching Editable flag also needs mode Editable. Editable flags
    /// decide which columns ActiveDataSource_OnGetPostDataTable posts.
    /// </summary>
    protected bool VisibleItemCondition
    {
        get
        {
            return this.SalesInvoiceParams.ItemBasedCondition == Dorlevel.DAL.Common.YesNo.Yes &&
                   this.EditItemParams.ItemBasedCondition != EditItemDetailParam.ItemParamMode.Invisible;
        }
    }
    protected bool EditableItemCondition
    {
        get
        {
            return this.VisibleItemCondition && this.EditItemParams.ItemBasedCondition == EditItemDetailParam.ItemParamMode.Editable;
        }
    }

    protected bool VisibleItemProject
    {
        get
        {
            // A missing page parameter is null, and Convert.ToBoolean turns null into false, so
            // the project column then stays hidden.
            return Convert.ToBoolean((this.Page as RCBusinessPage).Parameters["Core.Project"]) &&
                this.EditItemParams.ItemBasedProject != EditItemDetailParam.ItemParamMode.Invisible;
        }
    }

    protected bool EditableItemProject
    {
        get
        {
            return this.VisibleItemProject && this.EditItemParams.ItemBasedProject == EditItemDetailParam.ItemParamMode.Editable;
        }
    }

    protected bool VisibleItemWH
    {
        get
        {
            // Same rule as the project flag, driven by the Core.LocalWarehouse page parameter.
            return Convert.ToBoolean((this.Page as RCBusinessPage).Parameters["Core.LocalWarehouse"]) &&
                 this.EditItemParams.ItemBasedWH != EditItemDetailParam.ItemParamMode.Invisible;
        }
    }

    protected bool EditableItemWH
    {
        get
        {
            return this.VisibleItemWH && this.EditItemParams.ItemBasedWH == EditItemDetailParam.ItemParamMode.Editable;
        }
    }

    /// <summary>
    /// The first discount depends only on item-based discounts being on; the second and third also
    /// depend on ProgressiveAsByte.
    /// </summary>
    protected bool VisibleItemDisc1
    {
        get
        {
            return this.SalesInvoiceParams.ItemBasedDiscount == Dorlevel.DAL.Common.YesNo.Yes &&
            this.EditItemParams.ItemBasedDiscount1 != EditItemDetailParam.ItemParamMode.Invisible;
        }
    }

    protected bool EditableItemDisc1
    {
        get
        {
            return this.VisibleItemDisc1 && this.EditItemParams.ItemBasedDiscount1 == EditItemDetailParam.ItemParamMode.Editable;
        }
    }

    protected bool VisibleItemDisc2
    {
        get
        {
            // ProgressiveAsByte sets how many chained discounts exist. A value of 2 shows
            // discounts 1 and 2 but hides 3.
            return this.SalesInvoiceParams.ItemBasedDiscount == Dorlevel.DAL.Common.YesNo.Yes &&
                this.SalesInvoiceParams.ProgressiveAsByte >= 2 && this.EditItemParams.ItemBasedDiscount2 != EditItemDetailParam.ItemParamMode.Invisible;
        }
    }

    protected bool EditableItemDisc2
    {
        get
        {
            return this.VisibleItemDisc2 && this.EditItemParams.ItemBasedDiscount2 == EditItemDetailParam.ItemParamMode.Editable;
        }
    }

    protected bool VisibleItemDisc3
    {
        get
        {
            return this.SalesInvoiceParams.ItemBasedDiscount == Dorlevel.DAL.Common.YesNo.Yes &&
                this.SalesInvoiceParams.ProgressiveAsByte >= 3 && this.EditItemParams.ItemBasedDiscount3 != EditItemDetailParam.ItemParamMode.Invisible;
        }
    }

    protected bool EditableItemDisc3
    {
        get
        {
            return this.VisibleItemDisc3 && this.EditItemParams.ItemBasedDiscount3 == EditItemDetailParam.ItemParamMode.Editable;
        }
    }

    protected bool VisibleItemGiftDisc
    {
        get
        {
            // Gift discount depends on the SHOWFREEGIFTDISC parameter instead of the item-based
            // discount setting.
            return this.SalesInvoiceParams.SHOWFREEGIFTDISC == Dorlevel.DAL.Common.YesNo.Yes &&
                       this.EditItemParams.ItemGiftDisc != EditItemDetailParam.ItemParamMode.Invisible;
        }
    }

    protected bool EditableItemGiftDisc
    {
        get
        {
            return this.VisibleItemGiftDisc && this.EditItemParams.ItemGiftDisc == EditItemDetailParam.ItemParamMode.Editable;
        }
    }

    protected bool IsVisible
    {
        get
        {
            // True whenever the control is not read-only.
            return !this.GetIsReadOnly();
        }
    }

    /// <summary>
    /// Fetched through the WCF channel on first use and kept for the life of this control instance.
    /// A null result is fetched again on the next access.
    /// </summary>
    protected Dorlevel.DAL.Core.Invoice.SFATUPRM SalesInvoiceParams
    {
        get
        {
            if (fInvParams.NotAssigned())
                fInvParams = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(this.LogonDetail, Catalog.Catalogs.DM.Core.Invoice.INVOICE_SFATUPRM)
                as SFATUPRM;
            return fInvParams;
        }
    }
    private Dorlevel.DAL.Core.Invoice.SFATUPRM fInvParams = null;
    #endregion
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
    }

    /// <summary>
    /// The check-all script is registered here so it exists before the header checkbox's onclick
    /// can call it.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        this.registerCheckAllScript();

    }

    /// <summary>
    /// Wires the data source, then writes the count message. ViewState is read directly with a -1
    /// default, so only a positive count stored by an earlier LoadUIData shows the count. For
    /// example, a stored 3 shows the message with 3, while a stored 0, or nothing stored, shows the
    /// empty-cart message.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {

        base.DoFormLoad(sender, e);
        this.prepareDS();
        if (this.dlCart.Visible)
        {
            int iC = RCWEBCoreLib.GetValue<int>(this.ViewState, "fItemCount", -1);
            if (iC > 0)
                this.WriteMessage(WebMessageType.Info, string.Format("Sepetinizde toplam {0} adet ürün bulunmaktadır.", this.fItemCount.ToString()));
            else this.WriteMessage(WebMessageType.Info, "Sepetinizde ürün bulunmamaktadır.");

        }
        else
        {
            this.WriteMessage(WebMessageType.Info, "Sepetinizde ürün bulunmamaktadır.");
        }

    }

    /// <summary>
    /// Each data-bind activation reloads the cart from the data source.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        this.LoadUIData();
    }

    /// <summary>
    /// The selection is read before any delete, while the list still holds the old rows. Each
    /// selected row then gets its own Delete navigation and OnAfterDeleteItem call, and the list is
    /// reloaded once at the end.
    /// </summary>
    protected void btnDeleteSelItems_Click(object sender, ButtonEventArgs e)
    {
        var selItems = getSelectedItemInfos();
        foreach (EditItemInfo item in selItems.Values)
        {
            this.DeleteItem(item.ItemIndex);
        }
        this.LoadUIData();
    }

    protected override System.Web.UI.ControlCollection DoGetShowMessageControlCollection()
    {
        // Messages from WriteMessage are placed in the top panel.
        return this.pnlTop.Controls;
    }
    #endregion

    /// <summary>
    /// The image button's CommandArgument carries the row key; an empty argument does nothing and
    /// skips the reload.
    /// </summary>
    protected void imgBtnDelete_Click(object sender, ImageClickEventArgs e)
    {
        var imgBtn = sender as ImageButton;
        if (imgBtn.CommandArgument.Assigned())
        {
            this.DeleteItem(Convert.ToInt32(imgBtn.CommandArgument));
            this.LoadUIData();
        }
    }
    #region IB2BEditItemDetail interface imp
    /// <summary>
    /// Explicit accessors keep the combined delegate in a field so
    /// ActiveDataSource_OnGetPostDataTable can invoke it directly.
    /// </summary>
    private Dorlevel.WEB.UI.OnGetPostDataTable fDefaultData;
    public event Dorlevel.WEB.UI.OnGetPostDataTable OnDefaultData
    {
        add
        {
            this.fDefaultData = (Dorlevel.WEB.UI.OnGetPostDataTable)System.Delegate.Combine(this.fDefaultData, value);
        }
        remove
        {
            this.fDefaultData = (Dorlevel.WEB.UI.OnGetPostDataTable)System.Delegate.Remove(this.fDefaultData, value);
        }
    }
    #endregion
    /// <summary>
    /// Saves one row, which also recalculates the document, then rebinds so recalculated values
    /// appear.
    /// </summary>
    protected void imgBtnSaveItem_Click(object sender, ImageClickEventArgs e)
    {
        var imgBtn = sender as ImageButton;
        if (imgBtn.CommandArgument.Assigned())
        {
            this.SaveItem(Convert.ToInt32(imgBtn.CommandArgument));
            this.LoadUIData();
        }
    }
    /// <summary>
    /// Order creation is left entirely to the hosting page.
    /// </summary>
    protected void btnPrepareOrder_Click(object sender, ButtonEventArgs e)
    {
        (this.Page as IB2BContainer).PrepareOrder();
    }

    /// <summary>
    /// Posts every row and recalculates, then rebinds.
    /// </summary>
    protected void btnSaveItems_Click(object sender, ButtonEventArgs e)
    {
        this.SaveUIData();
        this.LoadUIData();
    }

    protected void ShowWarnMessage(string msg)
    {
        // A configured WarnMessage replaces every caller-supplied text, so all duplicate-item
        // warnings then read the same.
        string message = this.WarnMessage.Assigned() ? this.WarnMessage : msg;
        WebModal.ShowWarning(this.upShoppingCart.ContentTemplateContainer, "", message);
    }


    #region IB2BProductItemsSection
    #region Events

    public event OnQuantityValueChangeEvent OnQuantityValueChange;
    #endregion
    #region Props
    [System.ComponentModel.DefaultValue(0)]
    [System.ComponentModel.Browsable(true)]
    public byte QuantityDecimal
    {
        // Defaults to 2 at runtime when nothing is stored in ViewState.
        get
        {
            return RCWEBCoreLib.GetValue<byte>(this.ViewState, "QuantityDecimal", 2);
        }
        set { ViewState["QuantityDecimal"] = value; }
    }

    [System.ComponentModel.DefaultValue(0)]
    [System.ComponentModel.Browsable(true)]
    public ulong QuantityMinValue
    {
        get
        {
            // Lower quantity bound, 0 unless set. It is used both to clamp posted quantities and,
            // in Render, as each row editor's MinValue.
            ulong res = RCWEBCoreLib.GetValue<ulong>(this.ViewState, "QuantityMinValue", 0);
            if (res < 0)
                res = 1;
            return res;
        }
        set { ViewState["QuantityMinValue"] = value; }
    }

    [System.ComponentModel.DefaultValue(1000000)]
    [System.ComponentModel.Browsable(true)]
    public ulong QuantityMaxValue
    {
        get
        {
            // Upper quantity bound, 1000000 unless set, used the same way as QuantityMinValue.
            ulong res = RCWEBCoreLib.GetValue<ulong>(this.ViewState, "QuantityMaxValue", 1000000);
            if (res < 0)
                res = 1000000;
            return res;
        }
        set { ViewState["QuantityMaxValue"] = value; }
    }

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue("Ürün sepetinizde zaten var!")]
    public string WarnMessage
    {
        get
        {
            // Null unless set, in which case ShowWarnMessage uses the caller's text.
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "WarnMsg");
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
            // Kept in a field, not ViewState, so it holds only what markup or code sets during the
            // current request.
            return fAddItemAttitude;
        }
        set
        {
            fAddItemAttitude = value;
        }
    }
    private AddItemMode fAddItemAttitude = AddItemMode.AlwaysAddItem;

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(false)]
    public bool ReadOnly
    {
        get
        {
            // Also kept in a field and not persisted between postbacks; GetIsReadOnly and
            // IsVisible read it.
            return fReadOnly;
        }
        set
        {
            fReadOnly = value;
        }
    }
    private bool fReadOnly = false;

    public override bool GetIsReadOnly()
    {
        return fReadOnly;
    }

    public void SaveUIData()
    {
        // Posts each visible row as its own Update while currentItemToPost points at that row,
        // then calls Calculate once on the page, which must be a B2BContainerPage. After the loop
        // currentItemToPost is left on the last row.
        var itemInfos = getItemInfos();
        foreach (EditItemInfo item in itemInfos.Values)
        {
            currentItemToPost = item;
            this.ActiveDataSource.Navigate(DBNavigation.Update);
        }
        (this.Page as B2BContainerPage).Calculate();
    }
    #endregion

    #endregion
    #region IB2BShoppingCart interfaceImp

    /// <summary>
    /// Raised after every single-row delete, including each one in a multi-select delete.
    /// </summary>
    public event OnAfterDeleteItemEvent OnAfterDeleteItem;

    public int ItemCount
    {
        // May trigger a data source load through the fItemCount getter if no count is stored yet.
        get { return fItemCount; }
    }

    public void LoadUIData()
    {
        // Re-reads the current record so edits posted earlier in the request are shown.
        this.ActiveDataSource.Navigate(DBNavigation.Current);
        DataTable tb = this.ActiveDataSource.DataTable.Rows[0][B2BWebHelper.GetItemsDBObjectName(this)] as DataTable;
        if (tb.Assigned() && tb.Rows.Count > 0)
        {
            this.fItemCount = tb.Rows.Count;
            this.WriteMessage(WebMessageType.Info, string.Format("Sepetinizde toplam {0} adet ürün bulunmaktadır.", this.fItemCount.ToString()));
            this.dlCart.DataSource = tb;
            this.dlCart.DataBind();
        }
        else
        {
            // Storing 0 instead of leaving -1 keeps fItemCount from reloading the record just to
            // find the cart empty.
            this.fItemCount = 0;
            this.WriteMessage(WebMessageType.Info, "Sepetinizde ürün bulunmamaktadır.");
        }
        // The list is hidden when the nested table is null or empty, which also makes getItemInfos
        // return nothing.
        this.dlCart.Visible = tb.Assigned() && tb.Rows.Count > 0;

        // Refreshes the UpdatePanel explicitly so the rebound list and message reach the client on
        // partial postbacks.
        this.upShoppingCart.Update();
    }

    /// <summary>
    /// Returns whether the caller should add a new line. Duplicates are found by item code among
    /// the rows currently in the list. JustWarn blocks the add and warns. AddItemAndWarn adds and
    /// warns. JustIncrease blocks the add and raises the existing quantity by one. IncreaseAndWarn
    /// does the same and warns. AlwaysAddItem and unknown modes always allow the add.
    /// </summary>
    public bool DoControlOnAddingItem(ItemEventArgs melsarel)
    {
        bool res = true;
        string itemCode = melsarel.ItemCode;
        switch (this.AddItemAttitude)
        {
            case AddItemMode.AlwaysAddItem:
                res = true;
                break;
            case AddItemMode.JustWarn:
                res = true;
                if (this.getItemByCode(melsarel.ItemCode).Assigned())
                {
                    res = false;
                    ShowWarnMessage("Bu ürün zaten sepetinizde var. Lütfen miktarını güncelleyiniz!");
                }
                break;
            case AddItemMode.AddItemAndWarn:
                res = true;
                if (this.getItemByCode(melsarel.ItemCode).Assigned())
                {
                    ShowWarnMessage("Sepetinizde var olan bir ürünü tekrar eklediniz!");
                }
                break;
            case AddItemMode.JustIncrease:
                res = true;
                EditItemInfo eiJI = this.getItemByCode(melsarel.ItemCode);
                if (eiJI.Assigned())
                {
                    res = false;
                    // The existing line is updated in place, and returning false keeps the caller
                    // from adding a second line.
                    increaseQuantityAndPost(eiJI);
                }
                break;
            case AddItemMode.IncreaseAndWarn:
                res = true;
                EditItemInfo eiIW = this.getItemByCode(melsarel.ItemCode);
                if (eiIW.Assigned())
                {
                    res = false;
                    increaseQuantityAndPost(eiIW);
                    ShowWarnMessage("Eklemeye çalıştığınız ürün sepetinizde zaten bulunduğu için miktarı bir arttırıldı!");
                }
                break;
            default:
                res = true;
                break;
        }
        return res;
    }


    /// <summary>
    /// Calculate changes after editing item to post
    /// </summary>
    public void RecalculateCurrentItem()
    {
        string bllString = string.Empty;
        // Orders use the order business layer and quotations use the RQ layer; any other document
        // type throws before any call is made.
        InvoiceUseType docType = (this.Page as IB2BContainer).GetDocumentType();
        if (docType == InvoiceUseType.iutSaleOrder || docType == InvoiceUseType.iutPurchaseOrder)
        {
            bllString = Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL;
        }
        else if (docType == InvoiceUseType.iutPurchaseQuotation || docType == InvoiceUseType.iutCustomerQuotation)
        {
            bllString = Catalog.Catalogs.BLL.Core.RQ.RQ_BLL;
        }
        else throw new Exception("Document type is not supported in B2B!");

        // fItemCondChaged is set only by PrepareCondValues. Because it is an instance field, it
        // starts false on each request, so the condition-based recalculation runs only after a
        // condition combo change.
        if (fItemCondChaged)
            InvokeBll(bllString, "RecalculateItemByCondition", new System.Guid((this.Page as B2BContainerPage).ActiveDocumentId));
        else
            InvokeBll(bllString, "RecalculateItem", new System.Guid((this.Page as B2BContainerPage).ActiveDocumentId));
    }

    #endregion
    /// <summary>
    /// State shared between row actions and the data-source handlers: fSiraNo drives Delete
    /// constraints and currentItemToPost drives Update constraints and posted values.
    /// </summary>
    private int fSiraNo = -1;
    private EditItemInfo currentItemToPost = null;
    /// <summary>
    /// Applies the quantity bounds to every row editor just before output, so changes to
    /// QuantityMinValue or QuantityMaxValue made during the request are reflected.
    /// </summary>
    protected override void Render(HtmlTextWriter writer)
    {
        foreach (DataListItem item in this.dlCart.Items)
        {
            RCNumericEdit txtAmount = (RCNumericEdit)item.FindControl("txtAmount");
            txtAmount.MinValue = (double)this.QuantityMinValue;
            txtAmount.MaxValue = (double)this.QuantityMaxValue;
        }
        base.Render(writer);
    }

    private bool fItemCondChaged = false;
    protected void cmbCondition_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Raised by a row's condition combo; all work happens in PrepareCondValues.
        RCComboBox cmb = sender as RCComboBox;
        PrepareCondValues(cmb);
    }

    /// <summary>
    /// Assumes the combo sits two levels below its DataListItem. Setting the flag before SaveItem
    /// makes the recalculation use the condition-based business method, and the reload then shows
    /// the new prices.
    /// </summary>
    protected void PrepareCondValues(RCComboBox condCmb)
    {
        DataListItem di = condCmb.Parent.Parent as DataListItem;
        string value = condCmb.SelectedValue;
        fItemCondChaged = true;
        this.SaveItem(Convert.ToInt32((di.FindControl("hdnIncKeyNo") as HiddenField).Value));
        this.LoadUIData();

    }
    /// <summary>
    /// Static, so all instances and requests share one lock per lookup list, matching the
    /// process-wide cache entries they guard.
    /// </summary>
    private static readonly object condObjLock = new object();
    private static readonly object projObjLock = new object();
    private static readonly object whObjLock = new object();


    /// <summary>
    /// The header checkbox gets an onclick that passes its own client id to CheckAllItems. Each
    /// data row limits its three discount editors to 0 to 100, matching limitDiscount. Each lookup
    /// combo is filled only when its column is visible and the combo exists, preselecting the code
    /// held in the row's hidden label.
    /// </summary>
    protected void dlCart_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Header)
        {
            ((CheckBox)e.Item.FindControl("cbSelectAll")).Attributes.Add("onclick", "javascript:CheckAllItems('" + ((CheckBox)e.Item.FindControl("cbSelectAll")).ClientID + "')");
        }
        else if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            RCNumericEdit Disc = (RCNumericEdit)e.Item.FindControl("txtDisc1");
            Disc.MinValue = 0;
            Disc.MaxValue = 100;
            Disc = (RCNumericEdit)e.Item.FindControl("txtDisc2");
            Disc.MinValue = 0;
            Disc.MaxValue = 100;
            Disc = (RCNumericEdit)e.Item.FindControl("txtDisc3");
            Disc.MinValue = 0;
            Disc.MaxValue = 100;

            if (this.VisibleItemCondition)
            {
                string itemCondCode = ((RCDBLabel)e.Item.FindControl("dblblConCod")).Text;
                if ((e.Item.FindControl("cmbCondition")).Assigned())
                    fillConditionCombo((RCComboBox)e.Item.FindControl("cmbCondition"), itemCondCode);
            }

            if (this.VisibleItemProject)
            {
                string itemProjectCode = ((RCDBLabel)e.Item.FindControl("dblblPCode")).Text;
                if ((e.Item.FindControl("cmbPCode")).Assigned())
                    fillProjectCombo((RCComboBox)e.Item.FindControl("cmbPCode"), itemProjectCode);
            }

            if (this.VisibleItemWH)
            {
                string itemWHCode = ((RCDBLabel)e.Item.FindControl("dblblWH")).Text;
                if ((e.Item.FindControl("cmbWH")).Assigned())
                    fillWHCombo((RCComboBox)e.Item.FindControl("cmbWH"), itemWHCode);
            }
        }
    }

    private EditItemDetailParam fParams;
    [System.ComponentModel.NotifyParentProperty(true)]
    [PersistenceMode(PersistenceMode.InnerProperty)]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
    [System.ComponentModel.DefaultValue(null)]
    [DorlevelCategory]
    public EditItemDetailParam EditItemParams
    {
        get
        {
            // Never returns null, so the Visible and Editable flags can read modes without a null
            // check; assigning null also stores a fresh default instance.
            if (fParams.NotAssigned()) fParams = new EditItemDetailParam();
            return fParams;
        }
        set
        {
            fParams = value.Assigned() ? value : new EditItemDetailParam();
        }
    }

    /// <summary>
    /// The values DoControlOnAddingItem switches on to handle an item that is already in the cart.
    /// </summary>
    public enum AddItemMode
    {
        AlwaysAddItem = 0,
        JustWarn = 1,
        AddItemAndWarn = 2,
        JustIncrease = 3,
        IncreaseAndWarn = 4
    }
}
