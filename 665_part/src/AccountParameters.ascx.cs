/*
 * A web user control for editing customer account parameters through two data sources:
 * ActiveDataSource, which carries the customer parameter DM type, and rcdsParam, which carries the
 * common parameter DM type. On form load, both sources get their DM type, a delete handler, and
 * their after-insert, after-update and after-delete behaviour. On activation, each source moves to
 * its first record. Saving happens through the save button or the public DoSaveCustomerParameters.
 * It sends Save to ActiveDataSource first and then to rcdsParam. Whether the save button is shown
 * is kept in ViewState. Before rendering, two option rows take their visibility from the
 * group-name row.
 */
using System;
using System.ComponentModel;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Container;
using Infragistics.WebUI.WebDataInput;
using Catalog = Dorlevel.Catalog.Catalogs.DM.Core;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.POPS.Params;
using System.Data;
using Dorlevel.UIService.Core.Customer;
using static Dorlevel.Catalog.Catalogs.DM;

/// <summary>
/// Account Parameters
/// </summary>
[BWFProgram(BWFProgramCode.CoreCrpParams)]
[BWFModule(BWFModuleCode.CRM)]
public partial class NUserControls_NPTemelSet_Customer_AccountParameters : RCDataSourceUserControl<CariParamUI, ParamPOPsCustomer>
{
    #region Protected Methods

