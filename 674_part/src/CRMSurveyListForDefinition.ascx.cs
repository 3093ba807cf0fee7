/*
 * Shows the survey list grid for the survey definition page and places the grid inside the
 * GridColumn table cell. A status radio list filters rows on the DURUM column, and a cell button
 * click or the NewSurvey action notifies the hosting page and activates a dynamic part. Event
 * handlers are attached in DoFormLoad after the base load runs. The radio item texts come from
 * four language resources bound by position, so the list needs at least four items.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Dorlevel.WEB.WebForms.Core.CRM.Survey;
using Dorlevel.WEB.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Part;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.WebForms.Core.CRM;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Database.SQLQuery;
using System.Web.UI;
using Dorlevel.POPS.Core.CRM;

[BWFProgram(63)]
[BWFModule(42)]
public partial class NUserControls_NPTemelSet_CRM_CRMSurveyListForDefinition
    : SurveyListGridControl<CRMAnkSabitGridForSurveyDefinitionUI, UICrmAnkSabitDefinitionEkrPOPS>
{
    #region Dil değerleri...
    /// <summary>
    /// These four resources map by position to radio items 0 to 3 in DoAddManualLanguageResource.
    /// </summary>
    LanguageResource lrActive = new LanguageResource(42, 10);
    LanguageResource lrEditing = new LanguageResource(42, 1138);
    LanguageResource lrInActive = new LanguageResource(42, 1137);
    LanguageResource lrAll = new LanguageResource(42, 602);
    #endregion

    #region Web Form Designer generated code

    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblStatusFilter;
    protected System.Web.UI.HtmlControls.HtmlTableCell GridColumn;

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return ((ASP.global_asax)(this.Context.ApplicationInstance)); }
    }
    #endregion


    protected override System.Web.UI.ControlCollection GetGridParentControl()
    {
        return GridColumn.Controls;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // ASP.NET event subscriptions do not survive postbacks, so these handlers are attached
        // again on every load.
        this.Grid.ClickCellButton += new EventHandler<CommandEventArgs>(Grid_ClickCellButton);
        this.rcrblStatusFilter.SelectedIndexChanged += new EventHandler(rcrblStatusFilter_SelectedIndexChanged);
    }

    // Panel ve dpart yönetim işlemleri 
    void Grid_ClickCellButton(object sender, CommandEventArgs e)
    {
        // The command name carries the survey code, and it is stored even when the argument is not
        // SELECTSURVEY.
        this.activeSurveyCode = e.CommandName;
        // Only a case-insensitive SELECTSURVEY argument tells the page about the new active survey
        // and opens DPSurvSettings for that code.
        if (e.CommandArgument.ToString().Equals("SELECTSURVEY", StringComparison.InvariantCultureIgnoreCase))
        {
            (this.Page as Dorlevel.WEB.WebForms.Core.CRM.Survey.ISurveyDefinitionPage).OnActiveSurveyInfoChanged(activeSurveyCode);
            base.ActiveDPartManager.ActivateDPart(base.ActiveDPartManager.FindDPart("DPSurvSettings"), activeSurveyCode);
        }
    }

    void rcrblStatusFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
        // A non-empty value becomes a DURUM equality condition, and an empty value clears all
        // filters.
        if (this.rcrblStatusFilter.SelectedValue != string.Empty)
            (this.ActiveDataSource as BaseRCDataSource).Filters = new SQLCondition("DURUM", Dorlevel.Database.SQLQuery.SQLOperator.Equal, this.rcrblStatusFilter.SelectedValue);
        else
            (this.ActiveDataSource as BaseRCDataSource).Filters = null;


        // Rebinding applies the filter that was just set.
        this.Grid.DataBind();
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> actions = new List<UIAction>(base.DoBindLocalActions());

        UIActionData UAD;

        UAD = new UIActionData("NewSurvey");
        UAD.Description = new LanguageResource(42, 2518);
        actions.Add(new UILocalAction(UAD));
        return actions;
    }

    /// <summary>
    /// Passing an empty code tells the page that no survey is active before DPSurvDef is opened
    /// with an empty key.
    /// </summary>
    public void NewSurvey()
    {
        (this.Page as Dorlevel.WEB.WebForms.Core.CRM.Survey.ISurveyDefinitionPage).OnActiveSurveyInfoChanged(string.Empty);
        base.ActiveDPartManager.ActivateDPart("DPSurvDef", string.Empty, true);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Items are addressed by index, so reordering the radio list changes which text each item
        // shows.
        this.RcLangBagExt.AddObjectPropRes(this.rcrblStatusFilter.Items[0], lrActive, "Text");
        this.RcLangBagExt.AddObjectPropRes(this.rcrblStatusFilter.Items[1], lrEditing, "Text");
        this.RcLangBagExt.AddObjectPropRes(this.rcrblStatusFilter.Items[2], lrInActive, "Text");
        this.RcLangBagExt.AddObjectPropRes(this.rcrblStatusFilter.Items[3], lrAll, "Text");
    }
}
