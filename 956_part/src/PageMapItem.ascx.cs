/*
 * Renders one map item for the DPart that ActiveDPartManager finds by id. The item shows the
 * DPart's caption and description, its local actions grouped by caption, and its page flow panel.
 * A host sets DPartId, then calls GetDPartActionList, which loads fActionList, and then DrawDPart,
 * which binds language resources, writes the action groups and makes the item clickable.
 * CollectData adds the flow list to a list the caller owns and sets up the flow panel. OnPreRender
 * fills in the caption and description and switches between the action list and the warning; if
 * GetDPartActionList was never called, fActionList stays null and the warning is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB.UI.Common;


[BWFCommonProgram]
[BWFCommonModule]
public partial class PageMapItem : RCUserControl {
  public const string ASCXCONTROL_ID = "PageMapItem_";
  private readonly LanguageResource ACTION_CAPTION = new LanguageResource(3763);
  private readonly LanguageResource PAGEFLOW_CAPTION = new LanguageResource(3764);
  private readonly LanguageResource ACTIONEMPTY_WARNING = new LanguageResource(3765);
  private readonly LanguageResource PAGEFLOW_Warning = new LanguageResource(3767);
  private readonly LanguageResource BUTTON_ToolTip = new LanguageResource(3769);
  private readonly String WARNING_IMGURL = RCWEBCoreLib.GetImagePath("NWebModal", "warn.gif");
  private readonly String ACTION_IMGURL = RCWEBCoreLib.GetImagePath("iba.png");
  private readonly String PAGEFLOW_IMGURL = RCWEBCoreLib.GetImagePath("iba2.png");
  private IEnumerable<UIAction> fActionList;
  private String fDPartId;
  private RCDPartControl fDpartControl = null;

  private Boolean IsActionsValid() {
    // Both null and empty count as no actions; Count() walks the whole sequence each time it is
    // called.
    return RCCoreLib.Assigned(fActionList) && fActionList.Count() > 0;
  }

  private RCDPartControl fCurrentDPart {
    get {
      // The lookup is cached on first use, so DPartId must be set before Caption or OnPreRender
      // runs.
      if (!RCCoreLib.Assigned(fDpartControl)) fDpartControl = base.ActiveDPartManager.FindDPart(fDPartId);
      return fDpartControl;
    }
  }

  private void PrepareItemsActivation() {
    PnlItemMain.Style.Clear();
    // Only DParts that do not require data post back on click, with 'PnlClick' as the event target
    // and the DPart id as the argument; the others get no handler and lose their tooltip.
    if (!ActiveDPartManager.FindDPart(fDPartId).RequiredData) {
      PnlItemMain.Attributes.Add("onclick", "javascript:__doPostBack('PnlClick','" + fDPartId + "');");
      PnlItemMain.Style.Add(HtmlTextWriterStyle.Cursor, "pointer");
    }
    else PnlItemMain.ToolTip = String.Empty;
  }

  private void DrawActions() {
    if (IsActionsValid()) InternalDrawActions();
  }

  private void ArrangeActionsPanel() {
    DGroupAction.Visible = IsActionsValid();
    PnlActionsWarning.Visible = !IsActionsValid();
    PnlActions.Visible = !PnlActionsWarning.Visible;
    DGroupAction.ImageURL = PnlActions.Visible ? ACTION_IMGURL : WARNING_IMGURL;
  }

  private void InternalDrawActions() {
    // Groups are sorted by caption, and actions without a group fall under the empty key, which
    // sorts first. For example, Edit and Add in group File plus Delete with no group give an
    // empty-captioned group listing Delete, then File listing Add,Edit.
    SortedList<String, List<String>> actions = new SortedList<String, List<String>>();
    Int32 ind = -1;

    foreach(UIAction action in fActionList) {
      String groupCaption = RCCoreLib.Assigned(action.Group) ? action.Group.Caption : "";
      ind = actions.IndexOfKey(groupCaption);
      if (ind < 0) {
        List<String> innerActions = new List<String>();
        innerActions.Add(action.Description.Caption);
        actions.Add(groupCaption, innerActions);
      }
      else actions.Values[ind].Add(action.Description.Caption);
    }

    foreach(KeyValuePair<String, List<String>> kv in actions) {
      kv.Value.Sort();
      // Captions are sorted within each group and joined with commas and no spaces.
      PnlActions.Controls.Add(new LiteralControl("<div><b>" + kv.Key + "</b><br/>" + String.Join(",", kv.Value.ToArray()) + "<br/><br/></div>"));
    }
  }

  private void PrepareLanguages() {
    RCLangExt.AddControlPropRes(DGroupAction, ACTION_CAPTION, "GroupCaption");
    RCLangExt.AddControlPropRes(DGroupPageFlow, PAGEFLOW_CAPTION, "GroupCaption");
    RCLangExt.AddControlPropRes(PnlActionsWarning, ACTIONEMPTY_WARNING, "InnerText");
    RCLangExt.AddControlPropRes(PnlFlowWarning, PAGEFLOW_Warning, "InnerText");
    RCLangExt.AddControlPropRes(PnlItemMain, BUTTON_ToolTip, "ToolTip");
  }

  private void ArrangeFlowPanel(List<PFVData> flowlist) {
    // A null list hides the whole page flow group. A non-null list, even an empty one, hides the
    // warning and shows the panel.
    if (!RCCoreLib.Assigned(flowlist)) {
      DGroupPageFlow.Visible = false;
    }
    else {
      PnlFlowWarning.Visible = false;
      PageFlowPanel.Visible = true;
      DGroupPageFlow.ImageURL = PAGEFLOW_IMGURL;
    }
  }

  protected override void OnPreRender(EventArgs e) {
    base.OnPreRender(e);
    MapItemDescription.InnerText = fCurrentDPart.Description;
    DGPageMapItem.InnerText = fCurrentDPart.Caption;
    ArrangeActionsPanel();
  }

  protected void CollectData(List<PFVData> htvDataList) {
    List<PFVData> flowlist = fCurrentDPart.GetDPartFlowList();
    // htvDataList collects the flows of every item it is passed to; a null flow list adds nothing
    // but still reaches ArrangeFlowPanel.
    if (RCCoreLib.Assigned(flowlist)) htvDataList.AddRange(flowlist);
    ArrangeFlowPanel(flowlist);
  }

  public void DrawDPart() {
    PrepareLanguages();
    DrawActions();
    PrepareItemsActivation();
  }

  public List<LanguageResource> GetDPartActionList() {
    // This call sets fActionList, which DrawDPart and OnPreRender rely on later.
    fActionList = this.ActiveDPartManager.FindDPart(fDPartId).GetLocalActions();
    List<LanguageResource> actions = null;
    if (IsActionsValid()) {
      actions = new List<LanguageResource>();
      foreach(UIAction action in fActionList) {
        if (action.Group is MultiLangCaptionResource) actions.Add((action.Group as MultiLangCaptionResource).LanguageResource);
        if (action.Description is MultiLangCaptionResource) actions.Add((action.Description as MultiLangCaptionResource).LanguageResource);
      }
    }
    // Returns null, not an empty list, when there are no actions; only groups and descriptions
    // that are MultiLangCaptionResource add an entry.
    return actions;
  }

  #region proerty

  public String DPartId {
    get {
      return fDPartId;
    }
    set {
      fDPartId = value;
    }
  }

  public String Caption {
    get { return fCurrentDPart.Caption; }
  }

  #endregion
}
