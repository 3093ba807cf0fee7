/*
 * Builds a composite control that shows a checkbox tree of CRM users under a single root node,
 * together with a toolbar for expand, collapse, check all and uncheck all. EnsureWebTree creates
 * the tree, the toolbar and their shared layout panel once, during OnInit or CreateChildControls.
 * DrawComponent must then be called: it loads the user hierarchy through two business-layer calls
 * and sets the button tooltips. GetValue and SetValue exchange the checked state as user codes
 * taken from each node's DataKey. Toolbar clicks are routed by button key to tree-wide expand,
 * collapse and check helpers.
 */
using System;
using System.Collections.Generic;
using Dorlevel.WEB.UI.Tree;
using Infragistics.WebUI.UltraWebNavigator;
using Dorlevel.Core;

namespace Dorlevel.WEB.UI.Common
{
    using System.Web.UI;
    using System.ComponentModel;
    using System.Web.UI.WebControls;
    using Infragistics.WebUI.UltraWebToolbar;
    using Dorlevel.Core.UI;
    using Dorlevel.DAL.Core.CRM;
    using Infragistics.WebUI.Shared;
    using global::System.Web.UI.HtmlControls;
    using global::Dorlevel.WEB.Session.SLP;
    using global::Dorlevel.Resource.Common;
    using global::Dorlevel.WEB;

    /// <summary>
    /// RCHierarchicalUserList
    /// </summary>
    [ToolboxData("<{0}:RCHierarchicalUserList runat=server></{0}:RCHierarchicalUserList>")]
    [RCDesc(0, "Dorlevel HierarchicalUserList")]
    public class RCHierarchicalUserList : RCCompositeControl, IDataAware, IValueManagement, INECOPOPUIImplementation, Infragistics.WebUI.Shared.IProvidesEmbeddableEditor, IRCWebControl, INamingContainer
    {
        #region Constants

        /// <summary>
        /// Tooltip texts for the four toolbar buttons. InitializeLangRes requests them in the order
        /// collapse, expand, check all, uncheck all, so their positions in fLangResArr are 0 to 3.
        /// </summary>
        private LanguageResource LR_COLLAPSE_KEY = new LanguageResource(3882);
        private LanguageResource LR_EXPAND_KEY = new LanguageResource(3881);
        private LanguageResource LR_CHECK_ALL_KEY = new LanguageResource(2288);
        private LanguageResource LR_UNCHECK_ALL_KEY = new LanguageResource(2289);

        /// <summary>
        /// Keys that identify each toolbar button; fToolBar_ButtonClicked switches on them to
        /// choose the action.
        /// </summary>
        private const string BTN_COLLAPSE_KEY = "btnCollapseAll";
        private const string BTN_EXPAND_KEY = "btnExpandAll";

        private const string BTN_CHECK_ALL_KEY = "btnCheckAll";
        private const string BTN_UNCHECK_ALL_KEY = "btnUnCheckAll";
        #endregion

        #region Private Fields

        /// <summary>
        /// Child controls built by PrepareControls. EnsureWebTree tests fTree and fToolBar to
        /// decide whether the whole set still needs building.
        /// </summary>
        private RCToolbar fToolBar = null;
        private RCWebTree fTree = null;
        private Panel fPanel = null;
        private HtmlGenericControl fLayout_toolbar = null;
        private HtmlGenericControl fLayout_tree = null;

        /// <summary>
        /// Kept as fields so InitializeLangRes can assign their tooltips after the toolbar has been
        /// built.
        /// </summary>
        private TBarButton fBtnExpand;
        private TBarButton fBtnCollapse;
        private TBarButton fBtnSelectAll;
        private TBarButton fBtnClearAll;

        /// <summary>
        /// Localized tooltip strings, indexed in the order the resources are listed in
        /// InitializeLangRes.
        /// </summary>
        private string[] fLangResArr;

        #endregion Private Fields

        /// <summary>
        /// Loads the user hierarchy into the tree, then sets the toolbar tooltips. fTree must
        /// already exist (OnInit ensures this) because InternalDrawComponent works on it directly.
        /// </summary>
        public void DrawComponent()
        {
            InternalDrawComponent();
            InitializeLangRes();
        }

        #region Properties

