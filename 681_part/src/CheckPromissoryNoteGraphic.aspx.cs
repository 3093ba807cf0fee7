/*
 * Code-behind for a report page with two parts: a query part and a chart part, both held by one
 * part manager. It attaches localized captions and descriptions to the page and to both parts, and
 * offers a local action that switches the manager back to the query part. The fields are assigned
 * by the generated page subclass while it builds the control tree. Only after that build has run
 * can these methods use them.
 */
using System.Collections.Generic;
using System.Web.Profile;
using System.Web.UI;

using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Packages;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;

[BWFModule(44)]
[BWFProgram(9)]
public class NPTemelSet_B2B_Reports_CheckPromissoryNoteGraphic : RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
  protected LanguageBagExtender langBagExtender;
  protected ActionsBand actionBand;
  protected RCDPartASCX dpartInitQueryOfCheckpNoteGraphic;
  protected RCDPartASCX dpartChartOfCheckpNoteGraphic;
  protected RCDPartManager CheckpNoteGraphicPartManager;
  protected UpdatePanel upPnl;

  protected DefaultProfile Profile
  {
    get { return (DefaultProfile)Context.Profile; }
  }

  protected ASP.global_asax ApplicationInstance
  {
    get { return (ASP.global_asax)Context.ApplicationInstance; }
  }

  /// <summary>
  /// Adds the action only when its target part is not already active and the manager's display
  /// condition for it returns true. For example, while the query part is shown, the action leading
  /// to it is dropped.
  /// </summary>
  private void AddtoActionList(List<UIAction> ActionList, string DPartId, UILocalAction UIActionData)
  {
    if ((CheckpNoteGraphicPartManager.ActiveDPartID != DPartId) && CheckpNoteGraphicPartManager.CheckDisplayCondition(DPartId))
      ActionList.Add(UIActionData);
  }

  protected override void DoAddManualLanguageResource()
  {
    base.DoAddManualLanguageResource();
    // The chart part's caption reuses this resource, so the page container and the chart share one
    // caption text.
    langBagExtender.AddControlPropRes(Page as RCPage, new LanguageResource(44, 1438), "ContainerCaption");
    langBagExtender.AddControlPropRes(dpartInitQueryOfCheckpNoteGraphic, new LanguageResource(760), "Caption");
    langBagExtender.AddControlPropRes(dpartInitQueryOfCheckpNoteGraphic, new LanguageResource(44, 1520), "Description");
    langBagExtender.AddControlPropRes(dpartChartOfCheckpNoteGraphic, new LanguageResource(44, 1438), "Caption");
    langBagExtender.AddControlPropRes(dpartChartOfCheckpNoteGraphic, new LanguageResource(44, 1521), "Description");
  }

  protected override IEnumerable<UIAction> DoBindLocalActions()
  {
    List<UIAction> ActionList = new List<UIAction>(base.DoBindLocalActions());

    // Only the query part gets a navigation action here; the chart part has none in this list.
    AddtoActionList(ActionList, "dpartInitQueryOfCheckpNoteGraphic", new UILocalAction(
      new UIActionData("ShowInitQueryOfCheckpNoteGraphic")
      {
        Description = new LanguageResource(760),
        CausesValidation = false
      }));

    return ActionList;
  }

  /// <summary>
  /// Its name matches the action name given in DoBindLocalActions, so keep the two in step.
  /// </summary>
  public void ShowInitQueryOfCheckpNoteGraphic()
  {
    CheckpNoteGraphicPartManager.ActivateDPart("dpartInitQueryOfCheckpNoteGraphic");
  }

  private bool DPartExists(string DPartId)
  {
    return Dorlevel.Core.RCCoreLib.Assigned(CheckpNoteGraphicPartManager.FindDPart(DPartId));
  }

  /// <summary>
  /// Wired to the action band's OnGetActions event in BuildPanelContent; it appends the page's
  /// local actions to the list the band supplies.
  /// </summary>
  protected void PageActions_OnGetActions(List<UIAction> actions)
  {
    actions.AddRange(base.BindLocalActions());
  }

  protected override PackageType GetPackageType()
  {
    return PackageType.TEMELSET;
  }
}
