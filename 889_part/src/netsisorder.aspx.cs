/*
 * Runs a multi-step B2B order page across the views of mv. The first step saves fixed order info
 * and extra descriptions, the second lists stock items, and the summary step calculates the order
 * and allows saving. NextIteration and btnBack_Click move between steps. BindSearchUI gives the
 * result control picked by mvsr a filter built from cbProductGrp and txtFind. Handlers attached in
 * OnInit and DoFormLoad set price and currency columns on results, default and validate
 * description fields, and send a mail after a save. On save, a separate insert data source adds a
 * posted row with fixed values.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI;
using System.Collections.Generic;
using Dorlevel.Database.SQLQuery;
using static Dorlevel.Catalog.Catalogs.BLL.Core;
using Dorlevel.WEB.UI.Editors;
using System.Collections;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Grid;

[BWFProgram(1)]
[BWFModule(44)]
public partial class DorlevelOrderPage : B2BContainerPage
{
    /// <summary>
    /// Static, so one lock is shared by every request in the app domain. It makes the cache lookup
    /// and the insert one step, so only one request runs the query when the entry is missing.
    /// </summary>
    private static readonly object fCacheLock = new object();

    #region Find&List compound statement

    /// <summary>
    /// Builds the stock filter as an IN subquery over STSABIT. The subquery's WHERE fragment comes
    /// from cbProductGrp. When txtFind has text, a LIKE on STOK_ADI is ANDed to it. Example:
    /// "NETLITE" plus "pro" gives STOK_KODU IN (SELECT STOK_KODU FROM STSABIT WHERE ... KOD_2 =
    /// 'NETLITE' ...) AND STOK_ADI LIKE '%pro%'.
    /// </summary>
    private SQLFilter PrepareWhereStr()
    {
        string listMatch = "";

        switch (cbProductGrp.SelectedValue)
        {
            case "TOP100":
                listMatch = " STSABIT.STOK_KODU IN (SELECT STOK_KODU FROM B2B_COK_SATAN_STOKLAR) AND DEPO_KODU=0 ";
                break;
            case "NETLITE":
                listMatch = " STSABIT.GRUP_KODU = 'LİSANS' And  STSABIT.KOD_2 = 'NETLITE' AND DEPO_KODU=0 ";
                break;
            case "ENTEGREW3":
                listMatch = "STSABIT.GRUP_KODU = 'LİSANS' And  STSABIT.KOD_1 = 'ENTEGRE' AND DEPO_KODU=0 ";
                break;
            case "FUSIONST":
                listMatch = "STSABIT.GRUP_KODU = 'LİSANS' And  STSABIT.KOD_1 = 'FS' AND DEPO_KODU=0";
                break;
            case "FUSION":
                listMatch = "STSABIT.GRUP_KODU = 'LİSANS' And STSABIT.KOD_1 = 'FUSION' AND DEPO_KODU=0 ";
                break;
            case "VERSION":
                listMatch = "STSABIT.GRUP_KODU = 'DESTEK' AND DEPO_KODU=0 ";
                break;
        }
        // The fragments above hold only conditions, so the SELECT and WHERE prefix is added once
        // here.
        listMatch = " SELECT STOK_KODU FROM STSABIT WHERE " + listMatch;

        var InStatement = new SQLInStatement("STOK_KODU", listMatch);
        // Trimming first means input made only of spaces adds no name condition.
        if (txtFind.Text.Trim().Assigned())
        {
            var groupFilter = new SQLAndGroup();
            groupFilter.Filters.Add(InStatement);
            groupFilter.Filters.Add(new SQLCondition("STOK_ADI", SQLOperator.Like, "%" + txtFind.Text.Trim() + "%"));
            return groupFilter;
        }

        return InStatement;
    }
    #endregion // Find&List compound statement

    private void FillCBRakip()
    {
        string sql = "SELECT GRUP_ISIM FROM TBLCARIKOD5 ORDER BY GRUP_ISIM";
        object val;
        // The entry has a two-hour sliding expiration and low priority, so it can be evicted early
        // and refilled on a later call.
        lock (fCacheLock)
        {
            val = Cache["B2BDorlevelRakip"];
            if (val.NotAssigned())
            {
                val = this.InvokeBll(B2B.ORDER_BLL, "GetSQLDataTable", sql);
                Cache.Add("B2BDorlevelRakip", val, null, System.Web.Caching.Cache.NoAbsoluteExpiration,
                    TimeSpan.FromHours(2), System.Web.Caching.CacheItemPriority.Low, null);
            }
        }

        // Assumes the BLL call returned a DataTable, because the cached value is cast here without
        // a type check.
        DataTable dt = val as DataTable;
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            // Rows with an empty group name are not offered in cbRakip.
            if (dt.Rows[i]["GRUP_ISIM"].ToString() != "")
            {
                cbRakip.Items.Add(dt.Rows[i]["GRUP_ISIM"].ToString());
            }
        }
    }

    #region Search Result manipulation

    /// <summary>
    /// View 0 of mvsr holds the Cytara results control, and every other index uses the grid.
    /// </summary>
    private ISearchResults GetSR()
    {
        if (mvsr.ActiveViewIndex == 0)
            return ucCytaraSearchResults;
        return srGrid;
    }

    /// <summary>
    /// When the foreign-currency price is non-zero, it replaces SATIS_FIAT1 and OLCU_BR1 becomes
    /// "USD". Otherwise the price stays and the label is "TL". Example: DOV_SATIS_FIAT 12.5 gives
    /// SATIS_FIAT1 12.5 and "USD". A DBNull or zero value takes the TL branch.
    /// </summary>
    private void ModifyRow(DataRow dr)
    {
        double priceForeignCurrency = new Dorlevel.Database.Field.DBField(dr["DOV_SATIS_FIAT"]).AsDouble;
        if (priceForeignCurrency != 0)
        {
            dr["SATIS_FIAT1"] = dr["DOV_SATIS_FIAT"];
            dr["OLCU_BR1"] = "USD";
        }
        else
        {
            dr["SATIS_FIAT1"] = dr["SATIS_FIAT1"];
            dr["OLCU_BR1"] = "TL";
        }
    }

    private void srGrid_OnModifyDataTable(DataTable datable)
    {
        if (datable.NotAssigned() || datable.Rows.Count == 0)
            return;

        foreach (DataRow dr in datable.Rows)
        {
            ModifyRow(dr);
        }
    }

    /// <summary>
    /// Only the first row is adjusted here, while the grid handler adjusts every row.
    /// </summary>
    private void ucCytaraSearchResults_OnModifyDataTable(DataTable datable)
    {
        if (datable.NotAssigned() || datable.Rows.Count == 0)
            return;

        ModifyRow(datable.Rows[0]);
    }
    #endregion // Search Result manipulation

    /// <summary>
    /// Each default is set only when its combo has a selection, so blank selections leave ACIK1,
    /// ACIK3 and ACIK16 as they were.
    /// </summary>
    private void ucAddDesc_OnDefaultData(Hashtable AdditionalColumnsAndValues)
    {
        if (cbProductGrp.SelectedValue.Assigned())
            AdditionalColumnsAndValues["ACIK1"] = cbProductGrp.SelectedValue;
        if (cbRakip.SelectedValue.Assigned())
            AdditionalColumnsAndValues["ACIK3"] = cbRakip.SelectedValue;
        if (cbKredi.SelectedValue.Assigned())
            AdditionalColumnsAndValues["ACIK16"] = cbKredi.SelectedValue;
    }


    private void BindSearchUI()
    {
        ISearchResults sr = this.GetSR();
        SQLFilter selection = this.PrepareWhereStr();
        sr.DoSearchControl(selection, new SQLColumnSort("STOK_ADI"));
    }

    /// <summary>
    /// Mails only when a document was saved and its Description6 holds an address. The body is the
    /// document number followed by a fixed sentence.
    /// </summary>
    void DorlevelOrderPage_OnAfterPersistentSave()
    {
        string emailToSupp = savedEDAL.Assigned() ? savedEDAL.Supplemental.Description6 : "";
        if (!String.IsNullOrEmpty(emailToSupp))
        {
            string emailContent = getEmailContent();
            emailContent = savedEDAL.DocumentNumber + " nolu sipariş kaydınız başarıyla tamamlanmıştır.";
            base.InvokeBll(B2B.ORDER_BLL, "SendMail", "siparis@order-desk.example", emailToSupp, "",
                "Sipariş kaydı bilgilendirme", emailContent);
        }


    }

    private string getEmailContent()
    {
        string returnContent = "";

        using (StringWriter stringWriter = new StringWriter())
        {
            using (Html32TextWriter htmlWriter = new Html32TextWriter(stringWriter))
            {
                returnContent = stringWriter.ToString();
            }
        }

        return returnContent;
    }


    /// <summary>
    /// Fills the inserted row with a fixed stock code, quantity 1 and the current time.
    /// Hashtable.Add throws if any of these keys is already present.
    /// </summary>
    void lisansDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues.Add("STOK_KODU", "MSSQL004");
        AdditionalColumnsAndValues.Add("STHAR_GCMIK", 1);
        AdditionalColumnsAndValues.Add("STHAR_TARIH", DateTime.Now);
    }

    /// <summary>
    /// The member name here must match the "MemberName" passed in lisansDataSource_OnBeforeInvoke.
    /// </summary>
    void lisansDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add("UISIPATRA");
    }

    void lisansDataSource_OnBeforeInvoke(Dorlevel.Database.DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", "UISIPATRA");
    }

    /// <summary>
    /// The base binding runs first, then the search results are bound and cbRakip is filled.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        this.BindSearchUI();
        this.FillCBRakip();
    }

    #region srGrid.OnColumnSize

    /// <summary>
    /// Only the STOK_KODU column gets a fixed 60-point width, and other columns keep their default
    /// sizing.
    /// </summary>
    private void srGrid_OnColumnSize(ColumnSizeEventArgs args)
    {
        if (args.DataFieldName == "STOK_KODU")
        {
            args.Width = Unit.Point(60);
        }
    }
    #endregion // srGrid.OnColumnSize

    #region overrides

    protected override string DoProductDetailPagePath()
    {
        return "~/nptemelset/b2b/order/DorlevelProductDetail.aspx";
    }

    /// <summary>
    /// Registers this page's user controls with the base container under their interface keys, so
    /// base code can reach them.
    /// </summary>
    protected override void setInterfaces()
    {
        interfaces[B2BInterfaces.ICustomerInfo] = CustInfo;
        interfaces[B2BInterfaces.IConstForOrder] = ucConstInfo;
        interfaces[B2BInterfaces.IGridSearchResults] = srGrid;
        interfaces[B2BInterfaces.ICytaraSearchResults] = ucCytaraSearchResults;
        interfaces[B2BInterfaces.IShoppingCart] = ucShoppingCart;
        interfaces[B2BInterfaces.IAddDescriptions] = ucAddDesc;
    }

    /// <summary>
    /// Every form creation starts the wizard at its first view.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        mv.SetActiveView(viewMaster);
    }

    /// <summary>
    /// Each button is disabled while its own view is showing, so only a switch to the other result
    /// view is offered.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        this.btnShowGrid.Enabled = mvsr.ActiveViewIndex != 1;
        this.btnShowCytara.Enabled = mvsr.ActiveViewIndex != 0;
    }

    #endregion // overrides

    #region بEvents

    protected void btnShowGrid_Click(object sender, EventArgs e)
    {
        mvsr.SetActiveView(this.viewGrid);
        this.BindSearchUI();
    }

    protected void btnShowCytara_Click(object sender, EventArgs e)
    {
        mvsr.SetActiveView(this.viewCytara);
        this.BindSearchUI();

    }

    /// <summary>
    /// Steps back one view, except on the first. Returning to step 0 reloads the fixed info and
    /// description controls from their saved data. Returning to step 1 rebinds the search.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        if (mv.ActiveViewIndex > 0)
            mv.ActiveViewIndex--;
        switch (mv.ActiveViewIndex)
        {
            case 0:
                ucConstInfo.LoadUIData();
                ucAddDesc.LoadUIData();
                break;
            case 1:
                BindSearchUI();
                break;
            case 2:
                break;
        }
        // On view 2 the customer panel is refreshed with its own current code.
        if (mv.ActiveViewIndex == 2)
            CustInfo.FindData(CustInfo.CustomerCode);
    }

    protected void btnNext_Click(object sender, EventArgs e)
    {
        NextIteration();

    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        this.ucCytaraSearchResults.OnModifyDataTable += new OnModifyDataTableEvent(ucCytaraSearchResults_OnModifyDataTable);
        this.srGrid.OnModifyDataTable += new OnModifyDataTableEvent(srGrid_OnModifyDataTable);
        this.srGrid.OnColumnSize += new OnColumnSizeEvent(srGrid_OnColumnSize);
        this.ucAddDesc.OnDefaultData += new OnGetPostDataTable(ucAddDesc_OnDefaultData);

        this.ucAddDesc.OnB2BValidation += new OnB2BValidation(ucAddDesc_OnB2BValidation);
    }
    #endregion // بEvents

    protected override string DoGetContainerCaption()
    {
        return "Fabrikam | Bluebird - B2B | Sipariş Otomasyonu 2009 | Sürüm 1.0";
    }

    protected void btnFind_Click(object sender, EventArgs e)
    {
        this.BindSearchUI();
    }

    /// <summary>
    /// Attaches the view-change, save and prepare-order handlers during form load.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        this.mv.ActiveViewChanged += new EventHandler(mv_ActiveViewChanged);
        this.OnBeforePersistentSave += new OnBeforePersistentSave(DorlevelOrderPage_OnBeforePersistentSave);
        this.OnAfterPersistentSave += new OnAfterPersistentSave(DorlevelOrderPage_OnAfterPersistentSave);

        this.OnPrepareOrder += new OnPrepareOrder(DorlevelOrderPage_OnPrepareOrder);
    }

    /// <summary>
    /// Moves one view forward, then NextIteration handles the new index. Example: from 0, the index
    /// becomes 1, case 1 moves to 2 and saves the cart, then the order is calculated. upMain.Update
    /// refreshes the update panel.
    /// </summary>
    void DorlevelOrderPage_OnPrepareOrder()
    {
        mv.ActiveViewIndex += 1;
        upMain.Update();
        NextIteration();
    }

    /// <summary>
    /// Save is offered only on the summary view, and Next on every other view.
    /// </summary>
    void mv_ActiveViewChanged(object sender, EventArgs e)
    {
        if (this.mv.GetActiveView() == this.viewSummary)
        {
            this.btnSave.Visible = true;
            this.btnNext.Visible = false;
        }
        else
        {
            this.btnSave.Visible = false;
            this.btnNext.Visible = true;
        }
    }

    /// <summary>
    /// The guard keeps the last view from advancing. Step 0 saves its controls before binding the
    /// search and moving on. Step 1 moves to the next view, then saves the cart. Reaching view 2
    /// runs Calculate, then loads the customer, preferring ucConstInfo's code when it is non-empty.
    /// </summary>
    private void NextIteration()
    {
        if (mv.ActiveViewIndex < mv.Views.Count - 1)
            switch (mv.ActiveViewIndex)
            {
                case 0:
                    ucConstInfo.SaveUIData();
                    ucAddDesc.SaveUIData();
                    BindSearchUI();
                    mv.ActiveViewIndex++;
                    break;
                case 1:
                    mv.ActiveViewIndex++;
                    ucShoppingCart.SaveUIData();
                    break;
            }
        if (mv.ActiveViewIndex == 2)
        {
            Calculate();
            if (ucConstInfo.CustomerCode != "")
            {
                CustInfo.FindData(ucConstInfo.CustomerCode);
            }
            else
            {
                CustInfo.FindData(CustInfo.CustomerCode);
            }
        }
    }

    /// <summary>
    /// Adds a required validator to dblblDescACIK5 and marks its label as required. It adds an
    /// e-mail format validator to dblblDescACIK6. Each validator goes into the parent of its target
    /// control. The casts throw if a control is missing or of another type.
    /// </summary>
    void ucAddDesc_OnB2BValidation(Control control)
    {
        RCTextEdit firma = (RCTextEdit)control.FindControl("dblblDescACIK5");
        Dorlevel.WEB.Validation.RCValidator validator = Dorlevel.WEB.Validation.ValidatorFactory.CreateValidator(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPRequiredValidation()));
        validator.ControlToValidate = firma.ID;
        validator.ControlDescription = "Sipariş veren sahası boş geçilemez.";
        firma.Parent.Controls.Add(validator);
        RCLabel lbl14 = (RCLabel)control.FindControl("lblDescACIK5");
        lbl14.Required = true;

        RCTextEdit eMail = (RCTextEdit)control.FindControl("dblblDescACIK6");
        Dorlevel.WEB.Validation.RCValidator validator1 = Dorlevel.WEB.Validation.ValidatorFactory.CreateValidator(new Dorlevel.Core.UI.POPValidationData(new Dorlevel.Core.UI.POPEMailValidation()));
        validator1.ControlToValidate = eMail.ID;
        validator1.ControlDescription = "E-posta adresi düzgün girilmemiş.";
        eMail.Parent.Controls.Add(validator1);
    }

    /// <summary>
    /// Created in btnSave_Click, so it exists only in the request that saves.
    /// </summary>
    private RCDataSource lisansDataSource;

    /// <summary>
    /// The data source is added to the page before PrepareDS and set to insert mode. The handlers
    /// that supply the member name and the posted row values are then attached.
    /// </summary>
    private void prepareLisansDataSource()
    {
        lisansDataSource = new RCDataSource();
        this.Controls.Add(lisansDataSource);
        B2BWebHelper.PrepareDS(lisansDataSource, this);
        lisansDataSource.Navigate(Dorlevel.Database.DBNavigation.InsertRecord);
        lisansDataSource.OnBeforeInvoke += new OnBeforeInvoke(lisansDataSource_OnBeforeInvoke);
        lisansDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(lisansDataSource_OnCollectActiveMembers);
        lisansDataSource.OnGetPostDataTable += new OnGetPostDataTable(lisansDataSource_OnGetPostDataTable);
    }

    /// <summary>
    /// The data source must exist before Save, so its handlers can add to the saved data.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        prepareLisansDataSource();
        (Page as IB2BContainer).Save();
    }

    /// <summary>
    /// Left empty so controls can be rendered outside a server form. The base Page method throws an
    /// HttpException in that case.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
        // do nothing 
    }
}
