/*
 * Provides an editor control for message templates of one type, email or SMS, where a template is
 * found by code, edited in an HTML editor and saved back through UIObject. A host sets the type
 * and the available field sources through SetData, and DrawComponent then rebuilds the editor
 * toolbar and the field tree to match. Picking a column in the tree appends a read-only input
 * placeholder to the content. Loading by code, or changing the code, fills the name and content,
 * and saving either updates the matching record or builds a new one before the form is cleared.
 * Type lives in ViewState, while the field list and the focus flags live only for the current
 * request.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections;
using System.Collections.Generic;
using Infragistics.WebUI.UltraWebNavigator;
using Infragistics.WebUI.WebHtmlEditor;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.DAL.Core.CRM.Template;
using Dorlevel.WEB.UI.Common;
using System.Collections.Generic;
using Dorlevel.DAL.Core.CRM;
using System.Linq;
using Dorlevel.DAL.Core.CRM.Template;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Tree;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.Security;
using Dorlevel.Database.DAL;
using Dorlevel.Resource.Common;

/// <summary>
/// Besides the business-control base, the class serves IDualDataProcess through GetData, SetData
/// and GetDPartFlowList.
/// </summary>
[BWFProgram( 8 )]
[BWFModule( 42 )]
public class NUserControls_NPTemelSet_CRM_CRMMessageTemplate : RCUIBusinessUserControl<CRMSablonUI, CRMSablonPOPS>, IDualDataProcess
{
    protected LanguageBagExtender LanguageBag;
    protected RCLabel RCLabelTemplateCode;
    protected RCTextEdit RCTextEditTemplateCode;
    protected RCLabel RCLabelTemplateName;
    protected RCTextEdit RCTextEditTemplateName;
    protected RCWebTree TreeViewDBTableColumns;
    protected RCWebHTMLEditor RCWebHTMLEditorMessageContent;
    protected UpdatePanel UpdatePanelHTMLEditor;
    protected RCLabel RCLabelResult;
    protected Button ButtonLoadTemplate;
    protected Button ButtonSaveTemplate;
    protected UpdatePanel UpdatePanelTemplatePanel;

    /// <summary>
    /// Both placeholders receive the column name, so a column ACIKLAMA becomes "&lt;INPUT
    /// id=ACIKLAMA title=10 readOnly size=10 value=ACIKLAMA&gt;" in the content.
    /// </summary>
    private string VariableSkeleton = "<INPUT id={0} title=10 readOnly size=10 value={1}>";

    /// <summary>
    /// Returned only while ViewState has no "type" entry; the setter writes to ViewState alone,
    /// which lets the chosen type survive postbacks.
    /// </summary>
    private TemplateType fType = 0;
    public TemplateType Type
    {
        get
        {
            if (RCCoreLib.Assigned(ViewState["type"]))
                return (TemplateType)ViewState["type"];
            else return fType;
        }
        set
        {
            ViewState["type"] = value;
        }
    }

    /// <summary>
    /// Both variants are read from the same editor: email yields XHTML and every other type yields
    /// plain text.
    /// </summary>
    public string Text
    {
        get
        {
            if (Type == TemplateType.Email)
                return TextHtml;
            else return TextPlain;
        }
    }

    private string TextHtml
    {
        get
        {
            return RCWebHTMLEditorMessageContent.TextXhtml;
        }
    }

    private string TextPlain
    {
        get
        {
            return RCWebHTMLEditorMessageContent.TextPlain;
        }
    }

    /// <summary>
    /// Filled only by SetData's AddRange and kept out of ViewState, so on each request it holds
    /// only what SetData added during that request. The getter hands out this same list, not a
    /// copy.
    /// </summary>
    private List<TableFieldNode> fPOPSList = new List<TableFieldNode>();

    public List<TableFieldNode> TableFieldNodes
    {
        get
        {
            return fPOPSList;
        }
    }

    /// <summary>
    /// Set by UpdateTemplateUI and read in OnPreRender; UpdateTemplateUI always sets exactly one of
    /// the two to true.
    /// </summary>
    private bool fIsTemplateNameFocused = false;
    private bool fIsTemplateContentFocused = false;

    private LanguageResource LRTEXT_TEMPLATE_CODE = new LanguageResource(42, 426);
    private LanguageResource LRTEXT_TEMPLATE_NAME = new LanguageResource(42, 427);
    private LanguageResource LRTEXT_SAVE_TEMPLATE = new LanguageResource(42, 388);
    private LanguageResource LRTEXT_LOAD_TEMPLATE = new LanguageResource(1950);
    private LanguageResource LRTEXT_TABLE_FIELDS = new LanguageResource(42, 429);
    private LanguageResource LRTOOLTIP_TYPE_TEMPLATE_NAME = new LanguageResource(42, 427);
    private LanguageResource LRTOOLTIP_SAVE_TEMPLATE = new LanguageResource(42, 1501);
    private LanguageResource LRTOOLTIP_LOAD_TEMPLATE = new LanguageResource(1950);

    /// <summary>
    /// The toolbar and tree are drawn with the Type and TableFieldNodes present at this point;
    /// SetData draws again when either of them changes later.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        DrawComponent();
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The handler is attached on every load, so each lookup is restricted to rows whose
        // SABLON_TIPI equals the integer value of the current Type.
        RCTextEditTemplateCode.OnLookUpFilter += new LookUpFilterEventType(RCTextEditTemplateCode_OnLookUpFilter);
        // Editing is enabled or disabled again on each load, based on whether a template code has
        // been entered.
        PrepareDisplaySettings();
    }

    void RCTextEditTemplateCode_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        args.Filter = new SQLCondition("SABLON_TIPI", SQLOperator.Equal, (int)this.Type);
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        if (fIsTemplateContentFocused)
            this.RCWebHTMLEditorMessageContent.Focus();
        if (fIsTemplateNameFocused)
            RCTextEditTemplateName.Focus();
    }

    protected void RCTextEditTemplateCode_ValueChange(object sender, ValueChangeEventArgs e)
    {
        if (RCCoreLib.Assigned(e))
            UpdateTemplateUI(e.Value.ToString());
    }
   
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        LanguageBag.AddControlPropRes(RCLabelTemplateCode, LRTEXT_TEMPLATE_CODE, "Text");
        LanguageBag.AddControlPropRes(RCLabelTemplateName, LRTEXT_TEMPLATE_NAME, "Text");
        LanguageBag.AddControlPropRes(ButtonSaveTemplate, LRTEXT_SAVE_TEMPLATE, "Text");
        LanguageBag.AddControlPropRes(ButtonLoadTemplate, LRTEXT_LOAD_TEMPLATE, "Text");
        LanguageBag.AddControlPropRes(ButtonLoadTemplate, LRTOOLTIP_LOAD_TEMPLATE, "ToolTip");
        LanguageBag.AddControlPropRes(ButtonSaveTemplate, LRTOOLTIP_SAVE_TEMPLATE, "ToolTip");
        LanguageBag.AddControlPropRes(RCTextEditTemplateName, LRTOOLTIP_TYPE_TEMPLATE_NAME, "ToolTip");
    }

    protected void DrawComponent()
    {
        InitializeTextEditorToolbar(Type);
        CreateDataTableColumnTree(TreeViewDBTableColumns);
    }

    protected void TreeViewDBTableColumns_SelectedNodeChanged(object sender, EventArgs e)
    {
        // Group nodes carry "[notselectable]" as DataKey and are ignored. A column leaf carries
        // its column name, which is formatted into the placeholder and appended to the end of the
        // existing content.
        string columnName = TreeViewDBTableColumns.SelectedNode.DataKey.ToString();
        string variable = string.Format(VariableSkeleton, columnName, columnName);

        if (columnName != "[notselectable]")
        {
            RCWebHTMLEditorMessageContent.Text += variable;
            // Only the editor's update panel is refreshed, so the tree keeps its state on the
            // page.
            UpdatePanelHTMLEditor.Update();
        }
    }
    protected void RCWebHTMLEditorMessageContent_ToolbarClick(object sender, Infragistics.WebUI.WebHtmlEditor.ToolbarEventArgs e)
    {
    }

    protected void BtnSaveTemplate_Click(object sender, EventArgs e)
    {
        try
        {
            // The record is looked up by the branch value parsed as Int16 and by the entered code.
            // It counts as existing only when the record, its code and its name are all assigned.
            CRMSablonDAL templateDAL = UIObject.GetTemplate(Int16.Parse(LogonDetail.PackageSegmentValue.ToString()), RCTextEditTemplateCode.Text);
            if (RCCoreLib.Assigned(templateDAL) && RCCoreLib.Assigned(templateDAL.TemplateCode) &&
                RCCoreLib.Assigned(templateDAL.TemplateName))
            {
                // The update path changes the name, content and update stamps only; the branch and
                // the stored template type stay as they were.
                templateDAL.TemplateName = RCTextEditTemplateName.Text;
                templateDAL.TemplateData = RCWebHTMLEditorMessageContent.Text;
                templateDAL.UpdateDateTime = DateTime.Now;
                templateDAL.UpdateOwner = LogonDetail.UserName;
            }
            else
            {
                // New-record fields are set between StartNewRecord and CommitNewRecord, and the
                // record is saved below only after that.
                templateDAL = new CRMSablonDAL();
                templateDAL.StartNewRecord();

                templateDAL.BranchCode = Int16.Parse(LogonDetail.PackageSegmentValue.ToString());
                templateDAL.TemplateCode = RCTextEditTemplateCode.Text;
                templateDAL.TemplateName = RCTextEditTemplateName.Text;
                templateDAL.TemplateData = RCWebHTMLEditorMessageContent.Text;
                // Any type other than Email is stored as Sms.
                templateDAL.TemplateType = Type == TemplateType.Email ? TemplateType.Email : TemplateType.Sms;
                templateDAL.InsertDateTime = DateTime.Now;
                templateDAL.InsertOwner = LogonDetail.UserName;

                templateDAL.CommitNewRecord();
            }

            // If this or any earlier step throws, the exception propagates unchanged and the form
            // keeps its values.
            UIObject.SaveTemplate(templateDAL);

            // The form is cleared once the save succeeded. With the code empty, the next
            // postback locks editing again through PrepareDisplaySettings.
            RCTextEditTemplateCode.Text = "";
            RCTextEditTemplateName.Text = "";
            RCWebHTMLEditorMessageContent.Text = "";
            UpdatePanelTemplatePanel.Update();
        }
        catch
        {
            throw;
        }
    }

    protected void BtnLoadTemplate_Click(object sender, EventArgs e)
    {
        UpdateTemplateUI(RCTextEditTemplateCode.Text);
    }

    /// <summary>
    /// Both branches set the same three controls, so the editor, the save button and the field tree
    /// are always enabled or disabled together.
    /// </summary>
    private void PrepareDisplaySettings()
    {
        if (!IsEditable())
        {
            RCWebHTMLEditorMessageContent.Enabled = false;
            ButtonSaveTemplate.Enabled = false;
            TreeViewDBTableColumns.Enabled = false;
        }
        else
        {
            RCWebHTMLEditorMessageContent.Enabled = true;
            ButtonSaveTemplate.Enabled = true;
            TreeViewDBTableColumns.Enabled = true;
        }
    }

    /// <summary>
    /// Rebuilds the tree from scratch under one expanded root node. Each TableFieldNode whose
    /// POPType derives from NECOPOPS becomes an expanded, unselectable group node. That type is
    /// instantiated through TypeCaching, its items are narrowed by FilterPOPSOfTableFields, and one
    /// leaf is added per remaining item.
    /// </summary>
    private void CreateDataTableColumnTree(RCWebTree tree)
    {
        tree.Nodes.Clear();
        
        Node parentNode = new Node();
        parentNode.Expanded = true;

        LanguageBag.AddObjectPropRes(parentNode, LRTEXT_TABLE_FIELDS, "Text");
        tree.Nodes.Add(parentNode);

        // With no field list, the tree consists of the root node alone.
        if (RCCoreLib.NotAssigned(TableFieldNodes))
            return;

        foreach (TableFieldNode tableFieldNode in TableFieldNodes)
        {
            if (isInherit(tableFieldNode.POPType, typeof(NECOPOPS)))
            {
                Node popNode = new Node();
                LanguageBag.AddObjectPropRes(popNode, new LanguageResource(tableFieldNode.ModuleID, tableFieldNode.ResourceID), "Text");
                popNode.DataKey = "[notselectable]";
                popNode.Expanded = true;
                parentNode.Nodes.Add(popNode);

                NECOPOPS popsInstance = (NECOPOPS)TypeCaching.CreateInstance(tableFieldNode.POPType);
                IEnumerable<NECOPOP> objectPOPS = FilterPOPSOfTableFields(popsInstance.ToIEnumerable(), tableFieldNode.POPType);

                if (RCCoreLib.Assigned(objectPOPS))
                {
                    foreach (NECOPOP pop in objectPOPS)
                        AddDataColumnToTreeNode(popNode, pop);
                }
            }
        }
    }

    /// <summary>
    /// Chooses which columns of a source appear in the tree. CRMPazAktPOPS is narrowed to the seven
    /// listed column names, so an item with ColumnName "DURUM" is kept and any unlisted column is
    /// dropped. CaSabitPOPS keeps all items, and any other type yields null, which leaves its group
    /// node without leaves.
    /// </summary>
    private IEnumerable<NECOPOP> FilterPOPSOfTableFields(IEnumerable<NECOPOP> enumerablePOPS, Type popType)
    {
        IEnumerable<NECOPOP> integratedPOPS = null;

        if (popType == typeof(CRMPazAktPOPS))
        {
            string[] displayedColumns = { "PAZAKTKOD", "KULLANICI_NO", "DURUM", "BASTARIH", "BITTARIH", "ACIKLAMA", "KULLANICI_ISIM" };
            integratedPOPS = enumerablePOPS.Where(objPOP => displayedColumns.Contains(objPOP.ColumnName));
        }

        if (popType == typeof(CaSabitPOPS))
            integratedPOPS = enumerablePOPS;

        return integratedPOPS;
    }

    private void AddDataColumnToTreeNode(Node node, NECOPOP pop)
    {
        // A null node means the column has no language resource and is left out of the tree.
        Node dataNode = CreateTreeNodeForPOP(pop);

        if (RCCoreLib.Assigned(dataNode))
            node.Nodes.Add(dataNode);
    }

    private Node CreateTreeNodeForPOP(NECOPOP pop)
    {
        // Columns whose resource has both module and resource id equal to 0 get no tree node.
        if (pop.LanguageResource.ModulId == 0 && pop.LanguageResource.ResourceId == 0)
            return null;

        // The node starts with the raw column name as its text; the language bag then supplies the
        // displayed text, while DataKey keeps the column name for placeholder insertion.
        Node node = new Node(pop.ColumnName, new Infragistics.WebUI.Shared.Style());
        node.DataKey = pop.ColumnName;
        
        if (RCCoreLib.Assigned(pop.LanguageResource))
            LanguageBag.AddObjectPropRes(node, pop.LanguageResource, "Text");

        return node;
    }

    /// <summary>
    /// Walks up the BaseType chain recursively and stops at a type with no base. For X : Y :
    /// NECOPOPS with parent NECOPOPS, X's base Y does not match, Y's base does, and the result is
    /// true. Because only base types are compared, the parent type itself returns false, and
    /// interfaces are never considered.
    /// </summary>
    private bool isInherit(Type instancetype, Type parenttype)
    {
        if (RCCoreLib.Assigned(instancetype.BaseType))
        {
            if (instancetype.BaseType == parenttype)
                return true;
            else return isInherit(instancetype.BaseType, parenttype);
        }
        else return false;
    }

    private void InitializeTextEditorToolbar(TemplateType type)
    {
        // The right-click menu is 125 pixels wide and loses its print-email and preview entries
        // for every type.
        RCWebHTMLEditorMessageContent.RightClickMenu.Width = Unit.Pixel(125);

        RemoveRigthClickMenuItem(ActionType.PrintEmailContent);
        RemoveRigthClickMenuItem(ActionType.Preview);

        // For SMS, the toolbar is replaced by the nine items found below, in this order. For
        // email, the listed items are removed and all others stay. Any other type leaves the
        // toolbar untouched.
        if (type == TemplateType.Sms)
        {
            var itemList = new List<Infragistics.WebUI.WebHtmlEditor.BaseChildControl>();
            itemList.Add( FindToolbar(ActionType.Font, RCWebHTMLEditorMessageContent));
            itemList.Add( FindToolbar(ActionType.Bold, RCWebHTMLEditorMessageContent));
            itemList.Add( FindToolbar(ActionType.FontSize, RCWebHTMLEditorMessageContent));
            itemList.Add( FindToolbar(ActionType.InsertOrderedList, RCWebHTMLEditorMessageContent));
            itemList.Add( FindToolbar(ActionType.JustifyCenter, RCWebHTMLEditorMessageContent));
            itemList.Add( FindToolbar(ActionType.Outdent, RCWebHTMLEditorMessageContent));
            itemList.Add( FindToolbar(ActionType.FontForeColor, RCWebHTMLEditorMessageContent));
            itemList.Add( FindToolbar(ActionType.Italic, RCWebHTMLEditorMessageContent));
            itemList.Add( FindToolbar(ActionType.Underline, RCWebHTMLEditorMessageContent));
            RCWebHTMLEditorMessageContent.Toolbar.Items.Clear();
            RCWebHTMLEditorMessageContent.Toolbar.Items.AddRange(itemList.ToArray());
        }
        else if ( type == TemplateType.Email)
        { 
            RemoveToolbarItem(ActionType.Statistics); 
            RemoveToolbarItem(ActionType.Save);
            RemoveToolbarItem(ActionType.Preview);
            RemoveToolbarItem(ActionType.CommentText);
            RemoveToolbarItem(ActionType.Trace);
            RemoveToolbarItem(ActionType.ShowXHTMLSource);
            RemoveToolbarItem(ActionType.PrintEmailContent);
            RemoveToolbarItem(ActionType.Indent);
            RemoveToolbarItem(ActionType.WordHTML);
            RemoveToolbarItem(ActionType.FindAndReplace);
            RemoveToolbarItem(ActionType.SpellCheck);
            RemoveToolbarItem(ActionType.File);      
            RemoveToolbarItem(ActionType.About);
            RemoveToolbarItem(ActionType.RemoveFormat);
            RemoveToolbarItem(ActionType.Image);
            RemoveToolbarItem(ActionType.Print);
        }
    }


    private void RemoveToolbarItem(ActionType type)
    {
        // When the item is absent, IndexOf returns -1 and nothing is removed, so removing a
        // missing item is harmless.
        var itemToRemove = RCWebHTMLEditorMessageContent.Toolbar.FindByKeyOrType(type, type.ToString());
        int index = RCWebHTMLEditorMessageContent.Toolbar.Items.IndexOf(itemToRemove);
        if (index >= 0)
            RCWebHTMLEditorMessageContent.Toolbar.Items.RemoveAt(index);
    }

    private Infragistics.WebUI.WebHtmlEditor.BaseChildControl FindToolbar(ActionType type, WebHtmlEditor editor)
    {
        return editor.Toolbar.FindByKeyOrType(type, type.ToString());
    }

    private void RemoveRigthClickMenuItem(ActionType type)
    {
        // Uses the same lookup and -1 guard as RemoveToolbarItem, applied to the right-click menu.
        var itemToRemove = RCWebHTMLEditorMessageContent.RightClickMenu.FindByKeyOrType(type, type.ToString());
        int index = RCWebHTMLEditorMessageContent.RightClickMenu.Items.IndexOf(itemToRemove);
        if (index >= 0)
            RCWebHTMLEditorMessageContent.RightClickMenu.Items.RemoveAt(index);
    }

    private void UpdateTemplateUI(string templateCode)
    {
        // When no template with both a code and a name is found, the name and content are cleared
        // and focus goes to the name so a new template can be entered. Otherwise the stored name
        // and content are shown, focus goes to the content, and the template panel is refreshed.
        CRMSablonDAL templateDAL = UIObject.GetTemplate(Int16.Parse(LogonDetail.PackageSegmentValue.ToString()), templateCode);
         if (RCCoreLib.NotAssigned(templateDAL.TemplateCode) || RCCoreLib.NotAssigned(templateDAL.TemplateName))
        {
            fIsTemplateContentFocused = false;
            fIsTemplateNameFocused = true;
            RCTextEditTemplateName.Text = "";
            RCWebHTMLEditorMessageContent.Text = "";
        }
        else
        {
            fIsTemplateContentFocused = true;
            fIsTemplateNameFocused = false;
            RCTextEditTemplateName.Text = templateDAL.TemplateName;
            RCWebHTMLEditorMessageContent.Text = templateDAL.TemplateData;
            UpdatePanelTemplatePanel.Update();
        }
    }
    
    private bool IsEditable()
    {
        // Both comparisons test for an empty code, so any non-empty code, including whitespace,
        // makes the form editable.
        if (RCTextEditTemplateCode.Text == string.Empty || RCTextEditTemplateCode.Text == "")
            return false;
        else return true;
    }

    /// <summary>
    /// Ignores dataKey and returns XHTML even for SMS, unlike Text, which switches on Type.
    /// </summary>
    public new object GetData(string dataKey)
    {
        return TextHtml;
    }

    /// <summary>
    /// The first element is cast to TemplateType and causes a redraw only when it differs from the
    /// current Type. A second element is cast to a List of TableFieldNode and appended rather than
    /// replacing the list, and its presence always forces a redraw. For example, passing (Sms,
    /// list) to an email control sets Sms, adds the list's entries, and redraws once.
    /// </summary>
    public void SetData(params object[] partData)
    {
        bool redraw = false;

        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeEmpty("Part Data"));
        TemplateType type = (TemplateType)partData[0];
        if (Type != type)
        {
            redraw = true;
            Type = (TemplateType)partData[0];
        }

        if (partData.Length >= 2)
        {
            redraw = true;
            List<TableFieldNode> popsList = (List<TableFieldNode>)partData[1];
            TableFieldNodes.AddRange(popsList);
        }

        if (redraw)
            DrawComponent();
    }

    /// <summary>
    /// Builds a fixed structure. The first group has one child chosen by SMS versus other types
    /// plus one shared child. The second group has one shared child, one child chosen the same way,
    /// and another shared child. A single item with no children closes the list.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> returnList = new List<PFVData>();

        PFVData pfvDB = new PFVData(new LanguageResource(42, 1592));
        if (Type == TemplateType.Sms)
            pfvDB.Childs.Add(new PFVData(new LanguageResource(42, 1597)));
        else pfvDB.Childs.Add(new PFVData(new LanguageResource(42, 1594)));
        pfvDB.Childs.Add(new PFVData(new LanguageResource(42, 1595)));
        returnList.Add(pfvDB);

        PFVData pfvTReel = new PFVData(new LanguageResource(42, 1589));
        pfvTReel.Childs.Add(new PFVData(new LanguageResource(42, 1590)));
        if (Type == TemplateType.Sms)
            pfvTReel.Childs.Add(new PFVData(new LanguageResource(42, 1598)));
        else pfvTReel.Childs.Add(new PFVData(new LanguageResource(42, 1593)));
        pfvTReel.Childs.Add(new PFVData(new LanguageResource(42, 1596)));
        returnList.Add(pfvTReel);

        returnList.Add(new PFVData(new LanguageResource(42, 1591)));

        return returnList;
    }

	/// <summary>
	/// Casts the request's profile to DefaultProfile, so a profile of another type throws
	/// InvalidCastException.
	/// </summary>
	protected System.Web.Profile.DefaultProfile Profile
	{
		get
		{
			return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
		}
	}
	/// <summary>
	/// Casts the request's application instance to the site's global_asax type.
	/// </summary>
	protected global::ASP.global_asax ApplicationInstance
	{
		get
		{
			return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
		}
	}
}
