/*
 * Builds a server text editor on the Infragistics WebTextEdit and adds data binding, lookup
 * support, a code-link shortcut and a client-side script object. On each request, OnInit registers
 * navigate events. OnLoad forces child creation, which applies SetDefaults, runs the common
 * database initialization and subscribes to the page's OnAfterLibraryFormLoad, where lookup wiring
 * happens. OnPreRender registers scripts and creates a client object named by JSObjName. Render
 * either writes a read-only view or wraps the base editor in a one-row table with optional button
 * and link cells. Most settings live in ViewState so they survive postbacks, and the text
 * round-trips during navigation under the key pair (UniqueID, "text").
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.Web;

using System.Web.UI;
using System.Web.UI.WebControls;

using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.UltraWebGrid;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Core.UI;
using Dorlevel.WEB;
using Dorlevel.WEB.UI.Common;
using System.ComponentModel.Design;

using System.Collections;
using System.Data;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.WEB.UI.Editors
{
    [Serializable, ToolboxData("<{0}:RCTextEdit runat=server></{0}:RCTextEdit>"), RCDesc("Dorlevel text edit")]
    public class RCTextEdit : WebTextEdit, IDataAware, IValueManagement, Dorlevel.Core.UI.INECOPOPUIImplementation, IRCLookupEditor, IPlatformLookUpEditor, IRCWebControl, IContentDataManagement, ICollectContentData, IAsyncNavigate
    {
        /// <summary>
        /// DataField and DataSourceID are kept in plain fields, not ViewState, so a value assigned
        /// in code is lost on postback unless it is assigned again on that request.
        /// </summary>
        private string fDatafield = "";
        private string fDatasourceID = "";
        /// <summary>
        /// Runs from CreateChildControls, so these assignments replace any earlier values for the
        /// same properties, including values set in markup. Most of them match the DefaultValue
        /// attributes on the hidden properties below.
        /// </summary>
        private void SetDefaults()
        {

            

            AllowAltPlusDigits = false;
            UseBrowserDefaults = true;
            BrowserTarget = BrowserTarget.Auto;
            HideEnterKey = false;
            Section508Compliant = true;
            EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            StyleSetName = "";
            StyleSetPath = "";
            EnableViewState = true;

            // Focusing the editor leaves the current text unselected.
            SelectionOnFocus = SelectionOnFocus.None;
        }


		/// <summary>
		/// Runs after the page's library form load. Lookup preparation needs both CallerUI and
		/// DescriptionObjID to be assigned, but the common script is registered in every case.
		/// </summary>
		private void RCTextEdit_OnAfterLibraryFormLoad(object sender, EventArgs e)
		{
            if(RCCoreLib.Assigned(CallerUI) && RCCoreLib.Assigned(DescriptionObjID))
            {
                LookUpCallBackHelper.PrepareEditor(this);
            }
            RCWCCommon.RegisterCommonScript(this);
		}


        private string GetClientID()
        {
            return ClientID;
        }

        /// <summary>
        /// Base initialization runs first, and then the control is registered for navigate events.
        /// This lets the AsyncNavigate and CollectContentData members below take part in
        /// navigation.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            RCWEBCoreLib.RegisterNavigateEvents(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Forces CreateChildControls, and with it SetDefaults, to run if it has not already.
            // Defaults are then in place before the common database initialization reads the
            // control.
            EnsureChildControls();

			RCWCCommon.CommonInitDBOnLoad(this);

            // AsRCPage is applied to the hosting page. The handler is attached on every load
            // because each request builds a new control instance.
            RCWEBCoreLib.AsRCPage(Page).OnAfterLibraryFormLoad += RCTextEdit_OnAfterLibraryFormLoad;
        }


        /// <summary>
        /// After the base value-change handling, the lookup description is reloaded so the linked
        /// description reflects the new value.
        /// </summary>
        protected override void OnValueChange()
        {
            base.OnValueChange();

            LookUpCallBackHelper.LoadLookUpDesc(this);
        }


        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            SetDefaults();
        }

        /// <summary>
        /// The common script is registered here as well as in the after-load handler, and then the
        /// editor's embedded script resource is registered.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            RCWCCommon.RegisterCommonScript(this);

			RCWCCommon.RegisterClientScriptControlResource(this, "Editors.RCTextEdit.js");


            // The braces are passed as format arguments because literal braces in a String.Format
            // pattern would need escaping. Example: with UniqueID and ClientID both "txtName",
            // this yields "Sys.Application.add_load(function(){ txtNameObj=new
            // RCTextEdit('txtName'); });".
            var script = String.Format(  "Sys.Application.add_load(function(){0} {1}=new RCTextEdit('{2}'); {3});", "{", JSObjName, GetClientID(), "}");

            // JSObjName is also the registration key, so each control registers its startup script
            // once.
            RCWEBCoreLib.RegisterStartupScript(this, JSObjName, script);
        }

        /// <summary>
        /// Derived as UniqueID + "Obj", for example "txtName" becomes "txtNameObj". It serves both
        /// as the client variable name and as the startup-script key.
        /// </summary>
        public string JSObjName { get { return UniqueID + "Obj"; } }

        protected override void Render(HtmlTextWriter output)
        {
			// In read-only mode only the Text is written, with no table, custom button or code
			// link.
			if (RCWCCommon.CheckReadOnlyRender(this))
			{
				RCWCCommon.RenderAsReadOnly(this, output, this.Text);
				return;
				
			}
		    // Attributes queued on the writer apply to the next RenderBeginTag. These therefore go
		    // on the table, which carries ClientID as its id.
		    output.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
            output.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
            output.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            output.RenderBeginTag(HtmlTextWriterTag.Table);
            output.RenderBeginTag(HtmlTextWriterTag.Tr);
            output.RenderBeginTag(HtmlTextWriterTag.Td);
            base.Render(output);
            output.RenderEndTag();
            if (ShowCustomButton)
            {
                // The padding is queued before the td tag, so it styles the cell. The class, src
                // and onclick attributes that follow apply to the img.
                output.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, "1px");
                output.RenderBeginTag(HtmlTextWriterTag.Td);
                output.AddAttribute(HtmlTextWriterAttribute.Class, "compCustButtons");
                output.AddAttribute(HtmlTextWriterAttribute.Src, RCWEBCoreLib.GetImagePath("NButtons/table_row_16x16.PNG"));
                // CustomButtonOnClicked is written as raw client script in the onclick attribute.
                output.AddAttribute(HtmlTextWriterAttribute.Onclick, CustomButtonOnClicked);
                output.RenderBeginTag(HtmlTextWriterTag.Img);
                output.RenderEndTag();
                output.RenderEndTag();
            }

            // The code link appears only when CodeId is set, the link factory accepts it and
            // GetValue is non-null, which means the text is non-empty. A business-control
            // container must also be found.
            if (RCCoreLib.Assigned(CodeId) && CodeLinkPageFactory.CheckUrl(CodeId) && RCCoreLib.Assigned(GetValue()))
            {
                var container = RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(this) as IBusinessControlContainer;
                if(RCCoreLib.Assigned(container))
                {
                    TableCell codelinkCell = new TableCell();
                    codelinkCell.CssClass = "compCustButtons";
                    HyperLink hp = new HyperLink();
                    hp.Target = "_blank";
                    // Single-entry parameter table keyed by CodeId. For example, CodeId "Customer"
                    // with value "C001" gives hParam["Customer"] = "C001".
                    Hashtable hParam = new Hashtable(1);
                    hParam[CodeId] = GetValue();
                    hp.NavigateUrl = CodeLinkPageFactory.GetNavigateURLForFindRecord(CodeId, container.LogonDetail, hParam);
                    hp.ImageUrl = RCWEBCoreLib.GetImagePath("Shortcut.png");

                    codelinkCell.Controls.Add(hp);
                    // The cell is rendered straight into the open row instead of being added to
                    // the control tree.
                    codelinkCell.RenderControl(output);
                }

            }



            // Closes the row and then the table opened above.
            output.RenderEndTag();
            output.RenderEndTag();
        }

        /// <summary>
        /// Stored in ViewState under the key "CodeIdPage" and read back as "" when absent.
        /// </summary>
        [Bindable(true), DorlevelCategory, DefaultValue(false)]
        public string CodeId
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "CodeIdPage", "");
            }
            set
            {
                ViewState["CodeIdPage"] = value;
            }
        }

        /// <summary>
        /// When true, Render adds an image cell after the editor.
        /// </summary>
        [DefaultValue(false), Browsable(false)]
        public bool ShowCustomButton
        {
            get
            {
                return RCWEBCoreLib.GetValue<bool>(ViewState, "ShowCustomButton", false);
            }
            set
            {
                ViewState["ShowCustomButton"] = value;
            }
        }
        /// <summary>
        /// Client script string used as the custom button's onclick handler.
        /// </summary>
        [DefaultValue(false), Browsable(false)]
        public string CustomButtonOnClicked
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "CustomButtonOnClicked", "");
            }
            set
            {
                ViewState["CustomButtonOnClicked"] = value;
            }
        }


        #region Hide WebTextEdit public Properties
        /// <summary>
        /// These members hide base members with "new" and are kept out of the designer and
        /// IntelliSense. Through an RCTextEdit reference, About always returns null. A base-typed
        /// reference still reaches the Infragistics member.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new object About { get { return null; } }


        /// <summary>
        /// Only a getter is declared, so this property cannot be assigned through an RCTextEdit
        /// reference.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new ButtonsAppearance ButtonsAppearance { get { return base.ButtonsAppearance; } }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new event CustomButtonPressHandler CustomButtonPress { add { base.CustomButtonPress += value; } remove { base.CustomButtonPress -= value; } }


        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new StylePreset StylePreset { get { return base.StylePreset; } set { base.StylePreset = value; } }


        /// <summary>
        /// This DefaultValue and the others in this region match what SetDefaults assigns, so
        /// designer serialization treats those values as defaults.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue(false)]
        public new bool HideEnterKey { get { return base.HideEnterKey; } set { base.HideEnterKey = value; } }


        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue(true)]
        public new bool UseBrowserDefaults { get { return base.UseBrowserDefaults; } set { base.UseBrowserDefaults = value; } }


        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue(true)]
        public new bool Section508Compliant { get { return base.Section508Compliant; } set { base.Section508Compliant = value; } }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue(BrowserTarget.Auto)]
        public new BrowserTarget BrowserTarget { get { return base.BrowserTarget; } set { base.BrowserTarget = value; } }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new Infragistics.WebUI.Shared.BorderDetails BorderDetails { get { return base.BorderDetails; } }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new Infragistics.WebUI.Shared.Padding Padding { get { return base.Padding; } }


        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue(Infragistics.WebUI.Shared.DefaultableBoolean.False)]
        public new Infragistics.WebUI.Shared.DefaultableBoolean EnableAppStyling { get { return base.EnableAppStyling; } set { base.EnableAppStyling = value; } }


        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue("")]
        public new string StyleSetName { get { return base.StyleSetName; } set { base.StyleSetName = value; } }


        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue("")]
        public new string StyleSetPath { get { return base.StyleSetPath; } set { base.StyleSetPath = value; } }

        
        /// <summary>
        /// Overridden with a getter only and hidden from designers.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public override SpinButtons SpinButtons { get { return base.SpinButtons; } } 

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue(false)]
        public override bool AllowAltPlusDigits { get { return base.AllowAltPlusDigits; } set { base.AllowAltPlusDigits = value; } }

        /// <summary>
        /// Passes straight through to the base Text. It is only hidden from the property grid.
        /// </summary>
        [Browsable(false)]
        public override string Text { get { return base.Text; } set { base.Text = value; } }

        #endregion

        #region IPopAware Members


        /// <summary>
        /// Applies each UIPOPUtil feature to this editor in a fixed sequence: password, validation,
        /// auto-complete, lookup, ToolTip language resource, max length, dynamic interface and code
        /// id.
        /// </summary>
        public void DoPopOperation()
        {

            UIPOPUtil.EnablePassword(this);
            UIPOPUtil.EnabledValidation(this);
            UIPOPUtil.EnableAutoComplete(this);
            UIPOPUtil.EnabledLookUp(this);
            UIPOPUtil.EnabledLangRes(this, "ToolTip");
            UIPOPUtil.EnabledMaxLength(this);
            UIPOPUtil.EnableDynamicInterface(this);
            UIPOPUtil.EnabledCodeId(this);

        }
        /// <summary>
        /// Stored and read back through UIPOPUtil against this control's ViewState.
        /// </summary>
        [DorlevelCategory, Bindable(true), Localizable(true), DefaultValue("")]
        public string UIPOPKey 
        {
            get { return UIPOPUtil.GetPopKey(ViewState);}
            set { UIPOPUtil.SetPopKey(ViewState, value); }
        }

        #endregion

        #region IDBAware Members
        // readonly properties for database settings
        public bool DBReadOnly
        {
            // Always false, whatever the database settings are.
            get { return false; }
        }


        #endregion

        #region IValueAware Members

        public object GetValue()
        {
            // Checks Text but returns Value. Empty text gives null even if Value holds something.
            return RCCoreLib.Assigned(Text) ? Value : null;
        }
        

        /// <summary>
        /// The parameter named Value shadows the property, so "this.Value" is required to target
        /// the property. A null argument clears the editor with an empty string.
        /// </summary>
        public void SetValue(object Value)
        {
            this.Value = RCCoreLib.Assigned(Value) ? Value : string.Empty;
        }

        #endregion

        #region IDataAware Members

        [DorlevelCategory, DefaultValue("")]
        public String DataField {
            get { return fDatafield ; }
            set { fDatafield = value ; }
        }


        [TypeConverter(typeof(System.Web.UI.Design.WebControls.DataSourceIDConverter)), IDReferenceProperty(typeof(DataSourceControl)), DefaultValue(""), NotifyParentProperty(true),DorlevelCategory]
        public String DataSourceID {
            get { return fDatasourceID; }
            set { fDatasourceID = value; }
        }

		/// <summary>
		/// The data state is ignored, and the value comes from the data table through
		/// SetInnerValue.
		/// </summary>
		public void RCDSDataChange(RCDataState currentState, System.Data.DataTable dataTable)
		{
			RCWCCommon.SetInnerValue(this, dataTable);
		}


        [Browsable(false)]
        public RCDataSource DataSource
        {
            get
            {
                // Resolved by FindControl with the stored ID and cast to RCDataSource. A missing
                // control yields null, and a control of another type makes the cast throw.
                return (RCDataSource)FindControl(fDatasourceID);
            }
        }
        #endregion

        #region IDynamicLookupEditor Members



		/// <summary>
		/// Backing delegate for the OnLookUpFilter event. It is unassigned until a handler
		/// subscribes.
		/// </summary>
		private LookUpFilterEventType fOnLookUpFilter;

        /// <summary>
        /// Returns null when no handler is attached. Otherwise all handlers share one args object
        /// and the Filter left in it is returned, so the last handler to set Filter wins.
        /// </summary>
        public SQLFilter GetDynamicLookUpFilter()
        {
            if (RCCoreLib.NotAssigned(fOnLookUpFilter))
                return null;

            var e = new Dorlevel.WEB.UI.Common.LookUpFilterEventArgs();
            fOnLookUpFilter(e);
            return e.Filter;
        }

		[Browsable(true), DorlevelCategory]
		public event LookUpFilterEventType OnLookUpFilter
        {
			add { fOnLookUpFilter += value; }
			remove { fOnLookUpFilter -= value; }
        }



        [DefaultValue(""), Browsable(false)]
        public string CallerUI
        {
            get
            {
                // The getter passes no default value, unlike CodeId and TabStop.
                return RCWEBCoreLib.GetValue<string>(ViewState, "CallerUI");
            }
            set
            {
                // StateBag.Add replaces an existing entry. The stored value is then read back to
                // decide on the button: null or empty hides the lookup button, and anything else
                // shows it.
                ViewState.Add("CallerUI", value);
                if(RCCoreLib.NotAssigned(CallerUI))
                {
                    RCWCCommon.HideLookupButton(this);
                }
                else
                {
                    RCWCCommon.ShowLookupButton(this);
                }
                
            }
		}
        /// <summary>
        /// Delegates to the shared lookup-button logic for the given page.
        /// </summary>
        public void ApplyButtonChange(Page page)
        {
            RCWCCommon.ApplyLUButtonChange(this, page);
        }
        [DefaultValue(false), DorlevelCategory]
        public bool IsMultipleSelection
        {
            get
            {
                return RCWEBCoreLib.GetValue<bool>(ViewState, "IsMultipleSelection");

            }
            set
            {
                ViewState["IsMultipleSelection"] = value;
            }
        }

        /// <summary>
        /// Together with CallerUI, this decides whether the after-load handler prepares the lookup.
        /// </summary>
        [DefaultValue(""), DorlevelCategory("Lookup")]
        public string DescriptionObjID
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "DescriptionObjID");
                
            }
            set
            {
                ViewState.Add("DescriptionObjID", value);
                
            }
        }
        [DefaultValue(""), Browsable(false)]
        public string ReturnColDBFields
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "ReturnColDBFields");

            }
            set
            {
                ViewState.Add("ReturnColDBFields", value);

            }
        }

        [DefaultValue(""), Browsable(false)]
        public string DescriptionDBFields
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "DescriptionDBFields");

            }
            set
            {
                ViewState.Add("DescriptionDBFields", value);

            }
        }

        [DefaultValue(""), Browsable(false)]
        public string BeforeLaunchLookupJS
        {
            get 
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "BeforeLaunchLookupJS");

            }
            set 
            {
                ViewState.Add("BeforeLaunchLookupJS", value);

            }
        }
        [DefaultValue(""), Browsable(false)]
        public string AfterLaunchLookupJS
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "AfterLaunchLookupJS");
            }
            set
            {
                ViewState.Add("AfterLaunchLookupJS", value);
            }
        }

        [DefaultValue(""), Browsable(false)]
        public string OwnerGridJSObjName
        {
            get
            {
                // The ViewState key "GridJSObjName" differs from the property name. Keep the key
                // unchanged so existing ViewState still reads back.
                return RCWEBCoreLib.GetValue<string>(ViewState, "GridJSObjName");
            }
            set
            {
                ViewState.Add("GridJSObjName", value);
            }
        }

        #endregion



        #region IAsyncNavigate Members

        /// <summary>
        /// Reads the "text" entry saved under this control's UniqueID. The current Text is
        /// overwritten only when an entry is assigned, so missing data leaves the text as it is.
        /// </summary>
        void IAsyncNavigate.AsyncNavigate(object sender, NavigateDataEventArgs e)
        {
            object value = e.GetData(UniqueID, "text");
            if (RCCoreLib.Assigned(value))
                Text = value.ToString();
        }

        #endregion

        #region ICollectContentData Members

        void ICollectContentData.CollectContentData(object sender, NavigateDataEventArgs e)
        {
            // Writes under the same (UniqueID, "text") pair that AsyncNavigate reads, so the two
            // keys must stay in step.
            e.AddData(UniqueID, "text", Text);
        }

        #endregion

        [DefaultValue(true), Browsable(false)]
        public bool TabStop {
            // Defaults to true when ViewState has no entry.
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "TabStop", true); }
            set { ViewState["TabStop"] = value; }
        }
    }
}
