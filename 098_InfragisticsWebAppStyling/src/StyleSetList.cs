using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;

namespace Infragistics.Web.AppStyling
{
	internal class StyleSetList : AppStylerDialogDependentControlBase
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinTree.UltraTree treStyleSets;
		private System.Windows.Forms.ImageList imageList1;

		/// <summary>
		/// Holds the selection across a rebuild of the tree.
		/// </summary>
		private StyleSetSettings storedSelectedStyleSet = null;
		private ApplicationStyleLibrary applicationStyleLibrary = null;
		private StyleSetSettings selectedStyleSet;
		private Infragistics.Win.Appearance defaultStyleSetNodeAppearance = null;

		internal event StyleSetSelectionCommittedEventHandler StyleSetSelectionCommitted;
		internal event EventHandler StyleSetSelectionCancelled;


		#region Constructors

		internal StyleSetList() : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			this.InitializeUI();
		}
		#endregion Constructors

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}

			base.Dispose( disposing );
		}
		#endregion Dispose

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(StyleSetList));
			this.treStyleSets = new Infragistics.Win.UltraWinTree.UltraTree();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.treStyleSets)).BeginInit();
			this.SuspendLayout();
			// 
			// treStyleSets
			// 
			this.treStyleSets.AccessibleDescription = resources.GetString("treStyleSets.AccessibleDescription");
			this.treStyleSets.AccessibleName = resources.GetString("treStyleSets.AccessibleName");
			this.treStyleSets.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("treStyleSets.Anchor")));
			this.treStyleSets.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("treStyleSets.Dock")));
			this.treStyleSets.Enabled = ((bool)(resources.GetObject("treStyleSets.Enabled")));
			this.treStyleSets.Font = ((System.Drawing.Font)(resources.GetObject("treStyleSets.Font")));
			this.treStyleSets.FullRowSelect = true;

			this.treStyleSets.HideSelection = false;
			this.treStyleSets.ImageList = this.imageList1;
			this.treStyleSets.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.treStyleSets.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("treStyleSets.ImeMode")));
			this.treStyleSets.Location = ((System.Drawing.Point)(resources.GetObject("treStyleSets.Location1")));
			this.treStyleSets.Name = "treStyleSets";
			this.treStyleSets.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("treStyleSets.RightToLeft")));
			this.treStyleSets.ShowLines = false;
			this.treStyleSets.ShowRootLines = false;
			this.treStyleSets.Size = ((System.Drawing.Size)(resources.GetObject("treStyleSets.Size")));
			this.treStyleSets.TabIndex = ((int)(resources.GetObject("treStyleSets.TabIndex")));
			this.treStyleSets.Visible = ((bool)(resources.GetObject("treStyleSets.Visible")));
			this.treStyleSets.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.treStyleSets_KeyPress);
			this.treStyleSets.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treStyleSets_MouseUp);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList1.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageList1.ImageSize")));
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Maroon;
			// 
			// StyleSetList
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.treStyleSets});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "StyleSetList";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.Enter += new System.EventHandler(this.StyleSetList_Enter);
			((System.ComponentModel.ISupportInitialize)(this.treStyleSets)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion Component Designer generated code

		private void InitializeUI()
		{
			// Overrides the docking loaded from resources.
			this.treStyleSets.Dock = DockStyle.Fill;

			// Set various properties for our tree view
			//
			this.treStyleSets.Override.AllowDelete = DefaultableBoolean.False;
			// Several nodes can be selected, but the Enter key uses only the first.
			this.treStyleSets.Override.SelectionType = SelectType.Extended;
			this.treStyleSets.ScrollBounds = ScrollBounds.None;
			this.treStyleSets.HideSelection = false;

			// Add some Appaerances for use by nodes
			Infragistics.Win.Appearance appearance1 = this.treStyleSets.Appearances.Add("ClosedFolder");
			// Indexes into imageList1: 0 for closed, 1 for open.
			appearance1.Image = 0;
			Infragistics.Win.Appearance appearance2 = this.treStyleSets.Appearances.Add("OpenFolder");
			appearance2.Image = 1;
		}

		private UltraTreeNode GetCategoryNode(string category, TreeNodesCollection nodes)
		{
			// search the list for the category.
			foreach (UltraTreeNode node in nodes)
			{
				// Text match is ordinal and case-sensitive, and the first match wins.
				if (node.Text == category)
					return node;
			}
			// didn't find, so create new and add to category list
			UltraTreeNode newNode = nodes.Add(null, category);
			// These keys must match the names registered in InitializeUI.
			newNode.Override.NodeAppearance = this.treStyleSets.Appearances["ClosedFolder"];
			newNode.Override.ExpandedNodeAppearance = this.treStyleSets.Appearances["OpenFolder"];

			return newNode;
		}

		internal UltraTreeNode FindStyleSetNode()
		{
			return this.FindStyleSetNode(SelectedStyleSet);
		}

		/// <summary>
		/// Finds the UltraTreeNode that represents the specified StyleSetSettings object
		/// </summary>
		/// <param name="styleSet">the StyleSetSettings to search for</param>
		/// <returns>the UltraTreeNode instance that is tagged with the specified StyleSetSettings</returns>
		/// <remarks>if null is passed as an argument, null is returned</remarks>
		private UltraTreeNode FindStyleSetNode(StyleSetSettings styleSet)
		{
			// return null if null
			if (styleSet == null)
				return null;

			TreeNodesCollection rootNodes = this.treStyleSets.Nodes;
			return this.FindStyleSetNode(rootNodes, styleSet);
		}

		/// <summary>
		/// Recursively searches the specified nodes collection and all subnodes to find the node that is tagged with the
		/// specified StyleSetSettings object.
		/// </summary>
		/// <param name="nodes">the collection to search</param>
		/// <param name="styleSet">the StyleSetSettings object</param>
		/// <returns>the UltraTreeNode instance that is tagged with the specified StyleSetSettings</returns>
		/// <remarks>if null is specified as an argument, null is returned</remarks>
		private UltraTreeNode FindStyleSetNode(TreeNodesCollection nodes, StyleSetSettings styleSet)
		{
			// return null if null StyleSetSettings represented as it exists nowhere in the list
			if (styleSet == null)
				return null;

			foreach (UltraTreeNode node in nodes)
			{
				// found it?
				if (node.Tag == styleSet)
					return node;

				// if not, check nested nodes
				UltraTreeNode foundNode = this.FindStyleSetNode(node.Nodes, styleSet);
				if (foundNode != null)
					return foundNode;
			}

			// didn't find it
			return null;
		}

		private void PopulateStyleSets()
		{
			// clear the list
			this.treStyleSets.Nodes.Clear();

			// Dropped so the next read of DefaultStyleSetNodeAppearance builds a new instance.
			this.defaultStyleSetNodeAppearance = null;

			// With no library the tree is left empty and the stored selection is not updated.
			if (null == this.applicationStyleLibrary)
				return;

			// store the currently selected style set object (so we
			// can reselect it later
			this.StoreSelectedStyleSet();

			TreeNodesCollection rootNodes = this.treStyleSets.Nodes;

			// add each style set settings object to the list
			foreach (StyleSetSettings settings in this.applicationStyleLibrary.StyleSets)
			{
				string category = settings.Name;

				// The key is empty, so sets with the same name can appear more than once.
				UltraTreeNode stylesetNode = rootNodes.Add(string.Empty, category);

				// reset the node appearance of the style set node
				stylesetNode.Override.ResetNodeAppearance();

				stylesetNode.Tag = settings;
			}

			// reselect the previously selected style set node
			RestoreSelectedStyleSet();
		}

		internal void RefreshList()
		{
			this.PopulateStyleSets();
		}

		/// <summary>
		/// Restores the selected style set to the previously selected style set object. This is called after
		/// we rebuilt the style set list (so it has a new set of UltraTreeNodes in it but the SelectedStyleSet object did not change)
		/// </summary>
		private void RestoreSelectedStyleSet()
		{
			// Sets the active node directly instead of through SelectedStyleSet, so a rebuild
			// never raises StyleSetSelectionCommitted. If the stored set is no longer in the
			// library, the active node becomes null.
			UltraTreeNode foundNode = this.FindStyleSetNode(this.storedSelectedStyleSet);
			this.treStyleSets.ActiveNode = foundNode;

			if (foundNode != null)
				foundNode.Selected = true;
		}

		/// <summary>
		/// Stores the selected style set object as we are going to rebuild the style set list (so the previous selected
		/// object would be exist only in the save data and not in the list)
		/// </summary>
		private void StoreSelectedStyleSet()
		{
			this.storedSelectedStyleSet = this.SelectedStyleSet;
		}

		/// <summary>
		/// Called when a node is selected (either by keyboard or mouse)
		/// </summary>
		/// <param name="node">the node that was selected</param>
		private void TreeNodeSelected(UltraTreeNode node)
		{
			// if no node ignore
			if (node == null)
				return;

			StyleSetSettings ss = null;

			// if no tag (for whatever reason) ignore
			if (node.Tag == null)
				return;

			// get the style set settings object associated with the node
			// and tell the rest of the app about it
			ss = node.Tag as StyleSetSettings;

			// if same as selected then, cancel
			if (SelectedStyleSet == ss)
			{
				this.OnStyleSetSelectionCancelled();
				return;
			}
			else
				this.SelectedStyleSet = ss;
		}
		
		internal void VerifyHasSelectedStyleSet()
		{
			// if we have a selected style set - then leave
			if (this.SelectedStyleSet != null)
				return;

			if (this.treStyleSets.Nodes.Count > 0)
			{
				// otherwise select the first one
				this.SelectedStyleSet = this.treStyleSets.Nodes[0].Tag as StyleSetSettings;
			}
			else
			{
				//otherwise there is none
				this.SelectedStyleSet = null;
			}
		}


		#region Properties

		internal ApplicationStyleLibrary ApplicationStyleLibrary
		{
			get
			{
				return this.applicationStyleLibrary;
			}

			set
			{
				this.applicationStyleLibrary = value;
				this.PopulateStyleSets();
			}
		}

		/// <summary>
		/// Appearance used to highlight the default style set node in the list
		/// Lazy-created
		/// </summary>
		internal Infragistics.Win.Appearance DefaultStyleSetNodeAppearance
		{
			get
			{
				if (null == this.defaultStyleSetNodeAppearance)
				{
					this.defaultStyleSetNodeAppearance = new Infragistics.Win.Appearance();

					this.defaultStyleSetNodeAppearance.FontData.Bold = DefaultableBoolean.True;
				}

				return this.defaultStyleSetNodeAppearance;
			}
		}

		internal void ResetDefaultStyleSetNodeAppearance()
		{
			this.defaultStyleSetNodeAppearance = null;
		}

		#endregion //Properties

		#region Methods

		internal void DeleteStyleSet()
		{
			if (null == this.SelectedStyleSet)
				return;

			// hold onto the current style set settings object
			StyleSetSettings ssToDelete = this.SelectedStyleSet;

			// need to deal with the selection of a node before we delete so we know which
			// one to seel after the deletion occurs. Figure out how it'll go so that you'd have
			// the same "index" selected after deletion as you did before if you can (i.e if we delete
			// the third thing, select the third _after_ deletion not the fourth)
			UltraTreeNode nodeToDelete = this.FindStyleSetNode(ssToDelete);
			int index = (nodeToDelete != null ? nodeToDelete.Index : 0);
			int nIndexOfNodeToSelectAfterDeletion = 0;
			int nCountOfNodesBeforeDeletion = this.treStyleSets.Nodes.Count;
			int nCountOfNodesAfterDeletion = nCountOfNodesBeforeDeletion - 1;

			// if we'll have items left in list
			if (0 != nCountOfNodesAfterDeletion)
			{
				nIndexOfNodeToSelectAfterDeletion = (index > 0 ? index - 1 : index);

				// fact check
				//----------------
				UltraTreeNode fact = this.treStyleSets.Nodes[nIndexOfNodeToSelectAfterDeletion];
				StyleSetSettings ss = fact.Tag as StyleSetSettings;
			}
			


			Form owningForm = Utils.FindForm(this);

			bool result = this.AppStylistSupport.DeleteStyleSet(ssToDelete, owningForm, true);

			// if we actually did something
			if (result)
			{
				// refresh the list now that we've changed
				this.RefreshList();

				// select proper item
				//
				if (this.treStyleSets.Nodes.Count > 0)
				{
					// Goes through the setter, so listeners get a commit for the first remaining
					// set.
					this.SelectedStyleSet = this.treStyleSets.Nodes[0].Tag as StyleSetSettings;
				}
				else
				{
					// SelectedStyleSet still holds the deleted set at this point, so assigning
					// null always raises a commit with null.
					this.SelectedStyleSet = null;
				}
			}
		}

		internal StyleSetSettings SelectedStyleSet
		{
			get
			{
				return this.selectedStyleSet;
			}

			set
			{
				// Assigning the current reference again does nothing and raises no event.
				if (this.selectedStyleSet != value)
				{
					// set the value
					this.selectedStyleSet = value;

					// make sure the list selection is correct
					UltraTreeNode node = this.FindStyleSetNode(this.selectedStyleSet);
					// The tree is synced before the event is raised, so handlers see the list
					// matching the new selection.
					this.treStyleSets.ActiveNode = node;

					if (node != null)
						node.Selected = true;

					// tell everyone about it
					this.OnStyleSetSelectionCommitted(this.selectedStyleSet);
				}
			}
		}

		protected virtual void OnStyleSetSelectionCommitted(StyleSetSettings newSelectedStyleSet)
		{
			if (null != this.StyleSetSelectionCommitted)
			{
				StyleSetEventArgs e = new StyleSetEventArgs(newSelectedStyleSet);
				this.StyleSetSelectionCommitted(this, e);
			}
		}

		protected virtual void OnStyleSetSelectionCancelled()
		{
			if (null != this.StyleSetSelectionCancelled)
				this.StyleSetSelectionCancelled(this, EventArgs.Empty);
		}

		#endregion //Methods
		#region EventHandlers

		// left click activation of style set from list by keyboard
		private void treStyleSets_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter key.
			if (e.KeyChar == '\r')
			{
				// get the tree
				UltraTree tree = sender as UltraTree;

				// if no selection we've done
				if (tree.SelectedNodes.Count > 0)
				{
					// get the selected node
					UltraTreeNode node = tree.SelectedNodes[0];
					this.TreeNodeSelected(node);
				}
			}
		}

		// left click activation of style set from list by mouse
		private void treStyleSets_MouseUp(object sender, MouseEventArgs e)
		{
			// get the tree
			UltraTree tree = sender as UltraTree;

			// get the node under the mouse
			UltraTreeNode node = tree.GetNodeFromPoint(new Point(e.X, e.Y));

			this.TreeNodeSelected(node);
		}

		private void StyleSetList_Enter(object sender, EventArgs e)
		{
			// Passes focus on to the tree so its KeyPress handler receives Enter.
			this.treStyleSets.Focus();
		}

		#endregion EventHandlers
	}
}
