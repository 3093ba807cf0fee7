/*
 * Shows and posts the header fields of a B2B order: document number, customer, special codes,
 * order and delivery dates, an alternative delivery account and a project code. LoadUIData first
 * decides which rows are visible from the design parameters and from an invoice module parameter
 * fetched over WCF. It then prepares the data source, navigates it and copies the delivery
 * customer and special codes into view state. On every data source call, handlers wired in
 * DoFormLoad add fixed invoke parameters and extra posted columns. They then raise OnDefaultData
 * so another control can add its own values to the same table.
 */
using System;
using System.Collections;
using System.Data;
using Dorlevel.WEB.UI;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Common;
using System.ComponentModel;
using Dorlevel.DAL.Common;
using Dorlevel.Catalog;
using Dorlevel.WCF;
using Dorlevel.DAL.Core;
using Dorlevel.BLL.Core;
using Dorlevel.WEB;
using Dorlevel.DAL.Core.Invoice;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.WCF.WFDMService;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.WebDataInput;
using System.Web.UI;

[BWFProgram(1)]
[BWFModule(44)]
public partial class B2B_Order_B2BMasterInfo : RCDataSourceUserControl<OrderUI, OrderPOPS>, Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BMasterInfo, IB2BSaveControl, IB2BLoadControl
{
    #region Controls

    protected LanguageBagExtender LangBagExt;
    protected RCLabel rcllblDocNumber;
    protected HtmlTableCell tdlblDocNumber;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcltxtDocNumber;
    protected HtmlTableCell tdtxtDocNumber;
    protected HtmlTableRow trDocNumber;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bordercustcode_ascx CustCode;
    protected HtmlTableRow trCustCode;
    protected RCLabel rclbSpecCode1;
    protected HtmlTableCell tdlblSpecCode1;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rctxtSpecCode1;
    protected HtmlTableCell tdtxtSpecCode1;
    protected HtmlTableRow trSpecCode1;
    protected RCLabel rclblSpecCode2;
    protected HtmlTableCell tdlblSpecCode2;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rctxtSpecCode2;
    protected HtmlTableCell tdtxtSpecCode2;
    protected HtmlTableRow trSpecCode2;
    protected RCLabel rclblOrderDate;
    protected Dorlevel.WEB.UI.Editors.RCDateTimeEdit rcdtOrderDate;
    protected HtmlTableRow trOrderDate;
    protected RCLabel rclblDelDate;
    protected HtmlTableCell tdlblDelDate;
    protected Dorlevel.WEB.UI.Editors.RCDateTimeEdit rcdtDelDate;
    protected HtmlTableCell tdtxtDelDate;
    protected HtmlTableRow trDelDate;
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bordercustcode_ascx DelCurAcc;
    protected HtmlTableCell tdtxtDelCurAcc;
    protected HtmlTableRow trDelCurAcc;
    protected RCLabel rclblProjectCode;
    protected HtmlTableCell tdlblProjectCode;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rctxtProjectCode;
    protected HtmlTableCell tdtxtProjectCode;
    protected HtmlTableRow trProjectCode;
    protected HtmlTable table;

    #endregion Controls

    #region Overrides

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    #endregion Overrides

    #region Constructor

    public B2B_Order_B2BMasterInfo()
    {
    }

    #endregion Constructor

    #region Custom Properties