        /// <summary>
        /// Reports false when the base control is disabled or when RCWCCommon.CheckReadOnlyRender
        /// returns true for this control. The setter only stores into the base property, so a
        /// read-only render still reads back as disabled.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return base.Enabled && !RCWCCommon.CheckReadOnlyRender(this);
            }
            set
            {
                base.Enabled = value;
            }
        }

        #endregion Properties

        #region IValueManagement Members

        /// <summary>
        /// Returns a string array holding the DataKey of each node in the tree's CheckedNodes
        /// collection. For example, two checked users with codes 10 and 12 give {"10", "12"}, and
        /// with nothing checked the array is empty.
        /// </summary>
        public object GetValue()
        {
            List<string> codes = new List<string>();
            foreach (Node node in this.fTree.CheckedNodes)
            {
                codes.Add(node.DataKey.ToString());
            }
            return codes.ToArray();
        }

        /// <summary>
        /// Replaces the checked state rather than adding to it. Everything is cleared first, so a
        /// null value or an empty tree leaves nothing checked. A non-array value checks the single
        /// node whose key matches its string form. An array checks one node per element, skipping
        /// codes with no matching node. Searches start only from the first root node.
        /// </summary>
        public void SetValue(object Value)
        {
            this.fTree.CheckedNodes.Clear();
            this.UnCheckAll();

            if (RCCoreLib.NotAssigned(Value) || this.fTree.Nodes.Count == 0)
            {
                return;
            }

            if (!Value.GetType().IsArray)
            {
                Node n = this.FindNode(fTree.Nodes[0], Value.ToString());
                if (RCCoreLib.Assigned(n))
                {
                    n.Checked = true;
                }
                return;
            }

            Array codeArr = Value as Array;
            for (int i = 0; i < codeArr.Length; i++)
            {
                Node n = this.FindNode(fTree.Nodes[0], codeArr.GetValue(i).ToString());
                if (RCCoreLib.Assigned(n))
                {
                    n.Checked = true;
                }
            }
        }

        #endregion IValueManagement Members

        #region IDataAware Members

        private string fDatafield = "";
        [System.ComponentModel.DefaultValue("")]
        [DorlevelCategory]
        public string DataField
        {
            get { return fDatafield; }
            set { fDatafield = value; }
        }

        /// <summary>
        /// When the bound data changes, the new table is handed to RCWCCommon.SetInnerValue for
        /// this control.
        /// </summary>
        public void RCDSDataChange(Dorlevel.Database.RCDataState currentState, System.Data.DataTable dataTable)
        {
            RCWCCommon.SetInnerValue(this, dataTable);
        }

        private string fDatasourceID = "";
        [System.ComponentModel.TypeConverter(typeof(System.Web.UI.Design.WebControls.DataSourceIDConverter))]
        [System.ComponentModel.DefaultValue("")]
        [System.Web.UI.IDReferenceProperty(typeof(System.Web.UI.DataSourceControl))]
        [NotifyParentProperty(true)]
        [DorlevelCategory]
        public string DataSourceID
        {
            get { return fDatasourceID; }
            set { fDatasourceID = value; }
        }

        /// <summary>
        /// Constant false, so the bound field is never reported as read-only.
        /// </summary>
        public bool DBReadOnly
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region INECOPOPUIImplementation Members

        [Bindable(true)]
        [Dorlevel.Core.DorlevelCategory]
        [DefaultValue("")]
        [Localizable(true)]
        public string UIPOPKey
        {
            get
            {
                return UIPOPUtil.GetPopKey(this.ViewState);
            }
            set
            {
                UIPOPUtil.SetPopKey(this.ViewState, value);
            }
        }

        /// <summary>
        /// Turns on auto-complete, language resources for Text and ToolTip, and tooltip
        /// descriptions through UIPOPUtil for this control.
        /// </summary>
        public void DoPopOperation()
        {
            UIPOPUtil.EnableAutoComplete(this);
            UIPOPUtil.EnabledLangRes(this, "Text");
            UIPOPUtil.EnabledLangRes(this, "ToolTip");
            UIPOPUtil.EnabledToolTipDescription(this);
        }

        #endregion

        #region IProvidesEmbeddableEditor Members

        /// <summary>
        /// Each IProvidesEmbeddableEditor member throws NotSupportedException, so any caller using
        /// this control as an embeddable editor gets an exception.
        /// </summary>
        public bool CanEditType(System.Type type)
        {
            throw new NotSupportedException();
        }

        public bool CanRenderType(System.Type type)
        {
            throw new NotSupportedException();
        }

        public string EditorClientID
        {
            get { throw new NotSupportedException(); }
        }

        public string EditorID
        {
            get { throw new NotSupportedException(); }
        }

        public string RenderValue(object value)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region Control Life Cycle

        /// <summary>
        /// Passed as the parameter of the first business-layer call in InternalDrawComponent. It
        /// only affects which users are loaded the next time DrawComponent runs.
        /// </summary>
        private bool fGroupInfoShare = false;

        [DefaultValue(false)]
        [DorlevelCategory]
        public bool GroupInfoShare
        {
            get
            {
                return fGroupInfoShare;
            }
            set
            {
                fGroupInfoShare = value;
            }
        }

        /// <summary>
        /// Builds the child controls during Init so that code running after Init, such as
        /// DrawComponent or SetValue, can reach fTree.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            EnsureWebTree();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Triggers CreateChildControls if it has not already run for this request.
            this.EnsureChildControls();
        }

        /// <summary>
        /// Adds the prepared panel to Controls and wires the toolbar click handler. EnsureWebTree
        /// returns early here when OnInit has already built the controls, so the same instances are
        /// added.
        /// </summary>
        protected override void CreateChildControls()
        {
            EnsureWebTree();

            this.Controls.Add(fPanel);

            if (RCCoreLib.Assigned(fToolBar))
            {
                // Subscribed whenever child controls are created, so the handler is in place for
                // postbacks that come from button clicks.
                fToolBar.ButtonClicked +=
                    new Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar.ButtonClickedEventHandler(fToolBar_ButtonClicked);
            }

            base.CreateChildControls();
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Reset before each render so that clicking a node does not toggle its expansion.
            fTree.ExpandOnClick = false;
            base.OnPreRender(e);
        }

        #endregion Control Life Cycle

        #region Controller functions

        /// <summary>
        /// Ensures controls are built once per control instance. If both tree and toolbar exist,
        /// nothing is rebuilt; otherwise PrepareControls recreates the panel, the tree and the
        /// toolbar together.
        /// </summary>
        private void EnsureWebTree()
        {
            if (RCCoreLib.Assigned(fTree) && RCCoreLib.Assigned(fToolBar))
            {
                return;
            }

            PrepareControls();
        }

        private void PrepareControls()
        {
            // The panel is the single container added to Controls; the tree and toolbar layouts
            // are both placed inside it.
            fPanel = new Panel();
            fPanel.Attributes.Add("style", "width:100%; height: 100%");

            // The tree is built first, so its div precedes the toolbar div in the panel's child
            // order.
            DrawTree();
            DrawToolBar();
        }

        private void DrawTree()
        {
            fLayout_tree = new HtmlGenericControl("div");
            // A fixed 200px-wide div that scrolls when the tree grows beyond it.
            fLayout_tree.Attributes.Add("style", "position: relative; overflow: scroll; overflow:auto; width: 200px; height: 90%; margin: 5px 0 5px 0");

            Table tbl = new Table();
            tbl.Attributes.Add("style", "width: 100%; height: 100%");
            tbl.CellPadding = 0;
            tbl.CellSpacing = 0;
            TableRow tr = new TableRow();
            TableCell td = new TableCell();
            td.Attributes.Add("style", "vertical-align: top");

            fTree = new RCWebTree();
            fTree.StyleSetName = "Office2007Silver";
            fTree.StyleSetPath = "~/RCResource/";
            // Check boxes are the selection mechanism that GetValue reads and SetValue sets.
            fTree.CheckBoxes = true;

            fTree.Images.CollapseImage.AlternateText = "NImages/NTree/ig_treePlus.gif";
            fTree.Images.ExpandImage.AlternateText = "NImages/NTree/ig_treeMinus.gif";

            fTree.EnableAppStyling = DefaultableBoolean.True;
            fTree.Font.Bold = true;
            fTree.NodeStyle.Font.Bold = false;
            fTree.SelectedNodeStyle.Font.Bold = true;

            fTree.Width = Unit.Percentage(100);

            // Checking, collapsing or dropping nodes does not post back; these changes stay on the
            // client until some other postback.
            fTree.AutoPostBackFlags.NodeChecked = false;
            fTree.AutoPostBackFlags.NodeCollapsed = false;
            fTree.AutoPostBackFlags.NodeDropped = false;

            fTree.Height = Unit.Percentage(100);

            td.Controls.Add(fTree);

            tr.Cells.Add(td);
            tbl.Rows.Add(tr);
            fLayout_tree.Controls.Add(tbl);
            fPanel.Controls.Add(fLayout_tree);

        }

        private void DrawToolBar()
        {
            this.fLayout_toolbar = new HtmlGenericControl("div");
            // Absolutely positioned and fixed at 200px by 30px, matching the width of the tree's
            // div.
            fLayout_toolbar.Attributes.Add("style", "position: absolute; overflow:auto; margin: 0; width: 200px; ; height: 30px");

            Table tbl = new Table();
            tbl.Attributes.Add("style", "width: 100%; height: 30px");
            tbl.CellPadding = 0;
            tbl.CellSpacing = 0;
            TableRow tr = new TableRow();
            tr.VerticalAlign = VerticalAlign.Bottom;
            TableCell td = new TableCell();
            td.VerticalAlign = VerticalAlign.Bottom;

            fToolBar = new RCToolbar();
            // Toolbar clicks post back without running page validation.
            fToolBar.CausesValidation = false;

            // Each button's Key is one of the BTN_ constants, which fToolBar_ButtonClicked
            // compares against.
            fBtnExpand = new TBarButton();
            fBtnExpand.Image = "~/NImages/NButtons/expand_view.gif";
            fBtnExpand.Key = RCHierarchicalUserList.BTN_EXPAND_KEY;

            fBtnCollapse = new TBarButton();
            fBtnCollapse.Image = "~/NImages/NButtons/collapse_view.gif";
            fBtnCollapse.Key = RCHierarchicalUserList.BTN_COLLAPSE_KEY;

            fBtnSelectAll = new TBarButton();
            fBtnSelectAll.Image = "~/NImages/NButtons/selectAll.gif";
            fBtnSelectAll.Key = RCHierarchicalUserList.BTN_CHECK_ALL_KEY;

            fBtnClearAll = new TBarButton();
            fBtnClearAll.Image = "~/NImages/NButtons/clearAll.gif";
            fBtnClearAll.Key = RCHierarchicalUserList.BTN_UNCHECK_ALL_KEY;

            fToolBar.Items.Add(fBtnExpand);
            fToolBar.Items.Add(fBtnCollapse);
            fToolBar.Items.Add(fBtnSelectAll);
            fToolBar.Items.Add(fBtnClearAll);

            td.Controls.Add(fToolBar);

            tr.Cells.Add(td);
            tbl.Rows.Add(tr);

            fLayout_toolbar.Controls.Add(tbl);
            fPanel.Controls.Add(fLayout_toolbar);
        }

        private void ExpandTree()
        {
            this.fTree.ExpandAll();
        }

        /// <summary>
        /// Leaves only the first level under the root visible. It expands the first root node and
        /// marks it expanded, then collapses each of its children in turn, following NextNode until
        /// it is null. An empty tree returns at once; any root nodes after the first are untouched.
        /// </summary>
        private void CollapseTree()
        {
            if (this.fTree.Nodes.Count == 0)
            {
                return;
            }
            this.fTree.Nodes[0].Expand(true);
            this.fTree.Nodes[0].Expanded = true;
            Node n = this.fTree.Nodes[0].Nodes[0];
            do
            {
                n.Collapse(true);
                n = n.NextNode;
            } while (n != null);
        }

        /// <summary>
        /// Sets Checked on every root node and, through the Node overload, on every descendant. The
        /// recursion depth equals the depth of the user hierarchy.
        /// </summary>
        private void CheckAll()
        {
            foreach (Node n in this.fTree.Nodes)
            {
                n.Checked = true;
                if (RCCoreLib.Assigned(n.Nodes))
                {
                    this.CheckAll(n);
                }
            }
        }

        /// <summary>
        /// Recursive helper that checks all nodes below the given node.
        /// </summary>
        private void CheckAll(Node node)
        {
            foreach (Node n in node.Nodes)
            {
                n.Checked = true;
                if (RCCoreLib.Assigned(n.Nodes))
                {
                    this.CheckAll(n);
                }
            }
        }

        /// <summary>
        /// Mirror of CheckAll that clears Checked on every node. SetValue calls it before applying
        /// new values.
        /// </summary>
        private void UnCheckAll()
        {
            foreach (Node n in this.fTree.Nodes)
            {
                n.Checked = false;
                if (RCCoreLib.Assigned(n.Nodes))
                {
                    this.UnCheckAll(n);
                }
            }
        }

        private void UnCheckAll(Node node)
        {
            foreach (Node n in node.Nodes)
            {
                n.Checked = false;
                if (RCCoreLib.Assigned(n.Nodes))
                {
                    this.UnCheckAll(n);
                }
            }
        }

        /// <summary>
        /// Routes a toolbar click by button key; keys that match no case are ignored.
        /// </summary>
        private void fToolBar_ButtonClicked(object sender, ButtonEvent be)
        {
            switch (be.Button.Key)
            {
                case BTN_EXPAND_KEY:
                    this.ExpandTree();
                    break;
                case BTN_COLLAPSE_KEY:
                    this.CollapseTree();
                    break;
                case BTN_CHECK_ALL_KEY:
                    this.CheckAll();
                    break;
                case BTN_UNCHECK_ALL_KEY:
                    this.UnCheckAll();
                    break;
            }
        }

        #endregion Controller functions

        #region Internal DrawComponent

        /// <summary>
        /// Finds the enclosing IUIBusinessControlContainer through RCWEBCoreLib.GetContainerControl
        /// and raises an error when none is found, so the business calls below get a container.
        /// </summary>
        private IUIBusinessControlContainer GetUIBusinessContainer()
        {
            IUIBusinessControlContainer ubc = RCWEBCoreLib.GetContainerControl<IUIBusinessControlContainer>(this) as IUIBusinessControlContainer;
            RCCoreLib.RaiseErrByCondition(ubc == null, TextResource.CantBeNull("IUIBusinessControlContainer"));
            return ubc;
        }

        /// <summary>
        /// Clears the tree, then asks the business layer for the top users, passing GroupInfoShare.
        /// Only if that list is non-null does it request the nested hierarchy built from it. The
        /// tree is filled only when the hierarchy is non-null. CollapseTree runs in every case,
        /// leaving the first level under the root visible.
        /// </summary>
        private void InternalDrawComponent()
        {
            fTree.ClearAll();

            List<CRMUserManagerInfo> topUsers = null;
            CRMUserInfo crmUserInfo = null;

            topUsers = (List<CRMUserManagerInfo>)GetUIBusinessContainer().BaseNECOUI.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_USERS, "GetHierarchicCRMUsersWithGroupParam", this.GroupInfoShare);

            if (RCCoreLib.Assigned(topUsers))
            {
                crmUserInfo = (CRMUserInfo)GetUIBusinessContainer().BaseNECOUI.InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_USERS, "GetHierarchicUserList", topUsers);
            }

            if (RCCoreLib.Assigned(crmUserInfo))
            {
                this.Fill(crmUserInfo);
            }

            CollapseTree();
        }

        #endregion Internal DrawComponent

        #region Language Resource

        /// <summary>
        /// Fetches the four tooltip texts in one call, using the first item of
        /// SLP.GetLogonDetails(). Array positions follow the order the keys are added; for example,
        /// index 0 is the collapse tooltip.
        /// </summary>
        private void InitializeLangRes()
        {
            List<LanguageResource> keys = new List<LanguageResource>();
            keys.Add(this.LR_COLLAPSE_KEY);
            keys.Add(this.LR_EXPAND_KEY);
            keys.Add(this.LR_CHECK_ALL_KEY);
            keys.Add(this.LR_UNCHECK_ALL_KEY);

            fLangResArr = LanguageContext.GetResources(SLP.GetLogonDetails()[0], keys);
            
            // Tooltips are set only when the toolbar exists, because the button fields are created
            // together with it in DrawToolBar.
            if( RCCoreLib.Assigned(fToolBar))
            {
                this.fBtnCollapse.ToolTip = this.fLangResArr[0];
                this.fBtnExpand.ToolTip = this.fLangResArr[1];
                this.fBtnSelectAll.ToolTip = this.fLangResArr[2];
                this.fBtnClearAll.ToolTip = this.fLangResArr[3];
            }
        }

        #endregion Language Resource

        #region Self Methods

        /// <summary>
        /// Adds a single root node only when the hierarchy has at least one sub-user; an empty
        /// hierarchy leaves the tree empty. The root is keyed with the top manager's user code and
        /// shown with a fixed caption. Only the root gets CheckBoxes.True; all other nodes use
        /// NotSet.
        /// </summary>
        private void Fill(CRMUserInfo root)
        {
            Node rootNode = null;
            if (root.SubUserList.Count > 0)
            {
                rootNode = new Node();
                rootNode.Text = "Görmeye Yetkili Olduğunuz Kullanıcılar";
                rootNode.DataKey = root.ManagerUserInfo.CrmUserCode;
                rootNode.CheckBox = CheckBoxes.True;
                fTree.Nodes.Add(rootNode);

                this.AddTopManagers(root.SubUserList, rootNode);
            }
        }

        /// <summary>
        /// Adds one child node per top user under the given node, named by user name and keyed by
        /// CRM user code. It then recurses into each user's sub-users through AddSubUsers.
        /// </summary>
        private void AddTopManagers(LinkedList<CRMUserInfo> topUsers, Node node)
        {
            Node mainNode = null;
            foreach (CRMUserInfo cui in topUsers)
            {
                mainNode = new Node();
                mainNode.Text = cui.ManagerUserInfo.UserName;
                mainNode.DataKey = cui.ManagerUserInfo.CrmUserCode;
                mainNode.CheckBox = CheckBoxes.NotSet;
                node.Nodes.Add(mainNode);

                if (cui.SubUserList.Count > 0)
                {
                    this.AddSubUsers(cui.SubUserList, mainNode);
                }
            }
        }

        /// <summary>
        /// Builds nodes the same way as AddTopManagers, applied recursively so each sub-user list
        /// becomes the children of its manager's node.
        /// </summary>
        private void AddSubUsers(LinkedList<CRMUserInfo> fSubUser, Node node)
        {
            Node subNode = null;
            foreach (CRMUserInfo cui in fSubUser)
            {
                subNode = new Node();
                subNode.Text = cui.ManagerUserInfo.UserName;
                subNode.DataKey = cui.ManagerUserInfo.CrmUserCode;
                subNode.CheckBox = CheckBoxes.NotSet;
                node.Nodes.Add(subNode);

                if (cui.SubUserList.Count > 0)
                {
                    this.AddSubUsers(cui.SubUserList, subNode);
                }
            }
        }

        /// <summary>
        /// Depth-first, pre-order search that compares each node's DataKey with the key using
        /// Equals. The first match in that order is returned, so when codes are duplicated the
        /// earliest node wins. Returns null when nothing matches.
        /// </summary>
        private Node FindNode(Node startNode, string key)
        {
            if (startNode.DataKey.Equals(key))
            {
                return startNode;
            }

            if (RCCoreLib.Assigned(startNode.Nodes) && startNode.Nodes.Count > 0)
            {
                Node res = null;
                foreach (Node node in startNode.Nodes)
                {
                    res = FindNode(node, key);
                    if (RCCoreLib.Assigned(res))
                    {
                        return res;
                    }
                }
            }

            return null;
        }

        #endregion Self Methods

        /// <summary>
        /// The control supplies no client-side object name.
        /// </summary>
        protected override string RequestJSObjName()
        {
            return null;
        }

        #region TabKey Capturing

        /// <summary>
        /// Stored in ViewState under "TabStop" and read as true when it has never been set.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(true)]
        public bool TabStop
        {
            get { return RCWEBCoreLib.GetValue<bool>(base.ViewState, "TabStop", true); }
            set { base.ViewState["TabStop"] = value; }
        }
        #endregion
    }
}
