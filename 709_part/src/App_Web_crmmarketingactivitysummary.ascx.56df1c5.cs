/*
 * Shows one marketing activity's lead and opportunity counts and amounts as number labels and four
 * 3D pie charts. A marketing code arrives through SetData or the ActiveMarketingCode setter, which
 * stores it in the hidden field inputCode and sets doReload. When doReload is set, DoDataBind
 * loads a summary through InvokeBll into CrmMarkActSumInfo and fills the labels; OnPreRender then
 * charts that object if it is non-null. The code must be set before data binding in the same
 * request for anything to refresh. Three public methods open other parts for the current code and
 * are registered as local actions.
 */
using System;
using Microsoft.VisualBasic;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

using Dorlevel.Core;
using Dorlevel.Core.Base;
using Dorlevel.Core.BL;
using Dorlevel.Core.BN;
using Dorlevel.Core.BS;
using Dorlevel.Core.COM;
using Dorlevel.Core.CS;
using Dorlevel.Core.DAL;
using Dorlevel.Core.Db;
using Dorlevel.Core.DD;
using Dorlevel.Core.DS;
using Dorlevel.Core.ES;
using Dorlevel.Core.IF;
using Dorlevel.Core.LL;
using Dorlevel.Core.LS;
using Dorlevel.Core.MG;
using Dorlevel.Core.Muhasebe;
using Dorlevel.Core.PC;
using Dorlevel.Core.PE;
using Dorlevel.Core.PS;
using Dorlevel.Core.RCDB;
using Dorlevel.Core.RCWin;
using Dorlevel.Core.TexItem;
using Dorlevel.Core.TG;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Core.VD;
using Dorlevel.Core.WS;
using Dorlevel.Core.WSOE;
using Dorlevel.Core.Aral.SayacOkuma;
using Dorlevel.Core.Aral.SMS;
using Dorlevel.UIService;
using Dorlevel.UIService.Base;
using Dorlevel.UIService.Core.BL;
using Dorlevel.UIService.Core.BN;
using Dorlevel.UIService.Core.BS;
using Dorlevel.UIService.Core.COM;
using Dorlevel.UIService.Core.DD;
using Dorlevel.UIService.Core.ES;
using Dorlevel.UIService.Core.Muhasebe;
using Dorlevel.UIService.Core.PE;
using Dorlevel.UIService.Core.PS;
using Dorlevel.UIService.Core.TG;
using Dorlevel.UIService.Core.VD;
using Dorlevel.UIService.Core.Aral.SMS;
using Dorlevel.POPS.Core;
using Dorlevel.POPS.Core.BL;
using Dorlevel.POPS.Core.BN;
using Dorlevel.POPS.Core.BS;
using Dorlevel.POPS.Core.COM;
using Dorlevel.POPS.Core.DD;
using Dorlevel.POPS.Core.ES;
using Dorlevel.POPS.Core.IF;
using Dorlevel.POPS.Core.Muhasebe;
using Dorlevel.POPS.Core.PE;
using Dorlevel.POPS.Core.PS;
using Dorlevel.POPS.Core.TG;
using Dorlevel.POPS.Core.VD;
using Dorlevel.POPS.Core.Aral.SMS;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.BL;
using Dorlevel.DAL.Core.BN;
using Dorlevel.DAL.Core.BS;
using Dorlevel.DAL.Core.COM;
using Dorlevel.DAL.Core.DD;
using Dorlevel.DAL.Core.ES;
using Dorlevel.DAL.Core.IF;
using Dorlevel.DAL.Core.Muhasebe;
using Dorlevel.DAL.Core.PC;
using Dorlevel.DAL.Core.PE;
using Dorlevel.DAL.Core.PS;
using Dorlevel.DAL.Core.RCDB;
using Dorlevel.DAL.Core.TG;
using Dorlevel.DAL.Core.VD;
using Dorlevel.DAL.Core.Aral.SMS;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Charts;
using Dorlevel.WEB.UI.Charts.FusionCharts;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.MsgDiag;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.RCActions;
using PokerTime.Web.UI.ToolTip;

using RcGlobalLibrary;

