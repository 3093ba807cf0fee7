/*
 * RCButtonEdit is an Infragistics WebTextEdit with a custom button; it forces a fixed set of
 * appearance defaults, hides many inherited designer properties, and takes part in the framework's
 * data, navigation and popup interfaces. During the page lifecycle, OnInit registers navigation
 * events, and CreateChildControls runs base setup and then SetDefaults. OnLoad forces child
 * creation, subscribes to the page's after-library-form-load event for script registration, runs
 * the common database initialisation, and then chooses button images from ButtonAutoPic. At render
 * time the control writes a read-only form of its Text instead of the editor whenever
 * CheckReadOnlyRender says so. Text moves through asynchronous navigation under the control's
 * UniqueID with the key "text". JSHandlerContainerExtended pairs a control, or a control id, with
 * an action name and a script string.
 */
namespace Dorlevel.WEB.UI.Editors
{
    #region System namespaces
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Data;
    #endregion

    #region Dorlevel namespaces
    using Dorlevel.Core;
    using Dorlevel.Core.UI;

    using Dorlevel.WEB;
    using Dorlevel.WEB.UI.Images;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Editors;
    using Dorlevel.Database;

    #endregion

    #region 3rd party control namespaces
    using Infragistics.WebUI.WebDataInput;
    using Infragistics.WebUI.Shared;
    using Infragistics.WebUI.Misc;
    #endregion

    [Serializable, ToolboxData("<{0}:RCButtonEdit runat=server></{0}:RCButtonEdit>"), RCDesc(0, "Dorlevel button edit")]
    public class RCButtonEdit : WebTextEdit, IDataAware, IRCWebControl, IAsyncNavigate, ICollectContentData, IValueManagement, INECOPOPUIImplementation, IContentDataManagement
    {
        
        /// <summary>
        /// Kept in a plain field rather than in ViewState; CheckButtonPicDisplay reads it during
        /// OnLoad.
        /// </summary>
        private RCButtonAutoPic fButtonAutoPic;

        /// <summary>
        /// Runs from CreateChildControls, so these values replace anything assigned to the same
        /// properties before child controls were created; for example, ButtonDisplay returns to
        /// onRight and the triangle images return to None.
        /// </summary>
        private void SetDefaults()
        {
            AllowAltPlusDigits = false;

            this.UseBrowserDefaults = true;
            this.BrowserTarget = BrowserTarget.Auto;
            this.HideEnterKey = false;
            this.Section508Compliant = true;

            this.EnableAppStyling = DefaultableBoolean.False;
            StyleSetName = "";
            StyleSetPath = "";   
        
            this.EnableViewState = true; 
            
            ButtonDisplay = RCButtonDisplay.onRight;
            ButtonDefaultTriangleImages = DefaultTriangleImages.None;
            StretchedImages = false;

        }

        /// <summary>
        /// Handler for the page's after-library-form-load event, which OnLoad attaches; it
        /// registers the shared client script for this control.
        /// </summary>
        private void RCButtonEdit_OnAfterLibraryFormLoad(object sender, EventArgs e)
        {
            RCWCCommon.RegisterCommonScript(this);
        }

        /// <summary>
        /// apDropDown switches on the built-in drop-down triangle, and apSearch points both the
        /// normal and pressed button images at search.gif. Every other value leaves the button
        /// images as they are.
        /// </summary>
        private void CheckButtonPicDisplay()
        {
            switch (fButtonAutoPic)
            {
                case RCButtonAutoPic.apDropDown:
                    ButtonDefaultTriangleImages = DefaultTriangleImages.DropDown;
                    break;
                case RCButtonAutoPic.apSearch:
                    ButtonImageUrl = RCWCImages.ImageURL(this.Page, this, string.Empty, "search.gif");
                    ButtonPressedImageUrl = ButtonImageUrl;
                    break;
                default:
                    break;
            }
        }

        protected override void CreateChildControls()
        {
            // The base class builds its children first, so the defaults below act on a fully
            // initialised editor.
            base.CreateChildControls();

            this.SetDefaults();
        }


        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Navigation events are registered after base initialisation, so they are in place
            // before any load-time navigation data arrives.
            this.RegisterNavigateEvents();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Forces CreateChildControls, and therefore SetDefaults, to run now.
            // CheckButtonPicDisplay then applies its images after the defaults; a later child
            // creation would reset the triangle images to None.
            this.EnsureChildControls();
            RCWEBCoreLib.AsRCPage(this.Page).OnAfterLibraryFormLoad += new EventHandler(RCButtonEdit_OnAfterLibraryFormLoad);            

            this.CommonInitDBOnLoad();

            // Must follow SetDefaults; otherwise the drop-down triangle chosen here would be
            // overwritten by DefaultTriangleImages.None.
            this.CheckButtonPicDisplay();
        }

        protected override void Render(HtmlTextWriter output)
        {
            // In read-only rendering only the current Text is written, and the base editor markup
            // is skipped entirely.
            if (this.CheckReadOnlyRender())
            {
                this.RenderAsReadOnly(output, this.Text);
                return;
            }

            base.Render(output);    
        }

