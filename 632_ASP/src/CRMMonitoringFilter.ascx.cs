/*
 * A filter control turns a year, a period type (week, month or quarter) and a start and end period
 * into a begin and end date, which it gets from the CRM monitoring business layer. Language
 * resources are bound first. Once the language bag is ready, the start and end combos are filled
 * to match the selected period type, and they are refilled whenever that type changes. Clicking
 * refresh stores the selection in ViewState, computes both dates and passes them to a registered
 * callback. GetFilterData and SetFilterData carry the four selected values out and back in as an
 * object array, in one fixed order.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.DAL.Core.CRM;
using static Dorlevel.Catalog.Catalogs.BLL.Core;

[Dorlevel.WEB.UI.BWFProgramAttribute(11)]
[Dorlevel.WEB.UI.BWFModuleAttribute(42)]
public class NUserControls_NPTemelSet_CRM_CRMMonitoringFilter : RCBusinessUserControl
{
    #region Controls

    protected LanguageBagExtender RcLangBagExt;
    protected System.Web.UI.WebControls.HiddenField hdnShareInfo;
    /// <summary>
    /// Backs the PeriodChange property, holding the boolean as text.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnPeriodChange;
    /// <summary>
    /// These twelve fields hold localized month names in their Value, and FillMonths uses them as
    /// item texts for the values 1 to 12.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdnjan;
    protected System.Web.UI.WebControls.HiddenField hdnfeb;
    protected System.Web.UI.WebControls.HiddenField hdnmar;
    protected System.Web.UI.WebControls.HiddenField hdnapr;
    protected System.Web.UI.WebControls.HiddenField hdnmay;
    protected System.Web.UI.WebControls.HiddenField hdnjun;
    protected System.Web.UI.WebControls.HiddenField hdnjul;
    protected System.Web.UI.WebControls.HiddenField hdnaug;
    protected System.Web.UI.WebControls.HiddenField hdnsep;
    protected System.Web.UI.WebControls.HiddenField hdnoct;
    protected System.Web.UI.WebControls.HiddenField hdnnov;
    protected System.Web.UI.WebControls.HiddenField hdndec;
    protected RCLabel RcYearLbl;
    protected Dorlevel.WEB.UI.Editors.RCComboBox RcYearCmb;
    protected RCLabel RcPeriodTypeLbl;
    protected Dorlevel.WEB.UI.Editors.RCComboBox RcPeriodTypeCmb;
    protected RCLabel RcStartLbl;
    protected Dorlevel.WEB.UI.Editors.RCComboBox RcStartCmb;
    protected RCLabel RcEndLbl;
    protected Dorlevel.WEB.UI.Editors.RCComboBox RcEndCmb;
    protected System.Web.UI.WebControls.ImageButton RcRehreshImg;

    #endregion

    #region LanguageResources

    /// <summary>
    /// Texts for the period type combo items at indices 0, 1 and 2.
    /// </summary>
    private readonly LanguageResource CmbWeek = new LanguageResource(42, 238);
    private readonly LanguageResource CmbMonth = new LanguageResource(42, 239);
    private readonly LanguageResource CmbPeriod = new LanguageResource(42, 240);
    private readonly LanguageResource YEAR = new LanguageResource(42, 241);
    private readonly LanguageResource PERIODTYPE = new LanguageResource(42, 200);
    private readonly LanguageResource START = new LanguageResource(42, 201);
    private readonly LanguageResource FINISH = new LanguageResource(42, 202);
    private readonly LanguageResource GROUP = new LanguageResource(42, 203);

    #endregion

    /// <summary>
    /// The member order matches the period type combo's item indices, because FillControls casts
    /// SelectedIndex directly to this enum.
    /// </summary>
    private enum PERIOD_TYPE
    {
        ptWeek,
        ptMonth,
        ptPeriod
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Assumes the markup already gives the combo at least three items, in the order week,
        // month, period.
        RcLangBagExt.AddObjectPropRes((RcPeriodTypeCmb.Items[0]), CmbWeek, "Text");
        RcLangBagExt.AddObjectPropRes((RcPeriodTypeCmb.Items[1]), CmbMonth, "Text");
        RcLangBagExt.AddObjectPropRes((RcPeriodTypeCmb.Items[2]), CmbPeriod, "Text");

        RcLangBagExt.AddControlPropRes(RcYearLbl, YEAR, "Text");
        RcLangBagExt.AddControlPropRes(RcPeriodTypeLbl, PERIODTYPE, "Text");
        RcLangBagExt.AddControlPropRes(RcStartLbl, START, "Text");
        RcLangBagExt.AddControlPropRes(RcEndLbl, FINISH, "Text");

        RcLangBagExt.AddControlPropRes(hdnjan, new Dorlevel.Core.LanguageResource(42,112),"Value");
        RcLangBagExt.AddControlPropRes(hdnfeb, new Dorlevel.Core.LanguageResource(42,113),"Value");
        RcLangBagExt.AddControlPropRes(hdnmar, new Dorlevel.Core.LanguageResource(42,114),"Value");
        RcLangBagExt.AddControlPropRes(hdnapr, new Dorlevel.Core.LanguageResource(42,115),"Value");
        RcLangBagExt.AddControlPropRes(hdnmay, new Dorlevel.Core.LanguageResource(42,116),"Value");
        RcLangBagExt.AddControlPropRes(hdnjun, new Dorlevel.Core.LanguageResource(42,117),"Value");
        RcLangBagExt.AddControlPropRes(hdnjul, new Dorlevel.Core.LanguageResource(42,118),"Value");
        RcLangBagExt.AddControlPropRes(hdnaug, new Dorlevel.Core.LanguageResource(42,119),"Value");
        RcLangBagExt.AddControlPropRes(hdnsep, new Dorlevel.Core.LanguageResource(42,120),"Value");
        RcLangBagExt.AddControlPropRes(hdnoct, new Dorlevel.Core.LanguageResource(42,121),"Value");
        RcLangBagExt.AddControlPropRes(hdnnov, new Dorlevel.Core.LanguageResource(42,122),"Value");
        RcLangBagExt.AddControlPropRes(hdndec, new Dorlevel.Core.LanguageResource(42,123),"Value");

    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        // Runs after language binding, so FillMonths reads the localized month names from the
        // hidden fields rather than their initial values.
        FillControls();
    }

    /// <summary>
    /// Adds 23 years: if the current year is Y, the items run from Y-10 to Y+12, and index 10 (Y
    /// itself) is selected.
    /// </summary>
    private void FillYears()
    {
        int lyear = System.DateTime.Now.Year -10;
        for (int i = 0; i < 23; i++)
            RcYearCmb.Items.Add(new System.Web.UI.WebControls.ListItem(Convert.ToString(lyear + i), Convert.ToString(lyear + i)));
        RcYearCmb.Items[10].Selected = true;
    }

    /// <summary>
    /// Adds four quarter items with values 1 to 4. Their texts are fixed strings, not language
    /// resources.
    /// </summary>
    private void FillQuarters(Dorlevel.WEB.UI.Editors.RCComboBox RcCombo)
    {
        RcCombo.Items.Add(new System.Web.UI.WebControls.ListItem("1.Çeyrek", "1"));
        RcCombo.Items.Add(new System.Web.UI.WebControls.ListItem("2.Çeyrek", "2"));
        RcCombo.Items.Add(new System.Web.UI.WebControls.ListItem("3.Çeyrek", "3"));
        RcCombo.Items.Add(new System.Web.UI.WebControls.ListItem("4.Çeyrek", "4"));
    }

    /// <summary>
    /// Does nothing unless a callback is assigned. Both dates use the same selected year, and the
    /// period type index is cast to MonitoringPeriodType, so the combo's item order must match that
    /// type as well. An empty start or end combo gives an empty SelectedValue, which
    /// Convert.ToInt32 rejects with a FormatException.
    /// </summary>
    public void DoRefresh(object sender, System.Web.UI.ImageClickEventArgs e)
    {
        if (RCCoreLib.Assigned(fOnRefreshButtonClick))
        {
            SetViewState();

            RefreshClickEventArgs args = new RefreshClickEventArgs();
            // Asks the monitoring business layer for the first date of the start period.
            args.BeginDate = Convert.ToDateTime(InvokeBll(CRM.CRM_MONITORING, "GetStartDate",
                    (MonitoringPeriodType)(RcPeriodTypeCmb.SelectedIndex),
                    Convert.ToInt32(RcYearCmb.SelectedValue),
                    Convert.ToInt32(RcStartCmb.SelectedValue)));
            // The end date comes from the end combo's period, not the start combo's.
            args.EndDate = Convert.ToDateTime(InvokeBll(CRM.CRM_MONITORING, "GetEndDate",
                     (MonitoringPeriodType)(RcPeriodTypeCmb.SelectedIndex),
                     Convert.ToInt32(RcYearCmb.SelectedValue),
                     Convert.ToInt32(RcEndCmb.SelectedValue)));

            fOnRefreshButtonClick(args);
        }
    }

    /// <summary>
    /// Saves the same four string values, in the same order, that GetFilterData returns.
    /// </summary>
    private void SetViewState()
    {
        ViewState["PeriodType"] = RcPeriodTypeCmb.SelectedValue;
        ViewState["Year"] = RcYearCmb.SelectedValue;
        ViewState["BeginInd"] = RcStartCmb.SelectedValue;
        ViewState["EndInd"] = RcEndCmb.SelectedValue;
    }

    /// <summary>
    /// Years are filled here, once, at creation. The period combos are filled later, after language
    /// binding.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        RcRehreshImg.Attributes["style"] = "cursor:pointer";
        FillYears();
    }

    /// <summary>
    /// The order matters: the period type is set first and FillControls rebuilds the start and end
    /// items, because ClearCombo would otherwise wipe out start and end selections made earlier.
    /// The indices match GetFilterData: type, year, start, end.
    /// </summary>
    public void SetFilterData(object[] paramarr)
    {
        RcPeriodTypeCmb.SelectedValue = (paramarr[0].ToString());
        FillControls();
        RcYearCmb.SelectedValue = (paramarr[1].ToString());
        RcStartCmb.SelectedValue = (paramarr[2].ToString());
        RcEndCmb.SelectedValue = (paramarr[3].ToString());
    }

    /// <summary>
    /// Clears only the start and end combos. The year and period type combos keep their items.
    /// </summary>
    private void ClearCombo()
    {
        RcStartCmb.Items.Clear();
        RcEndCmb.Items.Clear();
    }

    /// <summary>
    /// Adds week numbers 1 to 52 as both text and value, without selecting an item.
    /// </summary>
    private void FillWeeks(Dorlevel.WEB.UI.Editors.RCComboBox RcCombo)
    {
        for (int i = 0; i < 52; i++)
            RcCombo.Items.Add(new System.Web.UI.WebControls.ListItem(Convert.ToString(i + 1), Convert.ToString(i + 1)));
    }

    /// <summary>
    /// Builds twelve month items whose values are 1 to 12 and whose texts come from the localized
    /// hidden fields.
    /// </summary>
    private void FillMonths(Dorlevel.WEB.UI.Editors.RCComboBox RcCombo)
    {
        RcCombo.Items.Add(new System.Web.UI.WebControls.ListItem(hdnjan.Value, "1"));
        RcCombo.Items.Add(new System.Web.UI.WebControls.ListItem(hdnfeb.Value, "2"));
        RcCombo.Items.Add(new System.Web.UI.WebControls.ListItem(hdnmar.Value, "3"));
        RcCombo.Items.Add(new System.Web.UI.WebControls.ListItem(hdnapr.Value, "4"));
        RcCombo.Items.Add(new System.Web.UI.WebControls.ListItem(hdnmay.Value, "5"));
        RcCombo.Items.Add(new System.Web.UI.WebControls.ListItem(hdnjun.Value, "6"));
        RcCombo.Items.Add(new System.Web.UI.WebControls.ListItem(hdnjul.Value, "7"));
        RcCombo.Items.Add(new System.Web.UI.WebControls.ListItem(hdnaug.Value, "8"));
        RcCombo.Items.Add(new System.Web.UI.WebControls.ListItem(hdnsep.Value, "9"));
        RcCombo.Items.Add(new System.Web.UI.WebControls.ListItem(hdnoct.Value, "10"));
        RcCombo.Items.Add(new System.Web.UI.WebControls.ListItem(hdnnov.Value, "11"));
        RcCombo.Items.Add(new System.Web.UI.WebControls.ListItem(hdndec.Value, "12"));
        // Selects the current month. In March, for example, index 2 is selected, which has the
        // value "3".
        RcCombo.SelectedIndex = System.DateTime.Now.Month - 1;
    }

    /// <summary>
    /// Casts the business layer's result to string, so a result of any other type throws an
    /// InvalidCastException.
    /// </summary>
    public string GetCurrentUserCRMCode()
    {
        return (string)InvokeBll(CRM.CRM_USERS, "GetCurrentUserCRMCode");
    }

    /// <summary>
    /// Rebuilds both period combos for the selected type. An index of -1, or one above 2, matches
    /// no case and leaves both combos empty.
    /// </summary>
    private void FillControls()
    {
        ClearCombo();
        switch ((PERIOD_TYPE)RcPeriodTypeCmb.SelectedIndex)
        {
            case PERIOD_TYPE.ptWeek:
                FillWeeks(RcStartCmb);
                FillWeeks(RcEndCmb);
                break;
            case PERIOD_TYPE.ptMonth:
                FillMonths(RcStartCmb);
                FillMonths(RcEndCmb);
                break;
            case PERIOD_TYPE.ptPeriod:
                FillQuarters(RcStartCmb);
                FillQuarters(RcEndCmb);
                break;
        }
    }

    /// <summary>
    /// Refills the start and end combos so their items match the newly chosen period type.
    /// </summary>
    protected void RcPeriodTypeCmb_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillControls();
    }

    #region PublicFields

    /// <summary>
    /// The callback raised by DoRefresh with the computed dates. If it is null, a refresh click is
    /// ignored.
    /// </summary>
    private OnRefreshButtonClick fOnRefreshButtonClick;

    public OnRefreshButtonClick OnRefreshButtonClick
    {
        get { return fOnRefreshButtonClick; }
        set { fOnRefreshButtonClick = value; }
    }

    #endregion

    #region PublicMethod

    /// <summary>
    /// Returns the raw selected values as strings in the order type, year, start, end, which
    /// SetFilterData expects.
    /// </summary>
    public object[] GetFilterData()
    {
        object[] returnarr = new object[4];
        returnarr[0] = RcPeriodTypeCmb.SelectedValue;
        returnarr[1] = RcYearCmb.SelectedValue;
        returnarr[2] = RcStartCmb.SelectedValue;
        returnarr[3] = RcEndCmb.SelectedValue;
        return returnarr;
    }

    #endregion

    #region PublicProperties

    /// <summary>
    /// The "as" cast yields null when the context profile is not a DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    { get { return this.Context.Profile as System.Web.Profile.DefaultProfile; } }

    /// <summary>
    /// Likewise null when the application instance is not of the global_asax type.
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    { get { return this.Context.ApplicationInstance as ASP.global_asax; } }

    #endregion


    /// <summary>
    /// An empty hidden value reads as false. Any other value goes through Convert.ToBoolean, which
    /// accepts "True" or "False" in any letter case and throws on other text.
    /// </summary>
    private bool PeriodChange
    {
        get { return hdnPeriodChange.Value != String.Empty ? Convert.ToBoolean(hdnPeriodChange.Value) : false; }
        set { hdnPeriodChange.Value = value.ToString(); }
    }

    /// <summary>
    /// Asks the business layer each time it is read, so the result reflects the current user rather
    /// than a selection in this control.
    /// </summary>
    public string SelectedUserCode
    {
        get { return GetCurrentUserCRMCode(); }
    }

    public MonitoringPeriodType PeriodType
    {
        // With no selection (index -1), it falls back to index 2, the third period type, instead
        // of passing -1 through.
        get { return (MonitoringPeriodType)(RcPeriodTypeCmb.SelectedIndex != -1 ? RcPeriodTypeCmb.SelectedIndex : 2); }
    }

    /// <summary>
    /// Recomputes the date through the business layer on every read, using the same arguments as
    /// DoRefresh's begin date.
    /// </summary>
    public System.DateTime CurrentBeginDate
    {
        get
        {
            return Convert.ToDateTime(InvokeBll(CRM.CRM_MONITORING, "GetStartDate",
              (MonitoringPeriodType)(RcPeriodTypeCmb.SelectedIndex),
              Convert.ToInt32(RcYearCmb.SelectedValue),
              Convert.ToInt32(RcStartCmb.SelectedValue)));
        }
    }

    /// <summary>
    /// Recomputes the date on every read from the year and the end combo, just as DoRefresh does
    /// for its end date.
    /// </summary>
    public System.DateTime CurrentEndDate
    {
        get
        {
            return Convert.ToDateTime(InvokeBll(CRM.CRM_MONITORING, "GetEndDate",
                        (MonitoringPeriodType)(RcPeriodTypeCmb.SelectedIndex),
                        Convert.ToInt32(RcYearCmb.SelectedValue),
                        Convert.ToInt32(RcEndCmb.SelectedValue)));
        }
    }

}
