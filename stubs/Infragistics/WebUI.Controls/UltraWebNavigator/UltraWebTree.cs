// Stand-in for Infragistics.WebUI.UltraWebNavigator.UltraWebTree (Infragistics NetAdvantage web controls, not
// served by any registry here): only the members this project calls. A System.Web control that keeps its nodes
// in view state and renders them as nested HTML lists; clicks, expanders, check boxes and drops come back as
// postbacks that raise the tree's server events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebControls;
using Style = Infragistics.WebUI.Shared.Style;

namespace Infragistics.WebUI.UltraWebNavigator
{
    public class UltraWebTree : WebControl, IPostBackEventHandler, IPostBackDataHandler
    {
        private readonly Nodes nodes;
        private readonly Levels levels = new Levels();
        private readonly ArrayList checkedNodes = new ArrayList();
        private Node selectedNode;
        private TreeImageUrls images;
        private WebTreeAutoPostback autoPostBackFlags;
        private TreeClientSideEvents clientSideEvents;
        private Style hoverNodeStyle, leafNodeStyle, nodeStyle, rootNodeStyle, parentNodeStyle, selectedNodeStyle;
        private Padding padding, nodePaddings;
        private object dataSource;

        public UltraWebTree()
            : base(HtmlTextWriterTag.Div)
        {
            nodes = new Nodes(this);
        }

        public event NodeClickedEventHandler NodeClicked;
        public event NodeSelectionChangeEventHandler NodeSelectionChanged;
        public event NodeExpandedEventHandler NodeExpanded;
        public event NodeChangedEventHandler NodeChanged;
        public event NodeDroppedEventHandler NodeDropped;
        public event DemandLoadEventHandler DemandLoad;

        #region Nodes
        public Nodes Nodes
        {
            get { return nodes; }
        }

        public Levels Levels
        {
            get { return levels; }
        }

        public Node SelectedNode
        {
            get { return selectedNode; }
            set { selectedNode = value; }
        }

        /// <summary>The checked nodes, in the order they were checked.</summary>
        public ArrayList CheckedNodes
        {
            get { return checkedNodes; }
        }

        /// <summary>Removes every node.</summary>
        public void ClearAll()
        {
            nodes.Clear();
            selectedNode = null;
            checkedNodes.Clear();
        }

        public void ExpandAll()
        {
            foreach (Node node in nodes)
                node.Expand(true);
        }

        public void CollapseAll()
        {
            foreach (Node node in nodes)
                node.Collapse(true);
        }

        /// <summary>The node whose GetIdString is the id; null when there is none.</summary>
        public Node GetNodeFromId(string id)
        {
            string prefix = ClientID + "_";
            if (id == null || !id.StartsWith(prefix, StringComparison.Ordinal))
                return null;
            return FromPath(id.Substring(prefix.Length));
        }

        internal Node FromPath(string path)
        {
            Nodes current = nodes;
            Node node = null;
            foreach (string part in path.Split('_'))
            {
                int i;
                if (!int.TryParse(part, out i) || i < 0 || i >= current.Count)
                    return null;
                node = current[i];
                current = node.Nodes;
            }
            return node;
        }

        /// <summary>A node came into the tree: its checked state joins CheckedNodes.</summary>
        internal void Adopt(Node node)
        {
            if (node.Checked && !checkedNodes.Contains(node))
                checkedNodes.Add(node);
            foreach (Node child in node.Nodes)
                Adopt(child);
        }

        /// <summary>A node left the tree: it is no longer checked or selected here.</summary>
        internal void Release(Node node)
        {
            checkedNodes.Remove(node);
            if (selectedNode == node)
                selectedNode = null;
            foreach (Node child in node.Nodes)
                Release(child);
        }
        #endregion

        #region Data binding
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }

        public string DataMember
        {
            get { return (string)ViewState["DataMember"] ?? string.Empty; }
            set { ViewState["DataMember"] = value; }
        }