/// <summary>
/// Besides the generic data-source base, the class implements IDataProcess and IDataFlow. SetData
/// takes a marketing code from outside, and GetDPartFlowList returns a fixed flow list.
/// </summary>
[Dorlevel.WEB.UI.BWFProgramAttribute(3)]
[Dorlevel.WEB.UI.BWFModuleAttribute(42)]
public class NUserControls_NPTemelSet_CRM_CRMMarketingActivitySummary : Dorlevel.WEB.UI.RCDataSourceUserControl<Dorlevel.UIService.Core.CRM.CRMMarketingActivitySummaryUI, Dorlevel.POPS.Core.CRM.CRMMarketingActivitySummaryPOPS>, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDataFlow
{
    
    /// <summary>
    /// Both this property and ApplicationInstance below cast objects taken from this.Context to
    /// their site-specific types, so they read the current request's context each time they are
    /// used.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// The code lives in the hidden field inputCode, so it travels with the posted form and can be
    /// read again on postback. Setting it, even to the same value, sets doReload so that the next
    /// DoDataBind in this request fetches fresh summary data.
    /// </summary>
    public string ActiveMarketingCode
    {
        get
        {
            return inputCode.Value;
        }
        set
        {
            inputCode.Value = value;
            doReload = true;
        }
    }

    /// <summary>
    /// FXName and FXValue do nothing beyond storing and returning the backing fields fFXName and
    /// fFX.
    /// </summary>
    public string FXName
    {
        set
        {
            fFXName = value;
        }

        get
        {
            return fFXName;
        }
    }

    public double FXValue
    {
        set
        {
            fFX = value;
        }

        get
        {
            return fFX;
        }
    }

    /// <summary>
    /// Only the first element is used. It is cast to string, so a non-string first element throws
    /// InvalidCastException, while a null one becomes a null code. Going through
    /// ActiveMarketingCode also sets doReload.
    /// </summary>
    public void SetData(params object[] partData)
    {
        if (RCCoreLib.ValidArray(partData))
            this.ActiveMarketingCode = (string)partData[0];
    }
    
    /// <summary>
    /// Sets the same OthersCategoryPercent on all four pie charts. This is the slice percentage
    /// below which slices are merged into an Others category, so 0.001 keeps nearly every non-zero
    /// slice on its own.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        this.LeadCountChart.PieChart3D.OthersCategoryPercent = 0.001;
        this.LeadAmountChart.PieChart3D.OthersCategoryPercent = 0.001;

