// Stand-in for the settings, event and enum types of Infragistics.WebUI.UltraWebNavigator (Infragistics
// NetAdvantage web controls, not served by any registry here): only the members this project calls.
using System;
using System.Collections;
using Infragistics.WebUI.WebControls;

namespace Infragistics.WebUI.UltraWebNavigator
{
    /// <summary>Settings of the nodes at one depth, and the data fields a bound tree takes them from.</summary>
    public class Level
    {
        public int Index { get; set; }
        public CheckBoxes LevelCheckBoxes { get; set; }
        public string ColumnName { get; set; }
        public string LevelKeyField { get; set; }
        public string RelationName { get; set; }
    }

    public class Levels : CollectionBase
    {
        /// <summary>The level of the depth; one is made when the tree has none for it yet.</summary>
        public Level this[int index]
        {
            get
            {
                Level level = Find(index);
                if (level == null)
                {
                    level = new Level();
                    level.Index = index;
                    List.Add(level);
                }
                return level;
            }
        }

        public int Add(Level level)
        {
            return List.Add(level);
        }

        internal Level Find(int index)
        {
            foreach (Level level in List)
                if (level.Index == index)
                    return level;
            return null;
        }
    }

    public class TreeImageUrls
    {
        private readonly SimpleImage collapseImage = new SimpleImage(), expandImage = new SimpleImage();

        public SimpleImage CollapseImage { get { return collapseImage; } }
        public SimpleImage ExpandImage { get { return expandImage; } }
    }

    /// <summary>Which node actions post the page back by themselves.</summary>
    public class WebTreeAutoPostback
    {
        public bool NodeChanged { get; set; }
        public bool NodeChecked { get; set; }
        public bool NodeCollapsed { get; set; }
        public bool NodeDropped { get; set; }
        public bool NodeExpanded { get; set; }
    }

    /// <summary>Names of the client-side script functions of the tree.</summary>
    public class TreeClientSideEvents
    {
        public string AfterNodeSelectionChange { get; set; }
        public string InitializeTree { get; set; }
        public string NodeChecked { get; set; }
        public string DragStart { get; set; }
        public string DragEnter { get; set; }
        public string DragOver { get; set; }
    }

    public class WebTreeNodeEventArgs : EventArgs
    {
        private readonly Node node;

        public WebTreeNodeEventArgs(Node node)
        {
            this.node = node;
        }

        public Node Node
        {
            get { return node; }
        }
    }

    /// <summary>A drop on a node; SourceData is the text of what was dragged.</summary>
    public class WebTreeNodeDroppedEventArgs : WebTreeNodeEventArgs
    {
        private readonly string sourceData;

        public WebTreeNodeDroppedEventArgs(Node node, string sourceData)
            : base(node)
        {
            this.sourceData = sourceData;
        }

        public string SourceData
        {
            get { return sourceData; }
        }
    }

    public delegate void NodeClickedEventHandler(object sender, WebTreeNodeEventArgs e);
    public delegate void NodeSelectionChangeEventHandler(object sender, WebTreeNodeEventArgs e);
    public delegate void NodeExpandedEventHandler(object sender, WebTreeNodeEventArgs e);
    public delegate void NodeChangedEventHandler(object sender, WebTreeNodeEventArgs e);
    public delegate void NodeDroppedEventHandler(object sender, WebTreeNodeDroppedEventArgs e);
    public delegate void DemandLoadEventHandler(object sender, WebTreeNodeEventArgs e);

    /// <summary>Whether a node or level shows check boxes; NotSet follows the next setting up.</summary>
    public enum CheckBoxes
    {
        NotSet = 0,
        True,
        False
    }

    /// <summary>How the tree's markup is laid out.</summary>
    public enum WebTreeTarget
    {
        ClassicTree = 0,
        HierarchicalTree,
        HyperLink
    }

    public enum ExpandAnimation
    {
        Decelerate = 0,
        Linear,
        None
    }

    /// <summary>When child nodes are asked for: Automatic raises DemandLoad when an empty expandable node opens.</summary>
    public enum LoadOnDemand
    {
        Automatic = 0
    }
}