        /// <summary>
        /// Builds the nodes from DataSource: a DataView, DataTable or DataSet (its DataMember table) gives the
        /// first level; each level's ColumnName is the text, LevelKeyField the data key and RelationName the
        /// relation to the rows of the next level.
        /// </summary>
        protected override void OnDataBinding(EventArgs e)
        {
            base.OnDataBinding(e);
            if (dataSource == null)
                return;
            IEnumerable rows = null;
            if (dataSource is DataView)
                rows = (DataView)dataSource;
            else if (dataSource is DataTable)
                rows = ((DataTable)dataSource).DefaultView;
            else if (dataSource is DataSet)
            {
                DataSet ds = (DataSet)dataSource;
                DataTable table = DataMember.Length > 0 ? ds.Tables[DataMember] : (ds.Tables.Count > 0 ? ds.Tables[0] : null);
                if (table != null)
                    rows = table.DefaultView;
            }
            if (rows == null)
                return;
            ClearAll();
            foreach (object item in rows)
            {
                DataRow row = item is DataRowView ? ((DataRowView)item).Row : item as DataRow;
                if (row != null)
                    nodes.Add(NodeFromRow(row, 0));
            }
        }

        private Node NodeFromRow(DataRow row, int depth)
        {
            Level level = levels[depth];
            Node node = new Node();
            node.Text = ColumnText(row, level.ColumnName);
            if (!string.IsNullOrEmpty(level.LevelKeyField) && row.Table.Columns.Contains(level.LevelKeyField))
                node.DataKey = row[level.LevelKeyField];
            node.Tag = node.DataKey;
            if (!string.IsNullOrEmpty(level.RelationName) && row.Table.ChildRelations.Contains(level.RelationName))
                foreach (DataRow child in row.GetChildRows(level.RelationName))
                    node.Nodes.Add(NodeFromRow(child, depth + 1));
            return node;
        }

        private static string ColumnText(DataRow row, string column)
        {
            if (!string.IsNullOrEmpty(column) && row.Table.Columns.Contains(column))
                return Convert.ToString(row[column]);
            return row.Table.Columns.Count > 0 ? Convert.ToString(row[0]) : string.Empty;
        }
        #endregion

        #region Settings
        public bool AutoPostBack { get { return GetBool("AutoPostBack", false); } set { ViewState["AutoPostBack"] = value; } }
        public bool AllowDrag { get { return GetBool("AllowDrag", false); } set { ViewState["AllowDrag"] = value; } }
        public bool AllowDrop { get { return GetBool("AllowDrop", false); } set { ViewState["AllowDrop"] = value; } }
        public bool CheckBoxes { get { return GetBool("CheckBoxes", false); } set { ViewState["CheckBoxes"] = value; } }
        public bool DataKeyOnClient { get { return GetBool("DataKeyOnClient", false); } set { ViewState["DataKeyOnClient"] = value; } }
        public bool Editable { get { return GetBool("Editable", false); } set { ViewState["Editable"] = value; } }
        public bool Selectable { get { return GetBool("Selectable", true); } set { ViewState["Selectable"] = value; } }
        public bool Expandable { get { return GetBool("Expandable", true); } set { ViewState["Expandable"] = value; } }
        public bool ExpandOnClick { get { return GetBool("ExpandOnClick", false); } set { ViewState["ExpandOnClick"] = value; } }
        public bool FullNodeSelect { get { return GetBool("FullNodeSelect", false); } set { ViewState["FullNodeSelect"] = value; } }
        public bool Section508Compliant { get { return GetBool("Section508Compliant", false); } set { ViewState["Section508Compliant"] = value; } }

        public int Indentation
        {
            get { object o = ViewState["Indentation"]; return o == null ? 20 : (int)o; }
            set { ViewState["Indentation"] = value; }
        }

