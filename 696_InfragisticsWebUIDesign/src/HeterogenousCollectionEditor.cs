/*
 * A user control edits, in place, a collection whose type carries ElementTypeAttribute. On load it
 * scans the given assemblies for concrete, non-generic subclasses of the element type and builds a
 * checkbox tree of them, nesting each type under the type named by its ParentObjectTypeAttribute.
 * It then checks the nodes whose types already occur in the collection. A node's Tag first holds a
 * Type and is replaced by an instance when the node is selected or checked, or by the existing
 * collection item when one matches. Checking or unchecking a node adds or removes its object in
 * the target collection, or for nested nodes in the child collection named by the parent object's
 * ChildObjectsPropertyAttribute. The property grid edits the selected node's object and is enabled
 * only while that node is checked.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Web.UI.GridControls;
using System.Reflection;
using System.Collections.Generic;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Design;

namespace Infragistics.Web.UI.Design
{
    /// <summary>
    /// A custom control for managing the editing process of a collection (Behaviors or DataFields in the grid scenario).
    /// </summary>
    public class HeterogenousCollectionEditor : DesignerUserControlBase
    {
        #region Private Members
        
        /// <summary>
        /// The collection edited directly: top-level checked objects are added to it and unchecked
        /// ones are removed from it.
        /// </summary>
        private System.Collections.CollectionBase   _targetCollection = null;

        /// <summary>
        /// Base type read from the collection's ElementTypeAttribute; only strict subclasses of it
        /// are offered in the tree.
        /// </summary>
        private System.Type                         _targetCollectionElementType = null;

        /// <summary>
        /// Assemblies scanned in OnLoad for types that can be added.
        /// </summary>
        private System.Reflection.Assembly[]        _assemblies = null;

        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PropertyGrid objectProperties;
		private System.Windows.Forms.TreeView tvAvailObjects;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.ImageList behaviorIcons;
		private System.Windows.Forms.TextBox bhvrDescr;
        
        #endregion // Private Members

        #region Constructors

        /// <summary>
        /// Initializes an instance of the HeterogenousCollectionEditor type editor control.
        /// </summary>
        /// <param name="targetCollection"></param>
        /// <param name="assemblies"></param>
        public HeterogenousCollectionEditor(System.Collections.CollectionBase targetCollection, System.Reflection.Assembly[] assemblies)
		{
            _targetCollection = targetCollection;
            // Attributes are read through TypeDescriptor from the collection instance, so the
            // instance's type must carry ElementTypeAttribute.
            System.ComponentModel.AttributeCollection attributes = System.ComponentModel.TypeDescriptor.GetAttributes(_targetCollection);

            ElementTypeAttribute elementTypeAttribute = attributes[typeof(ElementTypeAttribute)] as ElementTypeAttribute;

            if (elementTypeAttribute == null)
            {
                // A collection type without the attribute cannot be edited here, so construction
                // fails before any UI is built.
                throw new System.NotSupportedException("The collection type must define ElementTypeAttribute to be used with this type editor.");
            }

            this._targetCollectionElementType = elementTypeAttribute.ElementType;
            this._assemblies = assemblies;

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
        #endregion // Constructors

		#region Protected Overrides
        
        /// <summary>
        /// OnLoad
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // Capacity 10 is only an initial size for the list of candidate types.
            List<Type> compatibleTypes = new List<Type>(10);

            foreach (System.Reflection.Assembly availableAssembly in _assemblies)
            {
                System.Type[] availableTypes = availableAssembly.GetTypes();

                // select types which are add-able.
                foreach (System.Type availableType in availableTypes)
                {
                    // IsSubclassOf excludes the element type itself, and the abstract and generic
                    // checks leave only types that Activator.CreateInstance can later build.
                    if (availableType.IsClass && availableType.IsSubclassOf(this._targetCollectionElementType) &&
                        !availableType.IsGenericType && !availableType.IsAbstract)
                    {
                        compatibleTypes.Add(availableType);
                    }
                }
            }

            bhvrDescr.Text = string.Empty;
            // The tree has to be built before existing items can be matched to its nodes.
            this.FillAvailableObjects(compatibleTypes);

            // Setting Checked from code raises AfterCheck with TreeViewAction.Unknown, so this
            // runs the sync logic without the dependency prompts, and matched items are already in
            // their collections, so nothing is added twice.
            this.CheckSelectedObjects(_targetCollection, tvAvailObjects.Nodes);
            // Clears any selection made by the check events, leaving the property grid empty until
            // the user picks a node.
            tvAvailObjects.SelectedNode = null;
        }

		#endregion

        #region Private methods

        /// <summary>
        /// Depth-first collection of checked nodes into selectedNodes, parents before their
        /// children.
        /// </summary>
        private void GetSelectedNodes(System.Windows.Forms.TreeNode parentNode, System.Windows.Forms.TreeNodeCollection selectedNodes)
        {
            if (parentNode.Checked)
            {
                selectedNodes.Add(parentNode);
            }

            foreach (System.Windows.Forms.TreeNode childNode in parentNode.Nodes)
            {
                this.GetSelectedNodes(childNode, selectedNodes);
            }
        }

        private System.Type GetObjectParentType(System.Type type)
        {
            // A type without ParentObjectTypeAttribute gets null, which marks it as a root of the
            // tree.
            ParentObjectTypeAttribute parentType = System.ComponentModel.TypeDescriptor.GetAttributes(type)[typeof(ParentObjectTypeAttribute)] as ParentObjectTypeAttribute;

            if (parentType != null)
            {
                return parentType.Type;
            }

            return null;
        }
               
        /// <summary>
        /// Consumes compatibleTypes, removing each type once it has a node.
        /// </summary>
        private void FillAvailableObjects(System.Collections.Generic.List<System.Type> compatibleTypes)
        {
            // fill in the nodes from the available assemblies.
            while (compatibleTypes.Count > 0)
            {
                int countBeforePass = compatibleTypes.Count;
                // The index advances only when a type could not be placed yet; a removal shifts
                // the next type into slot i. Each pass places every type whose parent node already
                // exists, and the outer loop repeats passes until the list is empty or a pass
                // places nothing, so child types may appear in any order.
                for (int i = 0; i < compatibleTypes.Count; )
                {
                    System.Type type = compatibleTypes[i];
                    System.Type parentObjectType = this.GetObjectParentType(type);

                    if (parentObjectType == null)
                    {
                        System.Windows.Forms.TreeNode treeNode = new TreeNode(GetTypeName(type));
                        treeNode.ToolTipText = type.FullName;
                        treeNode.Tag = type;
                        treeNode.ImageKey = treeNode.SelectedImageKey = GetTypeName(type);
                        treeNode.Name = type.FullName;

                        tvAvailObjects.Nodes.Add(treeNode);
                        compatibleTypes.RemoveAt(i);
                    }
                    else
                    {
                        if (this.InsertAvailableTypeNode(tvAvailObjects.Nodes, parentObjectType, type))
                        {
                            compatibleTypes.RemoveAt(i);                            
                        }
                        else
                        {
                            i++;
                        }
                    }
                }

                // A pass that places nothing ends the loop. For example, with [C under B, B under
                // A, A root], pass one places A, pass two places B, and pass three places C. A
                // type whose parent type is never in the tree stays in the list and gets no node.
                if (compatibleTypes.Count == countBeforePass)
                {
                    break;
                }
            }

            // Expanding everything matters because BeforeCollapse cancels every collapse and the
            // tree shows no plus/minus glyphs, so nodes are never folded.
            tvAvailObjects.ExpandAll();
        }
        
        /// <summary>
        /// Depth-first search for the first node whose Tag is parentType. The new node goes under
        /// it, and true means it was placed. This compares Tags as Type values, so it works only
        /// while nodes still hold Types, as they do during OnLoad.
        /// </summary>
        private bool InsertAvailableTypeNode(System.Windows.Forms.TreeNodeCollection nodes, System.Type parentType, System.Type type)
        {
            if (nodes == null || nodes.Count == 0)
            {
                return false;
            }

            foreach (System.Windows.Forms.TreeNode node in nodes)
            {
                System.Type nodeType = node.Tag as System.Type;
                if (nodeType == parentType)
                {
                    System.Windows.Forms.TreeNode treeNode = new TreeNode(this.GetTypeName(type));
                    treeNode.ToolTipText = type.FullName;
                    treeNode.Tag = type;
                    treeNode.ImageKey = treeNode.SelectedImageKey = GetTypeName(type);
                    // Name is set to the full type name so that Nodes.Find in CheckDependencies
                    // can locate the node by type.
                    treeNode.Name = type.FullName;
                    
                    node.Nodes.Add(treeNode);

                    return true;
                }
                else if (this.InsertAvailableTypeNode(node.Nodes, parentType, type))
                {
                    return true;
                }
            }

            return false;
        }
        
        /// <summary>
        /// Marks as checked each node, at any depth, whose type matches an item of coll. A null
        /// collection, for example a missing child collection, is simply skipped.
        /// </summary>
        private void CheckSelectedObjects(System.Collections.CollectionBase coll, System.Windows.Forms.TreeNodeCollection nodes)
        {
            if (coll == null)
            {
                return;
            }

            foreach (object item in coll)
            {    
                foreach (System.Windows.Forms.TreeNode node in nodes)
                {
                    this.CheckTreeItem(item, item.GetType().FullName, node);
                }
            }
        }

        /// <summary>
        /// Matches on ToolTipText, which holds the type's full name.
        /// </summary>
        private void CheckTreeItem(object item, string fullName, System.Windows.Forms.TreeNode node)
        {
            if (node.ToolTipText == fullName)
            {
                // The node now holds the existing collection item instead of its Type, so property
                // edits change the real object, and SyncWithTargetCollection finds it through
                // IndexOf and does not add a second copy.
                node.Tag = item;
                node.Checked = true;

                // traverse on its children.
                ChildObjectsPropertyAttribute childObjectsAttribute = System.ComponentModel.TypeDescriptor.GetAttributes(item)[typeof(ChildObjectsPropertyAttribute)] as ChildObjectsPropertyAttribute;

                if (childObjectsAttribute != null)
                {
                    System.ComponentModel.PropertyDescriptor childrenDescriptor = System.ComponentModel.TypeDescriptor.GetProperties(item)[childObjectsAttribute.PropertyName];

                    if (childrenDescriptor != null)
                    {
                        // Child items are matched only against this node's own subtree.
                        this.CheckSelectedObjects(childrenDescriptor.GetValue(item) as System.Collections.CollectionBase, node.Nodes);
                    }
                }
            }

            // check its children.
            foreach (System.Windows.Forms.TreeNode childNode in node.Nodes)
            {
                // Searching continues into the children, so every node of the same type in the
                // subtree is matched to this item.
                this.CheckTreeItem(item, fullName, childNode);
            }
        }
           
        /// <summary>
        /// Builds a node for each item of coll, with Tag set to the item, recursing into each
        /// item's child collection and expanding the new nodes.
        /// </summary>
        private void FillSelectedObjects(System.Collections.CollectionBase coll, System.Windows.Forms.TreeNodeCollection nodes)
        {
            if (coll == null)
            {
                return;
            }

            foreach (object item in coll)
            {
                System.Windows.Forms.TreeNode node = new TreeNode(this.GetTypeName((item.GetType())));
                node.ToolTipText = item.GetType().FullName;
                node.Tag = item;
                nodes.Add(node);

                // traverse through the children nodes.
                ChildObjectsPropertyAttribute childObjectsAttribute = System.ComponentModel.TypeDescriptor.GetAttributes(item)[typeof(ChildObjectsPropertyAttribute)] as ChildObjectsPropertyAttribute;

                if (childObjectsAttribute != null)
                {
                    System.ComponentModel.PropertyDescriptor childrenDescriptor = System.ComponentModel.TypeDescriptor.GetProperties(item)[childObjectsAttribute.PropertyName];

                    if (childrenDescriptor != null)
                    {
                        this.FillSelectedObjects(childrenDescriptor.GetValue(item) as System.Collections.CollectionBase, node.Nodes);
                    }
                }

                node.Expand();
            }
        }

        /// <summary>
        /// Places a new instance of type under the first node whose object's runtime type equals
        /// the type's parent type, searching depth-first. A type without a parent goes straight
        /// into nodes and returns true; false means no parent node was found.
        /// </summary>
        private bool InsertSelectedObject(System.Type type, System.Windows.Forms.TreeNodeCollection nodes)
        {
            System.Type parentObjectType = this.GetObjectParentType(type);
            if (parentObjectType != null)
            {
                foreach (System.Windows.Forms.TreeNode node in nodes)
                {
                    if (node.Tag.GetType() == parentObjectType)
                    {
                        this.CreateAndAssignSelectedObject(type, node.Nodes);
                        return true;
                    }
                    else if (this.InsertSelectedObject(type, node.Nodes))
                    {
                        return true;
                    }
                }
                return false;
            }
            else
            {
                this.CreateAndAssignSelectedObject(type, nodes);
            }

            return true;
        }
        
        private void CreateAndAssignSelectedObject(System.Type type, System.Windows.Forms.TreeNodeCollection nodes)
        {
            System.Windows.Forms.TreeNode node = new TreeNode(this.GetTypeName(type));
            node.ToolTipText = type.FullName;
            // Each call creates a new instance through the parameterless constructor.
            node.Tag = System.Activator.CreateInstance(type);

            nodes.Add(node);

            // Expanding the parent keeps the added node visible.
            if (node.Parent != null)
            {
                node.Parent.Expand();
            }
        }

        /// <summary>
        /// Depth-first test for a node whose Tag's runtime type is exactly objectType; subclasses
        /// do not match.
        /// </summary>
        private bool IsObjectSelected(System.Type objectType, System.Windows.Forms.TreeNodeCollection nodes)
        {
            foreach (System.Windows.Forms.TreeNode node in nodes)
            {
                if (node.Tag.GetType() == objectType)
                {
                    return true;
                }
                else if (this.IsObjectSelected(objectType, node.Nodes))
                {
                    return true;
                }
            }

            return false;
        }
        
        /// <summary>
        /// Returns the first node, depth-first, whose Tag is still the given Type, or null. Nodes
        /// whose Tag has become an instance no longer match.
        /// </summary>
        private System.Windows.Forms.TreeNode GetAvailableObjectNode(System.Type type, System.Windows.Forms.TreeNodeCollection nodes)
        {
            foreach (System.Windows.Forms.TreeNode node in nodes)
            {
                if (node.Tag as System.Type == type)
                {
                    return node;
                }
                else
                {
                    System.Windows.Forms.TreeNode foundNode = this.GetAvailableObjectNode(type, node.Nodes);

                    if (foundNode != null)
                    {
                        return foundNode;
                    }
                }
            }

            return null;
        }
        
        /// <summary>
        /// The display name is chosen in order: a localized display name, then the standard
        /// DisplayNameAttribute, then the bare type name. An empty name at any stage counts as
        /// missing. The result also serves as the node's image key, so it has to equal an icon key
        /// to get an icon.
        /// </summary>
        private string GetTypeName(System.Type type)
        {
            string name = null;
                        
            Infragistics.Web.UI.Framework.LocalizedDisplayNameAttribute displayNameAttribute = System.ComponentModel.TypeDescriptor.GetAttributes(type)[typeof(Infragistics.Web.UI.Framework.LocalizedDisplayNameAttribute)]
                as Infragistics.Web.UI.Framework.LocalizedDisplayNameAttribute;

            if (displayNameAttribute != null)
            {
                name = displayNameAttribute.DisplayName;
            }

            if (string.IsNullOrEmpty(name))
            {
                DisplayNameAttribute nativeDisplayName = System.ComponentModel.TypeDescriptor.GetAttributes(type)[typeof(System.ComponentModel.DisplayNameAttribute)] 
                    as DisplayNameAttribute;

                if (nativeDisplayName != null)
                {
                    name = nativeDisplayName.DisplayName;
                }
            }     
       
            if (string.IsNullOrEmpty(name))
            {
                return type.Name;
            }
            return name; 
        }

        /// <summary>
        /// Swaps a Type in the Tag for a new instance; a Tag that already holds an object is left
        /// as it is.
        /// </summary>
        private void EnsureUnderlyingObject(System.Windows.Forms.TreeNode node)
        {
            System.Type type = node.Tag as System.Type;
            if (type != null)
            {
                node.Tag = System.Activator.CreateInstance(type);
            }
        }

        /// <summary>
        /// Recursion toward the root happens before this node's sync, so ancestors are created and
        /// synced first. A child's collection is read from its parent's object, which must already
        /// be an instance when the child is synced.
        /// </summary>
        private void CheckParent(System.Windows.Forms.TreeNode node, bool isChecked)
        {           
            node.Checked = isChecked;
            this.EnsureUnderlyingObject(node);
            if (node.Parent != null)
            {
                this.CheckParent(node.Parent, isChecked);
            }

            this.SyncWithTargetCollection(node, isChecked);
        }

        /// <summary>
        /// Adds or removes the node's object in the collection that owns it, either the target
        /// collection for a root node or the parent object's child collection. IndexOf, Add and
        /// Remove are looked up by name on the collection's runtime type and called through
        /// reflection.
        /// </summary>
        private void SyncWithTargetCollection(System.Windows.Forms.TreeNode node, bool isChecked)
        {
            // A node still holding a Type has no object yet, so there is nothing to add or remove.
            if (node.Tag is System.Type)
            {
                return;
            }

            System.Type collType = null;            
            System.Collections.CollectionBase coll = null;

            if (node.Parent == null)
            {
                // its a top level node.
                coll = _targetCollection;
            }
            else
            {
                ChildObjectsPropertyAttribute childObjectsAttribute = System.ComponentModel.TypeDescriptor.GetAttributes(node.Parent.Tag)[typeof(ChildObjectsPropertyAttribute)]
                    as ChildObjectsPropertyAttribute;

                if (childObjectsAttribute != null)
                {
                    System.ComponentModel.PropertyDescriptor childrenDescriptor = System.ComponentModel.TypeDescriptor.GetProperties(node.Parent.Tag)[childObjectsAttribute.PropertyName];

                    if (childrenDescriptor != null)
                    {
                        coll = childrenDescriptor.GetValue(node.Parent.Tag) as System.Collections.CollectionBase;
                    }
                }               
            }

            if (coll == null)
            {
                // A nested node whose parent object offers no child collection cannot be synced
                // and stops the operation with an exception.
                throw new Exception("");
            }

            collType = coll.GetType();
            // The IndexOf check makes the sync idempotent: checking an object already present, or
            // unchecking one already absent, changes nothing.
            int index = (int)collType.GetMethod("IndexOf").Invoke(coll, new object[] { node.Tag });
            if (isChecked)
            {
                if (index == -1)
                {
                    collType.GetMethod("Add").Invoke(coll, new object[] { node.Tag });
                }
            }
            else
            {
                if (index > -1)
                {
                    collType.GetMethod("Remove").Invoke(coll, new object[] { node.Tag });
                }
            }
        }

        /// <summary>
        /// Applies the state to the node and all its descendants, syncing each one. Nodes that
        /// still hold a Type are only re-checked.
        /// </summary>
        private void CheckDescendants(System.Windows.Forms.TreeNode node, bool isChecked)
        {
            node.Checked = isChecked;
            this.SyncWithTargetCollection(node, isChecked);

            foreach (System.Windows.Forms.TreeNode childNode in node.Nodes)
            {
                this.CheckDescendants(childNode, isChecked);
            }
        }

        private void CheckDependencies(System.Windows.Forms.TreeNode n)
        {
            // Raise a flag if the behavor object is MRUD or RowEditingTemplate. Then we need to
            // look up the selection behavior in the tree to ensure that it is checked.


            System.Type t = n.Tag as System.Type;
            if (t == null)
                t = n.Tag.GetType();
            
            // Finds nodes by full type name through Node.Name, set when the tree is built. The
            // prompt appears only when the dependent node is unchecked and the object in the
            // property grid is enabled.
            if ( t == typeof(RowDeleting ))
            {
                // user has enabled the Mrud behavior, so let's check the selection behavior if it isn't checked.
                TreeNode[] nodes = tvAvailObjects.Nodes.Find("Infragistics.Web.UI.GridControls.Selection", true);
                TreeNode[] nodes2 = tvAvailObjects.Nodes.Find("Infragistics.Web.UI.GridControls.RowSelectors", true);

                if (nodes.Length > 0 && nodes[0].Checked == false && 
                    ((GridBehavior)objectProperties.SelectedObject).Enabled)
                {
                    GridBehavior g = (GridBehavior)objectProperties.SelectedObject;
                    if (MessageBox.Show(SR.GetString("SelectionDependency"),
                        SR.GetString("DependencyAlertCaption"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // CheckParent creates the Selection object, checks it and its ancestors,
                        // and adds them to their collections before their properties are set.
                        CheckParent(nodes[0], true);
                        ((GridBehavior)nodes[0].Tag).Enabled = true;

                        // turn on row based selection.
                        ((Selection)nodes[0].Tag).CellClickAction = CellClickAction.Row;
                        ((Selection)nodes[0].Tag).RowSelectType = SelectType.Single;

                        // also turn on row selectors ( if it is off ) since it will best complement row based selection.
                        if (nodes2.Length > 0 && nodes2[0].Checked == false && 
                            ((GridBehavior)objectProperties.SelectedObject).Enabled)
                        {
                            CheckParent(nodes2[0], true);
                            ((GridBehavior)nodes2[0].Tag).Enabled = true;
                        }
                        // The checks above can move the tree selection, so the property grid and
                        // the selected node are put back on the row deleting object.
                        objectProperties.SelectedObject = g;
                        tvAvailObjects.SelectedNode = tvAvailObjects.Nodes.Find("Infragistics.Web.UI.GridControls.RowDeleting", true)[0];
                    }
                }
            }

            // do the same with RowEditingTemplate
            if (t == typeof(RowEditingTemplate))
            {
                // user has enabled the RowEditingTemplate behavior, so let's check the row selectors behavior if it isn't checked.
                TreeNode[] nodes = tvAvailObjects.Nodes.Find("Infragistics.Web.UI.GridControls.RowSelectors", true);

                // Same pattern as above: the prompt appears only if the row selectors node exists,
                // is unchecked, and the object being edited is enabled.
                if ( nodes.Length > 0 && nodes[0].Checked == false && 
                    ((GridBehavior)objectProperties.SelectedObject).Enabled)
                {
                    GridBehavior g = (GridBehavior)objectProperties.SelectedObject;
                    if (MessageBox.Show(SR.GetString("RowSelectorDependency"),
                        SR.GetString("DependencyAlertCaption"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // also turn on row selectors ( if it is off ) since it will best complement row based selection.
                        if (nodes.Length > 0 && nodes[0].Checked == false && 
                            ((GridBehavior)objectProperties.SelectedObject).Enabled)
                        {
                            CheckParent(nodes[0], true);
                            ((GridBehavior)nodes[0].Tag).Enabled = true;
                        }
                        objectProperties.SelectedObject = g;
                        // Here the selection ends on the row selectors node rather than on the
                        // template node.
                        tvAvailObjects.SelectedNode = tvAvailObjects.Nodes.Find("Infragistics.Web.UI.GridControls.RowSelectors", true)[0];
                    }
                }
            }
        }

        #endregion // Private methods

        #region Event Handlers

        private void tvAvailObjects_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            System.Windows.Forms.TreeNode selectedNode = tvAvailObjects.SelectedNode;

            // Selecting a node creates its object, so even an unchecked node can be inspected.
            // That object joins a collection only when the node is checked.
            if (selectedNode != null)
            {
                System.Type type = e.Node.Tag as System.Type;
                if (type != null)
                {
                    e.Node.Tag = System.Activator.CreateInstance(type);
                }
                
                GridBehavior behavior = e.Node.Tag as GridBehavior;
                AttributeCollection attribCollection = System.ComponentModel.TypeDescriptor.GetAttributes(behavior);
                // When the type has no localized description, the text box keeps its previous
                // text.
                LocalizedDescriptionAttribute descrAttrib = attribCollection[typeof(LocalizedDescriptionAttribute)] as LocalizedDescriptionAttribute;
                if (descrAttrib != null)
                {
                    bhvrDescr.Text = descrAttrib.Description;
                }
                objectProperties.SelectedObject = e.Node.Tag;
                // Editing is enabled only for checked nodes, so unchecked objects are shown
                // read-only.
                objectProperties.Enabled = e.Node.Checked; 
            }
            else
            {
                objectProperties.SelectedObject = null;
            }
        }

        #region preventCollapseOnClick 

        /// <summary>
        /// Cancelling every collapse keeps the fully expanded layout set up in OnLoad.
        /// </summary>
        private void tvAvailObjects_BeforeCollapse(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            // Forbids the collapse of nodes when clicked.
            e.Cancel = true;
        }
        
        #endregion // preventCollapseOnClick

        #region preventUncheckOnDoubleClick 

        private void tvAvailObjects_BeforeCheck(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            // there's no way to cancel the check if checking from doubleclick.
        }

        private void tvAvailObjects_NodeDoubleClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            // A double-click can toggle the check box, so the editing state is aligned again with
            // the node's check state.
            objectProperties.Enabled = e.Node.Checked;
        }

        #endregion // preventUncheckOnDoubleClick

        private void tvAvailObjects_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Detaching keeps the Checked changes made below, by CheckParent, CheckDescendants and
            // the revert, from re-entering this handler; it is attached again at the end.
            tvAvailObjects.AfterCheck -= new System.Windows.Forms.TreeViewEventHandler(this.tvAvailObjects_AfterCheck);

            if (e.Node.Checked)
            {
                System.Type type = e.Node.Tag as System.Type;
                if (type != null)
                {
                    // The object is created before the parent chain is synced, so it exists when
                    // it is added to its parent's collection.
                    e.Node.Tag = System.Activator.CreateInstance(type);
                }

                if (e.Node.Parent != null)
                {
                    this.CheckParent(e.Node.Parent, e.Node.Checked);
                }
                this.SyncWithTargetCollection(e.Node, e.Node.Checked);
                tvAvailObjects.SelectedNode = e.Node;
                objectProperties.Enabled = e.Node.Checked;
                // Changes made from code, including the initial checks in OnLoad, arrive with
                // TreeViewAction.Unknown, so only real user clicks can trigger the dependency
                // prompts.
                if (e.Action != TreeViewAction.Unknown)
                {
                    // user has checked a behavior that we need to keep tabs on.
                    this.CheckDependencies(e.Node);
                }
            }
            else
            {
                // if the node has children then ask the user for confirmation.
                if (e.Node.Nodes.Count > 0)
                {                    
                    // Unchecking a node with children would also remove them, so the user confirms
                    // it first.
                    if (MessageBox.Show(SR.GetString("RemoveBehavior"), SR.GetString("RemoveBehaviorCaption"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        this.SyncWithTargetCollection(e.Node, false);
                        // This also syncs e.Node again; the IndexOf check makes the second removal
                        // a no-op.
                        this.CheckDescendants(e.Node, false);
                        this.objectProperties.Enabled = false;
                    }
                    else
                    {
                        // Declining restores the check while this handler is detached, so the
                        // object stays in its collection and nothing is synced again.
                        e.Node.Checked = true;
                        tvAvailObjects.SelectedNode = e.Node;
                        this.objectProperties.Enabled = true;
                    }
                    
                }
                else
                {
                    this.SyncWithTargetCollection(e.Node, false);
                    this.objectProperties.Enabled = false;
                }
            }

            tvAvailObjects.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvAvailObjects_AfterCheck);
            // Every check change, including a declined removal, enables the apply button.
            this.EnableApplyButton();
        }

        /// <summary>
        /// Any property edit enables the apply button. Enabling row deleting also runs the
        /// dependency check on the row deleting node, found by its full type name.
        /// </summary>
        private void objectProperties_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
        {
            // If this is the Enabled changed then see if its true. If so then go check for dependencies we may need to show.

            if ( ((GridBehavior)objectProperties.SelectedObject).GetType() == typeof(RowDeleting) &&
                e.ChangedItem.Label == "Enabled" && (bool)e.ChangedItem.Value == true )
            {
                CheckDependencies(tvAvailObjects.Nodes.Find("Infragistics.Web.UI.GridControls.RowDeleting", true)[0]);
            }
            this.EnableApplyButton();
        }

        #endregion // Event Handlers

        #region Infragistics Auto-Generated Code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeterogenousCollectionEditor));
            this.objectProperties = new System.Windows.Forms.PropertyGrid();
            this.tvAvailObjects = new System.Windows.Forms.TreeView();
            this.behaviorIcons = new System.Windows.Forms.ImageList(this.components);
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.bhvrDescr = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // objectProperties
            // 
            resources.ApplyResources(this.objectProperties, "objectProperties");
            this.objectProperties.BackColor = System.Drawing.Color.White;
            this.objectProperties.Name = "objectProperties";
            this.objectProperties.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.objectProperties_PropertyValueChanged);
            // 
            // tvAvailObjects
            // 
            resources.ApplyResources(this.tvAvailObjects, "tvAvailObjects");
            this.tvAvailObjects.CheckBoxes = true;
            this.tvAvailObjects.FullRowSelect = true;
            this.tvAvailObjects.HideSelection = false;
            this.tvAvailObjects.ImageList = this.behaviorIcons;
            this.tvAvailObjects.Name = "tvAvailObjects";
            this.tvAvailObjects.ShowLines = false;
            this.tvAvailObjects.ShowNodeToolTips = true;
            this.tvAvailObjects.ShowPlusMinus = false;
            this.tvAvailObjects.ShowRootLines = false;
            this.tvAvailObjects.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvAvailObjects_NodeDoubleClick);
            this.tvAvailObjects.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvAvailObjects_AfterCheck);
            this.tvAvailObjects.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvAvailObjects_BeforeCollapse);
            this.tvAvailObjects.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvAvailObjects_AfterSelect);
            this.tvAvailObjects.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvAvailObjects_BeforeCheck);
            // 
            // behaviorIcons
            // 
            this.behaviorIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("behaviorIcons.ImageStream")));
            this.behaviorIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.behaviorIcons.Images.SetKeyName(0, "Activation");
            this.behaviorIcons.Images.SetKeyName(1, "Row Adding");
            this.behaviorIcons.Images.SetKeyName(2, "Column Resizing");
            this.behaviorIcons.Images.SetKeyName(3, "Row Deleting");
            this.behaviorIcons.Images.SetKeyName(4, "Row Editing Template");
            this.behaviorIcons.Images.SetKeyName(5, "Editing Core");
            this.behaviorIcons.Images.SetKeyName(6, "Paging");
            this.behaviorIcons.Images.SetKeyName(7, "Selection");
            this.behaviorIcons.Images.SetKeyName(8, "Sorting");
            this.behaviorIcons.Images.SetKeyName(9, "Cell Editing");
            this.behaviorIcons.Images.SetKeyName(10, "Virtual Scrolling");
            this.behaviorIcons.Images.SetKeyName(11, "Generic");
            this.behaviorIcons.Images.SetKeyName(12, "Filtering");
            this.behaviorIcons.Images.SetKeyName(13, "Row Selectors");
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // bhvrDescr
            // 
            resources.ApplyResources(this.bhvrDescr, "bhvrDescr");
            this.bhvrDescr.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.bhvrDescr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bhvrDescr.Name = "bhvrDescr";
            this.bhvrDescr.ReadOnly = true;
            // 
            // HeterogenousCollectionEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bhvrDescr);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.tvAvailObjects);
            this.Controls.Add(this.objectProperties);
            this.Controls.Add(this.lblDescription);
            this.Name = "HeterogenousCollectionEditor";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion // Infragistics Auto-Generated Code

    }
}
