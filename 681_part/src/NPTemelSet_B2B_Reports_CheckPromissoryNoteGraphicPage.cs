/*
 * Builds the page's control tree in code and sets page-level options such as the master page. The
 * content template "mc" holds a language extender and an UpdatePanel. Inside the panel sit the
 * action band and the part manager, whose MultiView receives the query and chart parts. Every
 * control field of the base class is assigned here, and the base methods use them afterwards.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;

public class NPTemelSet_B2B_Reports_CheckPromissoryNoteGraphicPage : NPTemelSet_B2B_Reports_CheckPromissoryNoteGraphic
{
  public NPTemelSet_B2B_Reports_CheckPromissoryNoteGraphicPage()
  {
    AppRelativeVirtualPath = "~/NPTemelSet/B2B/Reports/CheckPromissoryNoteGraphic.aspx";
  }

  protected override void FrameworkInitialize()
  {
    base.FrameworkInitialize();
    MasterPageFile = "~/NMasterPages/Main.master";
    Title = "Untitled Page";
    EnableEventValidation = false;
    // The key "mc" has to match a ContentPlaceHolder ID in the master page, or the content has
    // nowhere to go.
    AddContentTemplate("mc", new CompiledTemplateBuilder(BuildMainContent));
  }

  private void BuildMainContent(Control container)
  {
    langBagExtender = new LanguageBagExtender();
    langBagExtender.TemplateControl = this;
    langBagExtender.ID = "langBagExtender";
    container.Controls.Add(langBagExtender);

    upPnl = new UpdatePanel();
    upPnl.TemplateControl = this;
    upPnl.ContentTemplate = new CompiledTemplateBuilder(BuildPanelContent);
    upPnl.ID = "upPnl";
    // Always mode refreshes the panel on every asynchronous postback, so a change of active part
    // is rendered without any triggers being set.
    upPnl.UpdateMode = UpdatePanelUpdateMode.Always;
    container.Controls.Add(upPnl);
  }

  private void BuildPanelContent(Control container)
  {
    actionBand = new ActionsBand();
    actionBand.TemplateControl = this;
    actionBand.ApplyStyleSheetSkin(this);
    actionBand.ID = "actionBand";
    actionBand.OnGetActions += new OnGetActions(PageActions_OnGetActions);
    container.Controls.Add(actionBand);

    CheckpNoteGraphicPartManager = new RCDPartManager();
    CheckpNoteGraphicPartManager.TemplateControl = this;
    CheckpNoteGraphicPartManager.ApplyStyleSheetSkin(this);
    CheckpNoteGraphicPartManager.ID = "CheckpNoteGraphicPartManager";
    // This ID has to equal the one given to the query part in BuildDPartList and the strings used
    // in the base class. Here it makes the query part the one shown first.
    CheckpNoteGraphicPartManager.ActiveDPartID = "dpartInitQueryOfCheckpNoteGraphic";
    BuildDPartList(CheckpNoteGraphicPartManager.DPartList);
    container.Controls.Add(CheckpNoteGraphicPartManager);
  }

  private void BuildDPartList(MultiView partList)
  {
    // Parts are added through the parser interface, as markup children would be. Their order sets
    // their position in the MultiView: query first, chart second.
    IParserAccessor parser = partList;

    dpartInitQueryOfCheckpNoteGraphic = new RCDPartASCX();
    dpartInitQueryOfCheckpNoteGraphic.ID = "dpartInitQueryOfCheckpNoteGraphic";
    dpartInitQueryOfCheckpNoteGraphic.FileName = "~/NUserControls/NPTemelset/B2B/Reports/InitQueryOfCheckpNoteGraphic.ascx";
    parser.AddParsedSubObject(dpartInitQueryOfCheckpNoteGraphic);

    dpartChartOfCheckpNoteGraphic = new RCDPartASCX();
    dpartChartOfCheckpNoteGraphic.ID = "dpartChartOfCheckpNoteGraphic";
    dpartChartOfCheckpNoteGraphic.FileName = "~/NUserControls/NPTemelset/B2B/Reports/ChartOfCheckpNoteGraphic.ascx";
    parser.AddParsedSubObject(dpartChartOfCheckpNoteGraphic);
  }
}