        public string ImageDirectory { get { return GetString("ImageDirectory"); } set { ViewState["ImageDirectory"] = value; } }
        public string DefaultImage { get { return GetString("DefaultImage"); } set { ViewState["DefaultImage"] = value; } }
        public string LeafNodeImageUrl { get { return GetString("LeafNodeImageUrl"); } set { ViewState["LeafNodeImageUrl"] = value; } }
        public string ParentNodeImageUrl { get { return GetString("ParentNodeImageUrl"); } set { ViewState["ParentNodeImageUrl"] = value; } }
        public string LoadOnDemandPrompt { get { return GetString("LoadOnDemandPrompt"); } set { ViewState["LoadOnDemandPrompt"] = value; } }
        public string FileUrl { get { return GetString("FileUrl"); } set { ViewState["FileUrl"] = value; } }
        /// <summary>Frame that node links open in when the node names none.</summary>
        public string TargetFrame { get { return GetString("TargetFrame"); } set { ViewState["TargetFrame"] = value; } }
        /// <summary>Url that nodes without their own TargetUrl link to.</summary>
        public string TargetUrl { get { return GetString("TargetUrl"); } set { ViewState["TargetUrl"] = value; } }
        public string StyleSetName { get { return GetString("StyleSetName"); } set { ViewState["StyleSetName"] = value; } }
        public string StyleSetPath { get { return GetString("StyleSetPath"); } set { ViewState["StyleSetPath"] = value; } }

        public DefaultableBoolean EnableAppStyling
        {
            get { object o = ViewState["EnableAppStyling"]; return o == null ? DefaultableBoolean.False : (DefaultableBoolean)o; }
            set { ViewState["EnableAppStyling"] = value; }
        }

        public WebTreeTarget WebTreeTarget
        {
            get { object o = ViewState["WebTreeTarget"]; return o == null ? WebTreeTarget.ClassicTree : (WebTreeTarget)o; }
            set { ViewState["WebTreeTarget"] = value; }
        }

        /// <summary>
        /// Nothing in this stub reads this value, and child lists show or hide at once; the real
        /// tree animates expanding with it.
        /// </summary>
        public ExpandAnimation ExpandAnimation
        {
            get { object o = ViewState["ExpandAnimation"]; return o == null ? ExpandAnimation.Decelerate : (ExpandAnimation)o; }
            set { ViewState["ExpandAnimation"] = value; }
        }

        public LoadOnDemand LoadOnDemand
        {
            get { object o = ViewState["LoadOnDemand"]; return o == null ? LoadOnDemand.Automatic : (LoadOnDemand)o; }
            set { ViewState["LoadOnDemand"] = value; }
        }

        public TreeImageUrls Images { get { return images ?? (images = new TreeImageUrls()); } }

        public WebTreeAutoPostback AutoPostBackFlags
        {
            get { return autoPostBackFlags ?? (autoPostBackFlags = new WebTreeAutoPostback()); }
            set { autoPostBackFlags = value; }
        }

        /// <summary>
        /// This stub keeps these handlers but never writes them to the page; the real tree wires
        /// them into its client script.
        /// </summary>
        public TreeClientSideEvents ClientSideEvents
        {
            get { return clientSideEvents ?? (clientSideEvents = new TreeClientSideEvents()); }
            set { clientSideEvents = value; }
        }

        /// <summary>
        /// This stub stores this style but never renders it; the real tree applies it while the
        /// pointer is over a node.
        /// </summary>
        public Style HoverNodeStyle { get { return hoverNodeStyle ?? (hoverNodeStyle = new Style()); } }
        public Style LeafNodeStyle { get { return leafNodeStyle ?? (leafNodeStyle = new Style()); } }
        public Style NodeStyle { get { return nodeStyle ?? (nodeStyle = new Style()); } }
        public Style RootNodeStyle { get { return rootNodeStyle ?? (rootNodeStyle = new Style()); } }
        public Style ParentNodeStyle { get { return parentNodeStyle ?? (parentNodeStyle = new Style()); } }
        public Style SelectedNodeStyle { get { return selectedNodeStyle ?? (selectedNodeStyle = new Style()); } }
        public Padding Padding { get { return padding ?? (padding = new Padding()); } }
        public Padding NodePaddings { get { return nodePaddings ?? (nodePaddings = new Padding()); } }

        private bool GetBool(string key, bool defaultValue)
        {
            object o = ViewState[key];
            return o == null ? defaultValue : (bool)o;
        }

        private string GetString(string key)
        {
            return (string)ViewState[key] ?? string.Empty;
        }
        #endregion

