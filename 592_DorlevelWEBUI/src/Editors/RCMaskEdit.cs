/*
 * A masked edit box built on the Infragistics WebMaskEdit that takes part in the platform's data
 * binding, value management, lookup and async navigation contracts. CreateChildControls applies a
 * fixed set of mask defaults, and many of the same base properties are re-declared so they are
 * hidden from the designer and code completion. OnLoad subscribes to the page's after-library-load
 * event and runs common data binding. OnPreRender registers the script resource and a startup
 * script that creates a client object named after UniqueID, and Render switches to read-only
 * output when the common rule says so. Values flow through GetValue and SetValue, and lookup
 * settings are kept in ViewState.
 */
using System.Data;
using System.Web.UI;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI.Common;


namespace Dorlevel.WEB.UI.Editors
{

    /// <summary>
    /// Masked edit supporting NECO App model
    /// </summary>
    [RCDesc(0, "Dorlevel masked editor, helps you to set formatted text")]
    [System.Web.UI.ToolboxData("<{0}:RCMaskEdit runat=server></{0}:RCMaskEdit>")]
    public class RCMaskEdit : WebMaskEdit, IDataAware, IValueManagement,
        INECOPOPUIImplementation, IRCLookupEditor, IPlatformLookUpEditor, IRCWebControl,
        IContentDataManagement, ICollectContentData, IAsyncNavigate
    {
        #region Definitions

        /// <summary>
        /// Both names default to empty strings. DataSource passes fDatasourceID to FindControl as
        /// it is.
        /// </summary>
        string fDatafield = "";
        string fDatasourceID = "";
        /// <summary>
        /// Backing delegate for OnLookUpFilter. It is null when no handler is attached, and then
        /// GetDynamicLookUpFilter returns null.
        /// </summary>
        LookUpFilterEventType fOnLookUpFilter;

        /// <summary>
        /// Gets client id of this control.
        /// </summary>
        string GetClientID()
        {
            // Supplies the DOM id that OnPreRender passes to the client-side RCMaskEdit
            // constructor.
            return ClientID;
        }
        /// <summary>
        /// Called from CreateChildControls after the base, which runs after markup attributes are
        /// applied, so markup values for these properties are replaced once child controls are
        /// created. Derived classes can override this to change the defaults.
        /// </summary>
        protected virtual void SetDefaults()
        {
            //default property values are set.
            PadChar = '_';
            DisplayMode = MaskDisplayMode.IncludeLiterals;
            DataMode = MaskDataMode.Raw;
            AllowAltPlusDigits = false;
            UseBrowserDefaults = true;
            BrowserTarget = BrowserTarget.Auto;
            HideEnterKey = false;
            Section508Compliant = true;
            EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            StyleSetName = "";
            StyleSetPath = "";
        }
        #endregion

        #region INECOPOPUIImplementation Implement
        /// <summary>
        /// Implement INECOPOPUIImplementation
        /// </summary>         
        public void DoPopOperation()
        {
            // Applies eight shared features in order. Compared with RCCheckBoxList it adds
            // password, autocomplete, lookup and max length handling.
            UIPOPUtil.EnablePassword(this);
            UIPOPUtil.EnableAutoComplete(this);
            UIPOPUtil.EnabledValidation(this);
            UIPOPUtil.EnabledLookUp(this);
            UIPOPUtil.EnabledLangRes(this, "ToolTip");
            UIPOPUtil.EnabledToolTipDescription(this);
            UIPOPUtil.EnabledMaxLength(this);
            UIPOPUtil.EnableDynamicInterface(this);
        }

        /// <summary>
        /// Replenish UI components of NECO based editing interface
        /// </summary>
        [DorlevelCategory]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Bindable(true)]
        public string UIPOPKey
        {
            set
            {
                // Stored through UIPOPUtil in the control's ViewState, so the key survives
                // postbacks.
                UIPOPUtil.SetPopKey(ViewState, value);
            }
            get
            {
                return UIPOPUtil.GetPopKey(ViewState);
            }
        }
        #endregion
        #region Init

        private void RCMaskEdit_OnAfterLibraryFormLoad(object sender, System.EventArgs e)
        {
            RCWCCommon.RegisterCommonScript(this);
        }

