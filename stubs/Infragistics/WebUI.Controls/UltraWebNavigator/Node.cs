// Stand-in for the node classes of Infragistics.WebUI.UltraWebNavigator (Infragistics NetAdvantage web controls,
// not served by any registry here): only the members this project calls. A node keeps its text, key, tag and
// state, and its child nodes; Leaf is the part every node has, Node adds the children.
using System.Collections;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.UltraWebNavigator
{
    public class Leaf
    {
        internal Nodes owner;
        private bool isChecked;

        public string Text { get; set; }
        public object Tag { get; set; }

        /// <summary>The node's place within its parent's nodes; -1 when it is in none.</summary>
        public int Index
        {
            get { return owner == null ? -1 : owner.IndexOf(this); }
        }

        /// <summary>Depth of the node: 0 for the tree's own nodes.</summary>
        public int Level
        {
            get { return owner == null || owner.ParentNode == null ? 0 : owner.ParentNode.Level + 1; }
        }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                UltraWebTree tree = Tree;
                if (tree != null)
                {
                    tree.CheckedNodes.Remove(this);
                    if (value)
                        tree.CheckedNodes.Add(this);
                }
            }
        }

        /// <summary>The node that holds this one; null for the tree's own nodes.</summary>
        public Node Parent
        {
            get { return owner == null ? null : owner.ParentNode; }
        }

        internal UltraWebTree Tree
        {
            get { return owner == null ? null : owner.Tree; }
        }
    }

    public class Node : Leaf
    {
        private readonly Nodes nodes;
        private Style styles;
        private bool expanded;
        private string imageUrl;

        public Node()
        {
            nodes = new Nodes(this);
            Enabled = true;
        }

        /// <summary>A disabled node is shown but can't be selected.</summary>
        public bool Enabled { get; set; }

        public Node(string text, Style style)
            : this()
        {
            Text = text;
            styles = style;
        }

        public Node(string text, object dataKey, string targetUrl, string targetFrame, string imageUrl)
            : this()
        {
            Text = text;
            DataKey = dataKey;
            TargetUrl = string.IsNullOrEmpty(targetUrl) ? null : targetUrl;
            TargetFrame = string.IsNullOrEmpty(targetFrame) ? null : targetFrame;
            this.imageUrl = string.IsNullOrEmpty(imageUrl) ? null : imageUrl;
        }

        public Nodes Nodes
        {
            get { return nodes; }
        }

        public object DataKey { get; set; }
        public string CssClass { get; set; }
        public string ToolTip { get; set; }
        public string TargetUrl { get; set; }
        public string TargetFrame { get; set; }

        /// <summary>Whether this node shows a check box; NotSet follows its level and the tree.</summary>
        public CheckBoxes CheckBox { get; set; }

        /// <summary>When true, the node shows an expander even before it has child nodes.</summary>
        public bool ShowExpand { get; set; }

        public Style Styles
        {
            get { return styles ?? (styles = new Style()); }
        }

        internal Style StylesOrNull
        {
            get { return styles; }
        }

        internal string ImageUrl
        {
            get { return imageUrl; }
            set { imageUrl = value; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; }
        }

        public bool Selected
        {
            get { UltraWebTree tree = Tree; return tree != null && tree.SelectedNode == this; }
            set
            {
                UltraWebTree tree = Tree;
                if (tree == null)
                    return;
                if (value)
                    tree.SelectedNode = this;
                else if (tree.SelectedNode == this)
                    tree.SelectedNode = null;
            }
        }

        /// <summary>When true, the node and its children are not shown.</summary>
        public bool Hidden { get; set; }

        /// <summary>The node before this one under the same parent; null for the first.</summary>
        public Node PrevNode
        {
            get
            {
                int i = owner == null ? -1 : owner.IndexOf(this);
                return i > 0 ? owner[i - 1] : null;
            }
        }

        /// <summary>The node after this one under the same parent; null for the last.</summary>
        public Node NextNode
        {
            get
            {
                if (owner == null)
                    return null;
                int i = owner.IndexOf(this);
                return i + 1 < owner.Count ? owner[i + 1] : null;
            }
        }

        /// <summary>Expands the node, and with recursive its descendants too.</summary>
        public void Expand(bool recursive)
        {
            expanded = true;
            if (recursive)
                foreach (Node child in nodes)
                    child.Expand(true);
        }

        /// <summary>Collapses the node, and with recursive its descendants too.</summary>
        public void Collapse(bool recursive)
        {
            expanded = false;
            if (recursive)
                foreach (Node child in nodes)
                    child.Collapse(true);
        }

        /// <summary>Id of the node within its tree, found again by UltraWebTree.GetNodeFromId.</summary>
        public string GetIdString()
        {
            UltraWebTree tree = Tree;
            return (tree == null ? string.Empty : tree.ClientID) + "_" + Path;
        }

        /// <summary>Indexes from the tree's nodes down to this node, e.g. "2_0_3".</summary>
        internal string Path
        {
            get
            {
                string own = Index.ToString();
                return Parent == null ? own : Parent.Path + "_" + own;
            }
        }
    }

    public class Nodes : CollectionBase
    {
        private readonly Node parentNode;
        private readonly UltraWebTree tree;

        internal Nodes(Node parentNode)
        {
            this.parentNode = parentNode;
        }

        internal Nodes(UltraWebTree tree)
        {
            this.tree = tree;
        }

        internal Node ParentNode
        {
            get { return parentNode; }
        }

        internal UltraWebTree Tree
        {
            get { return tree ?? (parentNode == null ? null : parentNode.Tree); }
        }

        public Node this[int index]
        {
            get { return (Node)List[index]; }
        }

        public Node Add(Node node)
        {
            List.Add(node);
            return node;
        }

        public Node Add(string text)
        {
            Node node = new Node();
            node.Text = text;
            return Add(node);
        }

        /// <summary>Adds a node with the text and tag.</summary>
        public Node Add(string text, object tag)
        {
            Node node = Add(text);
            node.Tag = tag;
            return node;
        }

        public void Insert(int index, Node node)
        {
            List.Insert(index, node);
        }

        public void Remove(Leaf node)
        {
            List.Remove(node);
        }

        internal int IndexOf(Leaf node)
        {
            return List.IndexOf(node);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Node node = (Node)value;
            if (node.owner != null && node.owner != this)
                node.owner.Remove(node);
            node.owner = this;
            UltraWebTree t = Tree;
            if (t != null)
                t.Adopt(node);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Node node = (Node)value;
            UltraWebTree t = Tree;
            if (t != null)
                t.Release(node);
            node.owner = null;
        }

        protected override void OnClear()
        {
            UltraWebTree t = Tree;
            foreach (Node node in List)
            {
                if (t != null)
                    t.Release(node);
                node.owner = null;
            }
        }
    }
}
