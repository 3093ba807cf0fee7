/*
 * Shows a HierarchicalDataSource's data views as a tree in a designer tab and turns clicks on that
 * tree into calls on the designer. RefreshTreeView rebuilds the whole tree from the root view IDs
 * and their child IDs. It then appends underlined command nodes: one "Add child" under each view
 * node except self references, and one "Add view" at the end. Command nodes carry a Tag but no
 * Name, and most handlers use an empty Name to tell them apart from view nodes. Selecting a
 * command node opens an add editor, while the toolbar buttons remove, edit or reorder the selected
 * view; each successful change enables Apply and rebuilds the tree.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;

#endregion // Using Directives

namespace Infragistics.Web.UI.Design
{
    /// <summary>
    /// Represents the user interface that is used to edit the relations tree for a HierarchicalDataSource control.
    /// </summary>
    /// <remarks>
    /// <p class="body">Use this class to create a user interface similar to the Property Builder to show information about components related to a HierarchicalDataSource control.</p>
    /// <p><span class="note">Note:</span> This class is designed to be used as a tab within a tabbed dialog which is associated with a HierarchicalDataSource control.</p>
    /// </remarks>
    public class HierarchicalDataSourceEditor : DesignerUserControlBase
    {
        #region Member Variables

        /// <summary>
        /// Source of the data views shown and target of every edit; RefreshTreeView reads it, so
        /// the constructor assigns it before the first refresh.
        /// </summary>
        private HierarchicalDataSourceDesigner _designer;
        /// <summary>
        /// Set while Remove_Click runs after its confirmation dialog, so any AfterSelect raised as
        /// the tree is rebuilt clears the selection instead of acting on a node, which could
        /// otherwise be a command node that opens an editor.
        /// </summary>
        private bool _removeActive = false;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TreeView relationsTreeView;
        private System.Windows.Forms.ImageList treeIcons;
        private System.Windows.Forms.Panel buttonPanel;

        private Resources.ImageButton Remove;
        private Resources.ImageButton Edit;
        private Resources.ImageButton MoveItemDown;
        private Resources.ImageButton MoveItemUp;
        private ToolTip toolTip1;

        #endregion // Member Variables

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="HierarchicalDataSourceEditor"/> class.
        /// </summary>
        /// <param name="designer">The HierarchicalDataSourceDesigner instance to operate on.</param>
        /// <remarks><em class="de">designer</em> should only be a <b>HierarchicalDataSourceDesigner</b>.</remarks>
        public HierarchicalDataSourceEditor(HierarchicalDataSourceDesigner designer)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            _designer = designer;

            // Nothing is selected yet, so all four buttons start disabled; SetupToolbarButtons
            // enables them once a view node is selected.
            this.DisableToolbarButtons();
            RefreshTreeView();
        }

        #endregion // Construction

        #region Pulic Methods

        /// <summary>
        /// Populates the TreeView onscreen with values from the Designer.
        /// </summary>
        public void RefreshTreeView()
        {
            // The tree is rebuilt from scratch each time, so earlier TreeNode references,
            // including the old selection, no longer belong to it.
            this.relationsTreeView.Nodes.Clear();

            System.Collections.Generic.List<string> rootIDs = _designer.HierarchicalDataSource.GetRootDataViewIDs();

            foreach (string dataViewID in rootIDs)
            {
                TreeNode newNode = new TreeNode(dataViewID);
                // Name holds the view ID so Nodes.Find and the handlers can look nodes up by ID;
                // Text may differ from it for self references.
                newNode.Name = dataViewID;
                // Image 1 is the data source icon and image 0 the add icon, by their order in
                // treeIcons.
                newNode.ImageIndex = 1;
                newNode.SelectedImageIndex = 1;

                this.relationsTreeView.Nodes.Add(newNode);
                this.AddChildNodes(newNode);
            }

            // Runs before the "Add view" node is appended, so that node gets no "Add child"
            // beneath it.
            this.AddCommandNodes(this.relationsTreeView.Nodes);

            TreeNode addViewNode = new TreeNode(SR.GetString("AddView"));
            // Only Tag is set and Name stays empty, which keeps the toolbar disabled when this
            // node is selected.
            addViewNode.Tag = "AddView";
            addViewNode.NodeFont = new System.Drawing.Font(this.relationsTreeView.Font, System.Drawing.FontStyle.Underline);
            addViewNode.ImageIndex = 0;
            addViewNode.SelectedImageIndex = 0;
            this.relationsTreeView.Nodes.Add(addViewNode);

            this.relationsTreeView.ExpandAll();
        }

        #endregion // Pulic Methods

        #region Private Methods

        /// <summary>
        /// Builds the subtree depth-first. Where a child has the same ID as its direct parent, that
        /// child is shown with a " [self reference]" suffix and left without children. Descent also
        /// stops where a child has the same ID as any further ancestor.
        /// </summary>
        private void AddChildNodes(TreeNode parentNode)
        {
            // Example: with relations A to B and B to A, root A gets child B and B gets child A; A
            // is not B's name but is an ancestor, so it is shown without descending and the
            // recursion ends.
            foreach (string childDataViewID in GetChildDataViewIDs(parentNode.Name))
            {
                TreeNode childNode = new TreeNode(childDataViewID);
                childNode.Name = childDataViewID;
                childNode.ImageIndex = 1;
                childNode.SelectedImageIndex = 1;
                parentNode.Nodes.Add(childNode);

                // IF we encounter our-self (tree's root view) we don't descend.
                if (childNode.Name == parentNode.Name)
                    childNode.Text += " [self reference]";
                else if (!HasAncestorNamed(parentNode, childNode.Name))
                    AddChildNodes(childNode);
            }
        }

        private static bool HasAncestorNamed(TreeNode node, string name)
        {
            // The walk starts at node.Parent, so node itself is never compared; AddChildNodes
            // checks the direct parent separately.
            for (TreeNode ancestor = node.Parent; ancestor != null; ancestor = ancestor.Parent)
            {
                if (ancestor.Name == name)
                    return true;
            }
            return false;
        }

        private System.Collections.Generic.IEnumerable<string> GetChildDataViewIDs(string parentDataViewID)
        {
            try
            {
                return _designer.HierarchicalDataSource.GetChildDataViewIDs(parentDataViewID);
            }
            catch (Exception ex)
            {
                // A failure reading one view's children is reported in a message box and treated
                // as no children, so the rest of the tree is still built.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return new System.Collections.Generic.List<string>(0);
            }
        }

        /// <summary>
        /// Views whose descent stopped at a repeated ancestor still get an "Add child" node; only
        /// self-reference nodes get none.
        /// </summary>
        private void AddCommandNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                // Skip commands for self-reference tree items.
                if (node.Parent == null || node.Parent.Name != node.Name)
                {
                    // Children get their command nodes first, so each "Add child" node is appended
                    // after them and stays the last node under its view.
                    this.AddCommandNodes(node.Nodes);

                    TreeNode commandNode = new TreeNode(SR.GetString("AddChild"));
                    commandNode.Tag = "AddChild";
                    commandNode.NodeFont = new System.Drawing.Font(this.relationsTreeView.Font, System.Drawing.FontStyle.Underline);
                    commandNode.ImageIndex = 0;
                    commandNode.SelectedImageIndex = 0;
                    node.Nodes.Add(commandNode);
                }
            }
        }
        
        private void SetSelectedNode(string nodeName, string nodeText)
        {
            // Searches the whole tree by view ID; the Text check picks between matches such as "A"
            // and "A [self reference]", and the first match wins when a view appears under several
            // parents.
            TreeNode[] nodes = relationsTreeView.Nodes.Find(nodeName, true);
            if (nodes == null)
                return;

            foreach (TreeNode node in nodes)
            {
                if (node.Text == nodeText)
                {
                    relationsTreeView.SelectedNode = node;
                    break;
                }
            }
        }

        private void SetupToolbarButtons()
        {
            TreeNode selectedNode = this.relationsTreeView.SelectedNode;
            if (selectedNode == null || string.IsNullOrEmpty(selectedNode.Name))
            {
                this.DisableToolbarButtons();
            }
            else
            {
                Remove.Enabled = true;
                // Only a view under another view stands for a relation that can be edited; root
                // views have no parent.
                Edit.Enabled = selectedNode.Parent != null && !string.IsNullOrEmpty(selectedNode.Parent.Name);
                // Reordering is allowed only against a neighbouring view node; command nodes have
                // no Name.
                MoveItemUp.Enabled = selectedNode.PrevNode != null && !string.IsNullOrEmpty(selectedNode.PrevNode.Name);
                // The trailing command node under each parent keeps Move Down disabled for the
                // last view there.
                MoveItemDown.Enabled = selectedNode.NextNode != null && !string.IsNullOrEmpty(selectedNode.NextNode.Name);
            }
        }

        private void DisableToolbarButtons()
        {
            Edit.Enabled = false;
            Remove.Enabled = false;
            MoveItemUp.Enabled = false;
            MoveItemDown.Enabled = false;
        }

        #region Event Handlers

        private void Remove_Click(object sender, EventArgs e)
        {
            // Remove subtree
            TreeNode selectedNode = this.relationsTreeView.SelectedNode;
            if (selectedNode == null || string.IsNullOrEmpty(selectedNode.Name))
                return;

            // The flag is set only after this dialog closes, and it is cleared on both the Yes and
            // No paths.
            DialogResult result = MessageBox.Show(
                SR.GetString("ConfirmRemoveView", selectedNode.Name), 
                SR.GetString("Confirm"), 
                MessageBoxButtons.YesNo);
            _removeActive = true;

            if (result == DialogResult.Yes)
            {
                string nodeName = selectedNode.Name;
                // A null parent name means the removed view is a root view.
                string parentName = selectedNode.Parent ==  null ? null : selectedNode.Parent.Name;
                _designer.RemoveDataViewSubTree(nodeName, parentName);

                this.EnableApplyButton();
                this.RefreshTreeView();
                this.SetupToolbarButtons();
            }
            _removeActive = false;
        }

        private void Edit_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = this.relationsTreeView.SelectedNode;

            // Must have a node and have a parent to assume this is a Datarelation
            if (selectedNode == null || string.IsNullOrEmpty(selectedNode.Name) ||
                selectedNode.Parent == null || string.IsNullOrEmpty(selectedNode.Parent.Name))
                return;
            
            // Both IDs are stored on the designer before the EditDataRelation editor runs on
            // _designer.Component.
            _designer.SetParentDataViewID(selectedNode.Parent.Name);
            _designer.SetChildDataViewID(selectedNode.Name);

            ComponentEditorBase componentEditor = new ComponentEditorBase(ComponentEditorCommand.EditDataRelation);            
            // The tree and toolbar are refreshed only if the editor reports a change.
            if ( componentEditor.EditComponent(_designer.Component) )
            {
                this.EnableApplyButton();
                this.RefreshTreeView();
                this.SetupToolbarButtons();
            }
        }

        private void MoveItemUp_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = this.relationsTreeView.SelectedNode;

            if (selectedNode == null || string.IsNullOrEmpty(selectedNode.Name) ||
                selectedNode.PrevNode == null || string.IsNullOrEmpty(selectedNode.PrevNode.Name))
                return;

            // Under a parent the relation order changes; at root level the view order changes.
            if (selectedNode.Parent != null && !string.IsNullOrEmpty(selectedNode.Parent.Name))
                _designer.MoveDataRelation(selectedNode.Parent.Name, selectedNode.Name, selectedNode.PrevNode.Name);
            else
                _designer.MoveDataView(selectedNode.Name, selectedNode.PrevNode.Name);

            this.EnableApplyButton();
            this.RefreshTreeView();
            // selectedNode has left the rebuilt tree but still holds its old Name and Text, which
            // are used to find and reselect the moved node.
            this.SetSelectedNode(selectedNode.Name, selectedNode.Text);
            this.SetupToolbarButtons();
        }

        private void MoveItemDown_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = this.relationsTreeView.SelectedNode;

            if (selectedNode == null || string.IsNullOrEmpty(selectedNode.Name) ||
                selectedNode.NextNode == null || string.IsNullOrEmpty(selectedNode.NextNode.Name))
                return;

            // Moving down is expressed as moving the next sibling up. Example: with siblings B and
            // C and B selected, this passes C then B, the same call as selecting C and moving it
            // up.
            if (selectedNode.Parent != null && !string.IsNullOrEmpty(selectedNode.Parent.Name))
                _designer.MoveDataRelation(selectedNode.Parent.Name, selectedNode.NextNode.Name, selectedNode.Name);
            else
                _designer.MoveDataView(selectedNode.NextNode.Name, selectedNode.Name);

            this.EnableApplyButton();
            this.RefreshTreeView();
            this.SetSelectedNode(selectedNode.Name, selectedNode.Text);
            this.SetupToolbarButtons();
        }

        private bool IsSelfReferenceNode(TreeNode node)
        {
            return node.Parent != null && node.Name == node.Parent.Name;
        }

        private void relationsTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ComponentEditorBase componentEditor;
            bool editResult = false;

            // During a removal no node is acted on; see _removeActive.
            if (_removeActive)
            {
                relationsTreeView.SelectedNode = null;
                return;
            }

            // Check the Tag property on the node to determine what wizard we have to call.
            if (e.Node.Tag == "AddChild")
            {
                // should never be null here
                DisableToolbarButtons();

                // An "Add child" node is only added under a view node, so its parent's Name is the
                // view ID the new relation starts from.
                _designer.SetParentDataViewID(e.Node.Parent.Name);
                componentEditor = new ComponentEditorBase(ComponentEditorCommand.AddDataRelation);
                editResult = componentEditor.EditComponent(_designer.Component);
            }
            else if (e.Node.Tag == "AddView")
            {
                DisableToolbarButtons();

                componentEditor = new ComponentEditorBase(ComponentEditorCommand.AddDataView);
                editResult = componentEditor.EditComponent(_designer.Component);
            }
            else
            {
                // A view node was selected, so only the toolbar state changes.
                SetupToolbarButtons();
                return;
            }
            // If the editor was cancelled, the command node stays selected and the buttons stay
            // disabled.
            if (editResult)
            {
                this.EnableApplyButton();
                this.RefreshTreeView();
            }
        }

        #endregion // Event Handlers

        #endregion // Private Methods

        #region Protected Methods

        /// <summary>
        /// Releases all resources used by this <see cref="HierarchicalDataSourceEditor"/>.
        /// </summary>
        /// <param name="disposing">True to dispose both managed and unmanaged resources; false to dispose only unmanaged resources.</param>
        protected override void Dispose( bool disposing ) {
            // components owns the ImageList and ToolTip created in InitializeComponent.
            if( disposing ) {
                if(components != null)
                    components.Dispose();
            }

            base.Dispose( disposing );
        }
        #endregion // Protected Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HierarchicalDataSourceEditor));
            this.relationsTreeView = new System.Windows.Forms.TreeView();
            this.treeIcons = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.MoveItemDown = new Infragistics.Web.UI.Design.Resources.ImageButton();
            this.MoveItemUp = new Infragistics.Web.UI.Design.Resources.ImageButton();
            this.Edit = new Infragistics.Web.UI.Design.Resources.ImageButton();
            this.Remove = new Infragistics.Web.UI.Design.Resources.ImageButton();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // relationsTreeView
            // 
            this.relationsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.relationsTreeView.HideSelection = false;
            this.relationsTreeView.ImageIndex = 0;
            this.relationsTreeView.ImageList = this.treeIcons;
            this.relationsTreeView.Location = new System.Drawing.Point(0, 31);
            this.relationsTreeView.MinimumSize = new System.Drawing.Size(50, 100);
            this.relationsTreeView.Name = "relationsTreeView";
            this.relationsTreeView.SelectedImageIndex = 0;
            this.relationsTreeView.Size = new System.Drawing.Size(384, 355);
            this.relationsTreeView.TabIndex = 1;
            this.relationsTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.relationsTreeView_AfterSelect);
            // 
            // treeIcons
            // 
            this.treeIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("treeIcons.ImageStream")));
            this.treeIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.treeIcons.Images.SetKeyName(0, "AddIcon.png");
            this.treeIcons.Images.SetKeyName(1, "DataSource.png");
            // 
            // MoveItemDown
            // 
            this.MoveItemDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MoveItemDown.BackgroundImage")));
            this.MoveItemDown.BackgroundImageName = "moveItemDownButton.png";
            this.MoveItemDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MoveItemDown.DisabledImageName = "moveItemDownButton.png";
            this.MoveItemDown.ForeColor = System.Drawing.Color.White;
            this.MoveItemDown.HotTrackImageName = "moveItemDownButton.png";
            this.MoveItemDown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MoveItemDown.Location = new System.Drawing.Point(198, 5);
            this.MoveItemDown.Name = "MoveItemDown";
            this.MoveItemDown.PressedImageName = "moveItemDownButton.png";
            this.MoveItemDown.Size = new System.Drawing.Size(75, 21);
            this.MoveItemDown.TabIndex = 6;
            this.MoveItemDown.Text = "Move Down";
            this.MoveItemDown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MoveItemDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.MoveItemDown, "Move Selection Down");
            this.MoveItemDown.UseCompatibleTextRendering = true;
            this.MoveItemDown.UseVisualStyleBackColor = true;
            this.MoveItemDown.Click += new System.EventHandler(this.MoveItemDown_Click);
            // 
            // MoveItemUp
            // 
            this.MoveItemUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MoveItemUp.BackgroundImage")));
            this.MoveItemUp.BackgroundImageName = "moveItemUpButton.png";
            this.MoveItemUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MoveItemUp.DisabledImageName = "moveItemUpButton.png";
            this.MoveItemUp.HotTrackImageName = "moveItemUpButton.png";
            this.MoveItemUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MoveItemUp.Location = new System.Drawing.Point(128, 5);
            this.MoveItemUp.Name = "MoveItemUp";
            this.MoveItemUp.PressedImageName = "moveItemUpButton.png";
            this.MoveItemUp.Size = new System.Drawing.Size(70, 21);
            this.MoveItemUp.TabIndex = 5;
            this.toolTip1.SetToolTip(this.MoveItemUp, "Move Selection Up");
            this.MoveItemUp.UseVisualStyleBackColor = true;
            this.MoveItemUp.Click += new System.EventHandler(this.MoveItemUp_Click);
            // 
            // Edit
            // 
            this.Edit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Edit.BackgroundImage")));
            this.Edit.BackgroundImageName = "editButton.png";
            this.Edit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Edit.DisabledImageName = "editDisabled.png";
            this.Edit.HotTrackImageName = "editHover.png";
            this.Edit.Location = new System.Drawing.Point(20, 5);
            this.Edit.Name = "Edit";
            this.Edit.PressedImageName = "editPress.png";
            this.Edit.Size = new System.Drawing.Size(50, 21);
            this.Edit.TabIndex = 1;
            this.toolTip1.SetToolTip(this.Edit, "Edit Selection");
            this.Edit.UseVisualStyleBackColor = true;
            this.Edit.Click += new System.EventHandler(this.Edit_Click);
            // 
            // Remove
            // 
            this.Remove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Remove.BackgroundImage")));
            this.Remove.BackgroundImageName = "removeButton.png";
            this.Remove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Remove.DisabledImageName = "removeButton.png";
            this.Remove.HotTrackImageName = "removeHover.png";
            this.Remove.Location = new System.Drawing.Point(70, 5);
            this.Remove.Name = "Remove";
            this.Remove.PressedImageName = "removePress.png";
            this.Remove.Size = new System.Drawing.Size(58, 21);
            this.Remove.TabIndex = 0;
            this.toolTip1.SetToolTip(this.Remove, "Remove Selection");
            this.Remove.UseVisualStyleBackColor = true;
            this.Remove.Click += new System.EventHandler(this.Remove_Click);
            // 
            // buttonPanel
            // 
            this.buttonPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonPanel.BackColor = System.Drawing.Color.RoyalBlue;
            this.buttonPanel.BackgroundImage = global::Infragistics.Web.UI.Design.Properties.Resources.ToolbarBackground;
            this.buttonPanel.Controls.Add(this.MoveItemDown);
            this.buttonPanel.Controls.Add(this.MoveItemUp);
            this.buttonPanel.Controls.Add(this.Edit);
            this.buttonPanel.Controls.Add(this.Remove);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonPanel.Location = new System.Drawing.Point(0, 0);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(384, 31);
            this.buttonPanel.TabIndex = 2;
            // 
            // HierarchicalDataSourceEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.relationsTreeView);
            this.Controls.Add(this.buttonPanel);
            this.Name = "HierarchicalDataSourceEditor";
            this.Size = new System.Drawing.Size(384, 386);
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

    }
}
