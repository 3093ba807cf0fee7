/*
 * Lets the user switch among four display parts of a CRM complaint management page: summary, grid,
 * representative, and a complaint chart by customer representative. Captions and descriptions are
 * bound to the parts from language resources. The switch actions are built as local actions in one
 * shared group. Each action's name matches one of the public Show methods below, and each of those
 * activates its part through DPartManager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Packages;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.CRM.Common;


 [BWFModule(42)]
 [BWFProgram(53)]
public partial class NPTemelSet_CRM_Reports_CrmComplaintManagementCenter : CRMUIBusinessPage<CRMComplaintManagementCenterUI, CrmComplaintManagementCenterPOPS>
{
    #region Caption
    /// <summary>
    /// Caption resources are used both as the parts' Caption property and as the Description of the
    /// matching switch action.
    /// </summary>
    private readonly LanguageResource DPSummaryCaption = new LanguageResource(42, 968);
    private readonly LanguageResource DPBarChartCaption = new LanguageResource(42, 1494);
    private readonly LanguageResource DPGridCaption = new LanguageResource(42, 1026);
    private readonly LanguageResource DPRepresentativeCaption = new LanguageResource(42, 1505);
    private readonly LanguageResource DPCompChartByCustRepCaption = new LanguageResource(42, 1890);
    #endregion

    #region Description
    /// <summary>
    /// Description resources are bound only to the parts' Description property in
    /// DoAddManualLanguageResource.
    /// </summary>
    private readonly LanguageResource DPSummaryDesc = new LanguageResource(42, 1510);
    private readonly LanguageResource DPChartDesc = new LanguageResource(42, 1504);
    private readonly LanguageResource DPGridDesc = new LanguageResource(42, 1536);
    private readonly LanguageResource DPRepresentativeDesc = new LanguageResource(42, 1506);
    private readonly LanguageResource DPCompChartByCustRepDesc = new LanguageResource(42, 1901);
    #endregion

    #region Group
    /// <summary>
    /// The single group resource is shared by all four switch actions so they are listed together.
    /// </summary>
    private readonly LanguageResource DPGroup = new LanguageResource(42, 993);
    #endregion

    /// <summary>
    /// Local action adder
    /// </summary>
    /// <param name="actionList">List local actions</param>
    /// <param name="dPartID">Activted DPart in Page</param>
    /// <param name="actionData">Action event of DParts</param>
    private void AddAction(List<UIAction> actionList, string dPartID, UIActionData actionData)
    {
        // An action is skipped for the part that is already active and for any part whose display
        // condition fails. For example, while DPGrid is active the grid action is left out, and
        // the other three are added only if their conditions pass.
        if (DPartManager.ActiveDPartID != dPartID && DPartManager.CheckDisplayCondition(dPartID))
            actionList.Add(new UILocalAction(actionData));
    }

    /// <summary>
    /// Reports TEMELSET as this page's package type.
    /// </summary>
    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    /// <summary>
    /// Add manually binding of captions and descriptions of DParts
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        // The base binding runs first so inherited language resources stay in place before the
        // four parts get their captions and descriptions.
        base.DoAddManualLanguageResource();

        RcLangBagExt.AddObjectPropRes(DPSummary, DPSummaryCaption, "Caption");
        RcLangBagExt.AddObjectPropRes(DPSummary, DPSummaryDesc, "Description");

        RcLangBagExt.AddObjectPropRes(DPGrid, DPGridCaption, "Caption");
        RcLangBagExt.AddObjectPropRes(DPGrid, DPGridDesc, "Description");

        RcLangBagExt.AddObjectPropRes(DPRepresentative, DPRepresentativeCaption, "Caption");
        RcLangBagExt.AddObjectPropRes(DPRepresentative, DPRepresentativeDesc, "Description");

        RcLangBagExt.AddObjectPropRes(DPCompChartByCustRep, DPCompChartByCustRepCaption, "Caption");
        RcLangBagExt.AddObjectPropRes(DPCompChartByCustRep, DPCompChartByCustRepDesc, "Description");
    }

    /// <summary>
    /// Bind local action event calls to DParts
    /// </summary>
    /// <returns>Local actions</returns>
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        // Base actions are copied into a new list, and the page's own switch actions are appended
        // after them.
        List<UIAction> actionList = new List<UIAction>(base.DoBindLocalActions());

        // The action name "ShowSummary" matches the public ShowSummary method below; the other
        // three actions follow the same pairing.
        AddAction(actionList, DPSummary.DPartID, new UIActionData("ShowSummary")
        {
            Group = this.DPGroup,
            Description = this.DPSummaryCaption
        });

        AddAction(actionList, DPGrid.DPartID, new UIActionData("ShowGrid")
        {
            Group = this.DPGroup,
            Description = this.DPGridCaption
        });

        AddAction(actionList, DPRepresentative.DPartID, new UIActionData("ShowRepresentative")
        {
            Group = this.DPGroup,
            Description = this.DPRepresentativeCaption
        });

        AddAction(actionList, DPCompChartByCustRep.DPartID, new UIActionData("ShowCompChartByCustRep")
        {
            Group = this.DPGroup,
            Description = this.DPCompChartByCustRepCaption
        });

        // The list holds the base actions plus from zero to four switch actions, depending on the
        // checks in AddAction.
        return actionList;
    }

    public void ShowSummary()
    {
        // Each Show method only activates its part; AddAction's active-part check uses
        // DPartManager.ActiveDPartID when deciding whether to offer a switch.
        DPartManager.ActivateDPart(DPSummary.DPartID);
    }

    public void ShowGrid()
    {
        DPartManager.ActivateDPart(DPGrid.DPartID);
    }

    public void ShowRepresentative()
    {
        DPartManager.ActivateDPart(DPRepresentative.DPartID);
    }

    public void ShowCompChartByCustRep()
    {
        DPartManager.ActivateDPart(DPCompChartByCustRep.DPartID);
    }

    protected void PageActions_OnGetActions(List<UIAction> actions)
    {
        // Appends this page's bound local actions to the list passed in by the page action
        // handler.
        actions.AddRange(BindLocalActions());
    }
}
