/*
 * Builds a checkbox tree of budget components under a root node named after the budget, and
 * reports which parts of it the user left checked. DrawTree and DrawTreeByCode clear the tree,
 * fetch component rows from UIObject and pass them to InternalDrawTree. InternalDrawTree hangs
 * each row under the node of its parent component, and rows whose parent is not drawn yet go
 * through further passes. Every drawn node starts checked, and a client script copies a node's
 * check state to its child nodes. GetTopComponents and GetTopComponentsAsIds reduce the checked
 * nodes to the highest nodes whose whole subtree is checked.
 */
using Infragistics.WebUI.UltraWebNavigator;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Database.DAL;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.WEB.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

[BWFModule(47)]
[BWFProgram(4)]
public class NUserControls_BudgetReportTree : RCUIBusinessUserControl<BudgetComponentInfoUI, NoNECOPOPS>
{
    protected Infragistics.WebUI.UltraWebNavigator.UltraWebTree RCCompTree;

    protected new System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; } }
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)this.Context.ApplicationInstance; } }
    /// <summary>
    /// Kept in ViewState so the value survives postbacks; reads 0 when the key was never set.
    /// </summary>
    private int BudgetId
    {
        get { return RCCoreLib.Assigned(ViewState["Bid"]) ? Convert.ToInt32(ViewState["Bid"]) : 0; }
        set { ViewState["Bid"] = value; }
    }

    private string BudgetCode
    {
        get { return RCCoreLib.Assigned(ViewState["BudgetCode"]) ? ViewState["BudgetCode"].ToString() : string.Empty; }
        set { ViewState["BudgetCode"] = value; }
    }
    /// <summary>
    /// Stored as a byte, so role values must fit 0 to 255; an unset key reads as role 0.
    /// </summary>
    private BudgetUserRole BudgetUserRole
    {
        get { return RCCoreLib.Assigned(ViewState["BudgetUserRole"]) ? (BudgetUserRole)Convert.ToByte(ViewState["BudgetUserRole"]) : 0; }
        set { ViewState["BudgetUserRole"] = Convert.ToByte(value); }
    }
    private string BudgetName
    {
        get { return RCCoreLib.Assigned(ViewState["BudgetName"]) ? ViewState["BudgetName"].ToString() : string.Empty; }
        set { ViewState["BudgetName"] = value; }
    }

    /// <summary>
    /// Set by FindNodeById to the text of the found node's parent, wrapped as "( text )"; for id 0
    /// it holds the root's own text.
    /// </summary>
    private string FParentNodeStr = string.Empty;


    /// <summary>
    /// Id 0 means the root. Any other id is searched depth-first among the descendants of
    /// ParentNode, testing each child before descending into it, and null is returned when no node
    /// matches.
    /// </summary>
    private Infragistics.WebUI.UltraWebNavigator.Node FindNodeById(Infragistics.WebUI.UltraWebNavigator.Node ParentNode, int Id)
    {
        //Kök node olduğu işaretleniyor.
        if (Id == 0)
        {
            FParentNodeStr = "( " + RCCompTree.Nodes[0].Text + " )";
            return RCCompTree.Nodes[0];
        }
        else
        {
            Infragistics.WebUI.UltraWebNavigator.Node returnNode = null;


            foreach (Infragistics.WebUI.UltraWebNavigator.Node node in ParentNode.Nodes)
            {
                // Only the part of Tag before the first ';' is compared; child nodes carry a bare
                // component id, so for them this is the whole tag.
                if (Convert.ToInt32(node.Tag.ToString().Split(';')[0]) == Id)
                {
                    FParentNodeStr = "( " + node.Parent.Text + " )";
                    return node;
                }
                returnNode = FindNodeById(node, Id);

                if (RCCoreLib.Assigned(returnNode))
                    return returnNode;
            }
            return null;
        }

    }

    /// <summary>
    /// Depth-first search that returns the first node, in pre-order, whose text matches exactly, or
    /// null; a match on the root's text wins before any child is checked.
    /// </summary>
    private Infragistics.WebUI.UltraWebNavigator.Node FindNodeByText(Infragistics.WebUI.UltraWebNavigator.Node ParentNode, string NodeText)
    {
        //Kök node olduğu işaretleniyor.
        if (NodeText == RCCompTree.Nodes[0].Text)
        {
            return RCCompTree.Nodes[0];
        }
        else
        {
            Infragistics.WebUI.UltraWebNavigator.Node returnNode = null;

            foreach (Infragistics.WebUI.UltraWebNavigator.Node node in ParentNode.Nodes)
            {
                if (node.Text == NodeText)
                    return node;
                returnNode = FindNodeByText(node, NodeText);

                if (RCCoreLib.Assigned(returnNode))
                    return returnNode;
            }
            return null;
        }

    }

    private Infragistics.WebUI.UltraWebNavigator.Node FindParentNode(int ParentCompId)
    {
        Infragistics.WebUI.UltraWebNavigator.Node parentNode = null;
        parentNode = FindNodeById(RCCompTree.Nodes[0], ParentCompId);

        return parentNode;
    }


    private Infragistics.WebUI.UltraWebNavigator.Node FindComponentNode(int ComponentId)
    {
        Infragistics.WebUI.UltraWebNavigator.Node parentNode = null;
        parentNode = FindNodeById(RCCompTree.Nodes[0], ComponentId);

        // An unknown id falls back to the root node, so callers of this overload never get null.
        return RCCoreLib.Assigned(parentNode) ? parentNode : RCCompTree.Nodes[0];
    }

    private Infragistics.WebUI.UltraWebNavigator.Node FindComponentNode(string NodeText)
    {
        Infragistics.WebUI.UltraWebNavigator.Node parentNode = null;
        parentNode = FindNodeByText(RCCompTree.Nodes[0], NodeText);

        return RCCoreLib.Assigned(parentNode) ? parentNode : RCCompTree.Nodes[0];
    }


    /// <summary>
    /// Makes extra passes over rows still marked ISDRAWED below 0 until a pass draws nothing or
    /// leaves nothing pending. Example with rows C (parent B), B (parent A), A (parent 0): the
    /// first pass draws only A. Pass 1 here draws B and leaves C pending, and pass 2 draws C and
    /// stops. Rows whose parent never appears stay undrawn once a pass adds no node.
    /// </summary>
    private void doDrawRemainingNodes(ButceBilesenContextDAL FDal)
    {
        bool DrawAgain = false;
        bool NodeDrawn = false;
        Infragistics.WebUI.UltraWebNavigator.Node ParentNode = null;

        void DrawNode(NECODALRoot Dal)
        {
            if (Convert.ToInt32(FDal.CurrentRow["ISDRAWED"]) < 0)
            {
                FParentNodeStr = string.Empty;
                ParentNode = FindParentNode(FDal.ParentComponentId);
                FDal.CurrentRow["ISDRAWED"] = RCCoreLib.Assigned(ParentNode) ? 1 : -1;
                if (RCCoreLib.Assigned(ParentNode))
                {
                    ParentNode.Nodes.Add(new Infragistics.WebUI.UltraWebNavigator.Node(FDal.ComponentName, FDal.ComponentId.ToString(), "", "", ""));
                    ParentNode.Nodes[ParentNode.Nodes.Count - 1].Checked = true;
                    NodeDrawn = true;
                }
                else
                    DrawAgain = true;
            }
        }

        do
        {
            DrawAgain = false;
            NodeDrawn = false;
            // Each pass restarts at the first row; rows drawn earlier in the same pass are already
            // findable by later rows.
            FDal.MoveFirst();
            FDal.WhileNotEOF(DrawNode);

        } while (DrawAgain && NodeDrawn);
    }

    private void InternalDrawTree(ButceBilesenContextDAL FDal)
    {

        // Per-row marker: 1 once the row has a node, -1 while its parent node is missing.
        FDal.GetInternalDataTable().Columns.Add("ISDRAWED");
        // The root's tag starts with the budget id followed by ';'; FindNodeById reaches the root
        // only through id 0, never by reading this tag.
        RCCompTree.Nodes.Add(this.BudgetName, BudgetId + ";" + "1" + ";" + "0");
        RCCompTree.Nodes[0].Checked = true;
        bool DrawAgain = false;
        Infragistics.WebUI.UltraWebNavigator.Node ParentNode = null;

        void DrawNode(NECODALRoot Dal)
        {

            FParentNodeStr = string.Empty;
            ParentNode = FindParentNode(FDal.ParentComponentId);
            FDal.CurrentRow["ISDRAWED"] = RCCoreLib.Assigned(ParentNode) ? 1 : -1;
            if (RCCoreLib.Assigned(ParentNode))
            {
                ParentNode.Nodes.Add(new Infragistics.WebUI.UltraWebNavigator.Node(FDal.ComponentName, FDal.ComponentId.ToString(), "", "", ""));
                ParentNode.Nodes[ParentNode.Nodes.Count - 1].Checked = true;
            }

            else
                DrawAgain = true;
        }


        DrawAgain = false;
        ParentNode = null;
        // One pass over every row; a row listed before its parent is marked -1 and triggers the
        // extra passes below.
        FDal.WhileNotEOF(DrawNode);
        if (DrawAgain)
            doDrawRemainingNodes(FDal);
        // Expands the root node after all rows have been placed.
        RCCompTree.Nodes[0].Expand(false);
    }

    public void DrawTree(int BudgetId, string BudgetName, BudgetUserRole UserRole)
    {

        this.BudgetName = BudgetName;
        RCCompTree.Nodes.Clear();
        InternalDrawTree(this.UIObject.GetVisibleTopComponentsByBudgetId(BudgetId, UserRole));
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The script runs when a node's checkbox changes and sets each direct child of that node
        // to the same check state.
        if (!Page.ClientScript.IsClientScriptBlockRegistered("NodeChecked"))
            ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "NodeChecked", @"function RCCompTree_NodeChecked(treeId, nodeId, bChecked) " +
               "{var selectedNode = igtree_getNodeById(nodeId);" +
               "var childNodes = selectedNode.getChildNodes();" +
               "for (n in childNodes){" +
               "childNodes[n].setChecked(bChecked);}}", true);
    }

    public void DrawTreeByCode(string BudgetCode, string BudgetName, BudgetUserRole UserRole)
    {
        this.BudgetName = BudgetName;
        RCCompTree.Nodes.Clear();
        InternalDrawTree(this.UIObject.GetVisibleTopComponentsByBudgetCode(BudgetCode, UserRole));
    }




    /// <summary>
    /// Fields are not cleared before the Prepare methods append to them, so repeated calls on the
    /// same instance add to earlier results.
    /// </summary>
    List<string> result = new List<string>();
    List<int> intresult = new List<int>();

    /// <summary>
    /// True only when ParentNode and every node below it are checked; stops at the first unchecked
    /// node. A node with no children returns its own Checked value.
    /// </summary>
    bool AllChildsSelected(Infragistics.WebUI.UltraWebNavigator.Node ParentNode)
    {
        bool Result = ParentNode.Checked;
        foreach (Infragistics.WebUI.UltraWebNavigator.Node item in ParentNode.Nodes)
        {
            if (!item.Checked)
                return false;
            if (item.Nodes.Count > 0)
                Result = Result && AllChildsSelected(item);
            if (!Result)
                return Result;
        }
        return Result;
    }

    /// <summary>
    /// Collects the tag of each highest node whose whole subtree is checked and descends only into
    /// partly checked nodes. Example: under the root, A is checked with checked A1 and unchecked
    /// A2, and B is a checked leaf. A is only partly checked, so the walk descends into it and adds
    /// A1, and then it adds B; A2 contributes nothing.
    /// </summary>
    void PrepareCheckedComponents(Infragistics.WebUI.UltraWebNavigator.Node ParentNode)
    {
        foreach (Infragistics.WebUI.UltraWebNavigator.Node node in ParentNode.Nodes)
        {
            if (AllChildsSelected(node))
                result.Add(node.Tag.ToString());
            else
                PrepareCheckedComponents(node);
        }
    }

    /// <summary>
    /// Same walk as PrepareCheckedComponents, but parses each tag as an integer component id.
    /// </summary>
    void PrepareintCheckedComponents(Infragistics.WebUI.UltraWebNavigator.Node ParentNode)
    {
        foreach (Infragistics.WebUI.UltraWebNavigator.Node node in ParentNode.Nodes)
        {
            if (AllChildsSelected(node))
                intresult.Add(Convert.ToInt32(node.Tag.ToString()));
            else
                PrepareintCheckedComponents(node);
        }
    }

    /// <summary>
    /// Ids of the root's direct children; the local list hides the field of the same name.
    /// </summary>
    int[] GetParentComponents()
    {
        List<int> result = new List<int>();
        foreach (Infragistics.WebUI.UltraWebNavigator.Node node in RCCompTree.Nodes[0].Nodes)
            result.Add(Convert.ToInt32(node.Tag.ToString()));
        return result.ToArray();
    }

    public string[] GetTopComponents()
    {

        // A null result stands for the whole tree being checked.
        if (AllChildsSelected(RCCompTree.Nodes[0]))
            return null;
        else
        {
            PrepareCheckedComponents(RCCompTree.Nodes[0]);
            return result.ToArray();
        }

    }

    public int[] GetTopComponentsAsIds()
    {

        // When the whole tree is checked, the root's direct children are returned instead of null.
        if (AllChildsSelected(RCCompTree.Nodes[0]))
            return GetParentComponents();
        else
        {
            PrepareintCheckedComponents(RCCompTree.Nodes[0]);
            return intresult.ToArray();
        }

    }
}
