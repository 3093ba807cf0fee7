/*
 * Shows a budget's components as a tree under a root node named after the budget, and lets the
 * page move, add, edit, delete and step through nodes. Each node's Tag holds semicolon-separated
 * fields: component id, user role, component type and, for components, the code. Every lookup,
 * ComponentInfo build and code check splits that string. DrawTree rebuilds the tree from data
 * rows, and the budget id, name, role and the InsertableComponents list live in ViewState so they
 * survive postbacks. Selection changes reach the host through the OnNodeSelected callback, which
 * CallNodeSelected invokes directly, so it must be set before any selection, add or delete call.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.DAL.Core.Budget;
using Infragistics.WebUI.UltraWebNavigator;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Database.DAL;

    [BWFModule(47)]
    [BWFProgram(2)]
    public class BCTree : RCUIBusinessUserControl<BudgetComponentInfoUI,NoNECOPOPS>
    {
        protected UltraWebTree RCCompTree;

        /// <summary>
        /// Maps component id to display text for the components that can take new children; key 0
        /// stands for the budget root. The list is created lazily in ViewState, so the getter never
        /// returns null unless a null was assigned through the setter.
        /// </summary>
        public SortedList<Int32,string> InsertableComponents
        {
            get 
            {
                if (RCCoreLib.NotAssigned(ViewState["InsertableComponents"]))
                    ViewState["InsertableComponents"] = new SortedList<Int32, string>();
                return ViewState["InsertableComponents"] as SortedList<Int32,string>;
            }
            set { ViewState["InsertableComponents"] = value; }
        }
        /// <summary>
        /// After FindNodeById finds a match, holds the matched node's parent text as "( text )".
        /// For id 0 it holds the root's own text. The draw loops reset it before each lookup.
        /// </summary>
        private string FParentNodeStr = string.Empty;
        /// <summary>
        /// Kept in ViewState with a default of 0 so it survives postbacks. The root node's tag
        /// starts with this id, and every ComponentInfo built here carries it.
        /// </summary>
        private Int32 BudgetId
        {
            get { return RCCoreLib.Assigned(ViewState["Bid"]) ? Convert.ToInt32(ViewState["Bid"]) : 0; }
            set { ViewState["Bid"] = value; }
        }
        private BudgetUserRole BudgetUserRole
        {
            // A missing ViewState entry reads as role value 0, which is then cast to the enum.
            get { byte Role = (RCCoreLib.Assigned(ViewState["BudgetUserRole"]) ? Convert.ToByte(ViewState["BudgetUserRole"]) : (byte)0);
                  return (BudgetUserRole)Role; }
            set { ViewState["BudgetUserRole"] = Convert.ToByte(value); }
        }
        private string BudgetName
        {
            get { return (RCCoreLib.Assigned(ViewState["BudgetName"]) ? ViewState["BudgetName"].ToString() : string.Empty); }
            set { ViewState["BudgetName"] = value; }
        }
        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);
            this.RCCompTree.NodeClicked += new NodeClickedEventHandler( RCCompTree_NodeClicked);
            // Clicking a node only selects it and raises the callback; expansion is not toggled by
            // the click.
            this.RCCompTree.ExpandOnClick = false;
       }

        private void RCCompTree_NodeClicked(object sender, Infragistics.WebUI.UltraWebNavigator.WebTreeNodeEventArgs e)
        {
            if (RCCoreLib.Assigned(this.fOnNodeSelected)) { this.fOnNodeSelected(this.GetComponentInfo(e.Node)); }
        }

        /// <summary>
        /// Builds the ComponentInfo for a node from its Tag fields. Root (level 0) gets ParentId
        /// -1. Top-level components (level 1) get ParentId 0, meaning the budget itself. Deeper
        /// nodes take the id and type from their parent's tag. For the root, ComponentId is the
        /// budget id, because its tag is "BudgetId;1;0".
        /// </summary>
        private ComponentInfo GetComponentInfo(Node SelectedNode)
        {
            ComponentInfo CInfo = new ComponentInfo();
            if (SelectedNode.Level > 1)
            {
                CInfo.ParentId = Convert.ToInt32(SelectedNode.Parent.Tag.ToString().Split(new char[] { ';' })[0]);
                CInfo.ParentType = (ComponentType)Convert.ToByte(SelectedNode.Parent.Tag.ToString().Split(new char[] { ';' })[2]);
            }
            else
            {
                CInfo.ParentId = (SelectedNode.Level == 0) ? -1 : 0;
                CInfo.ParentType = ComponentType.None;
            }
            string[] NodeData = SelectedNode.Tag.ToString().Split(new char[] { ';' });
            CInfo.BudgetId = BudgetId;
            CInfo.ComponentId = Convert.ToInt32(NodeData[0]);
            CInfo.UserRole = (BudgetUserRole)Convert.ToInt16(NodeData[1]);
            CInfo.Type = (ComponentType)Convert.ToByte(NodeData[2]);
            CInfo.HasChild = SelectedNode.Nodes.Count == 0 ? false : true;
            return CInfo;
        }

        public ComponentInfo GetSelectedComponentInfo()
        {
            return GetComponentInfo(this.RCCompTree.SelectedNode);
        }

       private Node FindNodeById(Node ParentNode, Int32 Id)
        {
           // Id 0 always means the budget root, so the search returns the root without scanning
           // children.
           if (Id == 0)
           {
               FParentNodeStr = "( " + this.RCCompTree.Nodes[0].Text + " )";
               return this.RCCompTree.Nodes[0];
           }
            Node NodeFound = null;
            // Depth-first, pre-order search. The first node whose tag id matches wins, so a
            // duplicate id deeper or later in the tree is never reached.
            foreach (Node CNode in ParentNode.Nodes)
            {
                if (Convert.ToInt32(CNode.Tag.ToString().Split(new char[] { ';' })[0]) == Id)
                {
                    FParentNodeStr = "( " + CNode.Parent.Text + " )";
                    return CNode;
                }
                NodeFound = FindNodeById(CNode, Id);
                if (RCCoreLib.Assigned(NodeFound)) return NodeFound;
            }
            return null;
        }

        /// <summary>
        /// Same depth-first, first-match search as FindNodeById, but by display text. With
        /// duplicate texts the earliest node in tree order is returned.
        /// </summary>
        private Node FindNodeByText(Node ParentNode, string NodeText)
        {
            if (NodeText == this.RCCompTree.Nodes[0].Text)
            {
                return this.RCCompTree.Nodes[0];
            }
            Node NodeFound = null;
            foreach (Node CNode in ParentNode.Nodes)
            {
                if (CNode.Text == NodeText) return CNode;
                NodeFound = FindNodeByText(CNode, NodeText);
                if (RCCoreLib.Assigned(NodeFound)) return NodeFound;
            }
            return null;
        }

        private Node FindParentNode(Int32 ParentCompId)
       {
           Node ParentNode=null;
           ParentNode = FindNodeById(this.RCCompTree.Nodes[0], ParentCompId);
           return ParentNode;
       }

        /// <summary>
        /// Falls back to the root when the id is not found, so callers always get a node to select.
        /// </summary>
        private Node FindComponentNode(Int32 ComponentId)
        {
            Node ComponentNode = null;
            ComponentNode = FindNodeById(this.RCCompTree.Nodes[0], ComponentId);
            return (RCCoreLib.Assigned(ComponentNode) ? ComponentNode : this.RCCompTree.Nodes[0]);
        }

        private Node FindComponentNode(string NodeText)
        {
            Node ComponentNode = null;
            ComponentNode = FindNodeByText(this.RCCompTree.Nodes[0], NodeText);
            return (RCCoreLib.Assigned(ComponentNode) ? ComponentNode : this.RCCompTree.Nodes[0]);
        }

        public void SelectComponent(Int32 InsertedComponentId)
        {
            FindComponentNode(InsertedComponentId).Selected=true;
        }

        /// <summary>
        /// Does nothing when the target is already selected. Otherwise it builds the same
        /// ComponentInfo as GetComponentInfo, hands it to the callback, and then marks the node as
        /// selected. Selection is marked by component id, so with duplicate ids the first node
        /// holding that id is selected.
        /// </summary>
        private void CallNodeSelected(Node SelectedNode)
        {
            if (RCCompTree.SelectedNode == SelectedNode) return;
            ComponentInfo CInfo = new ComponentInfo();
            if (SelectedNode.Level > 1)
            {
                CInfo.ParentId = Convert.ToInt32(SelectedNode.Parent.Tag.ToString().Split(new char[] { ';' })[0]);
                CInfo.ParentType = (ComponentType)Convert.ToByte(SelectedNode.Parent.Tag.ToString().Split(new char[] { ';' })[2]);
            }
            else
            {
                CInfo.ParentId = (SelectedNode.Level == 0) ? -1 : 0;
                CInfo.ParentType = ComponentType.None;
            }
            string[] NodeData = SelectedNode.Tag.ToString().Split(new char[] { ';' });
            CInfo.BudgetId = BudgetId;
            CInfo.ComponentId = Convert.ToInt32(NodeData[0]);
            CInfo.UserRole = (BudgetUserRole)Convert.ToInt16(NodeData[1]);
            CInfo.Type = (ComponentType)Convert.ToByte(NodeData[2]);
            CInfo.HasChild = SelectedNode.Nodes.Count == 0 ? false : true;
            this.fOnNodeSelected(CInfo);
            SelectComponent(CInfo.ComponentId);
        }
        
        /// <summary>
        /// Gets the DAL whose rows carry the ISDRAWED column set by InternalDrawTree. In that
        /// column 1 means drawn and -1 means still waiting for its parent.
        /// </summary>
        private void doDrawRemainingNodes(ButceBilesenContextDAL FDal)
        {
                bool DrawAgain = false;
                bool Placed = false;
                Node ParentNode = null;
                // Repeats full passes while the last pass left a row pending and placed a row.
                // Within a pass, a row drawn earlier can already serve as parent for a later row,
                // so each pass places at least one more level; a row whose parent is in no pass
                // (a parent that is gone, or a loop) stays out of the tree.
                do
                {
                    DrawAgain = false;
                    Placed = false;
                    // Each pass must restart at the first row, because WhileNotEOF leaves the
                    // cursor at the end.
                    FDal.MoveFirst();
                    FDal.WhileNotEOF(delegate(NECODALRoot Dal)
                                          {
                                              if (Convert.ToInt32(FDal.CurrentRow["ISDRAWED"]) < 0)
                                              {
                                                  FParentNodeStr = string.Empty;
                                                  ParentNode = FindParentNode(FDal.ParentComponentId);
                                                  FDal.CurrentRow["ISDRAWED"] = (RCCoreLib.Assigned(ParentNode) ? 1 : -1);
                                                  if (RCCoreLib.Assigned(ParentNode))
                                                  {
                                                      Placed = true;
                                                      ParentNode.Nodes.Add(NodeFactory.GetNode(FDal.ComponentId, FDal.ComponentType, FDal.UserRole, FDal.ComponentName, FDal.ComponentCode));
                                                      if (FDal.ComponentType != Convert.ToByte(ComponentType.Subsidiary))
                                                      {
                                                          if (!InsertableComponents.ContainsKey(FDal.ComponentId) &&
                                                              (FDal.UserRole != BudgetUserRole.Reader) && 
                                                              (FDal.UserRole != BudgetUserRole.None))
                                                          {
                                                              InsertableComponents.Add(FDal.ComponentId, FDal.ComponentName + "( " + FDal.ComponentCode + " )");
                                                          }
                                                      }
                                                  }
                                                  else { DrawAgain = true; /* Draw after All the nodes drawn */ }
                                              }
                                          }
                    );
                } while (DrawAgain && Placed);
        }

        /// <summary>
        /// Builds the whole tree from the budget's component rows. The root goes in first, then one
        /// pass places every row whose parent node already exists. Rows that arrive before their
        /// parent are left to doDrawRemainingNodes.
        /// </summary>
        private void InternalDrawTree()
        {
            
            bool DrawAgain = false;
            Node ParentNode = null;
            ButceBilesenContextDAL FDal = UIObject.GetComponentInfoByBudgetId(BudgetId);
            InsertableComponents.Clear();
            // A scratch column on the fetched table records, per row, whether the row has been
            // placed.
            FDal.GetInternalDataTable().Columns.Add("ISDRAWED");
            // The root tag has only three fields: budget id, role 1 and type 0. It carries no code
            // field.
            RCCompTree.Nodes.Add(BudgetName, BudgetId + ";" + "1" + ";" + "0");
            // The budget itself can take new components only when the budget role is neither
            // Reader nor None.
            if (BudgetUserRole != BudgetUserRole.Reader && BudgetUserRole != BudgetUserRole.None) InsertableComponents.Add(0, BudgetName);
            FDal.WhileNotEOF(delegate(NECODALRoot Dal)
                                  {
                                      FParentNodeStr = string.Empty;
                                      ParentNode = FindParentNode(FDal.ParentComponentId);
                                      FDal.CurrentRow["ISDRAWED"] = (RCCoreLib.Assigned(ParentNode) ? 1 : -1);
                                      if (RCCoreLib.Assigned(ParentNode))
                                      {
                                          ParentNode.Nodes.Add(NodeFactory.GetNode(FDal.ComponentId, FDal.ComponentType, FDal.UserRole, FDal.ComponentName, FDal.ComponentCode));
                                          // Subsidiary components are never offered as parents.
                                          // Other components are offered only when the row's own
                                          // role allows writing.
                                          if (FDal.ComponentType != Convert.ToByte(ComponentType.Subsidiary))
                                          {
                                              if (!InsertableComponents.ContainsKey(FDal.ComponentId) &&
                                                  (FDal.UserRole != BudgetUserRole.Reader) &&
                                                  (FDal.UserRole != BudgetUserRole.None))
                                              {
                                                  InsertableComponents.Add(FDal.ComponentId, FDal.ComponentName + "( " + FDal.ComponentCode + " )");
                                              }
                                          }
                                      }
                                      else { DrawAgain = true; /* Draw after All the nodes drawn */ }
                                  }
                );
                if (DrawAgain) doDrawRemainingNodes(FDal);
                // Expands the root and, through the true argument, its whole subtree, so a freshly
                // drawn tree is fully open.
                RCCompTree.Nodes[0].Expand(true);
        }
        
       /// <summary>
       /// Stores budget id, name and role in ViewState first, because InternalDrawTree reads them
       /// back from there.
       /// </summary>
       public void DrawTree(Int32 BudgetId, string BudgetName, BudgetUserRole UserRole, bool Expand)
        {
            this.BudgetId = BudgetId;
            this.BudgetName = BudgetName;
            BudgetUserRole = UserRole;
            this.RCCompTree.Nodes.Clear();
            InternalDrawTree();
        }
        
        public void SelectTreeNode(Int32 SelectedComponentId)
        {
                SelectComponent(SelectedComponentId);
        }
 
        /// <summary>
        /// Climbs from the given node until some ancestor has a next sibling and returns that
        /// sibling. When the climb reaches the root, which has no parent, it wraps to the first
        /// top-level node. Example: for the last child of the last top-level node, the climb passes
        /// the top-level node and the root, then returns Nodes[0].Nodes[0].
        /// </summary>
        private Node InternalSelectNextSibling(Node ParentNode)
        {
            if (RCCoreLib.Assigned(ParentNode.NextNode)) return ParentNode.NextNode;
            else return RCCoreLib.Assigned(ParentNode.Parent) ? InternalSelectNextSibling(ParentNode.Parent) : RCCompTree.Nodes[0].Nodes[0];
        }
        #region Node Event Handlers
        public void SelectFirst()
        {
            // Expects a selected node that is not the root, since it reads the parent's first
            // child.
            CallNodeSelected(RCCompTree.SelectedNode.Parent.Nodes[0]);
        }


        public void SelectChild()
        {
            // Expects the selected node to have at least one child.
            CallNodeSelected(RCCompTree.SelectedNode.Nodes[0]);
        }
 

        public void SelectNextSibling()
        {
            // Order tried: the next sibling, then the parent's next sibling, then the next node
            // found by climbing further. At the end of the tree the walk wraps to the first
            // top-level node.
            Node NextSibling = RCCompTree.SelectedNode.NextNode;
            if (RCCoreLib.NotAssigned(NextSibling)) 
                NextSibling = RCCoreLib.Assigned(RCCompTree.SelectedNode.Parent.NextNode) ? RCCompTree.SelectedNode.Parent.NextNode : InternalSelectNextSibling(RCCompTree.SelectedNode.Parent);
            CallNodeSelected(NextSibling);
            }

        public void SelectNextParent()
        {
            CallNodeSelected(RCCoreLib.Assigned(RCCompTree.SelectedNode.Parent.NextNode) ? RCCompTree.SelectedNode.Parent.NextNode : InternalSelectNextSibling(RCCompTree.SelectedNode.Parent));
        }

        public void SelectPreviousSibling()
        {
            // With no previous sibling, moves up to the parent. For a first top-level node it
            // wraps to the last top-level node instead, so the root itself is never chosen.
            Node PreviousSibling = RCCompTree.SelectedNode.PrevNode;
            if (RCCoreLib.NotAssigned(PreviousSibling)) 
                PreviousSibling = (RCCompTree.SelectedNode.Parent.Level != 0) ? RCCompTree.SelectedNode.Parent : RCCompTree.Nodes[0].Nodes[RCCompTree.Nodes[0].Nodes.Count - 1];
            CallNodeSelected(PreviousSibling);
        }


        public void SelectParentNode()
        {
            CallNodeSelected(RCCompTree.SelectedNode.Parent);
        }

        public void SelectLast()
        {
            // A selected root has no parent, so nothing happens.
            Node ParentNode = RCCompTree.SelectedNode.Parent;
            if (RCCoreLib.Assigned(ParentNode)) CallNodeSelected(ParentNode.Nodes[ParentNode.Nodes.Count - 1]);
        }
        #endregion
        
        public void SelectChildNode(Int32 ComponentId)
        {
            
        }

        
        public void SelectNextParent(Int32 ComponentId)
        {
            
        }
        
        /// <summary>
        /// Redraws with the budget id and name already kept in ViewState and only the role
        /// replaced. It then selects the given component, or the root if that id is not in the new
        /// tree.
        /// </summary>
        public void DrawTree(Int32 InsertedComponentId, BudgetUserRole UserRole, bool Expand)
        {
            BudgetUserRole = UserRole;
            this.RCCompTree.Nodes.Clear();
            InternalDrawTree();
            SelectComponent(InsertedComponentId);
        }

        public void ShowTree()
        {

            RCCompTree.Nodes[0].Selected = true;
            RCCompTree.ExpandAll();
        }

        public void ResetTree()
        { 
             
        }

        private NodeSelected fOnNodeSelected;
        public NodeSelected OnNodeSelected
        {
            set { fOnNodeSelected = value; }
            get { return fOnNodeSelected; }
        }

        /// <summary>
        /// e.SourceData is matched against node text, so the dragged node is the first node with
        /// that text, or the root if none matches. A drop on the root stores parent id -1. Any
        /// other drop stores the target node's component id as the new parent.
        /// </summary>
        protected void RCCompTree_NodeDropped(object sender, WebTreeNodeDroppedEventArgs e)
        {
            Node SelectedNode = FindComponentNode(e.SourceData);
            int componentId = Convert.ToInt32(SelectedNode.Tag.ToString().Split(new char[] { ';' })[0]);
            if (e.Node == RCCompTree.Nodes[0])
                UIObject.UpdateParentId(componentId, -1);
            else
                UIObject.UpdateParentId(componentId, Convert.ToInt32(e.Node.Tag.ToString().Split(new char[] { ';' })[0]));
            // The redraw clears every node, so SelectedNode belongs to the old tree;
            // the node is looked up again in the new tree through its component id.
            DrawTree(BudgetId, BudgetName,  BudgetUserRole,false);
            CallNodeSelected(FindComponentNode(componentId));
        }

        /// <summary>
        /// Offers a newly added non-Subsidiary component as a parent unless its id is already
        /// listed. Unlike the draw loops, no role is checked here.
        /// </summary>
        private void InserttoParentNodes(int ComponentId, string ComponentName, string ComponentCode, ComponentType CType)
        {
            if(CType != ComponentType.Subsidiary) 
                if (!InsertableComponents.ContainsKey(ComponentId))
                    InsertableComponents.Add(ComponentId, ComponentName + "( " + ComponentCode + " )");
        }

        /// <summary>
        /// The parent is looked up by id, with 0 meaning the root. An id not in the tree gives a
        /// null parent, so it must be present.
        /// </summary>
        public void AddNewNode(Int32 ParentId, Int32 ComponentId, string ComponentName, string ComponentCode, byte CompType)
        {
            Node ParentNode = FindParentNode(ParentId);
            // New nodes always get the Admin role, whatever role the tree was drawn with.
            Node NewNode = NodeFactory.GetNode(ComponentId, CompType, BudgetUserRole.Admin, ComponentName, ComponentCode);
            // Inserts before the first child whose code (Tag field 3) the new code sorts before,
            // so children already ordered by code stay ordered. Example: children "A01" and "A03"
            // with new code "A02": "A02" compares 1 against "A01" and -1 against "A03", so it goes
            // in at index 1. The method returns right after inserting, so the loop never continues
            // over the changed collection.
            foreach (Node Node in ParentNode.Nodes)
                if (ComponentCode.CompareTo(Node.Tag.ToString().Split(new char[] { ';' })[3]) == -1)
                {
                    ParentNode.Nodes.Insert(Node.Index, NewNode);
                    CallNodeSelected(NewNode);
                    InserttoParentNodes(ComponentId, ComponentName, ComponentCode, (ComponentType)CompType);
                    return;
                }
            // No child sorts after the new code, so it is appended as the last child.
            ParentNode.Nodes.Add(NewNode);
            CallNodeSelected(NewNode);
            InserttoParentNodes(ComponentId, ComponentName, ComponentCode, (ComponentType)CompType);
        }

        /// <summary>
        /// Rewrites the selected node's text and tag. Id and role stay, type and code are replaced.
        /// The text has no spaces inside the brackets, unlike the "Name( Code )" form used in
        /// InsertableComponents.
        /// </summary>
        public void UpdateNodeData(string ComponentName, string ComponentCode, ComponentType CType)
        {
            ((Leaf)this.RCCompTree.SelectedNode).Text = ComponentName + "(" + ComponentCode + ")";
            string[] NodeData = ((Leaf)this.RCCompTree.SelectedNode).Tag.ToString().Split(new char[] { ';' });
            ((Leaf)this.RCCompTree.SelectedNode).Tag = NodeData[0] + ";" + NodeData[1] + ";" + Convert.ToByte(CType).ToString() + ";" + ComponentCode;
        }


        /// <summary>
        /// Depth-first search over Tag field 3 of every node below the given collection. It stops
        /// at the first match.
        /// </summary>
        private bool InternalCheckAccountCodeExists(Nodes ChildNodes, string AccountCode)
        {
            bool ReturnBool = false;
            foreach (Node Node in ChildNodes)
            {
                if (Node.Tag.ToString().Split(new char[] { ';' })[3] == AccountCode) return true;
                if (Node.Nodes.Count > 0) ReturnBool = InternalCheckAccountCodeExists(Node.Nodes, AccountCode);
                if (ReturnBool) return true;
            }
            return false;
        }

        private bool CheckAccountCodeExists(string AccountCode)
        {
            return InternalCheckAccountCodeExists(RCCompTree.Nodes[0].Nodes, AccountCode);
        }

        /// <summary>
        /// Proposes the next code after the last child in display order. For a Group that child
        /// comes from the selected node's children. For a Subsidiary it comes from the selected
        /// node's siblings. For any other type it comes from the top-level nodes.
        /// </summary>
        public string GetAccountCode()
        {
            ComponentType CT = (ComponentType)Convert.ToInt16(((Leaf)this.RCCompTree.SelectedNode).Tag.ToString().Split(new char[] { ';' })[2]);
            string ChildCode = string.Empty;
            switch (CT)
            { 
                case ComponentType.Group:
                    ChildCode = RCCompTree.SelectedNode.Nodes.Count > 0 ? this.RCCompTree.SelectedNode.Nodes[RCCompTree.SelectedNode.Nodes.Count - 1].Tag.ToString().Split(new char[] { ';' })[3] : string.Empty;
                    break;
                case ComponentType.Subsidiary:
                    ChildCode = RCCompTree.SelectedNode.Parent.Nodes.Count > 0 ? this.RCCompTree.SelectedNode.Parent.Nodes[RCCompTree.SelectedNode.Parent.Nodes.Count - 1].Tag.ToString().Split(new char[] { ';' })[3] : string.Empty;
                    break; 
                default:
                    ChildCode = RCCompTree.Nodes[0].Nodes.Count > 0 ? this.RCCompTree.Nodes[0].Nodes[RCCompTree.Nodes[0].Nodes.Count - 1].Tag.ToString().Split(new char[] { ';' })[3] : string.Empty;
                    break;
            }
            
            // Counts the trailing digits, increments them and left-pads the result back to the
            // same width. Example: "GL009" has 3 trailing digits, 9+1=10, and padding gives
            // "GL010". For "A99" the result "100" is wider than 2, so it gives "A100". A code with
            // no trailing digits, or an empty list, gives an empty string. A digit run too large
            // for Int32 makes Convert.ToInt32 throw.
            if (ChildCode != string.Empty)
            {
                int DigitCount = 0;
                for (int CharPos = ChildCode.Length - 1; CharPos >= 0; CharPos--)
                {
                    if (char.IsDigit(ChildCode[CharPos]))
                        DigitCount++;
                    else break;
                }
                if (DigitCount > 0)
                {
                    string NewCode = ChildCode.Substring(0, ChildCode.Length - DigitCount) + ((Convert.ToInt32(ChildCode.Substring(ChildCode.Length - DigitCount, DigitCount))) + 1).ToString().PadLeft(DigitCount, '0');
                    // A proposed code that already exists anywhere in the tree is rejected with an
                    // empty string rather than stepped again.
                    return CheckAccountCodeExists(NewCode) ? string.Empty : NewCode;
                }
            }
            return string.Empty;
        }


        /// <summary>
        /// The follow-up node is chosen before removal, while the selected node's links to its
        /// siblings and parent still exist. A selected root has no parent, so the selection must be
        /// a component.
        /// </summary>
        public void DeleteSelectedNode()
        {
            Node NextNode = RCCompTree.SelectedNode.NextNode;
            if (RCCoreLib.NotAssigned(NextNode)) 
                NextNode = RCCoreLib.Assigned(RCCompTree.SelectedNode.Parent.NextNode) ? RCCompTree.SelectedNode.Parent.NextNode : InternalSelectNextSibling(RCCompTree.SelectedNode.Parent);
            RCCompTree.SelectedNode.Parent.Nodes.Remove(RCCompTree.SelectedNode);
            CallNodeSelected(NextNode);
        }

        /// <summary>
        /// Collects every node of type value 1 into LItems in depth-first order. The `continue` on
        /// the excluded component also skips recursing into it, so neither the component nor
        /// anything below it is listed.
        /// </summary>
        private void PrepareParentComponents(int ComponentId,Nodes ChildNodes)
        {
            string[] NodeData = null;
            foreach (Node Node in ChildNodes)
            {
                NodeData = Node.Tag.ToString().Split(new char[] { ';' });
                if (Convert.ToInt32(NodeData[0]) == ComponentId) continue;
                if (Convert.ToByte(NodeData[2]) == 1) LItems.Add(new System.Web.UI.WebControls.ListItem(Node.Text, NodeData[0]));
                if (Node.Nodes.Count > 0) PrepareParentComponents(ComponentId,Node.Nodes);
            }

        }

        System.Web.UI.WebControls.ListItemCollection LItems = null;

        /// <summary>
        /// Lists where the selected component may be pasted. The budget root comes first with value
        /// "0", then the qualifying nodes outside the component's own subtree. LItems is replaced
        /// on every call.
        /// </summary>
        public System.Web.UI.WebControls.ListItemCollection GetPasteParentComponents()
        {
            Int32 ComponentId =Convert.ToInt32(((Leaf)this.RCCompTree.SelectedNode).Tag.ToString().Split(new char[]{';'})[0]);
            LItems = new System.Web.UI.WebControls.ListItemCollection();
            LItems.Add(new System.Web.UI.WebControls.ListItem(this.RCCompTree.Nodes[0].Text, "0"));
            PrepareParentComponents(ComponentId, this.RCCompTree.Nodes[0].Nodes);
            return LItems;
        }

        /// <summary>
        /// Adds every node of type value 1 to InsertableComponents using its tree text.
        /// SortedList.Add throws on a key already present, so each id may appear only once in the
        /// tree.
        /// </summary>
        private void InternalPrepareParentComponents(Nodes ChildNodes)
        {
            string[] NodeData = null;
            foreach (Node Node in ChildNodes)
            {
                NodeData = Node.Tag.ToString().Split(new char[] { ';' });
                if (Convert.ToByte(NodeData[2]) == 1) InsertableComponents.Add(Convert.ToInt32(NodeData[0]), Node.Text);
                if (Node.Nodes.Count > 0) InternalPrepareParentComponents(Node.Nodes);
            }

        }
        
        /// <summary>
        /// Rebuilds the parent list from the current tree rather than from data rows. Key 0 for the
        /// budget is added regardless of role.
        /// </summary>
        public void PrepareParentComponents()
        {
            InsertableComponents.Clear();
            InsertableComponents.Add(0, BudgetName);
            InternalPrepareParentComponents(RCCompTree.Nodes[0].Nodes);
        }

        private enum AllowedOperations : int
        {
            None = 0,
            View = 1,
            Modify = 2,
            Add = 3,
        }
    }
