/*
 * Shows exchange rates in a data list, either the latest ones or those for a date picked in a date
 * chooser. ListByDate, kept in ViewState, selects the business-layer call, and pre-render shows
 * the date row only in that mode. The chooser starts at the current time when the form is created.
 * Both activation binding and a change of the chosen date go through DoBindFXValues, which rebinds
 * the list.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Infragistics.WebUI.WebSchedule;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.DM;
using System.ComponentModel;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using Dorlevel.WEB;
using System.Web.UI.HtmlControls;

[BWFProgram(-1),
BWFModule(44)]
public class B2BFxLister : RCBusinessUserControl {
    protected Label lblFXDate;
    protected RCDateChooser rcFXDate;
    protected HtmlTableRow trFXDate;
    protected DataList dlFX;
    protected UpdatePanel upFX;

    #region Browser Code
    protected System.Web.Profile.DefaultProfile Profile {
        get { return (System.Web.Profile.DefaultProfile)(this.Context.Profile); }
    }
    protected ASP.global_asax ApplicationInstance {
        get { return (ASP.global_asax)(this.Context.ApplicationInstance); }
    }
    #endregion
    #region ControlPropEnd

    [DefaultValue(false), Browsable(true)]
    public bool ListByDate
    {
        // When true, rates are fetched for rcFXDate's value and the date row is shown; when false,
        // the latest rates are fetched.
        get { return RCWEBCoreLib.GetValue<bool>(this.ViewState, "ListByDate", false); }
        set { this.ViewState["ListByDate"] = value; }
    }

    [DefaultValue(false), Browsable(true)]
    public bool ShowFXOrder
    {
        // Like the other display flags, the value is stored in ViewState, and the same default is
        // given in the attribute and in the read.
        get { return RCWEBCoreLib.GetValue<bool>(this.ViewState, "ShowFXOrder", false); }
        set { this.ViewState["ShowFXOrder"] = value; }
    }
    [DefaultValue(true), Browsable(true)]
    public bool ShowFXName
    {
        get { return RCWEBCoreLib.GetValue<bool>(this.ViewState, "ShowFXName", true); }
        set { this.ViewState["ShowFXName"] = value; }
    }
    [DefaultValue(true), Browsable(true)]
    public bool ShowFXBuy
    {
        get { return RCWEBCoreLib.GetValue<bool>(this.ViewState, "ShowFXBuy", true); }
        set { this.ViewState["ShowFXBuy"] = value; }
    }
    [DefaultValue(true), Browsable(true)]
    public bool ShowFXSell
    {
        get { return RCWEBCoreLib.GetValue<bool>(this.ViewState, "ShowFXSell", true); }
        set { this.ViewState["ShowFXSell"] = value; }
    }
    [DefaultValue(false), Browsable(true)]
    public bool ShowCashBuy
    {
        get { return RCWEBCoreLib.GetValue<bool>(this.ViewState, "ShowCashBuy", false); }
        set { this.ViewState["ShowCashBuy"] = value; }
    }
    [DefaultValue(false), Browsable(true)]
    public bool ShowCashSell
    {
        get { return RCWEBCoreLib.GetValue<bool>(this.ViewState, "ShowCashSell", false); }
        set { this.ViewState["ShowCashSell"] = value; }
    }
    #endregion
    #region Event Block
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // Gives by-date mode a date to query before the user picks one.
        rcFXDate.SetValue(DateTime.Now);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // A date change rebinds the list through rcFXDate_ValueChanged.
        rcFXDate.ValueChanged += new WebDateChooser.ValueChangedEventHandler(rcFXDate_ValueChanged);
    }
    

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        DoBindFXValues();
    }

    protected void DoBindFXValues()
    {
        DataTable dt = null;
        if (ListByDate)
        {
            // Convert.ToDateTime turns a null Value into DateTime.MinValue, so an empty chooser
            // still queries with some date.
            dt = InvokeBll(Common.KUR_DM, "GetAllFXDataTableByDate", Convert.ToDateTime(rcFXDate.Value)) as DataTable;
        }
        else
        {
            dt = InvokeBll(Common.KUR_DM, "GetAllLastFXDataTable") as DataTable;
        }
        // If the call returns something other than a DataTable, `as` yields null, and binding null
        // renders no items.
        dlFX.DataSource = dt;
        dlFX.DataBind();
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // Set at pre-render so that a ListByDate change made while handling this request's events
        // still decides the row's visibility.
        trFXDate.Visible = ListByDate;
    }
    #endregion
    #region Control Event Block
    private void rcFXDate_ValueChanged(object sender, WebDateChooser.WebDateChooserEventArgs e)
    {
        // Rebinds even when ListByDate is false, in which case the latest rates are reloaded.
        DoBindFXValues();
    }
    #endregion
}