    /// <summary>
    /// DoFormLoad Methodu
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // ActiveDataSource MasterDataSource olarak oluşturan üst çerçeve ile birlikte çalışıyor. 
        // Bu nedenle datasource oluşturulduktan sonra OnDataChange ve DMTypeName değerleri atanmalıdır.
        ActiveDataSource.DMTypeName = Catalog.Customer.CUSTOMER_PARAM;

        ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);

        // After an update the source advances to the next record, after an insert it moves to the
        // last one, and after a delete it clears its data; rcdsParam below gets the same three
        // settings.
        ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.AdvanceNext;
        ActiveDataSource.AfterInsertOperation = AfterInsertOpr.AdvanceLast;
        ActiveDataSource.AfterDeleteOperation = AfterDeleteOpr.ClearData;

        // rcdsParam is configured after ActiveDataSource, so the comment above about the parent
        // frame applies only to ActiveDataSource.
        rcdsParam.DMTypeName = Catalog.Common.PARAM_DM;

        rcdsParam.OnDataChange += new OnDataChange(rcdsParam_OnDataChange);
        rcdsParam.AfterDeleteOperation = AfterDeleteOpr.ClearData;
        rcdsParam.AfterInsertOperation = AfterInsertOpr.AdvanceLast;
        rcdsParam.AfterUpdateOperation = AfterUpdateOpr.AdvanceNext;

        // Visibility is read from SaveButtonVisible only here, so setting that property later in
        // the same request takes effect on the next load, not on this render.
        this.rcimgSaveParams.Click += new ClickHandler(rcimgSaveParams_Click);
        this.rcimgSaveParams.Visible = this.SaveButtonVisible;
    }

    /// <summary>
    /// DoActivationDataBind Methodu
    ///</summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        // Both sources are positioned independently, and ActiveDataSource is positioned before
        // rcdsParam.
        this.ActiveDataSource.Navigate(DBNavigation.First);
        this.rcdsParam.Navigate(DBNavigation.First);
    }

    /// <summary>
    /// DoDrawDynamicControl Methodu
    /// </summary>
    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        // Only delegates to the base drawing logic and adds no dynamic controls of its own.
        base.DoDrawDynamicControl(args);
    }

    /// <summary>
    /// DoAddManualLanguageResource
    ///	Bu metodda LanguageBag'in AddControl metodu kullanılarak otomatik olarak direk eklenemeyen kontroller ekleniyor
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        LangBag.AddControlPropRes(this.dgrpAccount, new LanguageResource(5, 115), "GroupCaption");
        LangBag.AddControlPropRes(this.rcimgSaveParams, new LanguageResource(36), "Text");
        LangBag.AddControlPropRes(this.rcimgSaveParams, new LanguageResource(36), "ToolTip");

        // The same resource is used for the label text and, below, for its checkbox tooltip, so
        // the label and checkbox stay worded alike.
        LangBag.AddControlPropRes(this.rclbCheckProjectCodeForSpecialAcc, new LanguageResource(5, 1582), "Text");
        LangBag.AddControlPropRes(this.rclbUseReportCodeForTra, new LanguageResource(5, 405), "Text");

        LangBag.AddControlPropRes(this.rccbCheckProjectCodeForSpecialAcc, new LanguageResource(5, 1582), "ToolTip");
        LangBag.AddControlPropRes(this.rccbUseReportCodeForTra, new LanguageResource(5, 405), "ToolTip");

        LangBag.AddControlPropRes(this.rcdgAccPrmUserDefinedFields, new LanguageResource(5, 412), "GroupCaption");
        LangBag.AddControlPropRes(this.rcdgAccPrmUserDefinedFields, new LanguageResource(5, 2547), "Description");
        LangBag.AddControlPropRes(this.rcdgNumericFields, new LanguageResource(5, 409), "GroupCaption");
        LangBag.AddControlPropRes(this.rcdgAlfanumericFields, new LanguageResource(5, 410), "GroupCaption");

        // Items are addressed by position, so the usage-type combo must hold at least three items
        // in this order, or indexing fails.
        LangBag.AddObjectPropRes(this.rccbCustUsageType.Items[0], new LanguageResource(5, 1833), "Text");
        LangBag.AddObjectPropRes(this.rccbCustUsageType.Items[1], new LanguageResource(5, 1834), "Text");
        LangBag.AddObjectPropRes(this.rccbCustUsageType.Items[2], new LanguageResource(5, 1835), "Text");

        // Indexes 0 through 6 require the report-code-type combo to contain at least seven items
        // in exactly this order.
        LangBag.AddObjectPropRes(this.rccbCustReportCodeType.Items[0], new LanguageResource(5, 1014), "Text");
        LangBag.AddObjectPropRes(this.rccbCustReportCodeType.Items[1], new LanguageResource(5, 317), "Text");
        LangBag.AddObjectPropRes(this.rccbCustReportCodeType.Items[2], new LanguageResource(5, 1370), "Text");
        LangBag.AddObjectPropRes(this.rccbCustReportCodeType.Items[3], new LanguageResource(5, 1371), "Text");
        LangBag.AddObjectPropRes(this.rccbCustReportCodeType.Items[4], new LanguageResource(5, 1737), "Text");
        LangBag.AddObjectPropRes(this.rccbCustReportCodeType.Items[5], new LanguageResource(5, 1738), "Text");
        LangBag.AddObjectPropRes(this.rccbCustReportCodeType.Items[6], new LanguageResource(5, 1739), "Text");
    }

    /// <summary>
    /// OnPreRender
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        // The row visibility is assigned after the base pre-render, so whatever state the
        // group-name row has at that point decides both dependent rows.
        base.OnPreRender(e);

        //Grup No bloğu Görünmez ise ilgili bloklar gösterilmesin.
        rcrowCheckProjectCodeForSpecialAcc.Visible = rcrowUseReportCodeForTra.Visible = rcrowGroupName.Visible;
    }

    #endregion

    #region Private Event Implementations

    /// <summary>
    /// Kaydet Butonu Click eventi
    /// </summary>
    private void rcimgSaveParams_Click(object sender, ButtonEventArgs e)
    {
        DoSaveCustomerParameters();
    }

    /// <summary>
    /// ActiveDataSource OnDataChange Event Metodu
    ///</summary>
    private void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        // Only the DataDeleted state is handled. The source is then navigated with the
        // DBNavigation enum's default (zero) member, and all other states are ignored.
        if (currentState == RCDataState.DataDeleted)
            (ActiveDataSource).Navigate(default(DBNavigation));
    }

    /// <summary>
    /// rcdsParam OnDataChange Event Metodu
    ///</summary>
    private void rcdsParam_OnDataChange(RCDataState currentState, DataTable dataTable)
    {
        // Mirrors the ActiveDataSource handler for the common parameter source.
        if (currentState == RCDataState.DataDeleted)
            (rcdsParam).Navigate(default(DBNavigation));
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Public so a hosting container can save without the button. Each source receives Save in
    /// turn, with the customer parameters before the common parameters.
    /// </summary>
    public void DoSaveCustomerParameters()
    {
        this.ActiveDataSource.Navigate(DBNavigation.Save);
        this.rcdsParam.Navigate(DBNavigation.Save);
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Save tuşu gözüksün mü?
    /// </summary>
    [DefaultValue(true),
    Browsable(true)]
    public bool SaveButtonVisible
    {
        // Falls back to true when the key has never been stored, matching the DefaultValue
        // attribute. The stored value persists across postbacks through ViewState.
        get { return RCWEBCoreLib.GetValue<bool>(ViewState, "SaveButtonVisible", true); }
        set { ViewState["SaveButtonVisible"] = value; }
    }

    #endregion

}