    /// <summary>
    /// Stays null until the DesignParameters getter or setter fills it.
    /// </summary>
    private MasterInfoParam fParameters = null;
    /// <summary>
    /// Sayfada ayarlanabilir parametlere erisim saglar.
    /// </summary>
    /// <returns>Sayfada ayarlanabilir parametrelerin tutuldugu sinif.</returns>
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content),
    System.ComponentModel.NotifyParentProperty(true),
    DorlevelCategory, System.ComponentModel.DefaultValue(null), PersistenceMode(System.Web.UI.PersistenceMode.InnerProperty)]
    public MasterInfoParam DesignParameters
    {
        get
        {
            // The lazily created default turns on only the customer, order date and delivery date
            // rows; every other flag keeps its MasterInfoParam default.
            if (RCCoreLib.NotAssigned(fParameters))
                fParameters = new MasterInfoParam { ShowCustCode = true, ShowOrderDate = true, ShowDeliveryDate = true };
            return fParameters;
        }
        set
        {
            // Assigning null stores a plain MasterInfoParam, so its flags differ from the getter's
            // default with three rows shown.
            fParameters = RCCoreLib.Assigned(value) ? value : new MasterInfoParam();
        }
    }

    public string CustomerCode
    {
        get
        {
            return CustCode.CustomerCode;
        }
    }

    public string DelCustCode
    {
        // Kept in view state so the value survives postbacks; LoadUIData fills it from CARI_KOD2.
        get { return RCWEBCoreLib.GetValue<string>(this.ViewState, "DelCustCode"); }
        set { this.ViewState["DelCustCode"] = value; }
    }

    public char SpecCode1
    {
        // Holds only the first character of the KOD1 column, as taken in LoadUIData.
        get { return RCWEBCoreLib.GetValue<char>(this.ViewState, "SpecCode1"); }
        set { this.ViewState["SpecCode1"] = value;}
    }

    public char SpecCode2
    {
        get { return RCWEBCoreLib.GetValue<char>(this.ViewState, "SpecCode2"); }
        set { this.ViewState["SpecCode2"] = value;}
    }
    #endregion Custom Properties

    #region Form Standard Events

    public override bool GetIsReadOnly()
    {
        return DesignParameters.ReadOnly;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // These hooks add extra invoke parameters and extra posted columns to every later call the
        // data source makes.
        base.ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
        // The nested customer pickers get the same read-only flag that GetIsReadOnly reports for
        // this control.
        CustCode.ReadOnly = DesignParameters.ReadOnly;
        DelCurAcc.ReadOnly = DesignParameters.ReadOnly;
    }

    /// <summary>
    /// Database parametreleri set ediliyor.
    /// </summary>
    /// <param name="AdditionalColumnsAndValues"></param>
    void ActiveDataSource_OnGetPostDataTable(System.Collections.Hashtable AdditionalColumnsAndValues)
    {
        // FATIRS_NO is rebuilt from GetDocNumber on each post rather than read back from the
        // editor.
        AdditionalColumnsAndValues.Add("FTIRSIP", "6");
        AdditionalColumnsAndValues.Add("FATIRS_NO", GetDocNumber());
        AdditionalColumnsAndValues.Add("CARI_KODU", CustCode.CustomerCode);
        // CARI_KOD2 is posted only when DrawContent made the alternative delivery row visible, so
        // a hidden row sends no value.
        if (trDelCurAcc.Visible)
        AdditionalColumnsAndValues.Add("CARI_KOD2", DelCurAcc.CustomerCode);
        // Raised after this control's own columns are added, so a subscriber sees them in the same
        // Hashtable; Hashtable.Add throws if a subscriber adds a key already present.
        if (RCCoreLib.Assigned(OnDefaultData))
            OnDefaultData(AdditionalColumnsAndValues);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // Loading runs before the date defaults, so stored dates win and only empty editors fall
        // back to today.
        LoadUIData();
        if (rcdtOrderDate.Value == null)
            rcdtOrderDate.Value = DateTime.Today.ToString();
        if (rcdtDelDate.Value == null)
            rcdtDelDate.Value = DateTime.Today.ToString();
        // Keeps delivery no earlier than the order: an order on the 10th with delivery on the 5th
        // ends with delivery on the 10th.
        if ((DateTime)rcdtDelDate.Value < (DateTime)rcdtOrderDate.Value)
            rcdtDelDate.Value = rcdtOrderDate.Value;
    }

    protected override void DoBeforeApplyPOPFunctions()
    {
        base.DoBeforeApplyPOPFunctions();
    }

    #endregion Form Standard Events


    #region Events

    void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        // The same three entries, an empty member name and two nulls, are added to every invoke.
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }

    public string GetDocNumber()
    {
        // Default number of 15 characters, used when serial numbering is off or no prefix is
        // found.
        string FATIRS_NO = "000000000000001";
        SFATUPRM fatuprm = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Catalogs.DM.Core.Invoice.INVOICE_SFATUPRM) as SFATUPRM;
        // Serial numbering applies only when the module parameter is present and UseSerial equals
        // "E".
        if (RCCoreLib.Assigned(fatuprm) && fatuprm.UseSerial == "E")
        {
            string[] PrmValues = (string[])InvokeBll(Catalogs.BLL.Core.B2B.COMMON_BLL, "GetPrgParamValues", new object[] { LogonDetail, new string[] { "SIPSERI" } });
            // The first character of the SIPSERI value replaces the leading zero, so a value
            // starting with "X" gives "X00000000000001", still 15 characters.
            if (RCCoreLib.Assigned(PrmValues[0]))
                FATIRS_NO = PrmValues[0].Substring(0, 1) + "00000000000001";
        }
        return FATIRS_NO;
    }

    private void CustCode_OnProgramId(ProgramIdEventArgs args)
    {
        // Supplies this control's ProgramId to the customer picker when it asks for one.
        args.ProgramId = ProgramId;
    }

    private void rctxtDelCurAcc_OnLookUpFilter(LookUpFilterEventArgs args)
    {

    }

    #endregion Events

    #region Private Methods

    private void DrawContent()
    {
        // Flags start false, so if the module parameter cannot be fetched, every row it gates
        // stays hidden.
        bool ShowDelCurAcc = false;
        bool ShowSpecCode1 = false;
        bool ShowSpecCode2 = false;

        trDocNumber.Visible = DesignParameters.ShowDocumentNumber;

        SFATUPRM fatuprm = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Catalogs.DM.Core.Invoice.INVOICE_SFATUPRM) as SFATUPRM;

        if (RCCoreLib.Assigned(fatuprm))
        {
            ShowDelCurAcc = fatuprm.ALTERNATIVEDELIVERYPLACE == YesNo.Yes;
            ShowSpecCode1 = fatuprm.SPECIALCODE1 == YesNo.Yes;
            ShowSpecCode2 = fatuprm.SPECIALCODE2 == YesNo.Yes;
        }

        // Each row shows only when both the module parameter and the design parameter allow it.
        // The delivery date row depends on the alternative delivery flag, not on a flag of its
        // own.
        trSpecCode1.Visible = (ShowSpecCode1 && DesignParameters.ShowSpecCode1);
        trSpecCode2.Visible = (ShowSpecCode2 && DesignParameters.ShowSpecCode2);
        trProjectCode.Visible = IsProjectImplementation && DesignParameters.ShowProjectCode;
        trDelCurAcc.Visible = ShowDelCurAcc && DesignParameters.ShowDelCurAcc;
        trCustCode.Visible = DesignParameters.ShowCustCode;
        trOrderDate.Visible = DesignParameters.ShowOrderDate;
        trDelDate.Visible = ShowDelCurAcc && DesignParameters.ShowDeliveryDate;
    }

    private bool IsProjectImplementation
    {
        get
        {
            // Reads the Core.Project page parameter; the page is cast with as, so it must be an
            // RCBusinessPage.
            return Convert.ToBoolean((this.Page as RCBusinessPage).Parameters["Core.Project"]);
        }
    }

    #endregion Private Methods

    #region IB2BMasterInfo

    /// <summary>
    /// Cari degerini baska bir control'den almamiz gerekmektedir.
    /// Ornek: B2BCurAccProjCode 
    /// </summary>
    public event Dorlevel.WEB.UI.OnGetPostDataTable OnDefaultData;

    #endregion

    #region IB2BSaveControl Members

    public void SaveUIData()
    {
        // Navigating First after preparing the data source runs the invoke and post hooks wired in
        // DoFormLoad.
        prepareDS();
        ActiveDataSource.Navigate(DBNavigation.First);
    }

    #endregion

    #region IB2BLoadControl Members

    public void LoadUIData()
    {
        DrawContent();
        prepareDS();
        // After navigating to Last, the values below are read from row 0 of the resulting
        // DataTable.
        ActiveDataSource.Navigate(DBNavigation.Last);
        
        // Only non-empty columns overwrite view state, so an empty CARI_KOD2, KOD1 or KOD2 leaves
        // the previous value in place.
        if (ActiveDataSource.DataTable.Rows[0]["CARI_KOD2"].ToString().Length > 0)
            DelCustCode = Convert.ToString(ActiveDataSource.DataTable.Rows[0]["CARI_KOD2"]);
        if (ActiveDataSource.DataTable.Rows[0]["KOD1"].ToString().Length > 0)
            SpecCode1 = ActiveDataSource.DataTable.Rows[0]["KOD1"].ToString().ToCharArray()[0];
        if (ActiveDataSource.DataTable.Rows[0]["KOD2"].ToString().Length > 0)
            SpecCode2 = ActiveDataSource.DataTable.Rows[0]["KOD2"].ToString().ToCharArray()[0];

        // Passes the delivery customer code to the container page so other controls on it can read
        // it.
        if (Page is B2BContainerPage)
            (Page as B2BContainerPage).DelCustCode = DelCustCode;
    }

    private void prepareDS()
    {
        // Data source setup is left to B2BWebHelper, which is given the page as the B2B container.
        B2BWebHelper.PrepareDS(ActiveDataSource, Page as Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BContainer);
    }

    public void LoadUIDataWithDataTable(DataTable dt)
    {
        // Builds visibility, collects and applies POP functions, then pushes the given table into
        // the editors. It does not navigate the data source or refresh the view-state codes.
        DrawContent();
        CollectPOPInformation();
        RCControlContainerHelper.ApplyAllPOPFunctions(this, false, UIObject);
        ActiveDataSource.SetDataTableToUI(dt);
    }

    #endregion

    #region Page Methods

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
    }

    protected override void Render(HtmlTextWriter writer)
    {
        base.Render(writer);
    }

    #endregion
}
