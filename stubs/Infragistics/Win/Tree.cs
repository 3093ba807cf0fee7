// Stand-in for Infragistics.Win.UltraWinTree (the tree control; not served by any registry here):
// only the members this project's code calls, written from its callers. UltraTree derives from
// System.Windows.Forms.TreeView and its nodes from TreeNode, so the base control shows, expands and
// selects them (one node at a time).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public enum SelectType
    {
        None,
        Single,
        Extended
    }

    public enum ScrollBounds
    {
        None,
        ScrollToLastItem
    }

    public enum TreeEventIds
    {
        AfterSelect
    }

    /// <summary>Settings for a tree, a level of nodes or one node.</summary>
    public class Override
    {
        /// <summary>
        /// This stub keeps the value but always selects one node at a time, unlike Infragistics,
        /// where Extended lets the user select many nodes.
        /// </summary>
        public SelectType SelectionType { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean ReserveImageSpace { get; set; }
        public int NodeSpacingBefore { get; set; }
        public int NodeSpacingAfter { get; set; }
        public Control EditorControl { get; set; }
        public Appearance SelectedNodeAppearance { get; set; }
        public Appearance ExpandedNodeAppearance { get; set; }

        private Appearance fNodeAppearance;

        public Appearance NodeAppearance
        {
            get { return fNodeAppearance ?? (fNodeAppearance = new Appearance()); }
            set { fNodeAppearance = value; }
        }

        public void ResetNodeAppearance()
        {
            fNodeAppearance = null;
        }
    }

    /// <summary>A node; Key names it among its siblings and Tag holds what it stands for.</summary>
    public class UltraTreeNode : TreeNode
    {
        private TreeNodesCollection fNodes;
        private Override fOverride;

        public UltraTreeNode()
        {
            Enabled = true;
            Visible = true;
        }

        public UltraTreeNode(string key, string text)
            : this()
        {
            Name = key;
            Text = text;
        }

        public string Key
        {
            get { return Name; }
        }

        public bool Enabled { get; set; }

        /// <summary>Kept as a setting; the base tree shows every node it holds.</summary>
        public bool Visible { get; set; }

        public new TreeNodesCollection Nodes
        {
            get { return fNodes ?? (fNodes = new TreeNodesCollection(base.Nodes)); }
        }

        public new UltraTreeNode Parent
        {
            get { return base.Parent as UltraTreeNode; }
        }

        public bool IsRootLevelNode
        {
            get { return base.Parent == null; }
        }

        public Override Override
        {
            get { return fOverride ?? (fOverride = new Override()); }
        }

        public bool Selected
        {
            get { return TreeView != null && TreeView.SelectedNode == this; }
            set
            {
                if (TreeView == null)
                    return;
                if (value)
                    TreeView.SelectedNode = this;
                else if (TreeView.SelectedNode == this)
                    TreeView.SelectedNode = null;
            }
        }

        public bool Expanded
        {
            get { return IsExpanded; }
            set
            {
                if (value)
                    Expand();
                else
                    Collapse();
            }
        }

        public void BringIntoView()
        {
            EnsureVisible();
        }
    }

    /// <summary>The nodes of a tree or of one node, with the settings of that level.</summary>
    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly TreeNodeCollection fNodes;
        private Override fOverride;

        internal TreeNodesCollection(TreeNodeCollection nodes)
        {
            fNodes = nodes;
        }

        public int Count
        {
            get { return fNodes.Count; }
        }

        public UltraTreeNode this[int index]
        {
            get { return (UltraTreeNode)fNodes[index]; }
        }

        public UltraTreeNode this[string key]
        {
            get { return (UltraTreeNode)fNodes[key]; }
        }

        public Override Override
        {
            get { return fOverride ?? (fOverride = new Override()); }
        }

        public UltraTreeNode Add(string key, string text)
        {
            UltraTreeNode node = new UltraTreeNode(key, text);
            fNodes.Add(node);
            return node;
        }

        public void Add(UltraTreeNode node)
        {
            fNodes.Add(node);
        }

        public void Clear()
        {
            fNodes.Clear();
        }

        public IEnumerator<UltraTreeNode> GetEnumerator()
        {
            foreach (TreeNode node in fNodes)
                yield return (UltraTreeNode)node;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A list of selected nodes.</summary>
    public class SelectedNodesCollection : IEnumerable<UltraTreeNode>
    {
        private readonly List<UltraTreeNode> fNodes;

        internal SelectedNodesCollection(List<UltraTreeNode> nodes)
        {
            fNodes = nodes;
        }

        public int Count
        {
            get { return fNodes.Count; }
        }

        public UltraTreeNode this[int index]
        {
            get { return fNodes[index]; }
        }

        public IEnumerator<UltraTreeNode> GetEnumerator()
        {
            return fNodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The tree's selection: the base tree's selected node.</summary>
    public class TreeSelectedNodes : IEnumerable<UltraTreeNode>
    {
        private readonly TreeView fOwner;

        internal TreeSelectedNodes(TreeView owner)
        {
            fOwner = owner;
        }

        private UltraTreeNode Node
        {
            get { return fOwner.SelectedNode as UltraTreeNode; }
        }

        public int Count
        {
            // This is never more than one here, even where Infragistics would report several nodes
            // under Extended selection.
            get { return Node == null ? 0 : 1; }
        }

        public UltraTreeNode this[int index]
        {
            get
            {
                if (index != 0 || Node == null)
                    throw new ArgumentOutOfRangeException("index");
                return Node;
            }
        }

        public void Clear()
        {
            fOwner.SelectedNode = null;
        }

        public IEnumerator<UltraTreeNode> GetEnumerator()
        {
            if (Node != null)
                yield return Node;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class SelectEventArgs : EventArgs
    {
        public SelectEventArgs(SelectedNodesCollection newSelections)
        {
            NewSelections = newSelections;
        }

        public SelectedNodesCollection NewSelections { get; private set; }
    }

    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);

    /// <summary>Turns the raising of the tree's events on and off.</summary>
    public class TreeEventManager
    {
        private readonly HashSet<TreeEventIds> fDisabled = new HashSet<TreeEventIds>();

        public void SetEnabled(TreeEventIds eventId, bool enabled)
        {
            if (enabled)
                fDisabled.Remove(eventId);
            else
                fDisabled.Add(eventId);
        }

        internal bool IsEnabled(TreeEventIds eventId)
        {
            return !fDisabled.Contains(eventId);
        }
    }

    /// <summary>Named appearances of a tree.</summary>
    public class AppearancesCollection
    {
        private readonly Dictionary<string, Appearance> fAppearances = new Dictionary<string, Appearance>();

        public Appearance Add(string key)
        {
            Appearance appearance = new Appearance(key);
            fAppearances[key] = appearance;
            return appearance;
        }
    }

    public class UltraTree : TreeView, ISupportInitialize
    {
        private readonly TreeNodesCollection fNodes;
        private readonly TreeSelectedNodes fSelectedNodes;
        private readonly TreeEventManager fEventManager = new TreeEventManager();
        private readonly AppearancesCollection fAppearances = new AppearancesCollection();
        private Override fOverride = new Override();

        public UltraTree()
        {
            fNodes = new TreeNodesCollection(base.Nodes);
            fSelectedNodes = new TreeSelectedNodes(this);
        }

        public new event AfterNodeSelectEventHandler AfterSelect;

        public Color ImageTransparentColor { get; set; }
        public ScrollBounds ScrollBounds { get; set; }

        public new TreeNodesCollection Nodes { get { return fNodes; } }
        public TreeSelectedNodes SelectedNodes { get { return fSelectedNodes; } }
        public TreeEventManager EventManager { get { return fEventManager; } }
        public AppearancesCollection Appearances { get { return fAppearances; } }

        public Override Override
        {
            get { return fOverride; }
            set { fOverride = value ?? new Override(); }
        }

        public UltraTreeNode ActiveNode
        {
            get { return SelectedNode as UltraTreeNode; }
            set { SelectedNode = value; }
        }

        public UltraTreeNode GetNodeFromPoint(int x, int y)
        {
            return GetNodeAt(x, y) as UltraTreeNode;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (AfterSelect == null || !fEventManager.IsEnabled(TreeEventIds.AfterSelect))
                return;
            List<UltraTreeNode> selection = new List<UltraTreeNode>();
            if (SelectedNode is UltraTreeNode)
                selection.Add((UltraTreeNode)SelectedNode);
            AfterSelect(this, new SelectEventArgs(new SelectedNodesCollection(selection)));
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
