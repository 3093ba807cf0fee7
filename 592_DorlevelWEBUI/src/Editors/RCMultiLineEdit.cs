/*
 * Wraps TextBox as a plain-text multi-line editor that plugs into the data, value and navigation
 * interfaces. CreateChildControls forces multi-line mode, turns off browser autocomplete and
 * blocks Enter on the client. OnLoad runs the common data setup, subscribes to register scripts
 * once the page's library form has loaded, and adds client length limits. When RCWCCommon calls
 * for a read-only render, the text is written through RenderAsReadOnly instead of as a text area.
 */
using System;

using System.ComponentModel;
using System.Resources;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.UI.Editors {
	[RCDescAttribute(0, "Dorlevel multi-line plain text editor")]
	[ToolboxData("<{0}:RCMultiLineEdit runat=server></{0}:RCMultiLineEdit>")]
	public sealed class RCMultiLineEdit : TextBox, IDataAware, IValueManagement, INECOPOPUIImplementation, IRCWebControl, IContentDataManagement, ICollectContentData, IAsyncNavigate
	{
		private void RCMultiLineEdit_OnAfterLibraryFormLoad(object sender, EventArgs e)		{
			// Runs from the page event subscribed in OnLoad and registers the shared script and
			// this editor's embedded script.
			RCWCCommon.RegisterCommonScript(this);
			RCWCCommon.RegisterClientScriptControlResource(this, "Editors.RCMultiLineEdit.js");
		}

		void ControlMaxLength()
		{
			// Only a positive MaxLength emits the limit and the key, paste and before-paste
			// handlers; with zero, none are added.
			if (MaxLength > 0)
			{
				Attributes.Add("maxLength", MaxLength.ToString());
				Attributes.Add("onkeypress", "doKeyPress(this);");
				Attributes.Add("onbeforepaste", "doBeforePaste(this);");
				Attributes.Add("onpaste", "doPaste(this);");
			}
		}

		protected override void OnInit(EventArgs e) {
			base.OnInit(e);
			RCWEBCoreLib.RegisterNavigateEvents(this);
		}


		protected override void Render(HtmlTextWriter output)		{
			if (RCWCCommon.CheckReadOnlyRender(this))			{
				RCWCCommon.RenderAsReadOnly(this, output, this.Text);
				return;
			}
            base.Render(output);
        }

    
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Ensures CreateChildControls has run, so TextMode and AutoCompleteType are fixed
            // before the common setup.
            EnsureChildControls();
            RCWCCommon.CommonInitDBOnLoad(this);
            RCWEBCoreLib.AsRCPage(Page).OnAfterLibraryFormLoad += new EventHandler(RCMultiLineEdit_OnAfterLibraryFormLoad);

            ControlMaxLength();

        }

		#region Overriden Methods

		protected override void CreateChildControls()
		{
			base.CreateChildControls();
            TextMode = TextBoxMode.MultiLine;
			AutoCompleteType = AutoCompleteType.None;
            // Returning false for key code 13 cancels Enter, so no line breaks can be typed.
            Attributes.Add("onkeydown", "return (event.keyCode!=13);");
		}
		#endregion

		#region Public Properties

        /// <summary>
        /// Hidden from the designer and code completion because CreateChildControls resets it to
        /// MultiLine anyway.
        /// </summary>
        [Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DefaultValue(TextBoxMode.MultiLine)]
        public new TextBoxMode TextMode
		{
			get { return base.TextMode; }
			set { base.TextMode = value; }
		}

		public bool DBReadOnly
		{
			get { return false; }
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [DefaultValue(AutoCompleteType.None)]
        public new AutoCompleteType AutoCompleteType {
			get { return base.AutoCompleteType; }
			set { base.AutoCompleteType = value; }
		}

		[DorlevelCategory]
		[DefaultValue("")]
		[Bindable(true)]
		[Localizable(true)]
		public string UIPOPKey
		{
            // Stored in ViewState through UIPOPUtil.
            get { return UIPOPUtil.GetPopKey(ViewState); }
            set { UIPOPUtil.SetPopKey(ViewState, value); }
        }
		#endregion

		#region INECOPOPUIImplementation Members

		public void DoPopOperation()
		{
            UIPOPUtil.EnableAutoComplete(this);
            UIPOPUtil.EnabledValidation(this);
            UIPOPUtil.EnabledLangRes(this, "ToolTip");
            UIPOPUtil.EnabledToolTipDescription(this);
            UIPOPUtil.EnabledMaxLength(this);
            UIPOPUtil.EnableDynamicInterface(this);
		}
		#endregion

		#region IValueManagement Members

		public object GetValue() {
			return this.Text;
		}

		public void SetValue(object Value) {
			// Null becomes empty text.
			this.Text = RCCoreLib.Assigned(Value) ? Value.ToString() : string.Empty;
		}

		#endregion

		#region IDataAware Members

		private string fDatafield = string.Empty;

		[DorlevelCategory]
		[DefaultValue("")]
		public string DataField
		{
			get { return fDatafield; }
			set { fDatafield = value; }
		}


		public void RCDSDataChange(RCDataState currentState, System.Data.DataTable dataTable)
		{
			RCWCCommon.SetInnerValue(this, dataTable);
		}

		private string fDatasourceID = string.Empty;

		[DefaultValue("")]
        [TypeConverter("System.Web.UI.Design.WebControls.DataSourceIDConverter")]
		[IDReferenceProperty(typeof(DataSourceControl)),
		NotifyParentProperty(true)]
		[DorlevelCategory]
		public string DataSourceID
		{
			get { return fDatasourceID; }
			set
			{
				fDatasourceID = value;
			}
		}

		#endregion

		#region IAsyncNavigate Members

		void IAsyncNavigate.AsyncNavigate(object sender, NavigateDataEventArgs e)
		{
			// Reads the value that CollectContentData stored under this control's UniqueID; a
			// missing value leaves the current text unchanged.
			object val = e.GetData(UniqueID, "value");
			if (RCCoreLib.Assigned(val))
				SetValue(val);
		}

		#endregion


		#region ICollectContentData Members

		void ICollectContentData.CollectContentData(object sender, NavigateDataEventArgs e)
		{
			// Stores the current text under UniqueID so that AsyncNavigate can restore it.
			e.AddData(UniqueID, "value", GetValue());
		}

		#endregion

        #region IRCWebControl Members

        [DefaultValue(true), Browsable(false)]
        public bool TabStop
        {
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "TabStop", true); }
            set { ViewState["TabStop"] = value; }
        }
        #endregion
    }
}