        this.OpportunityCountChart.PieChart3D.OthersCategoryPercent = 0.001;
        this.OpportunityAmountChart.PieChart3D.OthersCategoryPercent = 0.001;
    }
    
    /// <summary>
    /// Base binding runs first. The summary is fetched and the labels are filled only when
    /// ActiveMarketingCode was set in this request. The fetch must come before the bind, because
    /// BindSummaryInfoData reads CrmMarkActSumInfo directly.
    /// </summary>
    protected override void DoDataBind()
    {
        base.DoDataBind();
        
        if(doReload)
        {
            this.GetSummaryInfoData();
            this.BindSummaryInfoData();
        }
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // Charts are built here, after data binding, and read CrmMarkActSumInfo. They are built only
        // when it was loaded earlier in this same request.
        if (this.CrmMarkActSumInfo != null)
            this.PrepareCharts();
    }

    /// <summary>
    /// Starts from the base class's actions and appends three by name, using the render data that
    /// GetActionsData returns for this control. The three names match the public methods below that
    /// open other parts.
    /// </summary>
    protected override IEnumerable<Dorlevel.Core.UI.Actions.UIAction> DoBindLocalActions()
    {
        List<Dorlevel.Core.UI.Actions.UIAction> lActions = new List<Dorlevel.Core.UI.Actions.UIAction>(base.DoBindLocalActions());

        Dictionary<string, Dorlevel.Core.UI.Actions.UIActionData> lRenderData = base.BaseNECOUI.GetActionsData(this);

        this.AddActionList(lActions, lRenderData, "OpenMarketingActivity");
        this.AddActionList(lActions, lRenderData, "OpenMarketingActivityNotesGrid");
        this.AddActionList(lActions, lRenderData, "NewMarketingActivityNote");

        return lActions;
    }

    /// <summary>
    /// Attaches localized captions to the group boxes. The lead and opportunity count groups share
    /// one resource, and the two amount groups share another. The outer lead and opportunity groups
    /// get their own resources and go through AddControlPropRes instead of AddObjectPropRes.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        this.RcLangBagExtSaleSumMainInfo.AddObjectPropRes(this.RCDGrpLeadCount, new Dorlevel.Core.LanguageResource(42, 227), "GroupCaption");
        this.RcLangBagExtSaleSumMainInfo.AddObjectPropRes(this.RCDGrpLeadAmount, new Dorlevel.Core.LanguageResource(42, 228), "GroupCaption");
        this.RcLangBagExtSaleSumMainInfo.AddObjectPropRes(this.RCDGrpOpportunityCount, new Dorlevel.Core.LanguageResource(42, 227), "GroupCaption");
        this.RcLangBagExtSaleSumMainInfo.AddObjectPropRes(this.RCDGrpOpportunityAmount, new Dorlevel.Core.LanguageResource(42, 228), "GroupCaption");

        this.RcLangBagExtSaleSumMainInfo.AddControlPropRes(this.RCDGrpLead, new Dorlevel.Core.LanguageResource(42, 1364), "GroupCaption");
        this.RcLangBagExtSaleSumMainInfo.AddControlPropRes(this.RCDGrpOpportunity, new Dorlevel.Core.LanguageResource(42, 1365), "GroupCaption");
    }

    /// <summary>
    /// Calls GetMarketingActivtySummaryValues in the CRM marketing activity summary BLL with the
    /// current code. The as cast leaves CrmMarkActSumInfo null if the result is null or of another
    /// type, and OnPreRender checks for that case.
    /// </summary>
    void GetSummaryInfoData()
    {
        this.CrmMarkActSumInfo = base.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_MARKETINGACTIVITYSUMMARY, "GetMarketingActivtySummaryValues", this.ActiveMarketingCode) as Dorlevel.DAL.Core.CRM.CRMMarketingActivitySummaryID;
    }

    /// <summary>
    /// Copies each summary value into its number label with ToString, so number formatting follows
    /// the current thread culture. Leads have open, lost, qualified and total values; opportunities
    /// have open, lost, sold and total values. The amounts also have FX variants, which appear only
    /// in these labels and not in the charts. Assumes CrmMarkActSumInfo is non-null.
    /// </summary>
    void BindSummaryInfoData()
    {
        this.RCDBNLabelOpenLeadCount.NumberText = CrmMarkActSumInfo.OpenLeadCount.ToString();
        this.RCDBNLabelLostLeadCount.NumberText = CrmMarkActSumInfo.LostLeadCount.ToString();
        this.RCDBNLabelQualifiedLeadCount.NumberText = CrmMarkActSumInfo.QualifiedLeadCount.ToString();
        this.RCDBNLabelTotalLeadCount.NumberText = CrmMarkActSumInfo.TotalLeadCount.ToString();

        this.RCDBNLabelOpenLeadAmount.NumberText = CrmMarkActSumInfo.OpenLeadAmount.ToString();
        this.RCDBNLabelLostLeadAmount.NumberText = CrmMarkActSumInfo.LostLeadAmount.ToString();
        this.RCDBNLabelQualifiedLeadAmount.NumberText = CrmMarkActSumInfo.QualifiedLeadAmount.ToString();
        this.RCDBNLabelTotalLeadAmount.NumberText = CrmMarkActSumInfo.TotalLeadAmount.ToString();
        this.RCDBNLabelFXOpenLeadAmount.NumberText = CrmMarkActSumInfo.FXOpenLeadAmount.ToString();
        this.RCDBNLabelFXLostLeadAmount.NumberText = CrmMarkActSumInfo.FXLostLeadAmount.ToString();
        this.RCDBNLabelFXQualifiedLeadAmount.NumberText = CrmMarkActSumInfo.FXQualifiedLeadAmount.ToString();
        this.RCDBNLabelFXTotalLeadAmount.NumberText = CrmMarkActSumInfo.FXTotalLeadAmount.ToString();

        this.RCDBNLabelOpenOpportunityCount.NumberText = CrmMarkActSumInfo.OpenOpportunityCount.ToString();
        this.RCDBNLabelLostOpportunityCount.NumberText = CrmMarkActSumInfo.LostOpportunityCount.ToString();
        this.RCDBNLabelSoldOpportunityCount.NumberText = CrmMarkActSumInfo.SoldOpportunityCount.ToString();
        this.RCDBNLabelTotalOpportunityCount.NumberText = CrmMarkActSumInfo.TotalOpportunityCount.ToString();

        this.RCDBNLabelOpenOpportunityAmount.NumberText = CrmMarkActSumInfo.OpenOpportunityAmount.ToString();
        this.RCDBNLabelLostOpportunityAmount.NumberText = CrmMarkActSumInfo.LostOpportunityAmount.ToString();
        this.RCDBNLabelSoldOpportunityAmount.NumberText = CrmMarkActSumInfo.SoldOpportunityAmount.ToString();
        this.RCDBNLabelTotalOpportunityAmount.NumberText = CrmMarkActSumInfo.TotalOpportunityAmount.ToString();
        this.RCDBNLabelFXOpenOpportunityAmount.NumberText = CrmMarkActSumInfo.FXOpenOpportunityAmount.ToString();
        this.RCDBNLabelFXLostOpportunityAmount.NumberText = CrmMarkActSumInfo.FXLostOpportunityAmount.ToString();
        this.RCDBNLabelFXSoldOpportunityAmount.NumberText = CrmMarkActSumInfo.FXSoldOpportunityAmount.ToString();
        this.RCDBNLabelFXTotalOpportunityAmount.NumberText = CrmMarkActSumInfo.FXTotalOpportunityAmount.ToString();
    }

    /// <summary>
    /// Builds four one-row pie charts and leaves the totals out, so each pie's slices are the open,
    /// lost and qualified or sold parts. The column names also serve as suffixes of the caption
    /// labels read in SetChartColumnLabels, so each needs a matching RCLabel field such as
    /// RCLabelOpenLeadCount. Count columns are typed int and amount columns double.
    /// </summary>
    void PrepareCharts()
    {
        // Lead Count
        this.PrepareChart(this.LeadCountChart,
                          new string[] {"OpenLeadCount", "LostLeadCount", "QualifiedLeadCount"},
                          new Type[] {typeof(int), typeof(int), typeof(int)},
                          new object[] {CrmMarkActSumInfo.OpenLeadCount,
                                    CrmMarkActSumInfo.LostLeadCount,
                                    CrmMarkActSumInfo.QualifiedLeadCount});

        // Opportunity Count
        this.PrepareChart(this.OpportunityCountChart,
                          new string[] { "OpenOpportunityCount", "LostOpportunityCount", "SoldOpportunityCount" },
                          new Type[] { typeof(int), typeof(int), typeof(int) },
                          new object[] {CrmMarkActSumInfo.OpenOpportunityCount,
                                    CrmMarkActSumInfo.LostOpportunityCount,
                                    CrmMarkActSumInfo.SoldOpportunityCount} );

        // Lead Amount
        this.PrepareChart(this.LeadAmountChart,
                          new string[] {"OpenLeadAmount", "LostLeadAmount", "QualifiedLeadAmount"},
                          new Type[] {typeof(double), typeof(double), typeof(double)},
                          new object[] {CrmMarkActSumInfo.OpenLeadAmount,
                                    CrmMarkActSumInfo.LostLeadAmount,
                                    CrmMarkActSumInfo.QualifiedLeadAmount});

        // Opportunity Amount
        this.PrepareChart(this.OpportunityAmountChart,
                          new string[] { "OpenOpportunityAmount", "LostOpportunityAmount", "SoldOpportunityAmount" },
                          new Type[] { typeof(double), typeof(double), typeof(double) },
                          new object[] {CrmMarkActSumInfo.OpenOpportunityAmount,
                                    CrmMarkActSumInfo.LostOpportunityAmount,
                                    CrmMarkActSumInfo.SoldOpportunityAmount} );
    }

    /// <summary>
    /// Looks the component up by name and reads its Text through a HyperLink cast. If the found
    /// component is not an RCLabel, the as cast gives null and reading Text throws
    /// NullReferenceException.
    /// </summary>
    string GetTextViaComponent(string ComponentName)
    {
        return ((HyperLink)(this.FastFindComponent(ComponentName) as RCLabel)).Text;
    }

    /// <summary>
    /// Turns the parallel arrays into a single-row DataTable with one column per slice, binds it to
    /// the chart, then labels the columns. colTypes and values must be at least as long as
    /// colNames.
    /// </summary>
    void PrepareChart(Infragistics.WebUI.UltraWebChart.UltraChart chart, string[] colNames, Type[] colTypes, object[] values)
    {
        DataTable lDt = new DataTable();

        for(int i = 0; i < colNames.Length; i ++)
            lDt.Columns.Add(colNames[i], colTypes[i]);

        // Values are placed by position into the one row, and Rows.Add throws if values has more
        // items than there are columns.
        lDt.Rows.Add(values);

        chart.Data.DataSource = lDt;
        chart.Data.DataBind();

        SetChartColumnLabels(chart, colNames, values);
    }

    /// <summary>
    /// Builds one label per column, pairing the caption from the matching RCLabel control with the
    /// slice's value, and hands the whole array to the chart in column order.
    /// </summary>
    void SetChartColumnLabels(Infragistics.WebUI.UltraWebChart.UltraChart chart, string[] colNames, object[] values)
    {
        string[] lColumnLabels = new string[colNames.Length];

        for (int i = 0; i < colNames.Length; i++)
            lColumnLabels[i] = GetTextViaComponent("RCLabel" + colNames[i]) + " : " + values[i].ToString() ;

        chart.Data.SetColumnLabels(lColumnLabels);
    }

    /// <summary>
    /// Activates the part DPMarkAct with the current code read from inputCode. The two methods
    /// below do the same for DPMarkActNotesGrid and DPMarkActNotes.
    /// </summary>
    public void OpenMarketingActivity()

    {
        this.ActiveDPartManager.ActivateDPart(
            "DPMarkAct",
            this.ActiveMarketingCode);
    }

    public void OpenMarketingActivityNotesGrid()

    {
        this.ActiveDPartManager.ActivateDPart(
            "DPMarkActNotesGrid",
            this.ActiveMarketingCode);
    }

    public void NewMarketingActivityNote()

    {
        this.ActiveDPartManager.ActivateDPart(
            "DPMarkActNotes",
            this.ActiveMarketingCode);
    }

    /// <summary>
    /// Returns a new list on each call, with two entries, each built from a LanguageResource and
    /// the flag true.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> GetFlowList = new List<PFVData>();

        GetFlowList.Add(new PFVData(new LanguageResource(42, 1718), true));
        GetFlowList.Add(new PFVData(new LanguageResource(42, 1719), true));

        return GetFlowList;
    }

    /// <summary>
    /// Per-request flag: the control instance is created anew for each request, so the flag is
    /// false unless ActiveMarketingCode was set during the current one. Nothing in the class clears
    /// it after DoDataBind.
    /// </summary>
    bool doReload = false;

    /// <summary>
    /// Controls bound from the markup. RCLabel fields named after chart columns are looked up by
    /// name in SetChartColumnLabels, and each RCDBNLabel field shows one summary value in
    /// BindSummaryInfoData.
    /// </summary>
    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExtSaleSumMainInfo;
    protected System.Web.UI.WebControls.HiddenField inputCode;
    protected Dorlevel.WEB.UI.Charts.RC3DPieChart LeadCountChart;
    protected Dorlevel.WEB.UI.RCLabel RCLabelOpenLeadCount;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelOpenLeadCount;
    protected Dorlevel.WEB.UI.RCLabel RCLabelLostLeadCount;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelLostLeadCount;
    protected Dorlevel.WEB.UI.RCLabel RCLabelQualifiedLeadCount;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelQualifiedLeadCount;
    protected Dorlevel.WEB.UI.RCLabel RCLabelTotalLeadCount;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelTotalLeadCount;
    protected System.Web.UI.HtmlControls.HtmlTable tblLeadQuantityInfo;
    protected Dorlevel.WEB.UI.Common.DGroup RCDGrpLeadCount;
    protected Dorlevel.WEB.UI.Charts.RC3DPieChart LeadAmountChart;
    protected Dorlevel.WEB.UI.RCLabel RCLabelOpenLeadAmount;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelOpenLeadAmount;
    protected Dorlevel.WEB.UI.RCLabel RCLabelLostLeadAmount;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelLostLeadAmount;
    protected Dorlevel.WEB.UI.RCLabel RCLabelQualifiedLeadAmount;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelQualifiedLeadAmount;
    protected Dorlevel.WEB.UI.RCLabel RCLabelTotalLeadAmount;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelTotalLeadAmount;
    protected Dorlevel.WEB.UI.RCLabel RCLabelOpenLeadAmountFX;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelFXOpenLeadAmount;
    protected Dorlevel.WEB.UI.RCLabel RCLabelLostLeadAmountFX;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelFXLostLeadAmount;
    protected Dorlevel.WEB.UI.RCLabel RCLabelQualifiedLeadAmountFX;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelFXQualifiedLeadAmount;
    protected Dorlevel.WEB.UI.RCLabel RCLabelTotalLeadAmountFX;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelFXTotalLeadAmount;
    protected System.Web.UI.HtmlControls.HtmlTable tblLeadAmountInfo;
    protected Dorlevel.WEB.UI.Common.DGroup RCDGrpLeadAmount;
    protected Dorlevel.WEB.UI.Common.DGroup RCDGrpLead;
    protected Dorlevel.WEB.UI.Charts.RC3DPieChart OpportunityCountChart;
    protected Dorlevel.WEB.UI.RCLabel RCLabelOpenOpportunityCount;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelOpenOpportunityCount;
    protected Dorlevel.WEB.UI.RCLabel RCLabelSoldOpportunityCount;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelSoldOpportunityCount;
    protected Dorlevel.WEB.UI.RCLabel RCLabelLostOpportunityCount;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelLostOpportunityCount;
    protected Dorlevel.WEB.UI.RCLabel RCLabelTotalOpportunityCount;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelTotalOpportunityCount;
    protected System.Web.UI.HtmlControls.HtmlTable tblOpportunityQuantityInfo;
    protected Dorlevel.WEB.UI.Common.DGroup RCDGrpOpportunityCount;
    protected Dorlevel.WEB.UI.Charts.RC3DPieChart OpportunityAmountChart;
    protected Dorlevel.WEB.UI.RCLabel RCLabelOpenOpportunityAmount;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelOpenOpportunityAmount;
    protected Dorlevel.WEB.UI.RCLabel RCLabelSoldOpportunityAmount;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelSoldOpportunityAmount;
    protected Dorlevel.WEB.UI.RCLabel RCLabelLostOpportunityAmount;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelLostOpportunityAmount;
    protected Dorlevel.WEB.UI.RCLabel RCLabelTotalOpportunityAmount;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelTotalOpportunityAmount;
    protected Dorlevel.WEB.UI.RCLabel RCLabelSoldOpportunityAmountFX;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelFXSoldOpportunityAmount;
    protected Dorlevel.WEB.UI.RCLabel RCLabelOpenOpportunityAmountFX;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelFXOpenOpportunityAmount;
    protected Dorlevel.WEB.UI.RCLabel RCLabelLostOpportunityAmountFX;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelFXLostOpportunityAmount;
    protected Dorlevel.WEB.UI.RCLabel RCLabelTotalOpportunityAmountFX;
    protected Dorlevel.WEB.UI.Common.RCDBNumberLabel RCDBNLabelFXTotalOpportunityAmount;
    protected System.Web.UI.HtmlControls.HtmlTable tblOpportunityAmountInfo;
    protected Dorlevel.WEB.UI.Common.DGroup RCDGrpOpportunityAmount;
    protected Dorlevel.WEB.UI.Common.DGroup RCDGrpOpportunity;
    protected System.Web.UI.UpdatePanel updSaleSumMainInfo;

    private double fFX;
    private string fFXName;

    /// <summary>
    /// Summary filled by GetSummaryInfoData. It stays null in requests where no reload happened,
    /// and OnPreRender then skips building the charts.
    /// </summary>
    Dorlevel.DAL.Core.CRM.CRMMarketingActivitySummaryID CrmMarkActSumInfo;
}
