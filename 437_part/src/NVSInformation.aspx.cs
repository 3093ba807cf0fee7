/*
 * Maintains a two-level tree of company master nodes with detail nodes under them. For a selected
 * detail node, it lists and edits that node's logon-detail rows; each row holds a package, a
 * database, an optional entity, a segment, a user name and a check-password flag. Tree actions and
 * form submissions go through private helpers into thin DB* wrappers over the page's UIObject.
 * Translated captions are resolved once into ViewState-backed properties and reused by the modal
 * warnings and confirmations. A confirmation sets a CommandName on a navigate button whose
 * client-side click posts back to a Command handler, and that handler runs the chosen action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.UltraWebToolbar;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.UltraWebNavigator;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.UIService.Common;
using Dorlevel.POPS.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Tree;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Packages;
using Dorlevel.Database;
using System.Data;
using static Dorlevel.WEB.RCWEBCoreLib;
using static Dorlevel.Core.RCCoreLib;
using static Dorlevel.Catalog.Catalogs.DM;
using System.Web.Profile;
using DM_Common = Dorlevel.Catalog.Catalogs.DM.Common;


/// <summary>
/// Page built on the NVSLogonDetailsUI business object, reached as UIObject, which the page's
/// database operations go through. The tree refreshes through upTree and the grid and form through
/// upMain, so each change calls Update on the panel it touches.
/// </summary>
[BWFCommonProgram]
[BWFCommonModule]
[DorlevelAdminCanUse]
public class NPCommon_NVSInformation : RCUIBusinessPage<NVSLogonDetailsUI, NVSLogonDetailsPOPS>
{

    #region controls
    /// <summary>
    /// Posted back with btnUpdateNode and carrying the renamed node text; UpdateNode ignores it
    /// when it holds the literal "undefined" and keeps the node's current text.
    /// </summary>
    protected HiddenField hdnEditedNodeText;
    protected LanguageBagExtender langBagExtender;
    protected RCDataSource dsNVSLogonDetails;
    protected RCToolbar tlbTree;
    protected RCWebTree TVCompanyHierachy;
    protected DGroup dgTree;
    protected UpdatePanel upTree;
    /// <summary>
    /// showConfirmMessage gives this button a CommandName and a client script that clicks it when
    /// the user confirms; the click reaches btnTreeNavigate_Command, which switches on that name.
    /// </summary>
    protected Button btnTreeNavigate;
    protected Button btnUpdateNode;
    protected HtmlTableCell tdTree;
    protected RCLabel lblCompanyName1;
    protected RCImgButton btnInsert;
    protected Panel pnlListItems;
    protected ImageButton btnBack;
    protected RCLabel lblPackageInfo;
    protected RCComboBox cbPackageInfo;
    protected DGroup dgPackageInfo;
    protected RCLabel lblDbName;
    protected RCComboBox cbDatabases;
    protected DGroup dgDbName;
    protected RCLabel lblEntity;
    protected RCComboBox cbEntities;
    protected DGroup dgEntity;
    protected HtmlTableRow trEntity;
    protected RCLabel lblSegment;
    protected RCComboBox cbSegments;
    protected DGroup dgSegment;
    protected HtmlTableRow trSegment;
    protected RCLabel lblUserName;
    protected RCTextEdit txtUserName;
    protected DGroup dgUserName;
    protected HtmlTableRow trUserName;
    protected RCLabel lblCheckPassword;
    protected RCCheckBox cbCheckPassword;
    protected DGroup dgCheckPassword;
    protected HtmlTableRow trCheckPassword;
    protected Button btnOk;
    protected Button btnCancel;
    protected RCDataSource dsInsertUpdate;
    protected Panel pnlInsertUpdate;
    protected DGroup dgLogonDetails;
    protected UpdatePanel upMain;
    /// <summary>
    /// Both navigate buttons get their CommandName just before a confirmation is shown. Confirming
    /// clicks btnOkNavigate and declining clicks btnCancelNavigate, and each Command handler
    /// dispatches on the name it was given.
    /// </summary>
    protected Button btnOkNavigate;
    protected Button btnCancelNavigate;
    #endregion controls

    #region fields
    /// <summary>
    /// Tree levels compared with Node.Level: level 0 nodes are company masters and level 1 nodes
    /// are details under them. Logon rows take a detail node's key as ParentId.
    /// </summary>
    private const byte MASTER = 0;
    private const byte DETAIL = 1;

    /// <summary>
    /// Resource handles that DoAddManualLanguageResource registers and DoAfterLanguageBagReady
    /// resolves into the ViewState string properties below; the same instances are used in both
    /// places.
    /// </summary>
    private readonly LanguageResource warning = new LanguageResource(187); //Uyarı
    private readonly LanguageResource confirmation = new LanguageResource(190); //Onay Penceresi
    private readonly LanguageResource logonDetailDescription = new LanguageResource(3963);
    private readonly LanguageResource expandAll = new LanguageResource(3881);
    private readonly LanguageResource collapseAll = new LanguageResource(3882);
    private readonly LanguageResource deleteConfirm = new LanguageResource(1398); // Silmek istediğinizden emin misiniz?	
    private readonly LanguageResource updateConfirm = new LanguageResource(3908); // Girilen bağlantı bilgileri tüm şirketler için uygulansın mı?
    private readonly LanguageResource selectWarning = new LanguageResource(3904);
    private readonly LanguageResource selectCompanyWarning = new LanguageResource(3905);
    private readonly LanguageResource hasCompDetailWarning = new LanguageResource(3906);
    private readonly LanguageResource hasLogonDetailWarning = new LanguageResource(3907);
    private readonly LanguageResource segmentValueSameWarning = new LanguageResource(3951);
    private readonly LanguageResource cpDeleteWarning = new LanguageResource(3952);
    private readonly LanguageResource cannotChangeCpWarning = new LanguageResource(3964);

    private readonly LanguageResource company = new LanguageResource(192);
    private readonly LanguageResource companyDetail = new LanguageResource(3961); //Şube
    private readonly LanguageResource newCompany = new LanguageResource(3900);
    private readonly LanguageResource newCompanyDetail = new LanguageResource(3901);
    private readonly LanguageResource Yes = new LanguageResource(1558); // Evet
    private readonly LanguageResource No = new LanguageResource(1559); //Hayır

    /// <summary>
    /// Relation and column names that BindDataToCompanyTree binds to; the two name columns supply
    /// the node text for levels 0 and 1.
    /// </summary>
    private const string COMPANY_HIERARCHY = "CompanyHierarchy";
    private const string COMPANYNAME_FIELD = "COMPANYMASNAME";
    private const string COMPANYNAMEDETAIL_FIELD = "COMPANYNAME";

    /// <summary>
    /// Toolbar item keys, used both to find items for tooltips and to dispatch clicks in
    /// tlbTree_ButtonClicked. BTN_UPDATE_KEY only gets a tooltip, because renames arrive through
    /// btnUpdateNode_Click instead.
    /// </summary>
    private const string BTN_ADD_ROOT_KEY = "btnAddRootNode";
    private const string BTN_ADD_CHILD_KEY = "btnAddChildNode";
    private const string BTN_UPDATE_KEY = "btnUpdateNode";
    private const string BTN_DELETE_KEY = "btnDeleteNode";
    private const string BTN_EXPAND_KEY = "btnExpandAll";
    private const string BTN_COLLAPSE_KEY = "btnCollapseAll";

    /// <summary>
    /// Key of the logon row being edited or deleted, kept in ViewState across postbacks; -1 means
    /// none, and RecordIdControl raises an error on it.
    /// </summary>
    private int fRecordId
    {
        get { return RCCoreLib.Assigned(ViewState["RecordId"]) ? Convert.ToInt32(ViewState["RecordId"]) : -1; }
        set { ViewState["RecordId"] = value; }
    }
    /// <summary>
    /// Entity and segment of the row opened for editing, saved so that SetControlsDisplayForIUView
    /// can reselect them after the combos are refilled.
    /// </summary>
    private string fEntityValue
    {
        get { return RCCoreLib.Assigned(ViewState["EntityValue"]) ? ViewState["EntityValue"].ToString() : string.Empty; }
        set { ViewState["EntityValue"] = value; }
    }
    private string fSegmentValue
    {
        get { return RCCoreLib.Assigned(ViewState["SegmentValue"]) ? ViewState["SegmentValue"].ToString() : string.Empty; }
        set { ViewState["SegmentValue"] = value; }
    }
    /// <summary>
    /// Captions cached in ViewState by DoAfterLanguageBagReady so later postbacks reuse them; each
    /// getter returns an empty string while nothing is stored.
    /// </summary>
    private string WarningCaption
    {
        get { return RCCoreLib.Assigned(ViewState["WarningCaption"]) ? ViewState["WarningCaption"].ToString() : string.Empty; }
        set { ViewState["WarningCaption"] = value; }
    }
    private string ConfirmCaption
    {
        get { return RCCoreLib.Assigned(ViewState["ConfirmCaption"]) ? ViewState["ConfirmCaption"].ToString() : string.Empty; }
        set { ViewState["ConfirmCaption"] = value; }
    }
    private string DeleteConfirmationMsg
    {
        get { return RCCoreLib.Assigned(ViewState["DelConfirm"]) ? ViewState["DelConfirm"].ToString() : string.Empty; }
        set { ViewState["DelConfirm"] = value; }
    }
    private string UpdateConfirmationMsg
    {
        get { return RCCoreLib.Assigned(ViewState["UpdateConfirm"]) ? ViewState["UpdateConfirm"].ToString() : string.Empty; }
        set { ViewState["UpdateConfirm"] = value; }
    }
    private string SelectWarningMsg
    {
        get { return RCCoreLib.Assigned(ViewState["SelectWarn"]) ? ViewState["SelectWarn"].ToString() : string.Empty; }
        set { ViewState["SelectWarn"] = value; }
    }
    private string SelectCompWarningMsg
    {
        get { return RCCoreLib.Assigned(ViewState["SelectCompWarn"]) ? ViewState["SelectCompWarn"].ToString() : string.Empty; }
        set { ViewState["SelectCompWarn"] = value; }
    }
    private string HasCompDetailWarningMsg
    {
        get { return RCCoreLib.Assigned(ViewState["HasCompDetailWarn"]) ? ViewState["HasCompDetailWarn"].ToString() : string.Empty; }
        set { ViewState["HasCompDetailWarn"] = value; }
    }
    private string HasLogonDetailWarningMsg
    {
        get { return RCCoreLib.Assigned(ViewState["HasLogonDetailWarn"]) ? ViewState["HasLogonDetailWarn"].ToString() : string.Empty; }
        set { ViewState["HasLogonDetailWarn"] = value; }
    }
    private string SegmentValueSameWarningMsg
    {
        get { return RCCoreLib.Assigned(ViewState["SegmentValueSameWarn"]) ? ViewState["SegmentValueSameWarn"].ToString() : string.Empty; }
        set { ViewState["SegmentValueSameWarn"] = value; }
    }
    private string CpDeleteWarningMsg
    {
        get { return RCCoreLib.Assigned(ViewState["CpDelWarningMsg"]) ? ViewState["CpDelWarningMsg"].ToString() : string.Empty; }
        set { ViewState["CpDelWarningMsg"] = value; }
    }
    private string CannotChangeCpWarningMsg
    {
        get { return RCCoreLib.Assigned(ViewState["cannotChangeCpWarningMsg"]) ? ViewState["cannotChangeCpWarningMsg"].ToString() : string.Empty; }
        set { ViewState["cannotChangeCpWarningMsg"] = value; }
    }
    private string Comp
    {
        get { return RCCoreLib.Assigned(ViewState["Comp"]) ? ViewState["Comp"].ToString() : string.Empty; }
        set { ViewState["Comp"] = value; }
    }
    private string CompDetail
    {
        get { return RCCoreLib.Assigned(ViewState["CompDetail"]) ? ViewState["CompDetail"].ToString() : string.Empty; }
        set { ViewState["CompDetail"] = value; }
    }
    private string LogonDetailDesc
    {
        get { return RCCoreLib.Assigned(ViewState["LogonDetailDesc"]) ? ViewState["LogonDetailDesc"].ToString() : string.Empty; }
        set { ViewState["LogonDetailDesc"] = value; }
    }
    private string NewComp
    {
        get { return RCCoreLib.Assigned(ViewState["NewComp"]) ? ViewState["NewComp"].ToString() : string.Empty; }
        set { ViewState["NewComp"] = value; }
    }
    private string NewCompDetail
    {
        get { return RCCoreLib.Assigned(ViewState["NewCompDetail"]) ? ViewState["NewCompDetail"].ToString() : string.Empty; }
        set { ViewState["NewCompDetail"] = value; }
    }
    private string YesText
    {
        get { return RCCoreLib.Assigned(ViewState["YesTxt"]) ? ViewState["YesTxt"].ToString() : string.Empty; }
        set { ViewState["YesTxt"] = value; }
    }
    private string NoText
    {
        get { return RCCoreLib.Assigned(ViewState["NoTxt"]) ? ViewState["NoTxt"].ToString() : string.Empty; }
        set { ViewState["NoTxt"] = value; }
    }
    private string ExpandText
    {
        get { return RCCoreLib.Assigned(ViewState["ExpandText"]) ? ViewState["ExpandText"].ToString() : string.Empty; }
        set { ViewState["ExpandText"] = value; }
    }
    private string CollapseText
    {
        get { return RCCoreLib.Assigned(ViewState["CollapseText"]) ? ViewState["CollapseText"].ToString() : string.Empty; }
        set { ViewState["CollapseText"] = value; }
    }
    #endregion fields

    #region helper functions

    /// <summary>
    /// Throws a NullReferenceException when no node is selected, because Parent is read off a null
    /// reference.
    /// </summary>
    private Node ParentOfSelectedNode()
    {
        return SelectedNode().Parent;
    }

    private Node SelectedNode()
    {
        return TVCompanyHierachy.SelectedNode;
    }

    /// <summary>
    /// DataKey is COMPANYMASID on master nodes and COMPANYID on detail nodes, as set up in
    /// BindDataToCompanyTree. A null node maps to -1, the same sentinel the rest of the page
    /// checks.
    /// </summary>
    private int GetNodeValue(Node node)
    {
        return RCCoreLib.Assigned(node) ? Convert.ToInt32(node.DataKey) : -1;
    }

    /// <summary>
    /// Details may only be added under a master, so the selected node must be at level 0.
    /// </summary>
    private bool ChildNodeInsertionValid()
    {
        return IsSelectedNodeCompanyMas();
    }

    /// <summary>
    /// Both level checks dereference the selected node and therefore fail when nothing is selected.
    /// </summary>
    private bool IsSelectedNodeCompanyMas()
    {
        return SelectedNode().Level == MASTER;
    }

    private bool IsSelectedNodeCompanyDetail()
    {
        return SelectedNode().Level == DETAIL;
    }

    private void AddCompanyDetailNode(Node companyMasNode, Node companyDetailNode)
    {
        companyMasNode.Nodes.Add(companyDetailNode);
        SelectNode(companyDetailNode);
    }

    private void AddCompanyMasNode(Node companyMasNode)
    {
        TVCompanyHierachy.Nodes.Add(companyMasNode);
        SelectNode(companyMasNode);
    }

    /// <summary>
    /// Besides setting SelectedNode, passes the node to the tree's OnNodeSelectionChanged so
    /// selection handling runs even when the code, not the user, picks the node.
    /// </summary>
    private void SelectNode(Node selectedNode)
    {
        TVCompanyHierachy.SelectedNode = selectedNode;
        TVCompanyHierachy.OnNodeSelectionChanged(selectedNode);
    }

    /// <summary>
    /// A detail is removed from its master's child list by index, and a master from the root
    /// collection. The branch is chosen by the current selection's level, so this runs while
    /// CompanyXNode is still the selected node.
    /// </summary>
    private void DeleteCompanyXNode(Node CompanyXNode)
    {
        if (IsSelectedNodeCompanyDetail())
            CompanyXNode.Parent.Nodes.RemoveAt(CompanyXNode.Index);
        else TVCompanyHierachy.Nodes.Remove(CompanyXNode);
    }

    #endregion helper functions

    #region treeview related functions

    /// <summary>
    /// The master is inserted first to obtain its new key, which becomes the node's DataKey; the
    /// node is then appended and selected. NewComp supplies placeholder text that the user renames
    /// later.
    /// </summary>
    private void SaveCompanyMas(string CompanyMasName)
    {
        Node companyMasNode = new Node();
        companyMasNode.Text = CompanyMasName;
        companyMasNode.DataKey = DBSaveCompanyMas(CompanyMasName);
        AddCompanyMasNode(companyMasNode);
    }

    /// <summary>
    /// The master is captured before AddCompanyDetailNode runs, because that call moves the
    /// selection to the new child. Example: with master key 4 selected, the detail is saved with
    /// CompanyMasId 4, and the key that comes back becomes the child's DataKey.
    /// </summary>
    private void SaveCompanyDetail(string CompanyDetailName)
    {
        Node selectedNode = SelectedNode();
        Node companyDetailNode = new Node();
        companyDetailNode.Text = CompanyDetailName;
        companyDetailNode.DataKey = DBSaveCompanyDetail(GetNodeValue(SelectedNode()), CompanyDetailName);
        AddCompanyDetailNode(selectedNode, companyDetailNode);
    }

    /// <summary>
    /// Only the database is written here; UpdateNode has already copied the edited text onto the
    /// node.
    /// </summary>
    private void UpdateCompanyMas(string NewCompanyMasName)
    {
        DBUpdateCompanyMas(GetNodeValue(SelectedNode()), NewCompanyMasName);
    }

    private void UpdateCompanyDetail(string NewCompanyDetailName)
    {
        DBUpdateCompanyDetail(GetNodeValue(SelectedNode()), NewCompanyDetailName);
    }

    /// <summary>
    /// The database row is removed first, then the node. Both steps read the current selection,
    /// which DeleteNode clears only afterwards.
    /// </summary>
    private void DeleteCompanyMas()
    {
        DBDeleteCompanyMas(GetNodeValue(SelectedNode()));
        DeleteCompanyXNode(SelectedNode());
    }

    private void DeleteCompanyDetail()
    {
        DBDeleteCompanyDetail(GetNodeValue(SelectedNode()));
        DeleteCompanyXNode(SelectedNode());
    }

    private void ClearCompanyTree()
    {
        TVCompanyHierachy.Nodes.Clear();
    }

    /// <summary>
    /// Loads all masters and all details into one DataSet and joins them on COMPANYMASID, so the
    /// tree builds level 1 through the relation rather than with a query per master. This
    /// Relations.Add overload also creates constraints, so master ids must be unique and every
    /// detail must reference an existing master. The level key fields make each node's DataKey the
    /// id that GetNodeValue returns.
    /// </summary>
    private void BindDataToCompanyTree()
    {
        ClearCompanyTree();
        TblNVSCompanyMasDAL companyMasDAL = DBLoadCompanyMas();
        TblNVSCompanyDetailDAL companyDetailDAL = DBLoadAllCompanyDetail();
        DataSet cds = new DataSet();

        cds.Tables.Add(companyMasDAL.GetInternalDataTable());
        cds.Tables.Add(companyDetailDAL.GetInternalDataTable());
        cds.Relations.Add(COMPANY_HIERARCHY, cds.Tables[companyMasDAL.TableName].Columns["COMPANYMASID"], cds.Tables[companyDetailDAL.TableName].Columns["COMPANYMASID"]);

        TVCompanyHierachy.DataSource = (cds.Tables[companyMasDAL.TableName].DefaultView);
        TVCompanyHierachy.Levels[0].RelationName = COMPANY_HIERARCHY;
        TVCompanyHierachy.Levels[0].ColumnName = COMPANYNAME_FIELD;
        TVCompanyHierachy.Levels[1].ColumnName = COMPANYNAMEDETAIL_FIELD;
        TVCompanyHierachy.DataMember = companyMasDAL.TableName;
        TVCompanyHierachy.Levels[0].LevelKeyField = "COMPANYMASID";
        TVCompanyHierachy.Levels[1].LevelKeyField = "COMPANYID";
        TVCompanyHierachy.DataBind();
    }

    #endregion TreeView Functions

    #region GridView Functions

    /// <summary>
    /// The filter is assigned before navigating, so the navigation on dsNVSLogonDetails runs
    /// against the new condition.
    /// </summary>
    private void BindDataToGrid(SQLCondition condition)
    {
        dsNVSLogonDetails.Filters = condition;
        dsNVSLogonDetails.Navigate(DBNavigation.Last);
    }

    private void PrepareGrid()
    {
    }

    /// <summary>
    /// Toggles the grid panel through the CSS display value ("inline" or "none") rather than
    /// Visible, so the panel is still rendered while hidden.
    /// </summary>
    private void SetControlsDisplayForGridView(string displayType)
    {
        pnlListItems.Style.Add(HtmlTextWriterStyle.Display, displayType);
    }

    /// <summary>
    /// The form panel uses Visible instead. In Update state, the entity and segment combos are
    /// refilled for the current package and database, and then the saved fEntityValue and
    /// fSegmentValue are reselected. Segments are refilled after the entity is set because branch
    /// lists depend on the selected entity, and fillEntity may already have filled them using its
    /// default entity.
    /// </summary>
    private void SetControlsDisplayForIUView(bool displayType)
    {
        pnlInsertUpdate.Visible = displayType;

        if (displayType && dsInsertUpdate.DataState == RCDataState.Update)
        {
            if (ContainEntities())
            {
                fillEntity();
                cbEntities.SelectedValue = fEntityValue;
            }

            fillSegment();
            cbSegments.SelectedValue = fSegmentValue;
        }
    }

    /// <summary>
    /// Locks the toolbar and tree while the form is open, so the selected detail node, which is
    /// read later as ParentId, cannot change mid-edit.
    /// </summary>
    private void SetControlsEnabled(bool enabled)
    {
        tlbTree.Enabled = enabled;
        TVCompanyHierachy.Selectable = enabled;
        TVCompanyHierachy.Editable = enabled;
        upTree.Update();
    }

    /// <summary>
    /// Example: a detail node "A" gives CompDetail + " : A". A master node gives Comp + " : " + its
    /// name, followed by two line breaks and LogonDetailDesc. No selection gives LogonDetailDesc
    /// alone.
    /// </summary>
    private string GetLabelDescription()
    {
        Node selectedNode = SelectedNode();
        string retVal = LogonDetailDesc;
        if (RCCoreLib.Assigned(selectedNode))
        {
            retVal = (IsSelectedNodeCompanyDetail()) ? CompDetail + " : " + selectedNode.Text : Comp + " : " + selectedNode.Text + "<br> <br>" + retVal;
        }

        return retVal;
    }

    /// <summary>
    /// Only a selected detail node shows the grid, filtered on PARENTID equal to its key; for
    /// example, key 7 gives PARENTID = 7. Otherwise the panel is hidden and the filter uses "-1",
    /// the page's no-selection sentinel.
    /// </summary>
    private void SetMainPanel()
    {
        Node selectedNode = SelectedNode();
        string descr = string.Empty;

        if (RCCoreLib.Assigned(selectedNode) && IsSelectedNodeCompanyDetail())
        {
            SetMainPanel("inline", new SQLCondition("PARENTID", SQLOperator.Equal, GetNodeValue(selectedNode)));
        }
        else
        {
            SetMainPanel("none", new SQLCondition("PARENTID", SQLOperator.Equal, "-1"));
        }
        upMain.Update();
    }

    private void SetMainPanel(string displayType, SQLCondition sc)
    {
        lblCompanyName1.Text = GetLabelDescription();
        BindDataToGrid(sc);
        SetControlsDisplayForGridView(displayType);
    }

    #endregion

    #region events

    #region TreeView Events

    /// <summary>
    /// Adds a master with the localized placeholder name; no selection is needed.
    /// </summary>
    private void AddRootNode()
    {
        SaveCompanyMas(NewComp);
        upTree.Update();
    }
    /// <summary>
    /// Needs a selected master: with no selection a warning is shown, and with a detail selected
    /// nothing is added.
    /// </summary>
    private void AddChildNode()
    {
        bool v = !RCCoreLib.NotAssigned(SelectedNode());
        if (!v)
            WebModal.ShowWarning(upTree.ContentTemplateContainer, WarningCaption, SelectCompWarningMsg);
        else if (ChildNodeInsertionValid())
        {
            SaveCompanyDetail(NewCompDetail);
            upTree.Update();
        }
    }

    private void ExpandTree()
    {
        TVCompanyHierachy.ExpandAll();
    }

    private void CollapseTree()
    {
        TVCompanyHierachy.CollapseAll();
    }

    /// <summary>
    /// The checks run in order: a node must be selected, a master must have no details, and a
    /// detail must have no logon rows. The -1 test comes first because the level checks dereference
    /// the selected node. Only when all checks pass is the delete confirmation shown; it routes
    /// "DeleteCompMasDetail" through btnTreeNavigate and gives no cancel command.
    /// </summary>
    private void DeleteControl()
    {
        int recordId = GetNodeValue(SelectedNode());
        bool v = !(recordId == -1);
        if (!v)
            WebModal.ShowWarning(upTree.ContentTemplateContainer, WarningCaption, SelectWarningMsg);
        else
        {
            v = !IsSelectedNodeCompanyMas() || !HasCompanyDetails(recordId);
            if (!v)
                WebModal.ShowWarning(upTree.ContentTemplateContainer, WarningCaption, HasCompDetailWarningMsg);
            else
            {
                v = !IsSelectedNodeCompanyDetail() || !HasLogonDetails(recordId);
                if (!v)
                    WebModal.ShowWarning(upTree.ContentTemplateContainer, WarningCaption, HasLogonDetailWarningMsg);
                else
                    showConfirmMessage(upTree.ContentTemplateContainer, btnTreeNavigate, null, ConfirmCaption, DeleteConfirmationMsg, "DeleteCompMasDetail", "");
            }
        }
    }

    /// <summary>
    /// Picks the delete routine by level and runs it. It then clears the selection and calls
    /// SetMainPanel, so the label and grid fall back to the no-selection state.
    /// </summary>
    private void DeleteNode()
    {
        D_DeleteCompanyXNode deleteNodeDelegate = null;

        if (IsSelectedNodeCompanyMas()) deleteNodeDelegate = new D_DeleteCompanyXNode(DeleteCompanyMas);
        if (IsSelectedNodeCompanyDetail()) deleteNodeDelegate = new D_DeleteCompanyXNode(DeleteCompanyDetail);

        if (RCCoreLib.Assigned(deleteNodeDelegate))
        {
            deleteNodeDelegate.Invoke();
            upTree.Update();
            TVCompanyHierachy.SelectedNode = null;
            SetMainPanel();
        }
    }

    /// <summary>
    /// Copies the edited text onto the node before saving, so the database write and the refreshed
    /// label both use the new name; both update panels are then refreshed.
    /// </summary>
    private void UpdateNode()
    {
        D_UpdateCompanyXNode updateNodeDelegate = null;
        if (IsSelectedNodeCompanyMas()) updateNodeDelegate = new D_UpdateCompanyXNode(UpdateCompanyMas);
        if (IsSelectedNodeCompanyDetail()) updateNodeDelegate = new D_UpdateCompanyXNode(UpdateCompanyDetail);
        if (RCCoreLib.Assigned(updateNodeDelegate))
        {
            if (!hdnEditedNodeText.Value.Equals("undefined"))  // event handler problem
                SelectedNode().Text = hdnEditedNodeText.Value;
            updateNodeDelegate(SelectedNode().Text);
            lblCompanyName1.Text = GetLabelDescription();
            upTree.Update();
            upMain.Update();
        }
    }

    #endregion TreeView Events

    #region DataAccess Functions

    /// <summary>
    /// Raises an error for a null object before any insert is attempted.
    /// </summary>
    private void InsertLogonDetail(TblNVSLogonDetailsDAL dal)
    {
        RaiseErrByCondition(RCCoreLib.NotAssigned(dal), "Insert operation failed.");
        DBInsertLogonDetail(dal);
    }

    /// <summary>
    /// Builds an unsaved record from the form. ParentId is the selected detail node's key, and each
    /// combo's SelectedItem is read, so every combo needs a selection or a NullReferenceException
    /// follows. CheckPassword comes from the check box, but several callers overwrite it
    /// afterwards.
    /// </summary>
    private TblNVSLogonDetailsDAL CreateLogonDetailObject()
    {
        TblNVSLogonDetailsDAL dal = new TblNVSLogonDetailsDAL();
        dal.StartNewRecord();
        dal.ParentId = GetNodeValue(SelectedNode());
        dal.InternalPackType = Convert.ToByte(cbPackageInfo.SelectedItem.Value);
        dal.DbName = cbDatabases.SelectedItem.Value;
        dal.EntityValue = cbEntities.SelectedItem.Value;
        dal.SegmentValue = cbSegments.SelectedItem.Value;
        dal.UserName = txtUserName.Text;
        dal.CheckPassword = cbCheckPassword.Checked;
        dal.CommitNewRecord();
        return dal;
    }

    /// <summary>
    /// Both checks defer to UIObject; btnOk_Click treats a false result as a duplicate segment
    /// value and shows SegmentValueSameWarningMsg.
    /// </summary>
    private bool CanInsert(TblNVSLogonDetailsDAL dal)
    {
        return UIObject.CanInsert(dal);
    }

    private bool CanUpdate(TblNVSLogonDetailsDAL dal)
    {
        return UIObject.CanUpdate(dal);
    }

    /// <summary>
    /// Decides against the stored row, not the form. If the stored row is the node's current
    /// check-password row, it may only stay flagged: a flagged edit is written directly, and an
    /// unflagged one is refused with a warning. Otherwise, an unflagged edit is written directly,
    /// while a flagged one asks for confirmation answered through "UpdateAll" or "UpdateSingle".
    /// </summary>
    private void UpdateLogonDetail(TblNVSLogonDetailsDAL dal)
    {
        RecordIdControl();
        TblNVSLogonDetailsDAL oldDal = GetLogonDetailByRecordId(fRecordId);

        if (IsCheckPassword(oldDal.ParentId, oldDal.RecordId))
        {
            if (dal.CheckPassword) // aktif visa satırı, yeni aktif visa satırı gösteriyor. Hata vermemesi için direkt update ediyoruz.
            {
                UIObject.UpdateSingleLogonDetail(fRecordId, dal.PackType, dal.DbName, dal.EntityValue, dal.SegmentValue, dal.UserName, dal.CheckPassword);
                ViewGrid();
            }
            else WebModal.ShowWarning(upMain.ContentTemplateContainer, WarningCaption, "Geçerli visa kaydı değeri değiştirilemez.");
        }
        else
        {
            if (dal.CheckPassword) // tüm satırları false yap, seçilen satırı update et...
                showConfirmMessage(upMain.ContentTemplateContainer, btnOkNavigate, btnCancelNavigate, ConfirmCaption, UpdateConfirmationMsg, "UpdateAll", "UpdateSingle");
            else
            {
                UIObject.UpdateSingleLogonDetail(fRecordId, dal.PackType, dal.DbName, dal.EntityValue, dal.SegmentValue, dal.UserName, dal.CheckPassword);
                ViewGrid();
            }
        }
    }

    /// <summary>
    /// Clears the flag on the node's existing check-password row, if there is one, and then saves
    /// the edited row with the flag on, so the edited row takes over the flag.
    /// </summary>
    private void UpdateAll()
    {
        TblNVSLogonDetailsDAL cpDal = GetCheckPassword(GetNodeValue(SelectedNode()));
        if (RCCoreLib.Assigned(cpDal))
        {
            cpDal.CheckPassword = false;
            UIObject.UpdateSingleLogonDetail(cpDal);
        }
        UpdateSingle(true);
    }

    private void UpdateSingle()
    {
        UpdateSingle(false);
    }

    /// <summary>
    /// Rebuilds the values from the form, which must still hold the edits when the confirmation
    /// postback arrives. It writes them to fRecordId with the given flag in place of the check box
    /// value.
    /// </summary>
    private void UpdateSingle(bool checkPassword)
    {
        TblNVSLogonDetailsDAL dal = CreateLogonDetailObject();
        UIObject.UpdateSingleLogonDetail(fRecordId, dal.PackType, dal.DbName, dal.EntityValue, dal.SegmentValue, dal.UserName, checkPassword);
    }

    /// <summary>
    /// Deletes the row chosen in the grid, held in fRecordId, and then reloads the grid for the
    /// current node.
    /// </summary>
    private void DeleteLogonDetail()
    {
        RecordIdControl();
        DBDeleteLogonDetail(fRecordId);
        SetMainPanel();
    }

    /// <summary>
    /// Requires an existing check-password row for the node and raises an error otherwise. The old
    /// row is unflagged before the new row is inserted with the flag on, and then the grid view is
    /// restored.
    /// </summary>
    private void InsertAndUpdate()
    {
        TblNVSLogonDetailsDAL oldDal = GetCheckPassword(GetNodeValue(SelectedNode()));
        RaiseErrByCondition(RCCoreLib.NotAssigned(oldDal), "There isn't any valid visa record");
        oldDal.CheckPassword = false;
        UIObject.UpdateSingleLogonDetail(oldDal);
        TblNVSLogonDetailsDAL newDal = CreateLogonDetailObject();
        newDal.CheckPassword = true;
        InsertLogonDetail(newDal);
        ViewGrid();
    }

    /// <summary>
    /// Guard run before an action on fRecordId, so that -1 never reaches a database call.
    /// </summary>
    private void RecordIdControl()
    {
        RaiseErrByCondition(fRecordId == -1, "RecordId is not assigned");
    }

    #endregion func

    #region Button Clicks

    /// <summary>
    /// Returns from the form to the grid: it unlocks the tree, shows the list, hides the form and
    /// reloads the grid for the selected node.
    /// </summary>
    private void ViewGrid()
    {
        SetControlsEnabled(true);
        SetControlsDisplayForGridView("inline");
        SetControlsDisplayForIUView(false);
        SetMainPanel();
    }

    /// <summary>
    /// dsInsertUpdate is navigated before SetControlsDisplayForIUView because that method branches
    /// on its DataState.
    /// </summary>
    private void ViewUpdateView()
    {
        SetControlsEnabled(false);
        dsInsertUpdate.Navigate(DBNavigation.Last);
        SetControlsDisplayForGridView("none");
        SetControlsDisplayForIUView(true);
    }

    #endregion events

    private TblNVSLogonDetailsDAL GetCheckPassword(int ParentId)
    {
        return DBGetCheckPassword(ParentId);
    }

    private bool IsFirstLogonDetail(int ParentId)
    {
        return DBIsFirstLogonDetail(ParentId);
    }

    private bool IsCheckPassword(int ParentId, int RecordId)
    {
        return DBIsCheckPassword(ParentId, RecordId);
    }

    /// <summary>
    /// Builds Yes/No buttons with localized text. For each navigate button passed in, its
    /// CommandName is set and the matching handler becomes a client script that clicks it by
    /// ClientID, so that answer posts back to the button's Command handler with that name. A null
    /// navigate button leaves its answer with an empty handler, so no server command runs for that
    /// answer.
    /// </summary>
    private void showConfirmMessage(Control parent, Button okNavButton, Button cancelNavButton, string caption, string description, string okCommandName, string cancelCommandName)
    {
        string okHandler = string.Empty;
        string cancelHandler = string.Empty;
        Button okBtn = new Button();
        Button cancelBtn = new Button();
        okBtn.ID = "okBtn";
        cancelBtn.ID = "cancelBtn";
        okBtn.Text = YesText;
        cancelBtn.Text = NoText;

        if (RCCoreLib.Assigned(okNavButton))
        {
            okNavButton.CommandName = okCommandName;
            okHandler = "var btn=document.getElementById('" + okNavButton.ClientID + "'); if(btn!=null) btn.click();";
        }
        if (RCCoreLib.Assigned(cancelNavButton))
        {
            cancelNavButton.CommandName = cancelCommandName;
            cancelHandler = "var btn=document.getElementById('" + cancelNavButton.ClientID + "'); if(btn!=null) btn.click();";
        }
        WebModal.ShowQuestion(parent, caption, description, okBtn, cancelBtn, okHandler, cancelHandler);
    }

    #region database info Operations

    /// <summary>
    /// Packages "1" and "3" have an entity level, matching the cases GetEntities handles; the other
    /// packages go straight from database to segments.
    /// </summary>
    private bool ContainEntities()
    {
        return cbPackageInfo.SelectedItem.Value == "1" || cbPackageInfo.SelectedItem.Value == "3";
    }

    private string[] GetDatabasesForCorePacket()
    {
        return UIObject.GetDatabasesForCorePacket(RCWebApplication.ApplicationId);
    }

    private string[] GetDatabasesForInventoryPacket()
    {
        return UIObject.GetDatabasesForPacket();
    }

    private string[] GetDatabasesForPersonelPacket()
    {
        return UIObject.GetDatabasesForPersonelPacket();
    }

    private string[] GetDatabasesForNDIPacket()
    {
        return UIObject.GetDatabasesForNDIPacket();
    }

    /// <summary>
    /// Chooses a loader by package value: "1", "2", "3" and "5" map to the four loaders above, and
    /// any other value returns null.
    /// </summary>
    private string[] GetDatabases()
    {
        string pack = cbPackageInfo.SelectedItem.Value;
        GetDbNames getDatabases = null;

        switch (pack)
        {
            case "1": getDatabases = new GetDbNames(GetDatabasesForCorePacket); break;
            case "2": getDatabases = new GetDbNames(GetDatabasesForInventoryPacket); break;
            case "3": getDatabases = new GetDbNames(GetDatabasesForPersonelPacket); break;
            case "5": getDatabases = new GetDbNames(GetDatabasesForNDIPacket); break;
            default: break;
        }
        return RCCoreLib.Assigned(getDatabases) ? getDatabases() : null;
    }

    /// <summary>
    /// Refills the databases for the selected package, with each item's text equal to its value,
    /// and then cascades to entities or segments. The cascade runs only when more than one database
    /// was listed; with a single database, the lower combos keep their earlier items.
    /// </summary>
    private void fillDatabases()
    {
        cbDatabases.Items.Clear();
        string[] databases = GetDatabases();

        for (int i = 0; i < databases.Length; i++)
            cbDatabases.Items.Add(new ListItem(databases[i].ToString(), databases[i].ToString()));

        if (cbDatabases.Items.Count > 1)  // ilk default
            if (ContainEntities()) fillEntity(); else fillSegment();
    }

    #endregion database Operations

    #region entity Operations

    private NameValueCollection GetEntitiesForCorePacket(string dbName)
    {
        return UIObject.GetEntitiesForCorePacket(dbName);
    }

    private NameValueCollection GetEntitiesForPersonelPacket(string dbName)
    {
        return UIObject.GetEntitiesForPersonelPacket(dbName);
    }

    /// <summary>
    /// Looks up entities by the selected database's Text, which fillDatabases sets equal to its
    /// value.
    /// </summary>
    private NameValueCollection GetEntities()
    {
        string pack = cbPackageInfo.SelectedItem.Value;
        string dbName = cbDatabases.SelectedItem.Text;
        GetEntitiesSegments getEntities = null;

        switch (pack)
        {
            case "1": getEntities = new GetEntitiesSegments(GetEntitiesForCorePacket); break;
            case "3": getEntities = new GetEntitiesSegments(GetEntitiesForPersonelPacket); break;
        }

        return RCCoreLib.Assigned(getEntities) ? getEntities(dbName) : null;
    }

    /// <summary>
    /// Each item shows "key-value" and stores the key; for example, key 10 with name X gives the
    /// text "10-X" and the value "10". The entity row is shown and segments are refilled only when
    /// more than one entity comes back; otherwise the row is hidden and segments are not refreshed
    /// here.
    /// </summary>
    private void fillEntity()
    {
        cbEntities.Items.Clear();

        NameValueCollection entities = GetEntities();
        for (int i = 0; i < entities.Count; i++)
            cbEntities.Items.Add(new ListItem(entities.GetKey(i) + "-" + entities.Get(i), entities.GetKey(i)));

        if (cbEntities.Items.Count > 1) // ilk default
        {
            trEntity.Visible = true;
            fillSegment();
        }
        else trEntity.Visible = false;
    }

    #endregion entity Operations

    #region segment Operations

    private NameValueCollection GetBranchesForCorePacket(string dbName, int entityValue)
    {
        return UIObject.GetBranchesForCorePacket(dbName, entityValue);
    }

    private NameValueCollection GetSegmentsForPacket(string dbName)
    {
        return UIObject.GetSegmentsForPacket(dbName);
    }

    private NameValueCollection GetBranchesForPersonelPacket(string dbName, int entityValue)
    {
        return UIObject.GetBranchesForPersonelPacket(dbName, entityValue);
    }

    private NameValueCollection GetSegmentsForNDIPacket(string dbName)
    {
        return UIObject.GetSegmentsForNDIPacket(dbName);
    }

    /// <summary>
    /// Packages "1" and "3" load branches for the database and the selected entity, parsed as an
    /// integer. Packages "2" and "5" load segments by database only. Any other package returns
    /// null.
    /// </summary>
    private NameValueCollection GetSegments()
    {
        string pack = cbPackageInfo.SelectedItem.Value;
        string dbName = cbDatabases.SelectedItem.Text;
        int entityValue = Convert.ToInt32(cbEntities.SelectedValue);
        GetEntitiesSegments getSegments = null;
        GetBranches getBranches = null;

        switch (pack)
        {
            case "1": getBranches = new GetBranches(GetBranchesForCorePacket); break;
            case "2": getSegments = new GetEntitiesSegments(GetSegmentsForPacket); break;
            case "3": getBranches = new GetBranches(GetBranchesForPersonelPacket); break;
            case "5": getSegments = new GetEntitiesSegments(GetSegmentsForNDIPacket); break;
        }

        if (RCCoreLib.Assigned(getSegments))
            return getSegments(dbName);
        if (RCCoreLib.Assigned(getBranches))
            return getBranches(dbName, entityValue);

        return null;
    }

    /// <summary>
    /// Items use the same "key-value" text and key value as entities; the segment row is shown only
    /// when there is more than one segment.
    /// </summary>
    private void fillSegment()
    {
        cbSegments.Items.Clear();
        NameValueCollection segments = GetSegments();

        for (int i = 0; i < segments.Count; i++)
            cbSegments.Items.Add(new ListItem(segments.GetKey(i) + "-" + segments.Get(i), segments.GetKey(i)));

        trSegment.Visible = cbSegments.Items.Count > 1;
    }

    #endregion segment Operations

    #region update Operations

    /// <summary>
    /// Loads the stored row to decide whether the user name and check box stay editable; both are
    /// disabled when the row is flagged. The form's data source is then filtered to that single
    /// record before the update view opens.
    /// </summary>
    private void SetUpdateMode()
    {
        RecordIdControl();
        bool v = !GetLogonDetailByRecordId(fRecordId).CheckPassword;
        SetUserNameCheckPasswordVisibilities(v);
        dsInsertUpdate.Filters = new SQLCondition("RECORDID", SQLOperator.Equal, fRecordId);
        ViewUpdateView();
    }

    #endregion update Operations

    private void SetUserNameCheckPasswordVisibilities(bool visibility)
    {
        txtUserName.Enabled = visibility;
        cbCheckPassword.Enabled = visibility;
    }

    #endregion events

    #region Overrides

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    #endregion

    #region language funcs

    /// <summary>
    /// Registers localized tooltips for toolbar items by key, texts and tooltips for buttons, texts
    /// for the package combo items at indexes 0 to 3 (so cbPackageInfo needs at least four items),
    /// and group captions. The "Confirmation Messages" group registers the code resources that
    /// DoAfterLanguageBagReady later resolves.
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        langBagExtender.AddObjectPropRes((tlbTree.Items.FromKeyButton(BTN_ADD_ROOT_KEY)), new LanguageResource(3878), "ToolTip"); // Kök Ekle
        langBagExtender.AddObjectPropRes((tlbTree.Items.FromKeyButton(BTN_ADD_CHILD_KEY)), new LanguageResource(3879), "ToolTip"); // Şube Ekle
        langBagExtender.AddObjectPropRes((tlbTree.Items.FromKeyButton(BTN_UPDATE_KEY)), new LanguageResource(3880), "ToolTip"); // Düzenle
        langBagExtender.AddObjectPropRes((tlbTree.Items.FromKeyButton(BTN_DELETE_KEY)), new LanguageResource(35), "ToolTip"); // Kök Sil
        langBagExtender.AddObjectPropRes((tlbTree.Items.FromKeyButton(BTN_EXPAND_KEY)), expandAll, "ToolTip"); // Tümünü Genişlet
        langBagExtender.AddObjectPropRes((tlbTree.Items.FromKeyButton(BTN_COLLAPSE_KEY)), collapseAll, "ToolTip"); // Tümünü Daralt

        langBagExtender.AddControlPropRes(btnInsert, new LanguageResource(3885), "ToolTip"); //yeni kullanıcı oluştur
        langBagExtender.AddControlPropRes(btnInsert, new LanguageResource(3885), "Text");

        langBagExtender.AddControlPropRes(btnOk, new LanguageResource(3999), "ToolTip");
        langBagExtender.AddControlPropRes(btnCancel, new LanguageResource(3998), "ToolTip");
        langBagExtender.AddControlPropRes(btnBack, new LanguageResource(4000), "ToolTip");

        langBagExtender.AddControlPropRes(btnOk, new LanguageResource(44), "Text");
        langBagExtender.AddControlPropRes(btnCancel, new LanguageResource(25), "Text");

        langBagExtender.AddObjectPropRes(cbPackageInfo.Items[0], new LanguageResource(3898), "Text"); // Muhasabe Paketi
        langBagExtender.AddObjectPropRes(cbPackageInfo.Items[1], new LanguageResource(1510), "Text"); // Envanter
        langBagExtender.AddObjectPropRes(cbPackageInfo.Items[2], new LanguageResource(1508), "Text"); // Personel
        langBagExtender.AddObjectPropRes(cbPackageInfo.Items[3], new LanguageResource(3899), "Text"); // NDI

        langBagExtender.AddControlPropRes(dgTree, new LanguageResource(3877), "GroupCaption"); // Şirket Ağacı
        langBagExtender.AddControlPropRes(dgLogonDetails, new LanguageResource(3883), "GroupCaption"); // Bağlantı Detayları
        langBagExtender.AddControlPropRes(dgPackageInfo, new LanguageResource(3950), "Description"); // Paket Listesi
        langBagExtender.AddObjectPropRes(dgDbName, new LanguageResource(3887), "Description"); // Veritabanı Adı
        langBagExtender.AddControlPropRes(dgEntity, new LanguageResource(3888), "Description"); // Kurum
        langBagExtender.AddControlPropRes(dgSegment, new LanguageResource(3889), "Description"); // Şube
        langBagExtender.AddControlPropRes(dgUserName, new LanguageResource(3949), "Description");
        langBagExtender.AddControlPropRes(dgCheckPassword, new LanguageResource(3892), "Description");

        LangGrp confirmationMessages = langBagExtender.AddGroup("Confirmation Messages");
        confirmationMessages.AddCodeRes("warning", warning);
        confirmationMessages.AddCodeRes("confirmation", confirmation);
        confirmationMessages.AddCodeRes("deleteConfirm", deleteConfirm);
        confirmationMessages.AddCodeRes("updateConfirm", updateConfirm);
        confirmationMessages.AddCodeRes("selectWarning", selectWarning);
        confirmationMessages.AddCodeRes("selectCompanyWarning", selectCompanyWarning);
        confirmationMessages.AddCodeRes("hasCompDetailWarning", hasCompDetailWarning);
        confirmationMessages.AddCodeRes("hasLogonDetailWarning", hasLogonDetailWarning);
        confirmationMessages.AddCodeRes("segmentValueSameWarning", segmentValueSameWarning);
        confirmationMessages.AddCodeRes("cpDeleteWarning", cpDeleteWarning);
        confirmationMessages.AddCodeRes("cannotChangeCpWarning", cannotChangeCpWarning);
        confirmationMessages.AddCodeRes("Yes", Yes);
        confirmationMessages.AddCodeRes("No", No);
        confirmationMessages.AddCodeRes("newCompany", newCompany);
        confirmationMessages.AddCodeRes("newCompanyDetail", newCompanyDetail);
        confirmationMessages.AddCodeRes("expandAll", expandAll);
        confirmationMessages.AddCodeRes("collapseAll", collapseAll);
        confirmationMessages.AddCodeRes("company", company);
        confirmationMessages.AddCodeRes("companyDetail", companyDetail);
        confirmationMessages.AddCodeRes("logonDetailDescription", logonDetailDescription);
    }

    /// <summary>
    /// Resolves each code resource into its ViewState property so later postbacks and modal
    /// messages reuse the captions. It then refreshes the label, which depends on Comp, CompDetail
    /// and LogonDetailDesc.
    /// </summary>
    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();

        WarningCaption = LanguageBagExtender.GetCaption(warning);
        ConfirmCaption = LanguageBagExtender.GetCaption(confirmation);
        DeleteConfirmationMsg = LanguageBagExtender.GetCaption(deleteConfirm);
        UpdateConfirmationMsg = LanguageBagExtender.GetCaption(updateConfirm);
        SelectWarningMsg = LanguageBagExtender.GetCaption(selectWarning);
        SelectCompWarningMsg = LanguageBagExtender.GetCaption(selectCompanyWarning);
        HasCompDetailWarningMsg = LanguageBagExtender.GetCaption(hasCompDetailWarning);
        HasLogonDetailWarningMsg = LanguageBagExtender.GetCaption(hasLogonDetailWarning);
        SegmentValueSameWarningMsg = LanguageBagExtender.GetCaption(segmentValueSameWarning);
        CpDeleteWarningMsg = LanguageBagExtender.GetCaption(cpDeleteWarning);
        CannotChangeCpWarningMsg = LanguageBagExtender.GetCaption(cannotChangeCpWarning);
        Comp = LanguageBagExtender.GetCaption(company);
        CompDetail = LanguageBagExtender.GetCaption(companyDetail);
        LogonDetailDesc = LanguageBagExtender.GetCaption(logonDetailDescription);
        NewComp = LanguageBagExtender.GetCaption(newCompany);
        NewCompDetail = LanguageBagExtender.GetCaption(newCompanyDetail);
        YesText = LanguageBagExtender.GetCaption(Yes);
        NoText = LanguageBagExtender.GetCaption(No);
        ExpandText = LanguageBagExtender.GetCaption(expandAll);
        CollapseText = LanguageBagExtender.GetCaption(collapseAll);
        lblCompanyName1.Text = GetLabelDescription();
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        PrepareGrid();
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);


    }

    /// <summary>
    /// The order matters: both panels start hidden, the tree is bound, and the data sources get
    /// their DM type names before SetMainPanel navigates the grid source. fillDatabases runs last
    /// to prefill the form combos for the selected package.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        SetControlsDisplayForGridView("none");
        SetControlsDisplayForIUView(false);
        BindDataToCompanyTree();

        dsNVSLogonDetails.DMTypeName = DM_Common.UINVSLOGONDETAILS_DM;
        dsNVSLogonDetails.IUDDMTypeName = DM_Common.NVSLOGONDETAILS_DM;
        dsInsertUpdate.DMTypeName = DM_Common.UINVSLOGONDETAILS_DM;
        dsInsertUpdate.IUDDMTypeName = DM_Common.NVSLOGONDETAILS_DM;

        SetMainPanel();
        fillDatabases();
    }

    #endregion

    /// <summary>
    /// Rename entry point; the edited text arrives in hdnEditedNodeText.
    /// </summary>
    protected void btnUpdateNode_Click(object sender, EventArgs e)
    {
        UpdateNode();
    }

    /// <summary>
    /// Reached when the tree delete confirmation clicks btnTreeNavigate; "DeleteCompMasDetail" is
    /// the only command handled.
    /// </summary>
    protected void btnTreeNavigate_Command(object sender, CommandEventArgs e)
    {
        switch (e.CommandName)
        {
            case "DeleteCompMasDetail": DeleteNode(); break;
        }
    }

    #region handlers

    #region UltraWebTree

    /// <summary>
    /// Every selection change refreshes the label and the grid filter for the newly selected node.
    /// </summary>
    protected void TVCompanyHierachy_NodeSelectionChanged(object sender, WebTreeNodeEventArgs e)
    {
        SetMainPanel();
    }

    #endregion UltraWebTree

    #region UltraWebToolbar

    /// <summary>
    /// Opens the form in the new-record state: it locks the tree, starts a new record on
    /// dsInsertUpdate, enables the user name and check box, and refills the combos before swapping
    /// the grid for the form.
    /// </summary>
    protected void btnInsert_Click(object sender, ButtonEventArgs e)
    {
        SetControlsEnabled(false);
        dsInsertUpdate.Navigate(DBNavigation.New);
        SetUserNameCheckPasswordVisibilities(true);
        fillDatabases();
        SetControlsDisplayForGridView("none");
        SetControlsDisplayForIUView(true);
    }

    protected void btnBack_Click(object sender, ImageClickEventArgs e)
    {
        ViewGrid();
    }

    /// <summary>
    /// Branches on dsInsertUpdate's DataState, which btnInsert_Click or SetUpdateMode set up. A
    /// failed CanInsert or CanUpdate shows SegmentValueSameWarningMsg and leaves the form open.
    /// </summary>
    protected void btnOk_Click(object sender, EventArgs e)
    {
        TblNVSLogonDetailsDAL dal = CreateLogonDetailObject();

        if (dsInsertUpdate.DataState == RCDataState.Insert)
        {
            if (RCCoreLib.Assigned(dal) && CanInsert(dal))
            {
                // If IsFirstLogonDetail is true for the node, the row is saved flagged with no
                // question asked. If it is false and the box is unchecked, the row is saved
                // unflagged. If it is false and the box is checked, a confirmation runs, giving
                // "InsertAndUpdate" on yes and "Insert" on no.
                bool hasFirstlogonDetail = IsFirstLogonDetail(GetNodeValue(SelectedNode()));
                bool checkPassword = hasFirstlogonDetail || cbCheckPassword.Checked;

                if (!hasFirstlogonDetail && checkPassword)
                    showConfirmMessage(upMain.ContentTemplateContainer, btnOkNavigate, btnCancelNavigate, ConfirmCaption, UpdateConfirmationMsg, "InsertAndUpdate", "Insert");
                else
                {
                    dal.CheckPassword = checkPassword;  // No LogonDetails or a Visa set is choosen. Firstly insert record.
                    InsertLogonDetail(dal);
                    ViewGrid();
                }
            }
            else WebModal.ShowError(upMain.ContentTemplateContainer, WarningCaption, SegmentValueSameWarningMsg);
        }
        else if (dsInsertUpdate.DataState == RCDataState.Update)
        {
            // The record id is copied onto the new object before CanUpdate and UpdateLogonDetail
            // receive it.
            dal.RecordId = fRecordId;
            if (RCCoreLib.Assigned(dal) && CanUpdate(dal))
                UpdateLogonDetail(dal);
            else WebModal.ShowError(upMain.ContentTemplateContainer, WarningCaption, SegmentValueSameWarningMsg);
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        ViewGrid();
    }

    /// <summary>
    /// InsertAndUpdate restores the grid itself and DeleteLogonDetail reloads it, while "UpdateAll"
    /// needs an explicit ViewGrid afterwards.
    /// </summary>
    protected void btnOkNavigate_Command(object sender, CommandEventArgs e)
    {
        switch (e.CommandName)
        {
            case "InsertAndUpdate":   // rule: first logon ve hiç checkpassword seçilmiş o tüm kurumlara uygulansası mı uygulanmasın mı?
                InsertAndUpdate(); break;
            case "Delete":
                DeleteLogonDetail(); break;
            case "UpdateAll":
                UpdateAll(); ViewGrid(); break;
        }
    }

    /// <summary>
    /// Declined confirmations: "Insert" saves the new row unflagged and "UpdateSingle" saves the
    /// edit unflagged, and both return to the grid.
    /// </summary>
    protected void btnCancelNavigate_Command(object sender, CommandEventArgs e)
    {
        switch (e.CommandName)
        {
            case "Insert": // rule: visa input checked ise sadece bu şirkete uygulansın mı?
                TblNVSLogonDetailsDAL dal = CreateLogonDetailObject();
                dal.CheckPassword = false;
                InsertLogonDetail(dal);
                ViewGrid();
                break;
            case "UpdateSingle":
                UpdateSingle(); ViewGrid(); break;
        }
    }

    protected void tlbTree_ButtonClicked(object sender, ButtonEvent be)
    {
        switch (be.Button.Key)
        {
            case BTN_ADD_ROOT_KEY: AddRootNode(); break;
            case BTN_ADD_CHILD_KEY: AddChildNode(); break;
            case BTN_DELETE_KEY: DeleteControl(); break;
            case BTN_EXPAND_KEY: ExpandTree(); break;
            case BTN_COLLAPSE_KEY: CollapseTree(); break;
        }
    }

    #endregion UltraWebToolbar

    #region DataBase dropdown lists

    /// <summary>
    /// Changing the package refills the databases and, through fillDatabases, the combos below
    /// them.
    /// </summary>
    protected void cbPackageInfo_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillDatabases();
        upMain.Update();
    }

    /// <summary>
    /// The next level depends on the package: entities for packages with an entity level, segments
    /// otherwise.
    /// </summary>
    protected void cbDatabases_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (ContainEntities()) fillEntity(); else fillSegment();
        upMain.Update();
    }

    /// <summary>
    /// Branch lists depend on the selected entity, so segments are reloaded on each entity change.
    /// </summary>
    protected void cbEntities_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillSegment();
        upMain.Update();
    }

    #endregion DataBase Dropdown lists

    #region CompanyDetail grid

    /// <summary>
    /// Reads the clicked row's RECORDID, ENTITYVALUE and SEGMENTVALUE. If RECORDID is absent, the
    /// id stays -1 and SetUpdateMode raises an error through RecordIdControl.
    /// </summary>
    protected void gridNVSInformation_SelectedRowValues(RCGridClickEventArgs e)
    {
        int recordId = -1;
        foreach (var item in e.FieldValues)
        {
            switch (item.Key)
            {
                case "RECORDID": recordId = Convert.ToInt32(item.Value); break;
                case "ENTITYVALUE": fEntityValue = item.Value; break;
                case "SEGMENTVALUE": fSegmentValue = item.Value; break;
            }
        }
        fRecordId = recordId;
        SetUpdateMode();
    }

    /// <summary>
    /// CommandName carries the row's record id and CommandArgument the action, which is compared in
    /// upper case. The record is loaded first so both actions share fRecordId.
    /// </summary>
    protected void gridNVSInformation_ClickCellButton(object sender, CellEventArgs cellArgs, CommandEventArgs cmdArgs)
    {
        TblNVSLogonDetailsDAL dal = GetLogonDetailByRecordId(Convert.ToInt32(cmdArgs.CommandName));
        fRecordId = dal.RecordId;

        switch (cmdArgs.CommandArgument.ToString().ToUpper())
        {
            case "BTNUPDATE":
                fEntityValue = dal.EntityValue;
                fSegmentValue = dal.SegmentValue;
                SetUpdateMode();
                break;
            case "BTNDELETE":
                // Deleting the flagged row is blocked while the node has other rows. For example,
                // three rows with this one flagged gives CpDeleteWarningMsg, while a single
                // flagged row may be deleted. Confirmed deletes come back as "Delete" through
                // btnOkNavigate.
                int recordCount = GetLogonDetailsByParentId(dal.ParentId).RecordCount;
                if (IsCheckPassword(dal.ParentId, fRecordId) && recordCount > 1)
                    WebModal.ShowWarning(upMain.ContentTemplateContainer, WarningCaption, CpDeleteWarningMsg);
                else
                    showConfirmMessage(upMain.ContentTemplateContainer, btnOkNavigate, null, ConfirmCaption, DeleteConfirmationMsg, "Delete", "");
                break;
        }
    }

    #endregion CompanyDetail grid

    #endregion handlers

    #region database calls

    /// <summary>
    /// Each wrapper passes its arguments to the matching UIObject method and returns that method's
    /// result unchanged.
    /// </summary>
    public int DBSaveCompanyMas(string CompanyMasName)
    {
        return UIObject.SaveCompanymas(CompanyMasName);
    }

    public int DBSaveCompanyDetail(int CompanyMasId, string CompanyDetailName)
    {
        return UIObject.SaveCompanyDetail(CompanyMasId, CompanyDetailName);
    }

    public void DBUpdateCompanyMas(int RecordId, string CompanyName)
    {
        UIObject.UpdateCompanyMas(RecordId, CompanyName);
    }

    public void DBUpdateCompanyDetail(int RecordId, string CompanyName)
    {
        UIObject.UpdateCompanyDetail(RecordId, CompanyName);
    }

    public void DBDeleteCompanyMas(int RecordId)
    {
        UIObject.DeleteCompanyMas(RecordId);
    }

    public void DBDeleteCompanyDetail(int RecordId)
    {
        UIObject.DeleteCompanyDetail(RecordId);
    }

    public TblNVSCompanyMasDAL DBLoadCompanyMas()
    {
        return UIObject.LoadCompanyMas();
    }

    public TblNVSCompanyDetailDAL DBLoadCompanyDetail(int ParentId)
    {
        return UIObject.LoadCompanyDetail(ParentId);
    }

    public TblNVSCompanyDetailDAL DBLoadAllCompanyDetail()
    {
        return UIObject.LoadAllCompanyDetail();
    }

    public int DBGetCheckPasswordRecordId(int ParentId)
    {
        return UIObject.GetCheckPasswordRecordId(ParentId);
    }

    /// <summary>
    /// Returns the node's check-password row. UpdateAll skips the unflagging step when this is
    /// null, and InsertAndUpdate raises an error.
    /// </summary>
    public TblNVSLogonDetailsDAL DBGetCheckPassword(int ParentId)
    {
        return UIObject.GetCheckPasswordRecord(ParentId);
    }

    public bool DBIsFirstLogonDetail(int RecordId)
    {
        return UIObject.IsFirstLogonDetail(RecordId);
    }

    public bool DBIsCheckPassword(int ParentId, int RecordId)
    {
        return UIObject.IsCheckPassword(ParentId, RecordId);
    }

    public void DBInsertLogonDetail(TblNVSLogonDetailsDAL dal)
    {
        UIObject.InsertLogonDetail(dal);
    }

    public void DBDeleteLogonDetail(int RecordId)
    {
        UIObject.DeleteLogonDetail(RecordId);
    }

    public TblNVSLogonDetailsDAL GetLogonDetailByRecordId(int RecordId)
    {
        return UIObject.GetSingleLogonDetail(RecordId);
    }

    public TblNVSLogonDetailsDAL GetLogonDetailsByParentId(int ParentId)
    {
        return UIObject.GetLogonDetails(ParentId);
    }

    public bool HasCompanyDetails(int ParentId)
    {
        return UIObject.HasCompanyDetails(ParentId);
    }

    public bool HasLogonDetails(int ParentId)
    {
        return UIObject.HasLogonDetails(ParentId);
    }

    public bool IsRecordUnique(TblNVSLogonDetailsDAL dal)
    {
        return UIObject.IsRecordUnique(dal);
    }

    #endregion database calls

}
