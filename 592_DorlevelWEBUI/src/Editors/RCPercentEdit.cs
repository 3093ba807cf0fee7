/*
 * Wraps the third-party percent editor as a platform control that binds to a data source, passes
 * its value through navigation and content collection, and can act as a lookup editor. The
 * constructor applies fixed defaults. Most inherited layout and styling properties are re-exposed
 * only to hide them from the designer. On each request, OnInit registers navigation events, and
 * OnLoad subscribes common-script registration to the page's library-form-load event and runs the
 * shared database initialisation. OnPreRender then pushes Decimal into the editor, and Render
 * switches to read-only output when the common helper asks for it.
 */
namespace Dorlevel.WEB.UI.Editors
{
    using Infragistics.WebUI.WebDataInput;
    using System;
    using Dorlevel.Core.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI;
    using Dorlevel.Core;
    using System.ComponentModel.Design;
    using System.Web.UI.WebControls;
    using System.Web.UI;
    using System.Web.UI.Design.WebControls;
    using System.ComponentModel;
    using System.Data;
    using Dorlevel.Database.SQLQuery;
    using System.Linq;

    [ToolboxData("<{0}:RCPercentEdit runat=server></{0}:RCPercentEdit>")]
    [RCDescAttribute(0, "Dorlevel percent edit, helps you to set percent text")]
    public class RCPercentEdit : WebPercentEdit, IRCSpinButtons, IDataAware, IValueManagement, INECOPOPUIImplementation, IRCLookupEditor, IPlatformLookUpEditor, IRCWebControl, IContentDataManagement, ICollectContentData, IAsyncNavigate
    {
        /// <summary>
        /// Holds every handler attached through OnLookUpFilter; it is null until a handler is added
        /// and is invoked only by GetDynamicLookUpFilter.
        /// </summary>
        private LookUpFilterEventType fOnLookUpFilter;

        public RCPercentEdit()
        {
            this.SetDefaults();
        }

        /// <summary>
        /// The values set here match the DefaultValue attributes on the corresponding properties
        /// (Never, Right, true, MatchMaxDecimalPlaces, Downlevel, false, empty strings). The
        /// designer leaves a value out of markup when it equals its DefaultValue, so changing only
        /// one side makes persisted markup disagree with runtime.
        /// </summary>
        private void SetDefaults()
        {
            // Set through SpinBtnDisplay, which writes base.SpinButtons.Display, because
            // SpinButtons itself is exposed read-only here.
            SpinBtnDisplay = ButtonDisplay.Never;
            this.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            this.Nullable = true;
            base.MinDecimalPlaces = Infragistics.WebUI.WebDataInput.MinDecimalPlaces.MatchMaxDecimalPlaces;
            base.UseBrowserDefaults = true;
            base.BrowserTarget = Infragistics.WebUI.WebDataInput.BrowserTarget.Downlevel;
            base.HideEnterKey = false;
            base.Section508Compliant = true;
            this.SpinWrap = true;
            base.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            base.StyleSetName = "";
            base.StyleSetPath = "";
        }

        private void RCPercentEdit_OnAfterLibraryFormLoad(object sender, EventArgs e)
        {
            // Runs when the page raises OnAfterLibraryFormLoad, which OnLoad subscribes to, so the
            // shared client script is registered at that stage rather than during this control's
            // own load.
            RCWCCommon.RegisterCommonScript(this);
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.RegisterNavigateEvents();
        }


        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Applied after base.OnPreRender on every request, so a Decimal changed earlier in the
            // page life cycle, including in event handlers, reaches the rendered editor.
            WebNumericEditHelper.SetDecimal(this, Decimal);
        }

        protected override void Render(HtmlTextWriter output)
        {
            // When the common check asks for read-only output, only the current Text is written
            // through RenderAsReadOnly and base.Render is not called.
            if (RCWCCommon.CheckReadOnlyRender(this))
            {
                RCWCCommon.RenderAsReadOnly(this, output, this.Text);
            }
            else
                base.Render(output);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.EnsureChildControls();
            // AsRCPage() expects the hosting page to be a platform page; the handler is attached
            // again on each load because the page object is created per request.
            this.Page.AsRCPage().OnAfterLibraryFormLoad += new EventHandler(RCPercentEdit_OnAfterLibraryFormLoad);
            // Runs after EnsureChildControls, so child controls already exist when the shared data
            // initialisation runs.
            RCWCCommon.CommonInitDBOnLoad(this);
        }

        #region public properties shadowed


