/*
 * A user control for assembling a survey's ordered list of content codes. At form creation it
 * fills a tree with the content items returned for today's date, grouped under one top-level node
 * per group code. Clicking a content node appends its code to a list box if it is not already
 * there, and entering a survey code replaces the list with that survey's stored contents in their
 * stored order. Image buttons remove the selected entry or shift selected entries one place up or
 * down, so the list box holds the working state all these handlers edit.
 */
using System;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
[Dorlevel.WEB.UI.BWFProgramAttribute(63)]
[Dorlevel.WEB.UI.BWFModuleAttribute(42)]
public class NUserControls_NPTemelSet_CRM_CRMSurveyDefAddCont : RCUIBusinessUserControl<Dorlevel.UIService.Core.CRM.CRMSurveyDefAddContUI, Dorlevel.POPS.Core.CRM.CRMAnkPOPS> {
    protected RCDataSource rcdsContent;
    protected RCLabel lblSCode;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtSCode;
    protected Dorlevel.WEB.UI.Common.DGroup DGCode;
    protected RCLabel RcMyMenuLbl;
    protected Infragistics.WebUI.UltraWebNavigator.UltraWebTree wtMenu;
    protected System.Web.UI.WebControls.ListBox lstContent;
    protected Dorlevel.WEB.UI.Common.RCImgButton rcImgBtnExtract;
    protected Dorlevel.WEB.UI.Common.RCImgButton rcImgBtnUp;
    protected Dorlevel.WEB.UI.Common.RCImgButton rcImgBtnDown;
    protected System.Web.UI.WebControls.Button btnSaveSurvey;
    protected System.Web.UI.UpdatePanel userMenuUpdatePanel;
    protected Dorlevel.WEB.UI.Common.DGroup DGContent;
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    /// <summary>
    /// Builds the tree in one pass over the records, which must arrive grouped by group code; a
    /// code that reappears after a different one gets a second top-level node. The current group is
    /// always at tempIndex - 1. Example with groups A, A, B: A is added as node 0 and tempIndex
    /// becomes 1, both A records go under node 0, then B is added as node 1, gets its record and
    /// tempIndex becomes 2.
    /// </summary>
    private void LoadMenuItems() {
        this.wtMenu.Nodes.Clear();
        int tempIndex = 0;
        string tempContent = "";
        Dorlevel.DAL.Core.CRM.CRMANKICERIKDAL itemDal = this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_SURVEYCONTENT, "FindContentsForSurvey", new object[] {
                    DateTime.Today}) as Dorlevel.DAL.Core.CRM.CRMANKICERIKDAL;
        // With no records the tree stays empty, since it was cleared above.
        if ((itemDal.RecordCount > 0)) {
            tempContent = itemDal.GroupCode;
            this.wtMenu.Nodes.Add(itemDal.GroupCode);
            tempIndex++;
            while ((itemDal.EOF != true)) {
                if ((tempContent != itemDal.GroupCode)) {
                    this.wtMenu.Nodes.Add(itemDal.GroupCode);
                    // tempIndex still points at the node just added, because it is incremented
                    // only after the child is attached.
                    wtMenu.Nodes[tempIndex].Expanded = true;
                    this.AddChildNodes(this.wtMenu.Nodes[tempIndex], itemDal);
                    tempIndex++;
                }
                else {
                    this.AddChildNodes(this.wtMenu.Nodes[(tempIndex - 1)], itemDal);
                }
                tempContent = itemDal.GroupCode;
                itemDal.MoveNext();
            }
        }
        return ;
    }
    /// <summary>
    /// Discards any entries picked from the tree and lists the survey's content codes in the order
    /// the call returns them, stepping RecordCount times rather than testing EOF.
    /// </summary>
    private void LoadLstContent(string surveyCode) {
        this.lstContent.Items.Clear();
        Dorlevel.DAL.Core.CRM.CRMANKDAL itemDal = this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_SURVEYDM, "GetOrderedSurveyContents", new object[] {
                    surveyCode}) as Dorlevel.DAL.Core.CRM.CRMANKDAL;
        for (int i = 0; (i < itemDal.RecordCount); i++) {
            this.lstContent.Items.Add(itemDal.ContentCode);
            itemDal.MoveNext();
        }
    }
    /// <summary>
    /// Adds one child for the current record, setting Tag to the content code; the tree click
    /// handler only accepts nodes whose Tag is set.
    /// </summary>
    private void AddChildNodes(Infragistics.WebUI.UltraWebNavigator.Node ParentNode, Dorlevel.DAL.Core.CRM.CRMANKICERIKDAL fIcerikDal) {
        Infragistics.WebUI.UltraWebNavigator.Node newNode = new Infragistics.WebUI.UltraWebNavigator.Node();
        newNode.Text = fIcerikDal.ContentCode;
        newNode.Tag = fIcerikDal.ContentCode;
        newNode.ToolTip = fIcerikDal.Subject;
        ParentNode.Nodes.Add(newNode);
        ParentNode.Expanded = true;
    }
    protected void Page_Load(object sender, System.EventArgs e) {
    }
    /// <summary>
    /// The tree is loaded after the base form setup has run.
    /// </summary>
    protected override void DoFormCreate(object sender, System.EventArgs e) {
        base.DoFormCreate(sender, e);
        this.LoadMenuItems();
    }
    /// <summary>
    /// Binds localized text to the menu label, the three button tool tips and the two group
    /// captions, on top of the base registrations.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, System.EventArgs e) {
        base.DoAddManualLanguageResource(sender, e);
        // Proplar
        this.LanguageBag.AddControlPropRes(this.RcMyMenuLbl, new LanguageResource(42, 1535), "Text");
        this.LanguageBag.AddObjectPropRes(this.rcImgBtnExtract, new LanguageResource(255, 782), "ToolTip");
        this.LanguageBag.AddObjectPropRes(this.rcImgBtnUp, new LanguageResource(255, 1916), "ToolTip");
        this.LanguageBag.AddObjectPropRes(this.rcImgBtnDown, new LanguageResource(255, 1917), "ToolTip");
        // Gruplar
        this.LanguageBag.AddControlPropRes(this.DGContent, new LanguageResource(42, 1476), "Description");
        this.LanguageBag.AddControlPropRes(this.DGCode, new LanguageResource(42, 1512), "GroupCaption");
    }
    protected void wtbMenu_ButtonClicked(object sender, Infragistics.WebUI.UltraWebToolbar.ButtonEvent be) {
        Infragistics.WebUI.UltraWebNavigator.Node tempNode = this.wtMenu.SelectedNode;
        string str = ((string)(tempNode.Text));
    }
    protected void wtMenu_NodeClicked(object sender, Infragistics.WebUI.UltraWebNavigator.WebTreeNodeEventArgs e) {
        // FindByText keeps each content code in the list at most once, so clicking the same node
        // twice changes nothing.
        if ((this.wtMenu.SelectedNode.Tag != null)) {
            System.Web.UI.WebControls.ListItem item = this.lstContent.Items.FindByText(this.wtMenu.SelectedNode.Text);
            if ((item == null)) {
                this.lstContent.Items.Add(this.wtMenu.SelectedNode.Text);
            }
        }
    }
    protected void rcImgBtnExtract_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e) {
        // SelectedIndex is -1 when nothing is selected; otherwise only the first selected entry is
        // removed.
        if ((this.lstContent.SelectedIndex > -1)) {
            this.lstContent.Items.RemoveAt(this.lstContent.SelectedIndex);
        }
    }
    protected void rcImgBtnUp_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e) {
        this.MoveUp(this.lstContent);
    }
    protected void rcImgBtnDown_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e) {
        this.MoveDown(this.lstContent);
    }
    /// <summary>
    /// Trimmed before lookup so surrounding spaces in the typed code do not change the survey
    /// found.
    /// </summary>
    protected void txtSCode_ValueChange(object sender, System.EventArgs e) {
        this.LoadLstContent(this.txtSCode.Text.Trim());
    }
    /// <summary>
    /// Scans top to bottom and moves a selected item up only when the item above is unselected, so
    /// a selected block already at the top stays put and adjacent selections keep their order.
    /// Example [a, b*, c*]: b passes a, giving [b*, a, c*], then c passes a, giving [b*, c*, a].
    /// </summary>
    private void MoveUp(System.Web.UI.WebControls.ListBox Box) {
        for (int i = 0; (i < Box.Items.Count); i++) {
            if (((Box.Items[i].Selected == true) 
                        && ((i > 0) 
                        && (Box.Items[(i - 1)].Selected == false)))) {
                System.Web.UI.WebControls.ListItem removedItem = Box.Items[i];
                Box.Items.Remove(removedItem);
                Box.Items.Insert((i - 1), removedItem);
                Box.Items[(i - 1)].Selected = true;
            }
        }
    }
    /// <summary>
    /// Mirror of MoveUp, scanning bottom to top so that an item moved down is not met again.
    /// Example [a*, b*, c]: b passes c, giving [a*, c, b*], then a passes c, giving [c, a*, b*].
    /// </summary>
    private void MoveDown(System.Web.UI.WebControls.ListBox Box) {
        int lastIndex = (Box.Items.Count - 1);
        for (int i = lastIndex; (i > -1); i--) {
            if (((Box.Items[i].Selected == true) 
                        && ((i < lastIndex) 
                        && (Box.Items[(i + 1)].Selected == false)))) {
                System.Web.UI.WebControls.ListItem removedItem = Box.Items[i];
                Box.Items.Remove(removedItem);
                Box.Items.Insert((i + 1), removedItem);
                Box.Items[(i + 1)].Selected = true;
            }
        }
    }
    protected void btnSaveSurvey_Click(object sender, System.EventArgs e) {
    }
}
