/*
 * Lets a user enter an annual target for each CRM user in a DataList, shows each month's share of
 * the total using rates from the CRM module parameters, and saves the values. DoFormCreate binds
 * both lists. ItemDataBound collects the month header labels into `months`, sums the targets and
 * fills the footer totals, and PreRender adds percentages and the currency or unit text. The table
 * loaded from the server is kept in ViewState as "TargetDT" and serves as the baseline for change
 * checks. Save either saves at once or opens a modal whose OK posts back through
 * RaisePostBackEvent, Apply edits the stored table only, and Cancel reloads from the server.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Data;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Infragistics.WebUI.WebDataInput;
using ASP;
using Editors = Dorlevel.WEB.UI.Editors;

[BWFProgram(2)]
[BWFModule(42)]
public class NUserControls_NPTemelSet_CRM_CRMTargetEntry : RCUIBusinessUserControl<CRMHedefUI, CRMHedefPOPS>, IPostBackEventHandler, IDataFlow
{
    #region "private variables"
    /// <summary>
    /// Postback arguments that the modal's OK and cancel buttons send to RaisePostBackEvent through
    /// the scripts built in btnSave_Click.
    /// </summary>
    private const string ARG_OK = "OK", ARG_CANCEL = "CANCEL";
    
    /// <summary>
    /// Set in DoFormLoad from the ProductBaseTarget parameter. When true, setDataListLangResources
    /// makes the annual editor read-only and shows the products button on each row.
    /// </summary>
    private bool isProductBased = false;
    /// <summary>
    /// Becomes true in DoAddManualLanguageResource. OnPreRender copies the modal captions into
    /// ViewState only when this is set.
    /// </summary>
    private bool isLangAdded = false;
    /// <summary>
    /// Sum of the non-null HEDEF values added while dlTargets items bind. The footer reads it for
    /// the overall total and the monthly totals.
    /// </summary>
    private double totalTarget = 0;

    /// <summary>
    /// Gets twelve entries each time a header binds, from both dlTargets and dlOwnTarget. Each
    /// entry links a header label to its resource and monthly rate.
    /// </summary>
    private List<MonthInfo> months = new List<MonthInfo>();

    /// <summary>
    /// Resources for the confirmation modal. OnPreRender turns them into caption strings and stores
    /// them in ViewState for btnSave_Click.
    /// </summary>
    private readonly LanguageResource modalDescLR = new LanguageResource(3962);
    private readonly LanguageResource modalOkLR = new LanguageResource(44);
    private readonly LanguageResource modalCancelLR = new LanguageResource(25);
    private readonly LanguageResource saveUpdatesLR = new LanguageResource(1556);
    /// <summary>
    /// Backing field for CRMParameters, filled on first access.
    /// </summary>
    private CRMParamDal crmParameters = null;
    #endregion

    #region "Controls"
    protected LanguageBagExtender RcLangBagExt;
    protected DataList dlTargets;
    protected RCLabel lblOwnTarget;
    protected DataList dlOwnTarget;
    protected RCLabel lblWarning;
    protected Label lblQuantity;
    protected RCImgButton btnSave;
    protected RCImgButton btnCancel;
    protected RCImgButton btnApply;
    protected UpdatePanel upMain;
    #endregion

    #region "Page Properties"
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }

    protected global_asax ApplicationInstance
    {
        get
        {
            return (global_asax)this.Context.ApplicationInstance;
        }
    }

    protected int NDSDecimal { get { return base.NDS[NDSType.None]; } }    

    /// <summary>
    /// Fetches the module parameters over WCF on first use and reuses them for the rest of the
    /// request. If the result is not a CRMParamDal, `as` yields null, so the next access calls the
    /// service again.
    /// </summary>
    protected CRMParamDal CRMParameters
    {
        get
        {
            if (crmParameters == null)
                return crmParameters = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
            
            return crmParameters;            
        }
    }
    #endregion

    #region Private Properties
    /// <summary>
    /// This property and the three after it keep the modal texts in ViewState, so a later postback
    /// can show the modal without rebuilding the language bag. An unset value reads as an empty
    /// string.
    /// </summary>
    private string CaptionText
    {
        get
        {
            return this.ViewState["CaptionText"].Assigned() ? this.ViewState["CaptionText"].ToString() : string.Empty;
        }
        set
        {
            this.ViewState["CaptionText"] = value;
        }
    }
    private string DescriptionText
    {
        get
        {
            return this.ViewState["DescriptionText"].Assigned() ? this.ViewState["DescriptionText"].ToString() : string.Empty;
        }
        set
        {
            this.ViewState["DescriptionText"] = value;
        }
    }
    private string OkText
    {
        get
        {
            return this.ViewState["OkText"].Assigned() ? this.ViewState["OkText"].ToString() : string.Empty;
        }
        set
        {
            this.ViewState["OkText"] = value;
        }
    }
    private string CancelText
    {
        get
        {
            return this.ViewState["CancelText"].Assigned() ? this.ViewState["CancelText"].ToString() : string.Empty;
        }
        set
        {
            this.ViewState["CancelText"] = value;
        }
    }
    #endregion

    #region "Private Functions"
    /// <summary>
    /// Loads the per-user totals, stores the table as the ViewState baseline, and binds its rows.
    /// When no table comes back, the list is bound to an empty row array and any TargetDT stored
    /// earlier stays in ViewState.
    /// </summary>
    private void bindTargetsToDataList()
    {
        DataTable targetDT = UIObject.GetTotalTargets();

        if (targetDT.Assigned())
        {
            if (this.ViewState["TargetDT"].Assigned())
                this.ViewState["TargetDT"] = targetDT;
            else
                this.ViewState.Add("TargetDT", targetDT);
            dlTargets.DataSource = targetDT.Select();
            dlTargets.DataBind();
        }
        else
        {
            dlTargets.DataSource = new DataRow[0];
            dlTargets.DataBind();
        }

    }

    /// <summary>
    /// Binds the current user's own target in the same way, but does not store it in ViewState, so
    /// it plays no part in change checks or saves.
    /// </summary>
    private void bindOwnTargetToDataList()
    {
        DataTable ownTarget = UIObject.GetOwnTarget();

        if (ownTarget.Assigned())
        {
            dlOwnTarget.DataSource = ownTarget.Select();
            dlOwnTarget.DataBind();
        }
        else
        {
            dlOwnTarget.DataSource = new DataRow[0];
            dlOwnTarget.DataBind();
        }

    }

    /// <summary>
    /// Registers each collected month label's text resource and sets its tooltip to the rate; a
    /// rate of 8.5 gives "%8.5". It then sets the annual editor and products button on every item
    /// row. It runs after each item binds and again once the language bag is set up.
    /// </summary>
    private void setDataListLangResources()
    {
        foreach (MonthInfo month in months)
        {
            RcLangBagExt.AddControlPropRes(month.Month, month.LangResource, "Text");
            month.Month.ToolTip = "%" + month.Percentage.ToString();
        }

        foreach(DataListItem dlItem in dlTargets.Items)
        {
            if (dlItem.ItemType == ListItemType.Item || dlItem.ItemType == ListItemType.AlternatingItem)
            {
                Editors.RCNumericEdit txt = (Editors.RCNumericEdit)dlItem.FindControl("txtAnnual");
                txt.ReadOnly = isProductBased;

                ImageButton btn = (ImageButton)dlItem.FindControl("btnOpenProducts");
                btn.Visible = isProductBased;
            }
        }

    }

    /// <summary>
    /// Runs in OnPreRender and appends the rate under each month label's text; "Jan" with 8.5
    /// becomes "Jan&lt;br/&gt;(%8.5)". Labels from both lists are changed because `months` holds
    /// both.
    /// </summary>
    private void addMotnhPercentages()
    {
        foreach (MonthInfo month in months)
        {
            month.Month.Text = month.Month.Text + "<br/>(%" + month.Percentage.ToString() + ")";
        }
    }

    /// <summary>
    /// Maps each row's hidden user id to the value in its annual editor. Hashtable.Add throws
    /// ArgumentException if two rows share a user id.
    /// </summary>
    private Hashtable getScreenValues()
    {
        Hashtable ht = new Hashtable();
        for (int i = 0; i < dlTargets.Items.Count; i++)
        {
            double val = ((dlTargets.Items[i].FindControl("txtAnnual") as Editors.RCNumericEdit)).ValueDouble;

            // double.Equals, unlike ==, treats NaN as equal to NaN, so an empty or invalid editor
            // is read as 0.
            if (val.Equals(double.NaN))
                val = 0;

            ht.Add((dlTargets.Items[i].FindControl("hddnUserId") as HiddenField).Value, val);
        }
        return ht;
    }

    /// <summary>
    /// Rebuilds the old values from the stored TargetDT by CRMKULKOD, skipping rows with a null
    /// key, and compares them with the screen values. With no stored table it reports no change.
    /// </summary>
    private bool sourceChanged
    {
        get
        {
            Hashtable values = getScreenValues();
            Hashtable oldValues = new Hashtable();
            DataTable dt = null;

            dt = this.ViewState["TargetDT"] as DataTable;

            if (!dt.NotAssigned())
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["CRMKULKOD"].Assigned())
                        oldValues.Add(dt.Rows[i]["CRMKULKOD"].ToString(), dt.Rows[i]["HEDEF"]);
                }
                return !sourcesEquals(oldValues, values);
            }
            else
                return false;
        }
    }

    /// <summary>
    /// Returns true only when every screen entry has a key in the old table and its value matches.
    /// Old keys missing from the screen are not checked. Screen values are always doubles, so an
    /// old DBNull target always counts as a change. An empty screen table leaves `val` false, so a
    /// list with no rows counts as changed. The cast to double needs HEDEF to be stored as a boxed
    /// double.
    /// </summary>
    private bool sourcesEquals(Hashtable htOld, Hashtable htNew)
    {
        bool val = false;
        foreach (DictionaryEntry entryNew in htNew)
        {
            if (htOld.ContainsKey(entryNew.Key))
            {
                if (!(htOld[entryNew.Key].Equals(DBNull.Value)))
                {
                    // Example: old {A: 100} and new {A: 100} keep `val` true. New {A: 120} returns
                    // false at once.
                    if ((double)htOld[entryNew.Key] != (double)entryNew.Value)
                        val = false;
                    else
                        val = true;
                }
                else
                {
                    if (!(entryNew.Value.Equals(DBNull.Value)))
                        val = false;
                    else
                        val = true;                  
                }
            }
            else
                val = false;

            if (!val)
                return false;
        }
        return val;
    }

    /// <summary>
    /// Writes the screen values into the stored table, rebinds it, and stores it back, all without
    /// calling the server. After this, the edited values are the baseline that sourceChanged
    /// compares against.
    /// </summary>
    private void applyChanges()
    {
        if (sourceChanged)
        {
            Hashtable values = getScreenValues();
            DataTable dt = this.ViewState["TargetDT"] as DataTable;

            foreach (DictionaryEntry user in values)
            {
                // Single quotes are doubled for the DataTable filter syntax, so O'Neil becomes
                // 'O''Neil'. Indexing [0] needs a row with that key to exist.
                dt.Select("CRMKULKOD='" + user.Key.ToString().Replace("'", "''") + "'")[0]["HEDEF"] = user.Value;
            }
            // AcceptChanges marks the edited rows as unchanged before the table goes back into
            // ViewState.
            dt.AcceptChanges();
            dlTargets.DataSource = dt.Select();
            dlTargets.DataBind();
            this.ViewState["TargetDT"] = dt;
        }
    }

    /// <summary>
    /// Sends every row's current annual value to the UI object, whether it changed or not.
    /// </summary>
    private void saveChanges()
    {
        Hashtable htDB = getScreenValues();
        UIObject.SaveTotalTargets(htDB);
    }

    #endregion

    #region "Helpers"

    /// <summary>
    /// Used from the markup to print a target. DBNull becomes "0", and commas turn into dots, so
    /// "1234,5" becomes "1234.5".
    /// </summary>
    protected string FormatTarget(Object amount)
    {
        string formatted = "";
        if (amount == DBNull.Value)
            formatted = "0";
        else
            formatted = amount.ToString().Replace(",", ".");

        return formatted;
    }

    #endregion

    #region "Page Events"
    /// <summary>
    /// Binding here runs the ItemDataBound handlers, which fill `months` and `totalTarget` for this
    /// request.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        bindTargetsToDataList();
        bindOwnTargetToDataList();
    }

    /// <summary>
    /// Reads the product-based flag each load. The bind handlers and language setup use it later in
    /// the page lifecycle.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        if (this.CRMParameters.ProductBaseTarget == YesNo.Yes)
            isProductBased = true;
        else
            isProductBased = false;

    }

    /// <summary>
    /// Registers the fixed control texts and a "Confirmation Resources" group with the four modal
    /// resources. It then marks the resources as added and applies month resources to the labels
    /// collected so far.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RcLangBagExt.AddControlPropRes(lblWarning, new LanguageResource(42, 896), "Text");
        RcLangBagExt.AddControlPropRes(btnSave, new LanguageResource(36), "Text");
        RcLangBagExt.AddControlPropRes(btnSave, new LanguageResource(595), "ToolTip");

        RcLangBagExt.AddControlPropRes(btnCancel, new LanguageResource(25), "Text");
        RcLangBagExt.AddControlPropRes(btnCancel, new LanguageResource(596), "ToolTip");

        RcLangBagExt.AddControlPropRes(btnApply, new LanguageResource(2165), "Text");
        RcLangBagExt.AddControlPropRes(btnApply, new LanguageResource(3967), "ToolTip");

        RcLangBagExt.AddControlPropRes(lblQuantity, new LanguageResource(42, 227), "Text");
        RcLangBagExt.AddControlPropRes(lblOwnTarget, new LanguageResource(42, 1471), "Text");

        LangGrp modalLangGrp = RcLangBagExt.AddGroup("Confirmation Resources");
        modalLangGrp.AddCodeRes("Description", modalDescLR);
        modalLangGrp.AddCodeRes("Caption", saveUpdatesLR);
        modalLangGrp.AddCodeRes("Ok", modalOkLR);
        modalLangGrp.AddCodeRes("Cancel", modalCancelLR);

        this.isLangAdded = true;

        setDataListLangResources();
    }

    /// <summary>
    /// Only passes control to the base implementation.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
    }

    /// <summary>
    /// Header rows collect the twelve month labels with their configured rates. Data rows add their
    /// target to `totalTarget` and get an editor tooltip. The footer shows the total and each
    /// month's share of it.
    /// </summary>
    protected void dlTargets_ItemDataBound(Object sender, DataListItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Header)
        {
            Label lblHeader = (Label)e.Item.FindControl("lblUserName");
            RcLangBagExt.AddControlPropRes(lblHeader, new LanguageResource(42, 1), "Text");
            lblHeader = (Label)e.Item.FindControl("lblAnnual");
            RcLangBagExt.AddControlPropRes(lblHeader, new LanguageResource(42, 386), "Text");
            lblHeader = (Label)e.Item.FindControl("lblJan");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 112), CRMParameters.TargetRateJan));
            lblHeader = (Label)e.Item.FindControl("lblFeb");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 113), CRMParameters.TargetRateFeb));
            lblHeader = (Label)e.Item.FindControl("lblMar");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 114), CRMParameters.TargetRateMar));
            lblHeader = (Label)e.Item.FindControl("lblApr");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 115), CRMParameters.TargetRateApr));
            lblHeader = (Label)e.Item.FindControl("lblMay");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 116), CRMParameters.TargetRateMay));
            lblHeader = (Label)e.Item.FindControl("lblJun");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 117), CRMParameters.TargetRateJune));
            lblHeader = (Label)e.Item.FindControl("lblJul");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 118), CRMParameters.TargetRateJuly));
            lblHeader = (Label)e.Item.FindControl("lblAug");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 119), CRMParameters.TargetRateAug));
            lblHeader = (Label)e.Item.FindControl("lblSep");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 120), CRMParameters.TargetRateSep));
            lblHeader = (Label)e.Item.FindControl("lblOct");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 121), CRMParameters.TargetRateOct));
            lblHeader = (Label)e.Item.FindControl("lblNov");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 122), CRMParameters.TargetRateNov));
            lblHeader = (Label)e.Item.FindControl("lblDec");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 123), CRMParameters.TargetRateDec));
        }

        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            if (!DBNull.Equals(((DataRow)e.Item.DataItem)["HEDEF"], DBNull.Value))
                totalTarget += System.Convert.ToDouble(((DataRow)e.Item.DataItem)["HEDEF"]);

            Editors.RCNumericEdit nEdit = (Editors.RCNumericEdit)e.Item.FindControl("txtAnnual");
            RcLangBagExt.AddControlPropRes(nEdit, new LanguageResource(42, 1843), "ToolTip");
        }

        if (e.Item.ItemType == ListItemType.Footer)
        {
            Label lblFooter = (Label)e.Item.FindControl("lblTotal");
            RcLangBagExt.AddControlPropRes(lblFooter, new LanguageResource(1299), "Text");
            RCDBNumberLabel lblTotalVal = (RCDBNumberLabel)e.Item.FindControl("lblTotalVal");
            // Drops every dot from the string form of the summed total before giving it to the
            // number label.
            lblTotalVal.NumberText = totalTarget.ToString().Replace(".", "");

            foreach (MonthInfo month in months)
            {
                // Builds the footer label id from the first three and last three characters of the
                // header id. For example, "lblJan" gives "lblTotalJan".
                string name = month.Month.ID.Substring(0, 3) + "Total" + month.Month.ID.Substring(month.Month.ID.Length - 3, 3);
                lblTotalVal = (RCDBNumberLabel)e.Item.FindControl(name);
                // Each monthly total is the total times its rate over 100. A total of 1200 and a
                // rate of 10 show 120.
                lblTotalVal.NumberText = ((totalTarget / 100) * month.Percentage).ToString();
            }
        }

        // Reapplies the month resources and the row editor settings after every item, so labels
        // collected from the header are registered before the items render.
        setDataListLangResources();

    }

    /// <summary>
    /// Only handles the header. It adds this list's twelve month labels to `months`, so the
    /// percentages and resources also reach this list's headers.
    /// </summary>
    protected void dlOwnTarget_ItemDataBound(Object sender, DataListItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Header)
        {
            Label lblHeader = (Label)e.Item.FindControl("lblUserName");
            RcLangBagExt.AddControlPropRes(lblHeader, new LanguageResource(42, 1), "Text");
            lblHeader = (Label)e.Item.FindControl("lblAnnual");
            RcLangBagExt.AddControlPropRes(lblHeader, new LanguageResource(42, 386), "Text");
            lblHeader = (Label)e.Item.FindControl("lblJan");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 112), CRMParameters.TargetRateJan));
            lblHeader = (Label)e.Item.FindControl("lblFeb");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 113), CRMParameters.TargetRateFeb));
            lblHeader = (Label)e.Item.FindControl("lblMar");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 114), CRMParameters.TargetRateMar));
            lblHeader = (Label)e.Item.FindControl("lblApr");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 115), CRMParameters.TargetRateApr));
            lblHeader = (Label)e.Item.FindControl("lblMay");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 116), CRMParameters.TargetRateMay));
            lblHeader = (Label)e.Item.FindControl("lblJun");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 117), CRMParameters.TargetRateJune));
            lblHeader = (Label)e.Item.FindControl("lblJul");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 118), CRMParameters.TargetRateJuly));
            lblHeader = (Label)e.Item.FindControl("lblAug");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 119), CRMParameters.TargetRateAug));
            lblHeader = (Label)e.Item.FindControl("lblSep");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 120), CRMParameters.TargetRateSep));
            lblHeader = (Label)e.Item.FindControl("lblOct");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 121), CRMParameters.TargetRateOct));
            lblHeader = (Label)e.Item.FindControl("lblNov");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 122), CRMParameters.TargetRateNov));
            lblHeader = (Label)e.Item.FindControl("lblDec");
            months.Add(new MonthInfo(lblHeader, new LanguageResource(42, 123), CRMParameters.TargetRateDec));
        }

    }

    /// <summary>
    /// Appends the percentages and, if resources were added this request, stores the modal
    /// captions. It then puts the unit into the warning in place of "%s". The unit is the quantity
    /// label when targets are not amount based. Otherwise it is the followed foreign currency name
    /// when FXType is positive and FXFollow is Yes, and the common currency parameter in all other
    /// cases.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        addMotnhPercentages();

        if (isLangAdded)
        {
            this.DescriptionText = LanguageBagExtender.GetCaption(modalDescLR);
            this.OkText = LanguageBagExtender.GetCaption(modalOkLR);
            this.CancelText = LanguageBagExtender.GetCaption(modalCancelLR);
            this.CaptionText = LanguageBagExtender.GetCaption(saveUpdatesLR);
        }

        string moneyCurrency = "";

        if (CRMParameters.AmountBaseTarget == YesNo.No)
        {
            moneyCurrency = lblQuantity.Text;
        }
        else
        {
            if (CRMParameters.FXType > 0 && CRMParameters.FXFollow == YesNo.Yes)
            {
                moneyCurrency = this.InvokeBll(Catalogs.DM.Common.KUR_DM, "GetFXName", this.CRMParameters.FXType) as string;
            }
            else
            {
                moneyCurrency = this.Parameters["Common.Currency"] as string;
            }
        }
        lblWarning.Text = lblWarning.Text.Replace("%s", moneyCurrency);
    }

    #endregion

    #region Form Actions
    /// <summary>
    /// Adds no actions of its own to those of the base class.
    /// </summary>
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> localActions = new List<UIAction>(base.DoBindLocalActions());

        return localActions;
    }

    #endregion

    #region "Callback Events"

    /// <summary>
    /// Receives the modal's choice. OK saves the screen values and reloads the list from the
    /// server, and CANCEL or any other argument leaves everything unchanged.
    /// </summary>
    void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
    {
        switch (eventArgument)
        {
            case ARG_OK:
                saveChanges();
                bindTargetsToDataList();
                break;
            case ARG_CANCEL:
                break;
        }
    }

    #endregion

    #region "Buttons"

    /// <summary>
    /// If the screen differs from the baseline, it shows a confirmation modal whose buttons post
    /// ARG_OK or ARG_CANCEL back to this control. Otherwise it saves straight away. The modal texts
    /// come from ViewState values stored in an earlier PreRender.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (sourceChanged)
        {
            Button btnOkay = new Button { ID = "modalBtnOk" };
            Button btnCancel = new Button { ID = "modalBtnCancel" };

            btnOkay.Text = this.OkText;
            btnCancel.Text = this.CancelText;

            WebModal.ShowQuestion(upMain.ContentTemplateContainer, this.CaptionText, this.DescriptionText, btnOkay, btnCancel,
                Page.ClientScript.GetPostBackEventReference(this, ARG_OK),
                Page.ClientScript.GetPostBackEventReference(this, ARG_CANCEL));
        }
        else
            saveChanges();
    }

    /// <summary>
    /// Keeps the edits in the page's ViewState table without saving them.
    /// </summary>
    protected void btnApply_Click(object sender, EventArgs e)
    {
        applyChanges();
    }

    /// <summary>
    /// Discards the edits by reloading the totals and baseline from the server.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        bindTargetsToDataList();
    }

    #endregion

    #region IDataFlow interface
    /// <summary>
    /// Returns a fixed tree: one target node with an imports child, which has three children, and a
    /// daily target child.
    /// </summary>
    public System.Collections.Generic.List<PFVData> GetDPartFlowList()
    {
        List<PFVData> dataFlowList = new List<PFVData>();
        PFVData target = new PFVData(new LanguageResource(42, 721));
        PFVData imports = new PFVData(new LanguageResource(42, 1810));
        imports.Childs.Add(new PFVData(new LanguageResource(42, 1811)));
        imports.Childs.Add(new PFVData(new LanguageResource(42, 1812)));
        imports.Childs.Add(new PFVData(new LanguageResource(42, 1813)));
        target.Childs.Add(imports);

        PFVData dailyTarget = new PFVData(new LanguageResource(42, 1814));
        target.Childs.Add(dailyTarget);
        dataFlowList.Add(target);

        return dataFlowList;
    }
    #endregion

    #region Private Classes
    /// <summary>
    /// Links a month header label with its language resource and configured monthly rate, used for
    /// the label text, tooltips and footer totals.
    /// </summary>
    private class MonthInfo
    {
        private Label month;
        private LanguageResource langResource;
        private double percentage;

        public Label Month
            {
            get {return month;}
            set {month = value;}
        }		

        public LanguageResource LangResource
        {
            get 
            {
                return langResource;
            }
            set 
            {
                langResource = value;
            }
        }
        public double Percentage
            {
            get {return percentage;}
            set {percentage = value;}
        }

        public MonthInfo(Label month, LanguageResource langResource, double percentage)
        {
            this.month = month;
            this.langResource = langResource;
            this.percentage = percentage;
        }
    }
    #endregion
}