        protected override void OnInit(System.EventArgs e)
        {
            // Navigate events are registered during Init, before any OnLoad work.
            base.OnInit(e);
            //Register navigate events
            RCWEBCoreLib.RegisterNavigateEvents(this);
        }


        /// <summary>
        /// Overide this method to implement logic
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            //Load child controls
            EnsureChildControls();

            var l = RCWEBCoreLib.AsRCPage(Page);
            // The subscription happens only when the page converts to an RC page. On other pages
            // the shared script is still registered in OnPreRender.
            if (RCCoreLib.Assigned(l))
                l.OnAfterLibraryFormLoad += RCMaskEdit_OnAfterLibraryFormLoad;

            // Runs last in OnLoad, after the defaults are set and the page event is wired.
            RCWCCommon.CommonInitDBOnLoad(this);
        }

        /// <summary>
        /// Create child controls, set defaults
        /// </summary>
        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            SetDefaults();
        }

        /// <summary>
        /// Registers JS file to the page and sets javascript client side object for the mask editor.
        /// </summary>
        protected override void OnPreRender(System.EventArgs e)
        {

            base.OnPreRender(e);


            // The shared script is registered here on every render pass as well as from the
            // after-library-load handler.
            RCWCCommon.RegisterCommonScript(this);
            //Register Java Script
            RCWCCommon.RegisterClientScriptControlResource(this, "Editors.RCMaskEdit.js");

            //Create javascript object
            string ClonedJSCode = string.Format(
@"Sys.Application.add_load(function(){0} {1}=new RCMaskEdit('{2}'); {3});"
, "{", JSObjName, GetClientID(), "}");

            // {0} and {3} insert the braces, because literal braces in a string.Format pattern
            // would otherwise need escaping. Example: with UniqueID "Mask1" and ClientID "Mask1"
            // the script is "Sys.Application.add_load(function(){ Mask1Obj=new
            // RCMaskEdit('Mask1'); });". JSObjName is both the global variable name and the
            // registration key.
            RCWEBCoreLib.RegisterStartupScript(this, JSObjName, ClonedJSCode);
        }
        #endregion
        protected override void Render(System.Web.UI.HtmlTextWriter output)
        {

            // When the read-only rule applies, only Text is written through the shared helper and
            // the base rendering is skipped entirely, so no editable input reaches the page.
            if (RCWCCommon.CheckReadOnlyRender(this))
            {
                RCWCCommon.RenderAsReadOnly(this, output, Text);
                return;
            }

            base.Render(output);
        }
        #region JsObjName
        /// <summary>
        /// JS Object Name for the mask editor
        /// </summary>
        public string JSObjName
        {
            get
            {
                // Client code finds this editor by this global name. Example: UniqueID "Mask1"
                // gives "Mask1Obj".
                return UniqueID + "Obj";
            }
        }
        #endregion

        #region Properties

        #region About

        /// <summary>
        /// Editor attribute
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public object About
        {
            get
            {
                // Always null. It exists only as an editor attribute.
                return null;
            }
        }
        #endregion

        #region ButtonsAppearance

        /// <summary>
        /// Not visible in editor
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public new ButtonsAppearance ButtonsAppearance
        {
            // Get-only and hidden, but it still returns the base object, so code can change its
            // members.
            get
            {
                return base.ButtonsAppearance;
            }
        }

        #endregion

        #region StylePreset
        /// <summary>
        /// Not visible in editor
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public new StylePreset StylePreset
        {
            // This and the following 'new' members forward unchanged to the base property. Only
            // the attributes differ: the member is hidden from the property grid and code
            // completion, and where a DefaultValue is given it matches the value SetDefaults
            // assigns, so the designer does not write that default into markup.
            get
            {
                return base.StylePreset;
            }
            set
            {
                base.StylePreset = value;
            }
        }
        #endregion
        #region HideEnterKey
        /// <summary>
        /// Not visible in editor
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DefaultValue(false)]
        public new bool HideEnterKey
        {
            get
            {
                // SetDefaults assigns false here.
                return base.HideEnterKey;
            }
            set
            {
                base.HideEnterKey = value;
            }
        }
        #endregion

        #region UseBrowserDefaults
        /// <summary>
        /// Not visible in editor
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DefaultValue(true)]
        public new bool UseBrowserDefaults
        {
            get
            {
                // SetDefaults assigns true here.
                return base.UseBrowserDefaults;
            }
            set
            {
                base.UseBrowserDefaults = value;
            }
        }
        #endregion
        #region Section508Compliant
        /// <summary>
        /// Not visible in editor
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DefaultValue(true)]
        public new bool Section508Compliant
        {
            get
            {
                // SetDefaults assigns true here.
                return base.Section508Compliant;
            }
            set
            {
                base.Section508Compliant = value;
            }
        }
        #endregion
        #region BrowserTarget
        /// <summary>
        /// Not visible in editor
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DefaultValue(BrowserTarget.Auto)]
        public new BrowserTarget BrowserTarget
        {
            get
            {
                // SetDefaults assigns BrowserTarget.Auto.
                return base.BrowserTarget;
            }
            set
            {
                base.BrowserTarget = value;
            }
        }
        #endregion
        #region BorderDetails
        /// <summary>
        /// Not visible in editor
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public new Infragistics.WebUI.Shared.BorderDetails BorderDetails
        {
            get
            {
                // Get-only hidden accessor. The returned object can still be changed.
                return base.BorderDetails;
            }
        }
        #endregion
        #region Padding
        /// <summary>
        /// Not visible in editor
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public new Infragistics.WebUI.Shared.Padding Padding
        {
            get
            {
                // Get-only hidden accessor for the base padding object.
                return base.Padding;
            }
        }
        #endregion
        #region EnableAppStyling
        /// <summary>
        /// Not visible in editor
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DefaultValue(Infragistics.WebUI.Shared.DefaultableBoolean.False)]
        public new Infragistics.WebUI.Shared.DefaultableBoolean EnableAppStyling
        {
            get
            {
                // SetDefaults assigns DefaultableBoolean.False, which matches the declared
                // default.
                return base.EnableAppStyling;
            }
            set
            {
                base.EnableAppStyling = value;
            }
        }
        #endregion
        #region StyleSetName
        /// <summary>
        /// Not visible in editor
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DefaultValue("")]
        public new string StyleSetName
        {
            get
            {
                // SetDefaults clears this to an empty string.
                return base.StyleSetName;
            }
            set
            {
                base.StyleSetName = value;
            }
        }
        #endregion
        #region StyleSetPath
        /// <summary>
        /// Not visible in editor
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DefaultValue("")]
        public new string StyleSetPath
        {
            get
            {
                // SetDefaults clears this to an empty string.
                return base.StyleSetPath;
            }
            set
            {
                base.StyleSetPath = value;
            }
        }
        #endregion


        #region SpinButtons

        /// <summary>
        /// Not visible in editor
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override SpinButtons SpinButtons
        {
            get
            {
                // This is an override rather than a 'new' member, so this getter is used even when
                // the control is reached through a WebMaskEdit reference.
                return base.SpinButtons;
            }
        }
        #endregion

        #region AllowAltPlusDigits
        /// <summary>
        /// Not visible in editor
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DefaultValue(false)]
        public override bool AllowAltPlusDigits
        {
            get
            {
                // An override like SpinButtons. SetDefaults assigns false.
                return base.AllowAltPlusDigits;
            }
            set
            {
                base.AllowAltPlusDigits = value;
            }
        }
        #endregion

        #region PadChar
        /// <summary>
        /// Not visible in editor
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DefaultValue('_')]
        public new char PadChar
        {
            get
            {
                // SetDefaults assigns '_'.
                return base.PadChar;
            }
            set
            {
                base.PadChar = value;
            }
        }
        #endregion

        #region EmptyPositionChar
        /// <summary>
        /// Not visible in editor
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DefaultValue(' ')]
        public new char EmptyPositionChar
        {
            get
            {
                // SetDefaults does not assign this, so its runtime value comes from the base
                // control. The ' ' DefaultValue only affects designer serialization.
                return base.EmptyPositionChar;
            }
            set
            {
                base.EmptyPositionChar = value;
            }
        }
        #endregion
        #region DisplayMode
        /// <summary>
        /// Not visible in editor
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DefaultValue(MaskDisplayMode.IncludeLiterals)]
        public new MaskDisplayMode DisplayMode
        {
            get
            {
                // SetDefaults assigns IncludeLiterals.
                return base.DisplayMode;
            }
            set
            {
                base.DisplayMode = value;
            }
        }
        #endregion
        #region DataMode
        /// <summary>
        /// Not visible in editor
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.DefaultValue(MaskDataMode.Raw)]
        public new MaskDataMode DataMode
        {
            get
            {
                // SetDefaults assigns Raw.
                return base.DataMode;
            }
            set
            {
                base.DataMode = value;
            }
        }
        #endregion



        #endregion


        #region DataField

        /// <summary>
        /// Gets/sets datafield name
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [DorlevelCategory]
        public string DataField
        {
            set
            {
                fDatafield = value;
            }

            get
            {
                return fDatafield;
            }
        }

        /// <summary>
        /// Passes datasource change to the component value
        /// </summary>
        public void RCDSDataChange(RCDataState currentState, DataTable dataTable)
        {
            // The shared helper writes the data table value into the editor, ending in SetValue.
            // currentState is not used.
            RCWCCommon.SetInnerValue(this, dataTable);
        }
        #endregion

        #region DataSource

        /// <summary>
        /// Gets datasource
        /// </summary>     
        [System.ComponentModel.Browsable(false)]
        public RCDataSource DataSource
        {
            get
            {
                // Unlike RCCheckBoxList, there is no check for an empty ID, so FindControl is
                // called even when DataSourceID is unset. A found control of another type makes
                // the cast throw.
                return (RCDataSource)FindControl(fDatasourceID);
            }
        }

        /// <summary>
        /// Get/sets datasource id
        /// </summary>
        [System.Web.UI.IDReferenceProperty(typeof(System.Web.UI.DataSourceControl))]
        [System.ComponentModel.TypeConverter(typeof(System.Web.UI.Design.WebControls.DataSourceIDConverter))]
        [System.ComponentModel.NotifyParentProperty(true)]
        [System.ComponentModel.DefaultValue("")]
        [DorlevelCategory]
        public string DataSourceID
        {
            set
            {
                fDatasourceID = value;
            }

            get
            {
                return fDatasourceID;
            }
        }
        #endregion
        #region ValueManagement Implementation

        /// <summary>
        /// Always false! No effect! 
        /// </summary>
        public bool DBReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns value of component.
        /// </summary>                
        public object GetValue()
        {

            // The test is on Text, not Value: whenever RCCoreLib.Assigned rejects the displayed
            // text, null is returned, even if Value holds something.
            if (RCCoreLib.Assigned(Text))
                return Value;
            return null;
        }

        /// <summary>
        /// Sets value of component.
        /// </summary>         
        public void SetValue(object Value)
        {
            // The parameter shadows the Value property, hence this.Value. A null argument becomes
            // string.Empty, so the base never receives null.
            this.Value = RCCoreLib.Assigned(Value) ? Value : string.Empty;
        }
        #endregion

        #region IAsyncNavigate Implementation

        /// <summary>
        /// Asynchronous navigation
        /// </summary>
        void IAsyncNavigate.AsyncNavigate(object sender, NavigateDataEventArgs e)
        {
            object Obj = e.GetData(UniqueID, "value");
            // Only a non-null "value" entry overwrites the editor. A missing entry keeps the
            // current value rather than clearing it.
            if (RCCoreLib.Assigned(Obj))
                SetValue(Obj);
        }

        #endregion

        #region Data Collection for Client-Side Scripting

        /// <summary>
        /// ICollectContentData implement
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ICollectContentData.CollectContentData(object sender, NavigateDataEventArgs e)
        {
            // Publishes GetValue under UniqueID and "value", the same key AsyncNavigate reads.
            e.AddData(UniqueID, "value", GetValue());
        }

        #endregion

        #region IRCLookupEditor Implementation

        public SQLFilter GetDynamicLookUpFilter()
        {
            // Returns null when nothing is subscribed, so callers must handle having no filter.
            if (RCCoreLib.NotAssigned(fOnLookUpFilter))
                return null;

            var l = new LookUpFilterEventArgs();
            // Fresh arguments are created on each call and every subscriber is invoked in turn on
            // the same object, so the returned Filter is whatever the last handler left in it.
            fOnLookUpFilter(l);
            return l.Filter;

        }
        /// <summary>
        /// Control.LookUpFilterEventArgs.Filter will be implemented in CommonButtonClickArgs from component in Lookup event
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [DorlevelCategory]
        public event LookUpFilterEventType OnLookUpFilter
        {
            add
            {
                // Handlers are kept in the instance field, not in ViewState, so they are not kept
                // across postbacks and must be attached on every request.
                fOnLookUpFilter += value;
            }
            remove
            {
                fOnLookUpFilter -= value;
            }
        }
        #endregion
        #region IsMultipleSelection

        /// <summary>
        /// implementation of RCLookUp
        /// </summary>
        [DorlevelCategory]
        [System.ComponentModel.DefaultValue(false)]
        public bool IsMultipleSelection
        {
            set { ViewState["IsMultipleSelection"] = value; }
            // Kept in ViewState, so the setting survives postbacks.
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "IsMultipleSelection"); }

        }
        #endregion

        #region CallerUI

        /// <summary>
        /// implementation of RCLookUp
        /// This property will be used on client-side javascript as a parameter to open lookup frame
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Browsable(false)]
        public string CallerUI
        {
            set
            {
                // StateBag.Add replaces an existing entry. The getter then re-reads the stored
                // value: an unassigned value hides the lookup button and any other value shows it,
                // so storing must come before the check.
                ViewState.Add("CallerUI", value);
                if (RCCoreLib.NotAssigned(CallerUI))
                    RCWCCommon.HideLookupButton(this);
                else
                    RCWCCommon.ShowLookupButton(this);
            }
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "CallerUI"); }
        }
        #endregion
        #region DescriptionObjID

        /// <summary>
        /// implementation of RCLookUp
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [DorlevelCategory("Lookup")]
        public string DescriptionObjID
        {
            // Stored in ViewState under the property's own name.
            set { ViewState.Add("DescriptionObjID", value); }
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "DescriptionObjID"); }

        }
        #endregion
        #region ReturnColDBFields
        /// <summary>
        /// implementation of RCLookUp
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Browsable(false)]
        public string ReturnColDBFields
        {
            set { ViewState.Add("ReturnColDBFields", value); }
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "ReturnColDBFields"); }

        }
        #endregion
        #region DescriptionDBFields

        /// <summary>
        /// implementation of RCLookUp
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue("")]
        public string DescriptionDBFields
        {
            set { ViewState.Add("DescriptionDBFields", value); }
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "DescriptionDBFields"); }

        }
        #endregion
        #region BeforeLaunchLookupJS

        /// <summary>
        /// implementation of RCLookUp
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue("")]
        public string BeforeLaunchLookupJS
        {
            // Script text is kept in ViewState, so it is sent with the page's view state on every
            // round trip.
            set { ViewState.Add("BeforeLaunchLookupJS", value); }
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "BeforeLaunchLookupJS"); }
        }

        #endregion
        #region AfterLaunchLookupJS

        /// <summary>
        /// implementation of RCLookUp
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue("")]
        public string AfterLaunchLookupJS
        {
            set { ViewState.Add("AfterLaunchLookupJS", value); }
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "AfterLaunchLookupJS"); }
        }
        #endregion
        #region OwnerGridJSObjName

        /// <summary>
        /// This property will be assigned by Grid component. The client side javascript arranges selected element between
        /// grid and lookup usercontronlists
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue("")]
        public string OwnerGridJSObjName
        {
            // The ViewState key is "GridJSObjName", not the property name, so any code reading
            // ViewState directly must use that key.
            set { ViewState.Add("GridJSObjName", value); }
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "GridJSObjName"); }
        }
        #endregion


        #region ApplyButtonChange

        /// <summary>
        /// Implement RCLookUp method
        /// </summary>
        /// <param name="page"></param>
        public void ApplyButtonChange(System.Web.UI.Page page)
        {
            // Delegates to the shared lookup helper, which works with the lookup properties kept
            // in ViewState.
            RCWCCommon.ApplyLUButtonChange(this, page);
        }
        #endregion
        #region TabStop
        /// <summary>
        /// TabStop for keyboard user
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Browsable(false)]
        public bool TabStop
        {
            // Defaults to true when ViewState has no "TabStop" entry, matching the DefaultValue
            // attribute.
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "TabStop", true); }
            set { ViewState["TabStop"] = value; }
        }

        #endregion
    }
}
