/*
 * Wraps the Infragistics UltraWebTree with fixed defaults and a page-level client object. OnInit
 * runs CreateChildControls through EnsureChildControls, which sets animation, load-on-demand,
 * styling and postback options. Unless in design mode, OnInit then localizes the alternate text of
 * the expand and collapse images. OnLoad creates the client object and routes node selection
 * changes to it, while the page's OnAfterLibraryFormLoad event registers the scripts. Many base
 * properties are redeclared with new to hide them or to give them designer defaults.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.UltraWebNavigator;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Common;
using System.Web;

namespace Dorlevel.WEB.UI.Tree
{
	[ToolboxData("<{0}:RCWebTree runat=server></{0}:RCWebTree>"), RCDesc(0,"Dorlevel text edit")]
	public sealed class RCWebTree : UltraWebTree, IRCWebControl, INECOPOPUIImplementation
	{
		/// <summary>
		/// Client variable name; for example ID tree1 gives tree1Obj.
		/// </summary>
		private string JSObjName()
		{
			return this.ID + "Obj";
		}

		private void RCWebTree_OnAfterLibraryFormLoad(object sender, EventArgs e)
		{
			RCWCCommon.RegisterClientScriptControlResource(this,"Tree.RCWebTree.js");
			RCWCCommon.RegisterCommonScript(this);
		}

		/// <summary>
		/// Binds language resources 3881 and 3882 to the AlternateText of the expand and collapse
		/// images through a language bag prepared for this tree.
		/// </summary>
		private void SetExpandCollapseAlternateText()
		{
			LanguageBagExtender languageBag = LanguageBagExtender.PrepareNewBag(this);
			languageBag.AddObjectPropRes(base.Images.ExpandImage, new Dorlevel.Core.LanguageResource(3881), "AlternateText");
			languageBag.AddObjectPropRes(base.Images.CollapseImage, new Dorlevel.Core.LanguageResource(3882), "AlternateText");
		}
		/// <summary>
		/// The startup script, registered under key tree1ObjJS for ID tree1, creates the object
		/// whose WebTree_AfterNodeSelectionChange method handles selection, so both must use the
		/// same JSObjName.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			RCWEBCoreLib.AsRCPage(this.Page).OnAfterLibraryFormLoad += new EventHandler(RCWebTree_OnAfterLibraryFormLoad);
			string objectScriptBlock = JSObjName() + " = new RCWebTree();";
			base.ClientSideEvents.AfterNodeSelectionChange = JSObjName() + ".WebTree_AfterNodeSelectionChange";
			RCWEBCoreLib.RegisterStartupScript(this, JSObjName() + "JS", objectScriptBlock);
		}
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);

			this.EnsureChildControls();

			if (!this.DesignMode)
			{
				this.SetExpandCollapseAlternateText();
			}
		}
		/// <summary>
		/// Runs during OnInit, after declarative attributes are applied, so these values replace
		/// markup settings for the same properties.
		/// </summary>
		protected override void CreateChildControls()
		{
			this.ExpandAnimation = ExpandAnimation.Decelerate;
			this.ExpandOnClick = true;
			this.FullNodeSelect = true;
			this.LoadOnDemand = LoadOnDemand.Automatic;
			this.LoadOnDemandPrompt = "<b>Yükleniyor...</b>";
			this.Section508Compliant = true;
			this.WebTreeTarget = WebTreeTarget.HierarchicalTree;
			this.Indentation = 20;
			this.DataKeyOnClient = true;
			// Checking, collapsing and dropping nodes trigger no automatic postback.
			this.AutoPostBackFlags.NodeChecked = false;
			this.AutoPostBackFlags.NodeCollapsed = false;
			this.AutoPostBackFlags.NodeDropped = false;
			// Style set read from ~/RCResource/; the style properties are hidden from the designer
			// below.
			StyleSetName = "Office2007Silver";
			StyleSetPath = "~/RCResource/";
			this.EnableAppStyling = DefaultableBoolean.True;
			base.CreateChildControls();
		}
		/// <summary>
		/// Always null and hidden from the designer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public object About
		{
			get
			{
				return null;
			}
		}
		[DefaultValue(DefaultableBoolean.False), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public new DefaultableBoolean EnableAppStyling
		{
			get
			{
				return base.EnableAppStyling;
			}
			set
			{
				base.EnableAppStyling = value;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never), DefaultValue(""), Browsable(false)]
		public new string StyleSetName
		{
			get
			{
				return base.StyleSetName;
			}
			set
			{
				base.StyleSetName = value;
			}
		}
		[DefaultValue(""), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public new string StyleSetPath
		{
			get
			{
				return base.StyleSetPath;
			}
			set
			{
				base.StyleSetPath = value;
			}
		}
		/// <summary>
		/// Getter-only redeclarations, so the paddings cannot be set through this type.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public new Padding Padding
		{
			get
			{
				return base.Padding;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public new Padding NodePaddings
		{
			get
			{
				return base.NodePaddings;
			}
		}
		/// <summary>
		/// DorlevelCategory properties stay visible in the property grid. The hidden ones above are
		/// fixed by CreateChildControls.
		/// </summary>
		[DorlevelCategory]
		[DefaultValue(ExpandAnimation.Decelerate)]
		public new ExpandAnimation ExpandAnimation
		{
			get
			{
				return base.ExpandAnimation;
			}
			set
			{
				base.ExpandAnimation = value;
			}
		}
		[DefaultValue(true), DorlevelCategory]
		public new bool ExpandOnClick
		{
			get
			{
				return base.ExpandOnClick;
			}
			set
			{
				base.ExpandOnClick = value;
			}
		}
		[DefaultValue(true), DorlevelCategory]
		public new bool FullNodeSelect
		{
			get
			{
				return base.FullNodeSelect;
			}
			set
			{
				base.FullNodeSelect = value;
			}
		}
		[DefaultValue(LoadOnDemand.Automatic), DorlevelCategory]
		public new LoadOnDemand LoadOnDemand
		{
			get
			{
				return base.LoadOnDemand;
			}
			set
			{
				base.LoadOnDemand = value;
			}
		}
		[DorlevelCategory]
		[DefaultValue("<b>Yükleniyor...</b>")]
		public new string LoadOnDemandPrompt
		{
			get
			{
				return base.LoadOnDemandPrompt;
			}
			set
			{
				base.LoadOnDemandPrompt = value;
			}
		}
		[DefaultValue(true)]
		public new bool Section508Compliant
		{
			get
			{
				return base.Section508Compliant;
			}
			set
			{
				base.Section508Compliant = value;
			}
		}
		[DefaultValue(WebTreeTarget.HierarchicalTree)]
		public new WebTreeTarget WebTreeTarget
		{
			get
			{
				return base.WebTreeTarget;
			}
			set
			{
				base.WebTreeTarget = value;
			}
		}
		[DefaultValue(20), DorlevelCategory]
		public new int Indentation
		{
			get
			{
				return base.Indentation;
			}
			set
			{
				base.Indentation = value;
			}
		}
		[DorlevelCategory, DefaultValue(true)]
		public new bool DataKeyOnClient
		{
			get
			{
				return base.DataKeyOnClient;
			}
			set
			{
				base.DataKeyOnClient = value;
			}
		}
		#region " INECOPOPUIImplementation "
		/// <summary>
		/// Stored in ViewState through UIPOPUtil, so it survives postbacks.
		/// </summary>
		public string UIPOPKey
		{
			get
			{
				return UIPOPUtil.GetPopKey(this.ViewState);
			}
			set
			{
				UIPOPUtil.SetPopKey(this.ViewState, value);
			}
		}

		/// <summary>
		/// Delegates to UIPOPUtil.EnabledValidation for this tree.
		/// </summary>
		public void DoPopOperation()
		{
			UIPOPUtil.EnabledValidation(this);
		}

		#endregion

		/// <summary>
		/// Read from ViewState, returning false when it was never set.
		/// </summary>
		[Browsable(false), DefaultValue(true)]
		public bool TabStop
		{
			get
			{
				return RCWEBCoreLib.GetValue<bool>(this.ViewState, "TabStop", false);
			}
			set
			{
				this.ViewState["TabStop"] = value;
			}
		}
	}
}