        //It is not allowed to use the following two properties. But if we do not override them,
        //WebTextEdit properties are visible again. So as a work around, I simply removed around
        //two properties from the page.
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public object About
        {
            // Always returns null and has no setter, so the inherited About value is not shown.
            get { return null; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ButtonsAppearance ButtonsAppearance
        {
            // Getter only; the Button* properties below read and write their settings through this
            // object.
            get { return base.ButtonsAppearance; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new StylePreset StylePreset
        {
            get { return base.StylePreset; }
            set { base.StylePreset = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(false)]
        public new bool HideEnterKey
        {
            get { return base.HideEnterKey; }
            set { base.HideEnterKey = true;  }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(true)]
        public new bool UseBrowserDefaults
        {
            get { return base.UseBrowserDefaults; }
            set { base.UseBrowserDefaults = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(true)]
        public new bool Section508Compliant
        {
            get { return base.Section508Compliant; }
            set { base.Section508Compliant = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(BrowserTarget.Auto)]
        public new BrowserTarget BrowserTarget
        {
            get { return base.BrowserTarget; }
            set { base.BrowserTarget = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new BorderDetails BorderDetails
        {
            get { return base.BorderDetails; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Padding Padding
        {
            get { return base.Padding; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(DefaultableBoolean.False)]
        public new Infragistics.WebUI.Shared.DefaultableBoolean EnableAppStyling
        {
            get { return base.EnableAppStyling; }
            set { base.EnableAppStyling = value;}
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue("")]
        public new string StyleSetName
        {
            get { return base.StyleSetName; }
            set { base.StyleSetName = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue("")]
        public new string StyleSetPath
        {
            get { return base.StyleSetPath; }
            set { base.StyleSetPath = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override SpinButtons SpinButtons
        {
            // Getter only, so spin buttons cannot be configured through this control.
            get { return base.SpinButtons; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(false)]
        public override bool AllowAltPlusDigits
        {
            get { return base.AllowAltPlusDigits; }
            set { base.AllowAltPlusDigits = value; }
        }

        /// <summary>
        /// We do not need to overridde this property. 
        /// just remove the category attribute is enough for
        /// hiding this property from designer.
        /// </summary>
        [Browsable(false)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        
        public bool DBReadOnly
        {
            // Always false; this control never reports itself as read-only on database grounds.
            get { return false; }
        }

        //--DORLEVEL PROPERTIES--
        [DorlevelCategory, DefaultValue(RCButtonDisplay.onRight)]
        public RCButtonDisplay ButtonDisplay
        {
            // The two enums are mapped by numeric value, not by name: the value is converted to an
            // integer, then to a string such as "1", and Enum.Parse returns the target member with
            // that number. A number missing from the target enum still parses, yielding an unnamed
            // value.
            get { return (RCButtonDisplay)System.Enum.Parse(typeof(RCButtonDisplay), Convert.ToInt32(ButtonsAppearance.CustomButtonDisplay).ToString()); }
            set { this.ButtonsAppearance.CustomButtonDisplay = (Infragistics.WebUI.WebDataInput.ButtonDisplay)System.Enum.Parse(typeof(Infragistics.WebUI.WebDataInput.ButtonDisplay), Convert.ToInt32(value).ToString()); }
        }

        [DorlevelCategory, DefaultValue(DefaultTriangleImages.None)]
        public Infragistics.WebUI.WebDataInput.DefaultTriangleImages ButtonDefaultTriangleImages
        {
            // This and the following Button* properties pass straight through to the custom-button
            // settings in ButtonsAppearance.
            get { return this.ButtonsAppearance.CustomButtonDefaultTriangleImages; }
            set { this.ButtonsAppearance.CustomButtonDefaultTriangleImages = value; }
        }

        [DorlevelCategory]
        public string ButtonHoverImageUrl
        {
            get { return this.ButtonsAppearance.CustomButtonHoverImageUrl; }
            set { this.ButtonsAppearance.CustomButtonHoverImageUrl = value; }
        }

        [DorlevelCategory]
        public string ButtonImageUrl
        {
            get { return this.ButtonsAppearance.CustomButtonImageUrl; }
            set { this.ButtonsAppearance.CustomButtonImageUrl = value; }
        }

        [DorlevelCategory]
        public string ButtonPressedImageUrl
        {
            get { return this.ButtonsAppearance.CustomButtonPressedImageUrl; }
            set { this.ButtonsAppearance.CustomButtonPressedImageUrl = value; }
        }

        [DorlevelCategory]
        public string CustomButtonTooltip
        {
            get { return this.ButtonsAppearance.CustomButtonTooltip; }
            set { this.ButtonsAppearance.CustomButtonTooltip = value;}
        }

        [DorlevelCategory, DefaultValue(false)]
        public bool StretchedImages
        {
            get { return this.ButtonsAppearance.StretchedImages; }
            set { this.ButtonsAppearance.StretchedImages = value; }
        }


        /// <summary>
        /// Applies the UIPOPUtil features to this control, in order: auto-complete, language
        /// resources for the ToolTip property, tooltip description and dynamic interface.
        /// </summary>
        public void DoPopOperation()
        {
            UIPOPUtil.EnableAutoComplete(this);
            UIPOPUtil.EnabledLangRes(this, "ToolTip");
            UIPOPUtil.EnabledToolTipDescription(this);
            UIPOPUtil.EnableDynamicInterface(this);
        }

        [Bindable(true)]
        [Localizable(true)]
        [DorlevelCategory("Data")]
        [DefaultValue("")]
        public string UIPOPKey
        {
            // Stored through ViewState, so the key survives postbacks, unlike DataField and
            // DataSourceID.
            get { return UIPOPUtil.GetPopKey(ViewState); }
            set { UIPOPUtil.SetPopKey(ViewState, value); }
        }

        public object GetValue()
        {
            // Returns Value only while RCCoreLib reports Text as assigned; otherwise the result is
            // null, even if Value holds something.
            return RCCoreLib.Assigned(Text)?Value:null;
        }


        public void SetValue(object Value)
        {
            // An unassigned value is stored as string.Empty rather than null.
            this.Value = RCCoreLib.Assigned(Value) ? Value : string.Empty;
        }

        /// <summary>
        /// Plain fields are not kept in ViewState; markup must supply them on each request.
        /// </summary>
        private string fDatafield = "";
        [DorlevelCategory("Data"), DefaultValue("")]
        public string DataField
        {
            get { return fDatafield; }
            set { fDatafield = value; }
        }

        private string fDatasourceID = "";
        [DorlevelCategory("Data"), DefaultValue(""), NotifyParentProperty(true), TypeConverter(typeof(System.Web.UI.Design.WebControls.DataSourceIDConverter)), IDReferenceProperty(typeof(DataSourceControl))]
        public string DataSourceID
        {
            get { return fDatasourceID; }
            set { fDatasourceID = value; }
        }

        public void RCDSDataChange(RCDataState currentState, DataTable dataTable)
        {
            // currentState is not used; the incoming table is always handed to
            // RCWCCommon.SetInnerValue to update the displayed value.
            RCWCCommon.SetInnerValue(this, dataTable);
        }

        [Browsable(false)]
        public RCDataSource DataSource
        {
            // Looks the id up with FindControl and uses a direct cast: a missing control yields
            // null, and a found control of another type throws InvalidCastException.
            get { return (RCDataSource)this.FindControl(fDatasourceID); }
        }

        [DorlevelCategory, DefaultValue(RCButtonAutoPic.apNone)]
        public RCButtonAutoPic ButtonAutoPic
        {
            get { return fButtonAutoPic; }
            set { fButtonAutoPic = value; }
        }

        #region IAsyncNavigate Members

        void IAsyncNavigate.AsyncNavigate(object sender, NavigateDataEventArgs e)
        {
            // Reads the entry stored under this control's UniqueID and the key "text"; when
            // nothing is assigned, Text is left unchanged.
            object data = e.GetData(this.UniqueID, "text");

            if (RCCoreLib.Assigned(data))
            {
                Text = data.ToString();
            }
        }

        #endregion

        #region ICollectContentData Members

        void ICollectContentData.CollectContentData(object sender, NavigateDataEventArgs e)
        {
            // Writes under the same UniqueID and "text" key that AsyncNavigate reads, so collected
            // content can be restored later.
            e.AddData(this.UniqueID, "text", Text);
        }

        #endregion

        [DefaultValue(true), System.ComponentModel.Browsable(false)]
        public bool TabStop
        {
            // Falls back to true when ViewState holds no "TabStop" entry.
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "TabStop", true); }
            set { ViewState["TabStop"] = value; }
        }     
    }

    /// <summary>
    /// A read-only holder whose values are fixed by its constructors. The first constructor stores
    /// control references and leaves ControlId empty; the second stores only an id, leaving Control
    /// and ImageControl null.
    /// </summary>
    internal class JSHandlerContainerExtended
    {
        private Control fControl;
        private Control fImageControl;
        private string fControlId = string.Empty;
        private string fScript = "";
        private string fAction = "";

        public JSHandlerContainerExtended(Control ctrl, Control imgctrl, string action, string script)
        {
            fControl = ctrl;
            fScript = script;
            fAction = action;
            fImageControl = imgctrl;
        }

        public JSHandlerContainerExtended(string controlid, string action, string script)
        {
            fControlId = controlid;
            fScript = script;
            fAction = action;
        }

        public Control Control
        {
            get { return fControl; }
        }

        public Control ImageControl
        {
            get { return fImageControl; }
        }

        public string ControlId
        {
            get { return fControlId; }
        }

        public string Script
        {
            get { return fScript; }
        }

        public string Action
        {
            get { return fAction; }
        }
    }
}