        #region Events
        /// <summary>Raises NodeSelectionChanged for the node.</summary>
        public void OnNodeSelectionChanged(Node node)
        {
            if (NodeSelectionChanged != null)
                NodeSelectionChanged(this, new WebTreeNodeEventArgs(node));
        }

        protected virtual void OnNodeClicked(Node node)
        {
            if (NodeClicked != null)
                NodeClicked(this, new WebTreeNodeEventArgs(node));
        }

        protected virtual void OnNodeExpanded(Node node)
        {
            if (node.Nodes.Count == 0 && node.ShowExpand && DemandLoad != null)
                DemandLoad(this, new WebTreeNodeEventArgs(node));
            if (NodeExpanded != null)
                NodeExpanded(this, new WebTreeNodeEventArgs(node));
        }

        protected virtual void OnNodeChanged(Node node)
        {
            if (NodeChanged != null)
                NodeChanged(this, new WebTreeNodeEventArgs(node));
        }

        protected virtual void OnNodeDropped(Node node, string sourceData)
        {
            if (NodeDropped != null)
                NodeDropped(this, new WebTreeNodeDroppedEventArgs(node, sourceData));
        }

        /// <summary>Arguments: "Select:path", "Expand:path", "Collapse:path", "Edit:path:text", "Drop:path:source text".</summary>
        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            if (string.IsNullOrEmpty(eventArgument))
                return;
            string[] parts = eventArgument.Split(new char[] { ':' }, 3);
            Node node = parts.Length > 1 ? FromPath(parts[1]) : null;
            if (node == null)
                return;
            switch (parts[0])
            {
                case "Select":
                    if (!Selectable || !node.Enabled)
                        return;
                    Node old = selectedNode;
                    selectedNode = node;
                    OnNodeClicked(node);
                    if (old != node)
                        OnNodeSelectionChanged(node);
                    if (ExpandOnClick && !node.Expanded && (node.Nodes.Count > 0 || node.ShowExpand))
                    {
                        node.Expanded = true;
                        OnNodeExpanded(node);
                    }
                    break;
                case "Expand":
                    node.Expanded = true;
                    OnNodeExpanded(node);
                    break;
                case "Collapse":
                    node.Expanded = false;
                    break;
                case "Edit":
                    if (Editable && parts.Length > 2 && parts[2] != node.Text)
                    {
                        node.Text = parts[2];
                        OnNodeChanged(node);
                    }
                    break;
                case "Drop":
                    if (AllowDrop && parts.Length > 2)
                        OnNodeDropped(node, parts[2]);
                    break;
            }
        }

        /// <summary>Check boxes: the posted form names the checked nodes; a rendered box that is absent is unchecked.</summary>
        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string rendered = postCollection[UniqueID + "$checks"];
            if (rendered == null)
                return false;
            foreach (string path in rendered.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Node node = FromPath(path);
                if (node != null)
                    node.Checked = postCollection[UniqueID + "$chk$" + path] != null;
            }
            return false;
        }

        /// <summary>
        /// Changed check boxes raise no event in this stub, while the real tree raises NodeChecked
        /// for them.
        /// </summary>
        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
        }
        #endregion

        #region View state
        protected override object SaveViewState()
        {
            ArrayList saved = new ArrayList();
            foreach (Node node in nodes)
                saved.Add(SaveNode(node));
            string selected = selectedNode == null || selectedNode.Tree != this ? null : selectedNode.Path;
            return new Triplet(base.SaveViewState(), saved, selected);
        }

        protected override void LoadViewState(object savedState)
        {
            Triplet t = savedState as Triplet;
            if (t == null)
            {
                base.LoadViewState(savedState);
                return;
            }
            base.LoadViewState(t.First);
            ArrayList saved = t.Second as ArrayList;
            if (saved != null)
            {
                nodes.Clear();
                checkedNodes.Clear();
                foreach (object[] state in saved)
                    nodes.Add(LoadNode(state));
            }
            selectedNode = t.Third == null ? null : FromPath((string)t.Third);
        }

        private static object[] SaveNode(Node node)
        {
            ArrayList children = new ArrayList();
            foreach (Node child in node.Nodes)
                children.Add(SaveNode(child));
            return new object[] { node.Text, node.Tag, node.DataKey, node.CssClass, node.ToolTip, node.TargetUrl, node.TargetFrame,
                node.ImageUrl, (int)node.CheckBox, node.Checked, node.Expanded, node.ShowExpand, node.Hidden, children };
        }

        private static Node LoadNode(object[] s)
        {
            Node node = new Node();
            node.Text = (string)s[0];
            node.Tag = s[1];
            node.DataKey = s[2];
            node.CssClass = (string)s[3];
            node.ToolTip = (string)s[4];
            node.TargetUrl = (string)s[5];
            node.TargetFrame = (string)s[6];
            node.ImageUrl = (string)s[7];
            node.CheckBox = (CheckBoxes)(int)s[8];
            node.Checked = (bool)s[9];
            node.Expanded = (bool)s[10];
            node.ShowExpand = (bool)s[11];
            node.Hidden = (bool)s[12];
            foreach (object[] child in (ArrayList)s[13])
                node.Nodes.Add(LoadNode(child));
            return node;
        }
        #endregion

        #region Rendering
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page != null)
            {
                Page.RegisterRequiresPostBack(this);
                Page.ClientScript.GetPostBackEventReference(this, string.Empty);
            }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (padding != null && !padding.IsEmpty)
            {
                Style s = new Style();
                s.Padding.CopyFrom(padding);
                ControlStyle.MergeWith(s);
            }
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            List<string> rendered = new List<string>();
            RenderNodes(writer, nodes, true, rendered);
            if (rendered.Count > 0)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
                writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID + "$checks");
                writer.AddAttribute(HtmlTextWriterAttribute.Value, string.Join(",", rendered.ToArray()));
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
            }
        }

        private void RenderNodes(HtmlTextWriter writer, Nodes list, bool visible, List<string> checks)
        {
            if (list.Count == 0)
                return;
            writer.AddStyleAttribute("list-style", "none");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Margin, "0");
            writer.AddStyleAttribute("padding-left", (list.ParentNode == null ? 0 : Indentation) + "px");
            if (!visible)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (Node node in list)
                if (!node.Hidden)
                    RenderNode(writer, node, visible, checks);
            writer.RenderEndTag();
        }

        private void RenderNode(HtmlTextWriter writer, Node node, bool visible, List<string> checks)
        {
            string path = node.Path;
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_" + path);
            if (AllowDrag)
            {
                writer.AddAttribute("draggable", "true");
                writer.AddAttribute("ondragstart", "event.stopPropagation();event.dataTransfer.setData('text','" + HttpUtility.JavaScriptStringEncode(node.Text ?? string.Empty) + "');");
            }
            if (AllowDrop && Page != null)
            {
                writer.AddAttribute("ondragover", "event.preventDefault();");
                writer.AddAttribute("ondrop", "event.preventDefault();event.stopPropagation();" +
                    "__doPostBack('" + UniqueID + "','Drop:" + path + ":'+event.dataTransfer.getData('text'));");
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Li);

            bool hasChildren = node.Nodes.Count > 0 || node.ShowExpand;
            if (hasChildren && Expandable)
                RenderExpander(writer, node, path);
            if (ShowsCheckBox(node))
            {
                checks.Add(path);
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
                writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID + "$chk$" + path);
                if (node.Checked)
                    writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
                if (AutoPostBackFlags.NodeChecked && Page != null)
                    writer.AddAttribute(HtmlTextWriterAttribute.Onclick, Page.ClientScript.GetPostBackEventReference(this, string.Empty));
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
            }
            string image = node.ImageUrl;
            if (string.IsNullOrEmpty(image))
                image = node.Nodes.Count > 0 ? ParentNodeImageUrl : LeafNodeImageUrl;
            if (string.IsNullOrEmpty(image))
                image = DefaultImage;
            if (!string.IsNullOrEmpty(image))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveImage(image));
                writer.AddAttribute(HtmlTextWriterAttribute.Alt, string.Empty);
                writer.RenderBeginTag(HtmlTextWriterTag.Img);
                writer.RenderEndTag();
            }
            RenderText(writer, node, path);
            if (node.Nodes.Count > 0)
                RenderNodes(writer, node.Nodes, visible && node.Expanded, checks);
            writer.RenderEndTag();
        }

        private void RenderExpander(HtmlTextWriter writer, Node node, string path)
        {
            bool serverSide = Page != null && (node.Nodes.Count == 0 || (node.Expanded ? AutoPostBackFlags.NodeCollapsed : AutoPostBackFlags.NodeExpanded));
            string script = serverSide
                ? "__doPostBack('" + UniqueID + "','" + (node.Expanded ? "Collapse:" : "Expand:") + path + "');"
                : "var u=this.parentNode.getElementsByTagName('ul')[0];if(u){u.style.display=u.style.display=='none'?'':'none';}";
            writer.AddAttribute(HtmlTextWriterAttribute.Onclick, script);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "pointer");
            SimpleImage img = node.Expanded ? Images.CollapseImage : Images.ExpandImage;
            if (!string.IsNullOrEmpty(img.Url))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveImage(img.Url));
                writer.AddAttribute(HtmlTextWriterAttribute.Alt, img.AlternateText ?? string.Empty);
                writer.RenderBeginTag(HtmlTextWriterTag.Img);
                writer.RenderEndTag();
            }
            else
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.Write(node.Expanded ? "&#8722;" : "+");
                writer.RenderEndTag();
            }
        }

        private void RenderText(HtmlTextWriter writer, Node node, string path)
        {
            Style style = new Style();
            if (nodeStyle != null) style.CopyFrom(nodeStyle);
            Style byKind = node.Level == 0 ? rootNodeStyle : node.Nodes.Count > 0 ? parentNodeStyle : leafNodeStyle;
            if (byKind != null) style.CopyFrom(byKind);
            if (node.Selected && selectedNodeStyle != null) style.CopyFrom(selectedNodeStyle);
            if (!string.IsNullOrEmpty(node.CssClass)) style.CssClass = node.CssClass;
            if (node.StylesOrNull != null) style.CopyFrom(node.StylesOrNull);
            style.AddAttributesToRender(writer, this);
            if (!string.IsNullOrEmpty(node.ToolTip))
                writer.AddAttribute(HtmlTextWriterAttribute.Title, node.ToolTip);
            if (DataKeyOnClient && node.DataKey != null)
                writer.AddAttribute("data-key", Convert.ToString(node.DataKey));
            string url = string.IsNullOrEmpty(node.TargetUrl) ? TargetUrl : node.TargetUrl;
            if (!string.IsNullOrEmpty(url))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Href, ResolveClientUrl(url));
                string frame = string.IsNullOrEmpty(node.TargetFrame) ? TargetFrame : node.TargetFrame;
                if (!string.IsNullOrEmpty(frame))
                    writer.AddAttribute(HtmlTextWriterAttribute.Target, frame);
                writer.RenderBeginTag(HtmlTextWriterTag.A);
            }
            else
            {
                if (Page != null && Selectable && (AutoPostBack || NodeClicked != null || NodeSelectionChanged != null))
                    writer.AddAttribute(HtmlTextWriterAttribute.Onclick, "__doPostBack('" + UniqueID + "','Select:" + path + "');");
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
            }
            writer.WriteEncodedText(node.Text ?? string.Empty);
            writer.RenderEndTag();
        }

        private bool ShowsCheckBox(Node node)
        {
            if (node.CheckBox != UltraWebNavigator.CheckBoxes.NotSet)
                return node.CheckBox == UltraWebNavigator.CheckBoxes.True;
            int depth = node.Level;
            Level level = levels.Find(depth);
            if (level != null && level.LevelCheckBoxes != UltraWebNavigator.CheckBoxes.NotSet)
                return level.LevelCheckBoxes == UltraWebNavigator.CheckBoxes.True;
            return CheckBoxes;
        }

        private string ResolveImage(string url)
        {
            if (url.IndexOf('/') < 0 && ImageDirectory.Length > 0)
                url = ImageDirectory.TrimEnd('/') + "/" + url;
            return ResolveClientUrl(url);
        }
        #endregion
    }
}