        /// <summary>
        /// Always returns null and has no setter, replacing the inherited value for designer and
        /// code use.
        /// </summary>
        [Browsable(false)]
        public object About
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Like the other members in this region, it forwards to the base member and is marked
        /// non-browsable so it stays out of the property grid and IntelliSense; this one is
        /// getter-only, so it cannot be assigned through this type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public Infragistics.WebUI.WebDataInput.ButtonsAppearance ButtonsAppearance
        {
            get { return base.ButtonsAppearance; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Infragistics.WebUI.WebDataInput.StylePreset StylePreset
        {
            get { return base.StylePreset; }
            set
            {
                base.StylePreset = value;
            }
        }

        [Browsable(false)]
        [DefaultValue(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool HideEnterKey
        {
            get
            {
                return base.HideEnterKey;
            }
            set
            {
                base.HideEnterKey = value;
            }
        }

        [Browsable(false)]
        [DefaultValue(true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool UseBrowserDefaults
        {
            get
            {
                return base.UseBrowserDefaults;
            }
            set
            {
                base.UseBrowserDefaults = value;
            }
        }

        [Browsable(false)]
        [DefaultValue(true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool Section508Compliant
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

        [Browsable(false)]
        [DefaultValue(Infragistics.WebUI.WebDataInput.BrowserTarget.Downlevel)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Infragistics.WebUI.WebDataInput.BrowserTarget BrowserTarget
        {
            get
            {
                return base.BrowserTarget;
            }
            set
            {
                base.BrowserTarget = value;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Infragistics.WebUI.Shared.BorderDetails BorderDetails
        {
            get { return base.BorderDetails; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Infragistics.WebUI.Shared.Padding Padding
        {
            get { return base.Padding; }
        }

        [Browsable(false)]
        [DefaultValue(Infragistics.WebUI.Shared.DefaultableBoolean.False)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Infragistics.WebUI.Shared.DefaultableBoolean EnableAppStyling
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


        [Browsable(false)]
        [DefaultValue("")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string StyleSetName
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

        [Browsable(false)]
        [DefaultValue("")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string StyleSetPath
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
        /// Read-only override; spin button display is changed through SpinBtnDisplay instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override Infragistics.WebUI.WebDataInput.SpinButtons SpinButtons
        {
            get { return base.SpinButtons; }
        }

        /// <summary>
        /// SetDefaults sets true so the editor may be left empty; GetValue then returns null when
        /// Text is not assigned.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool Nullable
        {
            get
            {
                return base.Nullable;
            }
            set
            {
                base.Nullable = value;
            }
        }

        [Browsable(false)]
        [DefaultValue(true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool SpinWrap
        {
            get
            {
                return base.SpinWrap;
            }
            set
            {
                base.SpinWrap = value;
            }
        }

        [Browsable(false)]
        [DefaultValue(typeof(Infragistics.WebUI.WebDataInput.MinDecimalPlaces), "MatchMaxDecimalPlaces")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Infragistics.WebUI.WebDataInput.MinDecimalPlaces MinDecimalPlaces
        {
            get
            {
                return base.MinDecimalPlaces;
            }
            set
            {
                base.MinDecimalPlaces = value;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public double MaxValue
        {
            get
            {
                return base.MaxValue;
            }
            set
            {
                base.MaxValue = value;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public double MinValue
        {
            get
            {
                return base.MinValue;
            }
            set
            {
                base.MinValue = value;
            }
        }

        /// <summary>
        /// Hidden from the property grid but still in use: the read-only render path writes it, and
        /// GetValue checks it.
        /// </summary>
        [Browsable(false)]
        override public string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        #endregion

        #region public properties

        /// <summary>
        /// Stored in view state under "decimal" so it persists across postbacks, and OnPreRender
        /// applies it to the editor on every request.
        /// </summary>
        [DorlevelCategory]
        [Description("Number of decimal digit")]
        [DefaultValue(0)]
        [Browsable(true)]
        public int Decimal
        {
            get
            {
                return this.ViewState.GetValue<int>("decimal");
            }
            set
            {
                this.ViewState["decimal"] = value;
            }
        }

        /// <summary>
        /// Overridden only to declare Right as the default, matching SetDefaults.
        /// </summary>
        [DefaultValue(System.Web.UI.WebControls.HorizontalAlign.Right)]
        public override HorizontalAlign HorizontalAlign
        {
            get
            {
                return base.HorizontalAlign;
            }
            set
            {
                base.HorizontalAlign = value;
            }
        }


        #endregion

        #region IDataAware Members

        /// <summary>
        /// The data state argument is ignored; every change notification reloads the editor from
        /// the supplied table through SetInnerValue.
        /// </summary>
        public void RCDSDataChange(Dorlevel.Database.RCDataState currentState, DataTable dataTable)
        {
            this.SetInnerValue(dataTable);
        }

        /// <summary>
        /// Kept in a plain field rather than view state, so a value assigned in code lasts only for
        /// the current request; markup reapplies its value on each request.
        /// </summary>
        private string fDatasourceID = "";
        [Browsable(false)]
        public RCDataSource DataSource
        {
            get
            {
                // FindControl resolves the ID within this control's naming container. A missing
                // control gives null, while a control of another type makes the cast throw
                // InvalidCastException.
                return (RCDataSource)this.FindControl(fDatasourceID);
            }
        }

        [TypeConverter(typeof(DataSourceIDConverter))]
        [IDReferenceProperty(typeof(DataSourceControl))]
        [NotifyParentProperty(true)]
        [DorlevelCategory]
        [DefaultValue("")]
        public string DataSourceID
        {
            get { return fDatasourceID; }
            set { fDatasourceID = value; }
        }

        /// <summary>
        /// Always false, so this member never reports the editor as read-only to the data layer.
        /// </summary>
        public bool DBReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Also a plain field, so like the data source ID it is not kept across postbacks when set
        /// from code.
        /// </summary>
        private string fDatafield = "";
        [DorlevelCategory]
        [DefaultValue("")]
        public string DataField
        {
            get { return fDatafield; }
            set { fDatafield = value; }
        }


        #endregion

        #region IValueManagement Members

        /// <summary>
        /// Returns Value only while Text is assigned, as RCCoreLib.Assigned judges it; otherwise it
        /// returns null, which is what CollectContentData then stores.
        /// </summary>
        public object GetValue()
        {
            if (RCCoreLib.Assigned(Text))
            {
                return this.Value;
            }
            else
                return null;
        }

        /// <summary>
        /// An unassigned argument is replaced by string.Empty before it is written to Value, so
        /// clearing passes an empty string instead of the original argument.
        /// </summary>
        public void SetValue(object Value)
        {
            this.Value = RCCoreLib.Assigned(Value) ? Value : string.Empty;
        }

        #endregion

        #region INECOPOPUIImplementation

        /// <summary>
        /// Applies the shared feature set to this editor in a fixed sequence; the language-resource
        /// step targets the ToolTip property.
        /// </summary>
        public void DoPopOperation()
        {
            UIPOPUtil.EnabledValidation(this);
            UIPOPUtil.EnableAutoComplete(this);
            UIPOPUtil.EnabledLookUp(this);
            UIPOPUtil.EnabledLangRes(this, "ToolTip");
            UIPOPUtil.EnabledToolTipDescription(this);
            UIPOPUtil.EnabledNDS(this);
            UIPOPUtil.EnabledMaxLength(this);
            UIPOPUtil.EnableDynamicInterface(this);
        }

        [Localizable(true)]
        [Bindable(true)]
        [DorlevelCategory]
        [DefaultValue("")]
        public string UIPOPKey
        {
            get
            {
                // The view state key is owned by UIPOPUtil, not named in this class.
                return UIPOPUtil.GetPopKey(ViewState);
            }

            set
            {
                UIPOPUtil.SetPopKey(ViewState, value);
            }
        }

        #endregion

        #region IRCSpinButtons

        [DefaultValue(ButtonDisplay.Never), DorlevelCategory()]
        public ButtonDisplay SpinBtnDisplay
        {
            get
            {
                // Reads and writes base.SpinButtons.Display directly, which bypasses the read-only
                // SpinButtons override; SetDefaults sets it to Never.
                return base.SpinButtons.Display;
            }
            set
            {
                base.SpinButtons.Display = value;
            }
        }

        #endregion

        #region IPlatformLookUpEditor Members

        /// <summary>
        /// Returns null when no handler is attached. Otherwise every attached handler runs in order
        /// on one shared LookUpFilterEventArgs, and the Filter left by the last one is returned; if
        /// handlers A then B both set Filter, B's filter is returned.
        /// </summary>
        public SQLFilter GetDynamicLookUpFilter()
        {
            if (RCCoreLib.NotAssigned(fOnLookUpFilter))
                return null;
            LookUpFilterEventArgs EventArgs = new LookUpFilterEventArgs();
            fOnLookUpFilter(EventArgs);
            return EventArgs.Filter;
        }

        [Browsable(true)]
        [DorlevelCategory]
        public event LookUpFilterEventType OnLookUpFilter
        {
            // Custom accessors keep handlers in fOnLookUpFilter so that GetDynamicLookUpFilter can
            // invoke them directly.
            add
            {
                fOnLookUpFilter += value;
            }
            remove
            {
                fOnLookUpFilter -= value;
            }
        }

        [Browsable(false)]
        [DefaultValue("")]
        public string CallerUI
        {
            get
            {
                return this.ViewState.GetValue<string>("CallerUI");
            }
            set
            {
                // The value is stored first and then read back through the getter, so each
                // assignment hides the lookup button when the stored caller is unassigned and
                // shows it otherwise.
                this.ViewState.Add("CallerUI", value);
                if (RCCoreLib.NotAssigned(CallerUI))
                {
                    RCWCCommon.HideLookupButton(this);
                }
                else
                {
                    RCWCCommon.ShowLookupButton(this);
                }
            }
        }

        [DefaultValue(false)]
        [DorlevelCategory]
        public bool IsMultipleSelection
        {
            get
            {
                return this.ViewState.GetValue<bool>("IsMultipleSelection");
            }
            set
            {
                this.ViewState["IsMultipleSelection"] = value;
            }
        }

        [DefaultValue("")]
        [DorlevelCategory("Lookup")]
        public string DescriptionObjID
        {
            get
            {
                return this.ViewState.GetValue<string>("DescriptionObjID");
            }
            set
            {
                this.ViewState.Add("DescriptionObjID", value);
            }
        }

        [DefaultValue("")]
        [Browsable(false)]
        public string ReturnColDBFields
        {
            get
            {
                return this.ViewState.GetValue<string>("ReturnColDBFields");
            }
            set
            {
                this.ViewState.Add("ReturnColDBFields", value);
            }
        }

        [DefaultValue("")]
        [Browsable(false)]
        public string DescriptionDBFields
        {
            get
            {
                return this.ViewState.GetValue<string>("DescriptionDBFields");
            }
            set
            {
                this.ViewState.Add("DescriptionDBFields", value);
            }
        }

        [DefaultValue("")]
        [Browsable(false)]
        public string BeforeLaunchLookupJS
        {
            get
            {
                return this.ViewState.GetValue<string>("BeforeLaunchLookupJS");
            }
            set
            {
                this.ViewState.Add("BeforeLaunchLookupJS", value);
            }
        }

        [DefaultValue("")]
        [Browsable(false)]
        public string AfterLaunchLookupJS
        {
            get
            {
                return this.ViewState.GetValue<string>("AfterLaunchLookupJS");
            }
            set
            {
                this.ViewState.Add("AfterLaunchLookupJS", value);
            }
        }

        [DefaultValue("")]
        [Browsable(false)]
        public string OwnerGridJSObjName
        {
            // The view state key is "GridJSObjName", not the property name, so code reading the
            // entry by key must use that string.
            get
            {
                return this.ViewState.GetValue<string>("GridJSObjName");
            }
            set
            {
                this.ViewState.Add("GridJSObjName", value);
            }
        }

        public void ApplyButtonChange(System.Web.UI.Page page)
        {
            // Passes the page supplied by the caller to the shared helper rather than this.Page.
            RCWCCommon.ApplyLUButtonChange(this, page);
        }

        #endregion

        #region IAsyncNavigate Members

        void IAsyncNavigate.AsyncNavigate(object sender, NavigateDataEventArgs e)
        {
            // Reads the entry stored under this control's UniqueID and "value", the same pair
            // CollectContentData writes. When the entry is unassigned, SetValue is skipped and the
            // current value stays, so a null collected from an empty editor does not clear it
            // later.
            object value = e.GetData(UniqueID, "value");
            if (value.Assigned())
                this.SetValue(value);
        }

        void ICollectContentData.CollectContentData(object sender, NavigateDataEventArgs e)
        {
            // The key includes UniqueID, which depends on the control's place in the naming
            // hierarchy, so it must be the same when AsyncNavigate reads the entry back.
            e.AddData(UniqueID, "value", this.GetValue());
        }

        #endregion
        [DefaultValue(true)]
        [Browsable(false)]
        public bool TabStop
        {
            get
            {
                // Passes true for an unset entry, which matches DefaultValue(true).
                return ViewState.GetValue<bool>("TabStop", true);
            }
            set
            {
                ViewState["TabStop"] = value;
            }
        }
    }
}
