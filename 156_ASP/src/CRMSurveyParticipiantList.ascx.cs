/*
 * A grid control that lists the answer records of one survey, filtered by a survey code kept in
 * view state. Another part passes the code in through SetData, which stores it and replaces the
 * grid's SQL filter on column ANKETKODU; GetData hands it back. Grid cell buttons either open a
 * record in the "DPSurvAnsMas" detail part, editable or read-only, or show a delete confirmation
 * dialog whose buttons post back to RaisePostBackEvent with the record key. Language resources are
 * registered with the language bag, and once the bag is ready their captions are copied into view
 * state, where the delete dialog reads them on later requests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Database;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Database.SQLQuery;

/// <summary>
/// Implementing IPostBackEventHandler lets the confirmation dialog's client scripts post back to
/// this control directly.
/// </summary>
[BWFProgram(64)]
[BWFModule(42)]
public class NUserControls_NPTemelSet_CRM_CRMSurveyParticipiantList : RCXGridUserControl<CRMAnkCevapMasGridUI, UICRMAnkCevapMasPOPS>, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDualDataProcess, IPostBackEventHandler
{
    #region Controls
    protected LanguageBagExtender RcLangBagExt;
    protected HtmlTableCell GridColumn;
    protected UpdatePanel u;
    #endregion

    #region Language Resources
    LanguageResource lrDeleteConfirmationCaption = new LanguageResource(190);
    LanguageResource lrDeleteConfirmationDescription = new LanguageResource(1398);
    LanguageResource lrOkButtonCaption = new LanguageResource(1558);
    LanguageResource lrCancelButtonCaption = new LanguageResource(1559);
    #endregion

    #region Page Property Caption
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }
    #endregion

    #region Other Properties
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    /// <summary>
    /// Held in view state so it survives postbacks, and read as an empty string until set. Each
    /// assignment also resets the grid filter, so the grid shows only rows whose ANKETKODU equals
    /// the new code.
    /// </summary>
    private string activeSurveyCode
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["ActiveSurveyCode"]) ? ViewState["ActiveSurveyCode"].ToString() :
                                                                       string.Empty;
        }
        set
        {
            ViewState["ActiveSurveyCode"] = value;
            SetGridSQLFilter();
        }
    }

    private void SetGridSQLFilter()
    {
        // Assigns a single equality condition on the survey code column to the data source's
        // filter.
        ActiveDataSource.Filters =
            new SQLCondition("ANKETKODU", SQLOperator.Equal, activeSurveyCode);
    }
    #endregion

    #region Grid
    void SetGridProperties()
    {
        Grid.AllowPaging = true;
        // Handlers are attached from DoFormLoad on every request, because event wiring is not kept
        // between requests.
        Grid.ClickCellButton += new EventHandler<CommandEventArgs>(Grid_ClickCellButton);
        Grid.OnColumnSize += new NGrid.OnColumnSizeEvent(Grid_OnColumnSize);
    }

    /// <summary>
    /// Only these two columns get fixed pixel widths; every other column keeps its default width.
    /// </summary>
    void Grid_OnColumnSize(NGrid.ColumnSizeEventArgs args)
    {
        switch (args.DataFieldName)
        {
            case "KATSUBE_KODU":
                args.Width = Unit.Pixel(80);
                break;
            case "KATKULLANICI_NO":
                args.Width = Unit.Pixel(100);
                break;
        }
    }

    void Grid_ClickCellButton(object sender, CommandEventArgs e)
    {
        // CommandArgument names the clicked button and is upper-cased, so matching ignores case.
        // CommandName carries the record key that is passed on to the detail part or the delete
        // step.
        string btnDescription = e.CommandArgument.ToString().ToUpper();
        switch (btnDescription)
        {
            case "OPENRECORDBUTTON":
                ActiveDPartManager.ActivateDPart("DPSurvAnsMas", activeSurveyCode, e.CommandName);    
                break;

            case "OPENRECORDREADONLYBUTTON":
                ActiveDPartManager.ActivateDPart("DPSurvAnsMas", activeSurveyCode, e.CommandName, true);  
                break;

            case "DELETERECORDBUTTON":
                // The dialog goes inside the update panel's content. Its OK and Cancel scripts
                // post back to this control with the action and key joined by '&', so record key
                // 15 gives "OKCLICK&15" or "CANCELCLICK&15".
                WebModal.ShowQuestion(u.ContentTemplateContainer,
                                      capDeleteConfirmationCaption,
                                      capDeleteConfirmationDescription,
                                      new Button { ID = "btnOk", Text = capOkButtonCaption },
                                      new Button { ID = "btnCancel", Text = capCancelButtonCaption },
                                      Page.ClientScript.GetPostBackEventReference(this, "OKCLICK&" + e.CommandName),
                                      Page.ClientScript.GetPostBackEventReference(this, "CANCELCLICK&" + e.CommandName));
                break;
        }
    }
    #endregion

    #region Language Resource Properties
    private string capDeleteConfirmationCaption
    {
        // Stays empty until DoAfterLanguageBagReady has stored the translated caption.
        get { return RCWEBCoreLib.GetValue(ViewState, "capDeleteConfirmationCaption", string.Empty); }
        set { ViewState["capDeleteConfirmationCaption"] = value; }
    }

    private string capDeleteConfirmationDescription
    {
        get { return RCWEBCoreLib.GetValue(ViewState, "capDeleteConfirmationDescription", string.Empty); }
        set { ViewState["capDeleteConfirmationDescription"] = value; }
    }

    private string capOkButtonCaption
    {
        get { return RCWEBCoreLib.GetValue(ViewState, "capOkButtonCaption", string.Empty); }
        set { ViewState["capOkButtonCaption"] = value; }
    }

    private string capCancelButtonCaption
    {
        get { return RCWEBCoreLib.GetValue(ViewState, "capCancelButtonCaption", string.Empty); }
        set { ViewState["capCancelButtonCaption"] = value; }
    }
    #endregion

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        SetGridProperties();
    }

    protected override System.Web.UI.ControlCollection GetGridParentControl()
    {
        // The base grid control adds its grid into this table cell inside the update panel.
        return GridColumn.Controls;
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> actions = new List<UIAction>(base.DoBindLocalActions());
        
        // The action's name matches the public method NewSurveyAnswerMaster below.
        var actionData = new UIActionData("NewSurveyAnswerMaster");
        actionData.Description = new LanguageResource(42, 2402);

        actions.Add(new UILocalAction(actionData));
        return actions;
    }

    #region Standard Action Methods

    public void NewSurveyAnswerMaster()
    {
        // Opens the detail part with only the survey code and no record key, unlike the grid's
        // open buttons.
        ActiveDPartManager.ActivateDPart("DPSurvAnsMas", activeSurveyCode);
    }
    #endregion

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Registers the four delete dialog resources under one group so the bag can resolve them.
        var langGrp = RcLangBagExt.AddGroup("lGrp");
        langGrp.AddCodeRes("KeyDeleteConfirmationCaption", lrDeleteConfirmationCaption);
        langGrp.AddCodeRes("KeyDeleteConfirmationDescription", lrDeleteConfirmationDescription);
        langGrp.AddCodeRes("KeyOkButtonCaption", lrOkButtonCaption);
        langGrp.AddCodeRes("KeyCancelButtonCaption", lrCancelButtonCaption);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        // Captions go into view state because the dialog is shown on a later postback, after this
        // event has run.
        capDeleteConfirmationCaption = LanguageBagExtender.GetCaption(lrDeleteConfirmationCaption);
        capDeleteConfirmationDescription = LanguageBagExtender.GetCaption(lrDeleteConfirmationDescription);
        capOkButtonCaption = LanguageBagExtender.GetCaption(lrOkButtonCaption);
        capCancelButtonCaption = LanguageBagExtender.GetCaption(lrCancelButtonCaption);
    }

    #region IDataProcess Members
    public void SetData(params object[] partData)
    {
        // Only the first element is used, cast to string; extra elements are ignored, and an array
        // that fails the check leaves the code unchanged.
        if (RCCoreLib.ValidArray(partData))
            activeSurveyCode = (string)partData[0];
    }

    public object GetData(string dataKey)
    {
        // The key is matched case-insensitively; any other key returns an empty string.
        if (dataKey.Equals("ActiveSurveyCode",
                            StringComparison.InvariantCultureIgnoreCase))
            return activeSurveyCode;
        else
            return string.Empty;
    }
    #endregion

    #region IPostBackEventHandler Members
    public void RaisePostBackEvent(string eventArgument)
    {
        // Splits "OKCLICK&15" into "OKCLICK" and "15"; the second part is converted to an integer
        // and passed to the delete call.
        string[] arg = eventArgument.Split('&');

        if (arg[0].Equals("OKCLICK", StringComparison.InvariantCultureIgnoreCase))
        {
            UIObject.DeleteSurveyAnswerEntry(Convert.ToInt32(arg[1]));
        }

        // Rebinding runs for both OK and Cancel, so the grid is refreshed after every dialog
        // answer.
        Grid.DataBind();
    }
    #endregion
}
