/*
 * Shows a sales-target meter for a CRM user. DrawGauge fetches summary figures for a user and date
 * range from UIObject and computes committed sales as a percentage of target. It writes that
 * percentage to a digital readout and a radial needle, and sets fixed bands on the radial scale.
 * When the target is not positive it hides the gauge and shows an error row instead. It then fills
 * the amount labels, and SetFXName gives every amount the same currency name.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.DAL;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Infragistics.UltraGauge.Resources;
using Infragistics.WebUI.UltraWebGauge;
using Dorlevel.DAL.Common;

[BWFModule(42)]
[BWFProgram(11)]
public class NUserControls_NPTemelSet_CRM_CRMSalesMeter : RCUIBusinessUserControl<CRMMonitoringSummaryUI, CRMMonitoringSummaryPOPS>
{
    #region Controls
    protected LanguageBagExtender RcLangBagExt;
    protected UltraGauge SummaryGauge;
    protected HtmlTableRow rowGraph;
    protected RCLabel RCError;
    protected HtmlTableRow rowError;
    protected RCLabel RCUserCommittedLbl;
    protected RCDBNumberLabel RCUserCommittedTxt;
    protected RCDBLabel RCUserCommittedFxTxt;
    protected RCLabel RCSubUserCommittedLbl;
    protected RCDBNumberLabel RCSubUserCommittedTxt;
    protected RCDBLabel RCSubUserCommittedFxTxt;
    protected RCLabel RCAllUserCommittedLbl;
    protected RCDBNumberLabel RCAllUserCommittedTxt;
    protected RCDBLabel RCAllUserCommittedFxTxt;
    protected RCLabel RCTargetLbl;
    protected RCDBNumberLabel RCTargetTxt;
    protected RCDBLabel RCTargetFxTxt;
    protected HtmlTable tblTargetMeter;
    protected Panel dvtmeter;
    protected DGroup DGMain;
    #endregion
    #region Properties
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }
    #endregion
    #region Functions
    /// <summary>
    /// Uses the module's FX type name when FXFollow is Yes and FXType is positive. Otherwise it
    /// uses the page's Common.Currency parameter, falling back to "TRY" when that is not assigned.
    /// </summary>
    private void SetFXName()
    {
        CRMParamDal _paramDal = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
        RCBusinessPage page = Page as RCBusinessPage;
        string _currency = (!RCCoreLib.NotAssigned(page.Parameters["Common.Currency"]) ? page.Parameters["Common.Currency"].ToString() : "TRY");
        RCTargetFxTxt.Text = _paramDal.FXFollow == YesNo.Yes && _paramDal.FXType > 0 ? UIObject.GetFXName(_paramDal.FXType) : _currency;
        // All four currency labels copy the target's text, so every amount shows the same
        // currency.
        RCUserCommittedFxTxt.Text = RCTargetFxTxt.Text;
        RCSubUserCommittedFxTxt.Text = RCTargetFxTxt.Text;
        RCAllUserCommittedFxTxt.Text = RCTargetFxTxt.Text;
    }
    #endregion
    #region Events
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // Each call pairs a control property with a LanguageResource. Text and GroupCaption go
        // through AddControlPropRes, while the panel tooltip and the three committed-sales
        // captions use AddObjectPropRes.
        RcLangBagExt.AddControlPropRes(RCError, new LanguageResource(42, 1374), "Text");
        RcLangBagExt.AddControlPropRes(DGMain, new LanguageResource(42, 1555), "GroupCaption");
        RcLangBagExt.AddObjectPropRes(dvtmeter, new LanguageResource(42, 86), "ToolTip");
        RcLangBagExt.AddObjectPropRes(RCUserCommittedLbl, new LanguageResource(42, 1934), "Text");
        RcLangBagExt.AddObjectPropRes(RCSubUserCommittedLbl, new LanguageResource(42, 1935), "Text");
        RcLangBagExt.AddObjectPropRes(RCAllUserCommittedLbl, new LanguageResource(42, 1936), "Text");
    }
    #endregion
    public void DrawGauge(string CRMUserCode, DateTime StartDate, DateTime EndDate)
    {
        IDOfSummaryGaugeInfo _gaugeInfo = UIObject.FillSummaryGaugeInfo(CRMUserCode, StartDate, EndDate);

        // For example, 45,000 committed against a 60,000 target gives 75, formatted as "75.00" by
        // N2.
        double Perc = (_gaugeInfo.CommittedSales.TotalCommittedSales / _gaugeInfo.SalesTarget) * 100;
        // The segmented display's digit count is set to the formatted string's length, separators
        // included, so the whole text fits.
        String gv = Perc.ToString("N2");

        (SummaryGauge.Gauges[1] as SegmentedDigitalGauge).Text = gv;
        (SummaryGauge.Gauges[1] as SegmentedDigitalGauge).Digits = gv.Length;
        // Gauges[0] is the radial gauge. Its axis ends at 100, and its four ranges are set to the
        // bands 0–100, 0–10, 75–85 and 85–100.
        RadialGauge rg1 = SummaryGauge.Gauges[0] as RadialGauge;
        rg1.Scales[0].Axis.SetEndValue(100);
        rg1.Scales[0].Ranges[0].EndValue = 100;
        rg1.Scales[0].Ranges[0].StartValue = 0;
        rg1.Scales[0].Ranges[0].EndValue = 100;
        rg1.Scales[0].Ranges[1].StartValue = 0;
        rg1.Scales[0].Ranges[1].EndValue = 10;
        rg1.Scales[0].Ranges[2].StartValue = 75;
        rg1.Scales[0].Ranges[2].EndValue = 85;
        rg1.Scales[0].Ranges[3].StartValue = 85;
        rg1.Scales[0].Ranges[3].EndValue = 100;
        // The marker is capped at 100, so 130% pins the needle at the scale end while the digital
        // readout still shows "130.00".
        rg1.Scales[0].Markers[0].Value = Perc > 100 ? "100" : gv;
        // A target of zero or less hides the gauge and shows the error label and its row, and the
        // graph row is hidden. The four visibility flags are chained from one another so they stay
        // consistent.
        SummaryGauge.Visible = _gaugeInfo.SalesTarget > 0;
        RCError.Visible = !SummaryGauge.Visible;
        rowError.Visible = RCError.Visible;
        rowGraph.Visible = !rowError.Visible;
        // The amount labels are filled whether or not the gauge is visible.
        RCUserCommittedTxt.SetValue(_gaugeInfo.CommittedSales.UserCommittedSales);
        RCSubUserCommittedTxt.SetValue(_gaugeInfo.CommittedSales.SubUsersCommittedSales);
        RCAllUserCommittedTxt.SetValue(_gaugeInfo.CommittedSales.TotalCommittedSales);
        // The target is set through NumberText from ToString, unlike the committed amounts, which
        // go through SetValue.
        RCTargetTxt.NumberText = _gaugeInfo.SalesTarget.ToString();
        // Runs last, so the currency names are set after all amounts are filled.
        SetFXName();
    }
}
