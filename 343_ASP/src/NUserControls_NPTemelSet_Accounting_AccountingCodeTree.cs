/*
 * Shows a chart of accounts as a tree that loads on demand, and tells its host about selections
 * and add-account requests through two events. The tree starts with nine one-digit roots, each
 * holding ten two-digit ledger nodes. Deeper codes are fetched from the UI object only when a node
 * is expanded, and a placeholder child stands in until then. Every node keeps its type, code and
 * account kind in its Tag as a semicolon-separated string, which GetValue, GetAccType and
 * GetAccKind read back. DoFocus and DoRemove let the host walk a dash-separated code such as
 * "120-01-005" down the tree, and the ASP-namespace class builds the toolbar, the tree and its
 * postback settings.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Profile;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.POPS;
using Dorlevel.POPS.Core;
using Dorlevel.UIService.Core;
using Dorlevel.UIService.Core.Accounting;
using Dorlevel.POPS.Core.Accounting;
using Infragistics.WebUI.UltraWebNavigator;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Accounting;

#region AccountingCodeTree_Events
/// <summary>
/// Signature of OnAccountCodeSelected; the argument is the code part of the selected node's Tag.
/// </summary>
public delegate void AccountCodeSelectedHandler(string accountCode);
/// <summary>
/// When the new account button has been pressed for the child leaf nodes.
/// </summary>
/// <param name="accountCode">Account code prefix of the new account.</param>
public delegate void NewAccountCodeHandler(string accountCode);
#endregion

#region AccountingCodeTree
/// <summary>
/// The control's server-side state is the node tree itself: DrawDefaultTree rebuilds a fixed
/// skeleton, and ExpandNode fills the levels below it as they are opened.
/// </summary>
[BWFModule(12)]
[BWFProgram(2)]
public class NUserControls_NPTemelSet_Accounting_AccountingCodeTree : RCUIBusinessUserControl<MuPlanUI, MuPlanPOPS>
{
	#region Controls
	protected System.Web.UI.WebControls.ImageButton imgCollapse;
	protected System.Web.UI.WebControls.ImageButton imgAddSameLevel;
	protected System.Web.UI.WebControls.ImageButton imgAddSubLevel;
	protected System.Web.UI.WebControls.Panel Panel1;
	/// <summary>
	/// Tree whose nodes all carry a "type;code;kind" Tag built by CreateNode.
	/// </summary>
	protected Infragistics.WebUI.UltraWebNavigator.UltraWebTree AccTree;
	protected System.Web.UI.WebControls.Panel ATP;
	#endregion

	#region Fields
	/// <summary>
	/// Backing fields for the two events; they stay null until a handler subscribes, so every
	/// invoking handler checks them first.
	/// </summary>
	private AccountCodeSelectedHandler fAccountCodeSelectedHandler;
	private NewAccountCodeHandler fNewAccountCodeHandler;
	/// <summary>
	/// The nav class is used for the digit roots and ledger nodes; SetCssClass picks one of the
	/// other three from the account kind.
	/// </summary>
	private string CssClassAccNavNode = "AccNavNode";
	private string CssClassAccLedgerNode = "AccLedgerNode";
	private string CssClassAccGroupNode = "AccGroupNode";
	private string CssClassAccSubsidiaryNode = "AccSubsidiaryNode";
	private string fMainAccCodesKey = "parent";
	private string fSubLevelAccCodesKey = "sublevel";
	#endregion

	#region UserEvents
	/// <summary>
	/// When an account code on the tree has been selected.
	/// </summary>
	public event AccountCodeSelectedHandler OnAccountCodeSelected
	{
		add { fAccountCodeSelectedHandler += value; }
		remove { fAccountCodeSelectedHandler -= value; }
	}

	/// <summary>
	/// When the new account button has been pressed for the child leaf nodes.
	/// </summary>
	public event NewAccountCodeHandler OnNewAccountCode
	{
		add { fNewAccountCodeHandler += value; }
		remove { fNewAccountCodeHandler -= value; }
	}
	#endregion

	#region Objects
	/// Returns a reference to the page profile data.
	protected new DefaultProfile Profile
	{
		get { return (DefaultProfile)this.Context.Profile; }
	}

	/// Returns a reference to the application object.
	protected new ASP.global_asax ApplicationInstance
	{
		get { return (ASP.global_asax)this.Context.ApplicationInstance; }
	}

	/// <summary>
	/// Written into node Tags as its numeric value through a short cast; Enum.Parse in GetAccType
	/// accepts that numeric string back.
	/// </summary>
	private enum AccNodeType : short
	{
		/// <summary>
		/// Root
		/// </summary>
		Empty = 1,

		/// <summary>
		/// Mizan
		/// </summary>
		Ledger = 2,

		/// <summary>
		/// Ana Hesap
		/// </summary>
		SubCodes = 4,

		/// <summary>
		/// Placeholder child put under unloaded nodes so the tree draws an expander; ExpandNode
		/// takes a Fake first child to mean "not loaded yet".
		/// </summary>
		Fake = 8,
	}
	#endregion

	#region Methods

	/// <summary>
	/// Finds and selects the specified account code as tree node. 
	/// </summary>
	/// <param name="accountCode">Code to be found (eg:120)</param>
	public void DoFocus(string accountCode)
	{
		// For "120-01-005" the root is "1", the ledger is "12", and the loop then matches "120",
		// "120-01" and "120-01-005" in turn, each among the children of the previous match.
		if (RCCoreLib.Assigned(accountCode))
		{
			string[] splitted = accountCode.Split('-');

			// The first segment needs at least two characters, or Substring throws.
			Node rootNode = FindRootNode(splitted[0].Substring(0, 1));
			if (RCCoreLib.Assigned(rootNode))
			{
				rootNode.Expanded = true;

				Node childNode = FindNode(rootNode, splitted[0].Substring(0, 2), 1);
				if (RCCoreLib.Assigned(childNode))
				{
					childNode.Expanded = true;
					childNode.Selected = true;

					Node selected = childNode;
					for (int index = 0; index < splitted.Length; index++)
					{
						string code = splitted[0];
						for (int subindex = 1; subindex <= index; subindex++)
							code += "-" + splitted[subindex];

						// Only the direct children of the previous match are searched, so a level
						// that was never loaded is not found on the first try.
						Node target = FindNode(childNode, code, 1);
						if (RCCoreLib.NotAssigned(target))
						{
							// A missing code triggers a reload of that level: the first segment
							// comes from the main codes and deeper segments from the sub codes,
							// then the search runs again.
							if (childNode.Nodes.Count > 0)
								childNode.Nodes.Clear();

							if (index == 0)
								FillMainCodes(childNode);
							else
								FillSubCodes(childNode);

							target = FindNode(childNode, code, 1);
						}

						// When a code is still not found, the loop stops and selected keeps the
						// deepest node that did match.
						childNode = target;
						if (RCCoreLib.Assigned(childNode))
							selected = childNode;

						if (RCCoreLib.Assigned(childNode))
						{
							childNode.Expanded = true;
							childNode.Selected = true;
						}
						else
							break;
					}

					// The deepest matched node ends up selected and is expanded without recursing
					// into its children.
					if (RCCoreLib.Assigned(selected))
					{
						selected.Expanded = false;
						selected.Expand(false);
						selected.Selected = true;
					}
				}
			}
		}
	}

	/// <summary>
	/// Finds and removes an account code from the tree.
	/// </summary>
	/// <param name="accountCode">Code to be removed.</param>
	public void DoRemove(string accountCode)
	{
		// Walks the same prefixes as DoFocus but never loads data, so only nodes already in the
		// tree can be removed.
		if (RCCoreLib.Assigned(accountCode))
		{
			string[] splitted = accountCode.Split('-');

			Node rootNode = FindRootNode(splitted[0].Substring(0, 1));
			if (RCCoreLib.Assigned(rootNode))
			{
				Node childNode = FindNode(rootNode, splitted[0].Substring(0, 2), 1);
				if (RCCoreLib.Assigned(childNode))
				{
					for (int index = 0; index < splitted.Length; index++)
					{
						string code = splitted[0];
						for (int subindex = 1; subindex <= index; subindex++)
							code += "-" + splitted[subindex];

						childNode = FindNode(childNode, code, 1);
						if (RCCoreLib.NotAssigned(childNode))
							break;
					}

					// After a full match the node is detached, and its parent is collapsed and
					// selected so the selection does not point at a removed node.
					if (RCCoreLib.Assigned(childNode))
					{
						childNode.Parent.Nodes.Remove(childNode);
						childNode.Parent.Expanded = false;
						childNode.Parent.Expand(false);
						childNode.Parent.Selected = true;
					}
				}
			}
		}
	}
	#endregion

	#region FormEvents
	/// <summary>
	/// DrawDefaultTree clears every node first, so each call here starts from the bare root and
	/// ledger skeleton.
	/// </summary>
	protected override void DoFormCreate(object sender, EventArgs e)
	{
		base.DoFormCreate(sender, e);

		DrawDefaultTree();
	}

	protected override void DoFormLoad(object sender, EventArgs e)
	{
		base.DoFormLoad(sender, e);

		// NodeExpanded and NodeChanged match the postback flags set on the tree, so both reach
		// ExpandNode on the server.
		AccTree.NodeClicked += new NodeClickedEventHandler(AccTree_NodeClicked);
		AccTree.NodeExpanded += new NodeExpandedEventHandler(AccTree_NodeExpanded);
		AccTree.NodeChanged += new NodeChangedEventHandler(AccTree_NodeChanged);
		AccTree.NodeSelectionChanged += new NodeSelectionChangeEventHandler(AccTree_NodeSelectionChanged);
		imgAddSameLevel.Click += new ImageClickEventHandler(imgAddSameLevel_Click);
		imgAddSubLevel.Click += new ImageClickEventHandler(imgAddSubLevel_Click);
		imgCollapse.Click += new ImageClickEventHandler(imgCollapse_Click);
	}

	protected override void OnPreRender(EventArgs e)
	{
		base.OnPreRender(e);

		// Runs after the postback events, so the button states reflect the final selection for
		// this request.
		CheckActions();
	}

	private void imgCollapse_Click(object sender, ImageClickEventArgs e)
	{
		// Collapses every root together with all of its descendants.
		foreach (Node node in AccTree.Nodes)
			node.Collapse(true);
	}

	private void imgAddSubLevel_Click(object sender, ImageClickEventArgs e)
	{
		if (RCCoreLib.Assigned(AccTree.SelectedNode) && RCCoreLib.Assigned(fNewAccountCodeHandler))
		{
			// A SubCodes node "120" gives the prefix "120-"; a ledger node "12" gives "12",
			// because ledger children extend the digits with no dash.
			AccNodeType type = GetAccType(AccTree.SelectedNode);
			string newParent = GetValue(AccTree.SelectedNode) + (type == AccNodeType.SubCodes ? "-" : "");
			fNewAccountCodeHandler.Invoke(newParent);
		}
	}

	private void imgAddSameLevel_Click(object sender, ImageClickEventArgs e)
	{
		// Uses the parent's code: for a selected "120-01" under "120" the prefix is "120-".
		// CheckActions enables this button only from level 2, so the parent is never a digit root.
		if (RCCoreLib.Assigned(AccTree.SelectedNode) && RCCoreLib.Assigned(fNewAccountCodeHandler))
			fNewAccountCodeHandler.Invoke(GetValue(AccTree.SelectedNode.Parent) + (GetAccType(AccTree.SelectedNode.Parent) == AccNodeType.SubCodes ? "-" : ""));
	}

	private void AccTree_NodeClicked(object sender, WebTreeNodeEventArgs e)
	{
	}

	private void AccTree_NodeChanged(object sender, WebTreeNodeEventArgs e)
	{
		ExpandNode(e.Node);
	}

	private void AccTree_NodeSelectionChanged(object sender, WebTreeNodeEventArgs e)
	{
		// Only nodes below the ledger level raise the event, so clicking a digit root or a
		// two-digit ledger reports nothing.
		if (e.Node.Level > 1 && RCCoreLib.Assigned(fAccountCodeSelectedHandler) && GetAccType(e.Node) != AccNodeType.Empty)
			fAccountCodeSelectedHandler.Invoke(GetValue(e.Node));
	}
	
	private void AccTree_NodeExpanded(object sender, WebTreeNodeEventArgs e)
	{
		ExpandNode(e.Node);
	}

	/// <summary>
	/// Roots and placeholders are ignored. A node is filled only while it is empty or still holds
	/// its placeholder, so expanding it again does not hit the data layer; ShowExpand drops the
	/// expander when nothing was found.
	/// </summary>
	private void ExpandNode(Node node)
	{
		switch (GetAccType(node))
		{
			case AccNodeType.Ledger:
				if (node.Nodes.Count == 0 || GetAccType(node.Nodes[0]) == AccNodeType.Fake)
				{
					FillMainCodes(node);
					node.ShowExpand = (node.Nodes.Count > 0);
				}
				break;

			case AccNodeType.SubCodes:
				if (node.Nodes.Count == 0 || GetAccType(node.Nodes[0]) == AccNodeType.Fake)
				{
					FillSubCodes(node);
					node.ShowExpand = (node.Nodes.Count > 0);
				}
				break;
		}
	}
	
	/// <summary>
	/// Replaces the children of a ledger node with the main account codes under its code. Each
	/// child is a SubCodes node whose text and key are the account code, and it gets a placeholder
	/// so it can be expanded later.
	/// </summary>
	private void FillMainCodes(Node parent)
	{
		parent.Nodes.Clear();
		
		MuPlanDAL masterDAL = UIObject.GetMainAccountCodes(GetValue(parent));
		if (masterDAL.Found)
		{
			while (!masterDAL.EOF)
			{
				Node child = CreateNode(masterDAL.AccountCode, AccNodeType.SubCodes, masterDAL.AccountCode, masterDAL.AccountCode, masterDAL.AccountKind);
				// The tooltip reads as the internal kind followed by the description.
				child.ToolTip = masterDAL.InternalAccountKind.ToString() + ": " + masterDAL.AccountDesc;
				SetCssClass(child, masterDAL.AccountKind);

				Node fake = CreateNode(masterDAL.AccountCode, AccNodeType.Fake, "@fake@", "@fake@", masterDAL.AccountKind);
				child.Nodes.Add(fake);
				
				parent.Nodes.Add(child);

				masterDAL.MoveNext();
			}
		}
	}

	private void FillSubCodes(Node parent)
	{
		parent.Nodes.Clear();

		// Fetches the codes directly under the parent's code, which is the same value DoFocus
		// builds as its dash-joined prefix.
		MuPlanDAL masterDAL = UIObject.GetSubAccCodes(GetValue(parent));
		if (masterDAL.Found)
		{ 
			while (!masterDAL.EOF)
			{
				Node child = CreateNode(masterDAL.AccountCode,  AccNodeType.SubCodes, masterDAL.AccountCode, masterDAL.AccountCode, masterDAL.AccountKind);
				child.ToolTip = masterDAL.InternalAccountKind.ToString() + ": " + masterDAL.AccountDesc;
				SetCssClass(child, masterDAL.AccountKind);

				// Subsidiary accounts are leaves: no placeholder and no expander. CheckActions blocks
				// adding a child under them as well.
				if (masterDAL.AccountKind != AccountKind.Subsidiary)
				{
					Node fake = CreateNode(masterDAL.AccountCode, AccNodeType.Fake, "@fake@", "@fake@", masterDAL.AccountKind);
					child.Nodes.Add(fake);
				}
				child.ShowExpand = masterDAL.AccountKind != AccountKind.Subsidiary;
				parent.Nodes.Add(child);

				masterDAL.MoveNext();
			}
		}
	}

	/// <summary>
	/// With no selection both add buttons stay enabled; the click handlers then do nothing because
	/// SelectedNode is null.
	/// </summary>
	private void CheckActions()
	{
		imgAddSameLevel.Enabled = imgAddSubLevel.Enabled = true;
		if (RCCoreLib.Assigned(AccTree.SelectedNode))
		{
			imgAddSameLevel.Enabled = AccTree.SelectedNode.Level > 1;
			// A root cannot take a child code, and neither can a Subsidiary account.
			imgAddSubLevel.Enabled = AccTree.SelectedNode.Level > 0 && GetAccKind(AccTree.SelectedNode) != AccountKind.Subsidiary;
		}
	}

	/// <summary>
	/// Kinds other than these three leave the node's existing CssClass as it is.
	/// </summary>
	private void SetCssClass(Node n, AccountKind ac)
	{
		if (ac == AccountKind.Ledger)
			n.CssClass = CssClassAccLedgerNode;
		else if (ac == AccountKind.Group)
			n.CssClass = CssClassAccGroupNode;
		else if (ac == AccountKind.Subsidiary)
			n.CssClass = CssClassAccSubsidiaryNode;
	}

	/// <summary>
	/// For a Tag of "4;120;Ledger" this returns "120".
	/// </summary>
	private string GetValue(Node n)
	{
		string[] ss = n.Tag.ToString().Split(';');
		return ss[1];
	}

	private AccNodeType GetAccType(Node n)
	{
		string[] ss = n.Tag.ToString().Split(';');
		// The first Tag part is the numeric type, such as "4" for SubCodes.
		return (AccNodeType)Enum.Parse(typeof(AccNodeType), ss[0]);
	}

	private AccountKind GetAccKind(Node n)
	{
		string[] ss = n.Tag.ToString().Split(';');
		// The third Tag part is the kind name written by string concatenation in CreateNode.
		return (AccountKind)Enum.Parse(typeof(AccountKind), ss[2]);
	}
	#endregion

	#region Tree_Functions

	/// <summary>
	/// Automatic load-on-demand, together with the placeholder children, lets nodes show as
	/// expandable before their codes are fetched.
	/// </summary>
	private void DrawDefaultTree()
	{
		AccTree.LoadOnDemand = LoadOnDemand.Automatic;
		AccTree.Expandable = true;
		AccTree.ClearAll();
		
		// Builds roots "1" to "9"; there is no "0" root.
		for (int index = 1; index <= 9; index++)
			AccTree.Nodes.Add(GetNode(index.ToString(), CssClassAccNavNode));
	}

	private Node CreateNode(string text, AccNodeType type, string data, string dataKey, AccountKind accKind)
	{
		Node node = new Node();
		node.Text = text;
		node.DataKey = dataKey;
		// Tag layout shared by all helpers: numeric type, data, kind name, separated by ";". The
		// code itself must not contain ";" or GetValue would return only part of it.
		node.Tag = (short)type + ";" + data + ";" + accKind;
		node.ShowExpand = true;
		
		return node;
	}

	private Node GetNode(string parentKey, string cssClass)
	{
		// The root is typed Empty, so selecting it raises no event and expanding it loads nothing.
		Node parent = CreateNode(parentKey, AccNodeType.Empty, parentKey, parentKey, AccountKind.Ledger);
		parent.CssClass = cssClass;

		// Root "3" gets ledgers "30" to "39", each with an empty-text placeholder.
		for (int index = 0; index <= 9; index++)
		{
			string key = parentKey + index.ToString();
			Node child = CreateNode(key, AccNodeType.Ledger, key, key, AccountKind.Ledger);
			child.CssClass = cssClass;
			
			Node fake = CreateNode("", AccNodeType.Fake, "@fake@", "@fake@", AccountKind.Ledger);
			child.Nodes.Add(fake);

			parent.Nodes.Add(child);
		}

		return parent;
	}

	private Node FindRootNode(string dataKey)
	{
		// Exact DataKey match on the top level only; returns null when no root fits.
		foreach (Node node in AccTree.Nodes)
			if (node.DataKey.Equals(dataKey))
				return node;

		return null;
	}

	/// <summary>
	/// Every call here passes level 1, and children are always at level 1 or deeper, so the
	/// recursive branch is never taken and only direct children are compared.
	/// </summary>
	private Node FindNode(Node parent, string dataKey, int level)
	{
		if (RCCoreLib.Assigned(parent) && RCCoreLib.Assigned(parent.Nodes))
		{
			foreach (Node node in parent.Nodes)
			{
				if (node.DataKey.Equals(dataKey))
					return node;

				if (node.Level < level)
					return FindNode(node, dataKey, level);
			}
		}
		return null;
	}

	#endregion
}
#endregion

namespace ASP
{
	/// <summary>
	/// Page-level class that builds the markup of the control on top of the code-behind class
	/// above.
	/// </summary>
	[CompilerGlobalScope()]
	public class nusercontrols_nptemelset_accounting_accountingcodetree_ascx : NUserControls_NPTemelSet_Accounting_AccountingCodeTree
	{
		private static bool @__initialized;

		[DebuggerNonUserCode()]
		public nusercontrols_nptemelset_accounting_accountingcodetree_ascx()
		{
			AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Accounting/AccountingCodeTree.ascx";
			// The static flag is set by the first instance and stays set for the process.
			if ((ASP.nusercontrols_nptemelset_accounting_accountingcodetree_ascx.@__initialized == false))
			{
				ASP.nusercontrols_nptemelset_accounting_accountingcodetree_ascx.@__initialized = true;
			}
		}
		
		[DebuggerNonUserCode()]
		private System.Web.UI.WebControls.ImageButton @__BuildControlimgCollapse()
		{
			System.Web.UI.WebControls.ImageButton @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.ImageButton();
			this.imgCollapse = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "imgCollapse";
			@__ctrl.ImageUrl = "~/NImages/NButtons/collapse_view.gif";
			return @__ctrl;
		}
		
		[DebuggerNonUserCode()]
		private System.Web.UI.WebControls.ImageButton @__BuildControlimgAddSameLevel()
		{
			System.Web.UI.WebControls.ImageButton @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.ImageButton();
			this.imgAddSameLevel = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "imgAddSameLevel";
			@__ctrl.ImageUrl = "~/NImages/NButtons/add_parent.gif";
			return @__ctrl;
		}
		
		[DebuggerNonUserCode()]
		private System.Web.UI.WebControls.ImageButton @__BuildControlimgAddSubLevel()
		{
			System.Web.UI.WebControls.ImageButton @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.ImageButton();
			this.imgAddSubLevel = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "imgAddSubLevel";
			@__ctrl.ImageUrl = "~/NImages/NButtons/add_child.gif";
			return @__ctrl;
		}
		
		[DebuggerNonUserCode()]
		private System.Web.UI.WebControls.Panel @__BuildControlPanel1()
		{
			System.Web.UI.WebControls.Panel @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Panel();
			this.Panel1 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "Panel1";
			@__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.None;
			@__ctrl.CssClass = "UltraWebToolbar";
			@__ctrl.Width = new System.Web.UI.WebControls.Unit(240, System.Web.UI.WebControls.UnitType.Pixel);
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			// Toolbar as a one-row table: collapse, add same level, add sub level, in that order.
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table cellpadding=\"0\" cellspacing=\"2\">\r\n        <tr>\r\n            <t" +
					"d class=\"toolsTD\">\r\n                "));
			System.Web.UI.WebControls.ImageButton __ctrl1 = this.__BuildControlimgCollapse();
			@__parser.AddParsedSubObject(__ctrl1);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td class=\"toolsTD\">\r\n                "));
			System.Web.UI.WebControls.ImageButton __ctrl2 = this.__BuildControlimgAddSameLevel();
			@__parser.AddParsedSubObject(__ctrl2);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td class=\"toolsTD\">\r\n                "));
			System.Web.UI.WebControls.ImageButton __ctrl3 = this.__BuildControlimgAddSubLevel();
			@__parser.AddParsedSubObject(__ctrl3);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
			return @__ctrl;
		}
		
		[DebuggerNonUserCode()]
		private Infragistics.WebUI.UltraWebNavigator.WebTreeAutoPostback @__BuildControl__control2()
		{
			Infragistics.WebUI.UltraWebNavigator.WebTreeAutoPostback @__ctrl;
			@__ctrl = new Infragistics.WebUI.UltraWebNavigator.WebTreeAutoPostback();
			// Only expand and change actions post back; collapse, drop and check stay on the
			// client.
			@__ctrl.NodeDropped = false;
			@__ctrl.NodeCollapsed = false;
			@__ctrl.NodeExpanded = true;
			@__ctrl.NodeChecked = false;
			@__ctrl.NodeChanged = true;
			return @__ctrl;
		}
		
		[DebuggerNonUserCode()]
		private Infragistics.WebUI.UltraWebNavigator.UltraWebTree @__BuildControlAccTree()
		{
			Infragistics.WebUI.UltraWebNavigator.UltraWebTree @__ctrl;
			@__ctrl = new Infragistics.WebUI.UltraWebNavigator.UltraWebTree();
			this.AccTree = @__ctrl;
			// The skin ID is set before ApplyStyleSheetSkin so the skin applies to this tree.
			@__ctrl.SkinID = "deneme";
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "AccTree";
			@__ctrl.AllowDrag = false;
			@__ctrl.AllowDrop = false;
			@__ctrl.AutoPostBack = true;
			// Clicking a node selects it without expanding it; expansion comes only from the
			// expander.
			@__ctrl.ExpandOnClick = false;
			@__ctrl.ImageDirectory = "~/NImages/ig_common/";
			Infragistics.WebUI.UltraWebNavigator.WebTreeAutoPostback __ctrl1 = this.__BuildControl__control2();
			@__ctrl.AutoPostBackFlags = __ctrl1;
			return @__ctrl;
		}
		
		[DebuggerNonUserCode()]
		private System.Web.UI.WebControls.Panel @__BuildControlATP()
		{
			System.Web.UI.WebControls.Panel @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Panel();
			this.ATP = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "ATP";
			@__ctrl.Width = new System.Web.UI.WebControls.Unit(240, System.Web.UI.WebControls.UnitType.Pixel);
			// Full-height panel that scrolls the tree when it outgrows the space.
			@__ctrl.Height = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
			@__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-top: 10px");
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
			Infragistics.WebUI.UltraWebNavigator.UltraWebTree __ctrl1 = this.__BuildControlAccTree();
			@__parser.AddParsedSubObject(__ctrl1);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
			return @__ctrl;
		}
		
		[DebuggerNonUserCode()]
		private void @__BuildControlTree(ASP.nusercontrols_nptemelset_accounting_accountingcodetree_ascx @__ctrl)
		{
			// The toolbar panel is added before the tree panel, which sets their order on the
			// page.
			System.Web.UI.WebControls.Panel __ctrl1 = this.__BuildControlPanel1();
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(__ctrl1);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
			System.Web.UI.WebControls.Panel __ctrl2 = this.__BuildControlATP();
			@__parser.AddParsedSubObject(__ctrl2);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
		}
		
		[DebuggerNonUserCode()]
		protected override void FrameworkInitialize()
		{
			// The base initialisation runs first, and then the child controls are built into this
			// control.
			base.FrameworkInitialize();
			this.@__BuildControlTree(this);
		}
	}
}
