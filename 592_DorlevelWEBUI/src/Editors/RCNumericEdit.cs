/*
 * A numeric input web control built on the Infragistics WebNumericEdit that adds data binding,
 * lookup support, options stored in ViewState and a client-side script object. On the first
 * request it takes MinValue, MaxValue, Decimal and MaxLength from DataMode, and NDSZeroType from
 * the enclosing IBusinessControlContainer. Child-control creation captures the group and decimal
 * separators. Pre-render passes those separators and Decimal to a startup script that builds a
 * client RCNumericEdit object. GetValue and SetValue move the value, including for the async
 * navigate and content collection calls keyed by UniqueID. The sealed subclasses at the end only
 * fix DataMode in OnInit.
 */
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI.Common;
using System;
using System.ComponentModel;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

using Dorlevel.Core.UI;
using Dorlevel.Data;
namespace Dorlevel.WEB.UI.Editors
{
    /// <summary>
    /// Most interface members below either store a string or flag in ViewState or hand the work to
    /// the RCWCCommon, LookUpCallBackHelper, UIPOPUtil or RCWEBCoreLib helpers.
    /// </summary>
    [RCDesc(0, "Dorlevel numeric editor, helps you to set formatted text")]
    [ToolboxData("<{0}:RCNumericEdit runat=server></{0}:RCNumericEdit>")]
    public class RCNumericEdit : WebNumericEdit, IRCSpinButtons, IDataAware, IValueManagement, INECOPOPUIImplementation, IRCLookupEditor, IPlatformLookUpEditor, IRCWebControl, IContentDataManagement, ICollectContentData, IAsyncNavigate
    {
        /// <summary>
        /// DataField and DataSourceID are kept in plain fields rather than ViewState, so a value
        /// set from code lasts only for the current request's control instance.
        /// </summary>
        private string fDatafield = "";
        private string fDatasourceID = "";
        /// <summary>
        /// Both separators are filled by SetSeparators during CreateChildControls. GroupSep stays
        /// empty when ShowGroupSep is false, and that empty string is what the client script
        /// constructor receives.
        /// </summary>
        private string GroupSep = "";
        private string DecimalSep = "";
        private string fEditorClientID;
        /// <summary>
        /// Backing delegate for OnLookUpFilter. It is null until a handler is added, and
        /// GetDynamicLookUpFilter returns null in that case.
        /// </summary>
        private LookUpFilterEventType fOnLookUpFilter;

        public RCNumericEdit()
        {
            SetDefaults();
        }

        /// <summary>
        /// Runs from the constructor, so markup or later code can replace these values. The masked
        /// properties below hide them from the designer.
        /// </summary>
        private void SetDefaults()
        {
            // SpinBtnDisplay writes through to base.SpinButtons.Display, so this hides the spin
            // buttons unless markup sets another value.
            SpinBtnDisplay = ButtonDisplay.None;
            HorizontalAlign = HorizontalAlign.Right;
            Nullable = true;
            MinDecimalPlaces = MinDecimalPlaces.Auto;
            UseBrowserDefaults = true;
            BrowserTarget = BrowserTarget.Auto;
            HideEnterKey = false;
            Section508Compliant = true;
            SpinWrap = true;
            EnableAppStyling = DefaultableBoolean.False;
            StyleSetName = "";
            StyleSetPath = "";
        }

        /// <summary>
        /// Reads the editor's NumberFormat. For example, a format with "," for grouping and "." for
        /// decimals gives GroupSep "," and DecimalSep ".". DecimalSep is set in every case, but
        /// GroupSep only when grouping is on.
        /// </summary>
        private void SetSeparators()
        {
            if (ShowGroupSep)
            {
                GroupSep = NumberFormat.NumberGroupSeparator;
            }
            DecimalSep = NumberFormat.NumberDecimalSeparator;
        }

        /// <summary>
        /// Attached in OnLoad to the page's OnAfterLibraryFormLoad event. The lookup editor is
        /// prepared only when both CallerUI and DescriptionObjID hold values, but the common script
        /// is registered in every case.
        /// </summary>
        void RCNumericEdit_OnAfterLibraryFormLoad(object sender, EventArgs e)
        {
            if (RCCoreLib.Assigned(CallerUI))
            {
                if (RCCoreLib.Assigned(DescriptionObjID))
                {
                    LookUpCallBackHelper.PrepareEditor(this);
                }
            }

            RCWCCommon.RegisterCommonScript(this);
        }

        /// <summary>
        /// Name of the client-side variable that holds this control's script object. A UniqueID of
        /// "Amount" gives "AmountObj", and the startup script key adds "NEJS" to it.
        /// </summary>
        private string JSObjName()
        {
            return UniqueID + "Obj";

        }


        /// <summary>
        /// Walks up to the nearest container that implements IBusinessControlContainer and copies
        /// its NDS zero type. When there is no such container it raises an
        /// RCException&lt;RCNumericEdit&gt; naming the control's ID. Because this runs on the first
        /// load, it replaces any NDSZeroType given in markup.
        /// </summary>
        private void SetDefaultNDSZeroType()
        {
            Control container = RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(this);
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(container), this, typeof(RCException<RCNumericEdit>), String.Format("{0} RCNumericEdit object could not found valid container implements IBusinessControlContainer interface", ID));
            NDSZeroType = (container as IBusinessControlContainer).NDS.ZeroType;
        }

        /// <summary>
        /// Each integer DataMode gets the full range of its type and Decimal 0. Single and Double
        /// both get plus or minus Single.MaxValue and keep the configured Decimal. Decimal mode
        /// matches no case, so its range and Decimal stay as they were before MaxLength is
        /// computed.
        /// </summary>
        private void SetDefaultMaxLength()
        {
            switch (DataMode)
            {
                case NumericDataMode.Byte:
                    SetRange(0, 255, 0);

                    break;
                case NumericDataMode.Int32:
                    SetRange(Int32.MinValue, Int32.MaxValue, 0);

                    break;
                case NumericDataMode.Int16:
                    SetRange(Int16.MinValue, Int16.MaxValue, 0);

                    break;
                case NumericDataMode.UInt16:
                    SetRange(0, UInt16.MaxValue, 0);

                    break;
                case NumericDataMode.SByte:
                    SetRange(sbyte.MinValue, sbyte.MaxValue, 0);

                    break;
                case NumericDataMode.Single:
                case NumericDataMode.Double:
                    // Uses the two-argument overload, so a floating-point editor keeps whatever
                    // Decimal count was set on it.
                    SetRange(-1 * Single.MaxValue, Single.MaxValue);

                    break;
                case NumericDataMode.Int64:
                    SetRange(Int64.MinValue, Int64.MaxValue, 0);

                    break;
                case NumericDataMode.UInt64:
                    SetRange(0, UInt64.MaxValue, 0);

                    break;
                case NumericDataMode.UInt32:
                    SetRange(0, UInt32.MaxValue, 0);

                    break;
            }

            // The length comes from the digits of MaxValue. For Int32, 2147483647 gives 10, and
            // for Byte, 255 gives 3.
            MaxLength = MaxValue.ToString().Length;
            // Adds one separator for every full three digits after the first. For Int32, (10 - 1)
            // / 3 = 3 gives 13, matching "2,147,483,647". For Byte, (3 - 1) / 3 = 0 leaves 3.
            MaxLength = MaxLength + (MaxLength - 1) / 3; // for greoup seperator
            // Adds room for the decimal digits. Integer modes have already set Decimal to 0 here,
            // so only Single and Double grow. For example, a Decimal of 2 adds 2.
            MaxLength = MaxLength + this.Decimal; // for count of decimal
        }

        /// <summary>
        /// Sets both limits and also overwrites Decimal, which is stored in ViewState.
        /// </summary>
        private void SetRange(double minVal, double maxVal, int decimalCount)
        {
            SetRange(minVal, maxVal);
            this.Decimal = decimalCount;

        }
        private void SetRange(double minVal, double maxVal)
        {
            this.MinValue = minVal;
            this.MaxValue = maxVal;
        }

        protected override void OnInit(EventArgs e)
        {
            // The subclasses call this first and then assign DataMode, so DataMode is set before
            // OnLoad reads it in SetDefaultMaxLength.
            base.OnInit(e);
            RCWEBCoreLib.RegisterNavigateEvents(this);
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Forces CreateChildControls, and with it SetSeparators, to run before the rest of the
            // page life cycle relies on the separator fields.
            this.EnsureChildControls();

            // A new control instance is created on each request, so the handler has to be attached
            // again on every load, postbacks included.
            RCWEBCoreLib.AsRCPage(this.Page).OnAfterLibraryFormLoad += new EventHandler(RCNumericEdit_OnAfterLibraryFormLoad);

            // The defaults are computed only on the first request. Decimal and NDSZeroType are
            // kept in ViewState, so postbacks reuse those first values instead of recomputing
            // them.
            if (RCCoreLib.Assigned(this.Page) && (!this.Page.IsPostBack))
            {
                SetDefaultMaxLength();
                SetDefaultNDSZeroType();
            }

            // Runs on every load, after the first-request defaults above.
            RCWCCommon.CommonInitDBOnLoad(this);

        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // With grouping on, the helper applies the Decimal count and the NDS zero type.
            // Without grouping, only WithoutGroupSeperator is called, so NDSZeroType is not
            // applied in that branch.
            if (ShowGroupSep)
            {
                WebNumericEditHelper.SetDecimal(this, this.Decimal);
                WebNumericEditHelper.SetNDSZeroType(this);
            }
            else
            {
                WebNumericEditHelper.WithoutGroupSeperator(this);
            }

            RCWCCommon.RegisterCommonScript(this);

            // Registers the client-side script resource "Editors.RCNumericEdit.js" for this
            // control, using the shared helper.
            RCWCCommon.RegisterClientScriptControlResource(this, "Editors.RCNumericEdit.js");

            string script = "";

            // For example, UniqueID "Amount" with GroupSep ",", DecimalSep "." and Decimal 2 gives
            // "AmountObj = new RCNumericEdit('…',',','.','2');". The first argument is
            // fEditorClientID, and every value is inserted inside single quotes.
            script = JSObjName() + " = new RCNumericEdit('" + fEditorClientID + "','" + GroupSep + "','" + DecimalSep + "','" + (this.Decimal) + "');";

            // The key is built from UniqueID, so each editor on the page registers its own startup
            // script once.
            RCWEBCoreLib.RegisterStartupScript(this, JSObjName() + "NEJS", script);
        }

        protected override void Render(HtmlTextWriter output)
        {
            // In read-only mode only the current Text is written out, so the table, the base
            // editor and the custom button are all skipped.
            if (RCWCCommon.CheckReadOnlyRender(this))
            {
                RCWCCommon.RenderAsReadOnly(this, output, Text);
                return;
            }

            // Wraps the editor in a one-row table whose id is this control's ClientID. The base
            // editor goes in the first cell.
            output.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0");
            output.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
            output.AddAttribute(HtmlTextWriterAttribute.Id, this.ClientID);
            output.RenderBeginTag(HtmlTextWriterTag.Table);
            output.RenderBeginTag(HtmlTextWriterTag.Tr);
            output.RenderBeginTag(HtmlTextWriterTag.Td);
            base.Render(output);
            output.RenderEndTag();

            // The optional second cell holds a 16x16 image. Its onclick is the raw
            // CustomButtonOnClicked string.
            if (ShowCustomButton)
            {
                // A style attribute added before RenderBeginTag goes onto the next tag, so this
                // padding applies to the button's cell.
                output.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, "1px");
                output.RenderBeginTag(HtmlTextWriterTag.Td);
                output.AddAttribute(HtmlTextWriterAttribute.Class, "toolsTD");
                output.AddAttribute(HtmlTextWriterAttribute.Src, RCWEBCoreLib.GetImagePath("NButtons/table_row_16x16"));
                output.AddAttribute(HtmlTextWriterAttribute.Width, "16px");
                output.AddAttribute(HtmlTextWriterAttribute.Height, "16px");
                output.AddAttribute(HtmlTextWriterAttribute.Onclick, CustomButtonOnClicked);
                output.RenderBeginTag(HtmlTextWriterTag.Img);
                output.RenderEndTag();
                output.RenderEndTag();
            }


            // Closes the row; the next line closes the table opened above.
            output.RenderEndTag();

            output.RenderEndTag();
        }

        protected override void CreateChildControls()
        {
            // The separators are read only after the base has built its child controls.
            base.CreateChildControls();
            SetSeparators();
        }

        protected override void OnValueChange()
        {
            // After the base handles the change, the lookup description linked to this editor is
            // reloaded for the new value.
            base.OnValueChange();

            LookUpCallBackHelper.LoadLookUpDesc(this);
        }

        #region New properties

        /// <summary>
        /// Defaults to true when ViewState has no entry. It decides whether SetSeparators fills
        /// GroupSep and which branch OnPreRender takes.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(true)]
        public bool ShowGroupSep
        {
            get
            {
                return RCWEBCoreLib.GetValue<bool>(ViewState, "ShowGroupSep", true);
            }
            set
            {
                ViewState["ShowGroupSep"] = value;
            }
        }

        /// <summary>
        /// When true, Render adds the image button cell after the editor.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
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
        /// Holds client-side script text that Render places unchanged into the image's onclick
        /// attribute. Defaults to an empty string.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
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


        [Browsable(false)]
        public object About
        {
            get { return null; }
        }


        /// <summary>
        /// Hides the base property from the designer and from IntelliSense. Only a getter is given,
        /// and it returns the base value.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new ButtonsAppearance ButtonsAppearance
        {
            get
            {
                return base.ButtonsAppearance;
            }
        }

        /// <summary>
        /// Stays nztTrim until SetDefaultNDSZeroType replaces it with the container's value on the
        /// first load.
        /// </summary>
        [Bindable(true)]
        [DorlevelCategory]
        [DefaultValue(NDSZeroType.nztTrim)]
        public NDSZeroType NDSZeroType
        {
            get { return RCWEBCoreLib.GetValue<NDSZeroType>(ViewState, "NDSZeroType", NDSZeroType.nztTrim); }
            set { ViewState["NDSZeroType"] = value; }
        }


        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new StylePreset StylePreset
        {
            get
            {
                return base.StylePreset;
            }
            set
            {
                base.StylePreset = value;
            }
        }

        /// <summary>
        /// Stored under the ViewState key "decimal". SetRange overwrites it for every integer
        /// DataMode, and it feeds MaxLength, the pre-render helper and the client script.
        /// </summary>
        [Browsable(true)]
        [Description("Number of decimal digit")]
        [DorlevelCategory]
        [DefaultValue(0)]
        public int Decimal
        {
            get
            {
                return RCWEBCoreLib.GetValue<int>(ViewState, "decimal");
            }
            set
            {
                ViewState["decimal"] = value;
            }
        }
        #endregion

        #region Masked properties

        /// <summary>
        /// Each property in this region re-declares a base member only to hide it from the designer
        /// and IntelliSense. Each getter and setter here passes straight to base.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(false)]
        public new bool HideEnterKey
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
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(true)]
        public new bool UseBrowserDefaults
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
        [EditorBrowsable(EditorBrowsableState.Never)]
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

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(BrowserTarget.Auto)]
        public new BrowserTarget BrowserTarget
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
        public new BorderDetails BorderDetails
        {
            get
            {
                return base.BorderDetails;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Padding Padding
        {
            get
            {
                return base.Padding;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(DefaultableBoolean.False)]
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

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue("")]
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

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue("")]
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
        /// Spin buttons are reachable only through SpinBtnDisplay, which sets their Display.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override SpinButtons SpinButtons
        {
            get
            {
                return base.SpinButtons;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(true)]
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
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(true)]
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
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override MinDecimalPlaces MinDecimalPlaces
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

        /// <summary>
        /// The visible wrapper for the spin buttons' Display setting, with None as its default.
        /// </summary>
        [DorlevelCategory]
        [DefaultValue(ButtonDisplay.None)]
        public ButtonDisplay SpinBtnDisplay
        {
            get
            {
                return base.SpinButtons.Display;
            }
            set
            {
                base.SpinButtons.Display = value;
            }
        }

        /// <summary>
        /// Hidden because SetDefaultMaxLength fills it from DataMode on the first load. MaxLength
        /// is also derived from its digits.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new double MaxValue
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
        public new double MinValue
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

        [Browsable(false)]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        #endregion

        #region IDataAware Members

        /// <summary>
        /// Always false, so the data layer never sees this editor as read-only through this member.
        /// </summary>
        public bool DBReadOnly
        {
            get { return false; }
        }

        [DefaultValue("")]
        [DorlevelCategory]
        public string DataField
        {
            get { return fDatafield; }
            set { fDatafield = value; }
        }

        #endregion


        #region IValueManagement Members

        /// <summary>
        /// An unassigned (empty) Text yields null rather than the base Value. CollectContentData
        /// relies on this to send null for a blank editor.
        /// </summary>
        public object GetValue()
        {
            if (RCCoreLib.Assigned(Text))
            {
                return Value;
            }
            else
            {
                return null;
            }
        }

        public void SetValue(object Value)
        {
            this.Value = RCCoreLib.Assigned(Value) && RCCoreLib.Assigned(Value.ToString()) && Value != DBNull.Value ? Convert.ToDouble(Value).ToString(System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
        }

        /// <summary>
        /// Data-source changes are passed to the shared helper, which sets this editor's value from
        /// the table.
        /// </summary>
        public void RCDSDataChange(RCDataState currentState, DataTable dataTable)
        {
            RCWCCommon.SetInnerValue(this, dataTable);
        }

        #endregion

        #region IDataAware Members

        [TypeConverter(typeof(System.Web.UI.Design.WebControls.DataSourceIDConverter))]
        [DorlevelCategory]
        [NotifyParentProperty(true)]
        [IDReferenceProperty(typeof(DataSourceControl))]
        [DefaultValue("")]
        public string DataSourceID
        {
            get
            {
                return fDatasourceID;
            }
            set
            {
                fDatasourceID = value;
            }
        }
        #endregion

        #region IPOPSupport Members

        /// <summary>
        /// Applies the eight UIPOPUtil features one after another, with ToolTip as the
        /// language-resource property.
        /// </summary>
        public void DoPopOperation()
        {
            UIPOPUtil.EnableAutoComplete(this);
            UIPOPUtil.EnabledNDS(this);
            UIPOPUtil.EnabledValidation(this);
            UIPOPUtil.EnabledLookUp(this);
            UIPOPUtil.EnabledLangRes(this, "ToolTip");
            UIPOPUtil.EnabledToolTipDescription(this);
            UIPOPUtil.EnabledMaxLength(this);
            UIPOPUtil.EnableDynamicInterface(this);
        }

        [Localizable(true)]
        [DorlevelCategory]
        [DefaultValue("")]
        [Bindable(true)]
        public string UIPOPKey
        {
            get
            {
                // The key is read from and written to this control's ViewState through UIPOPUtil.
                return UIPOPUtil.GetPopKey(ViewState);
            }
            set
            {
                UIPOPUtil.SetPopKey(ViewState, value);
            }
        }

        #endregion

        #region IRCMultipleSelectionLookupEditor Members
        [DorlevelCategory]
        [DefaultValue(false)]
        public bool IsMultipleSelection
        {
            get
            {
                // Stored in ViewState; GetValue<bool> is called here without an explicit default.
                return RCWEBCoreLib.GetValue<bool>(ViewState, "IsMultipleSelection");
            }
            set
            {
                ViewState["IsMultipleSelection"] = value;
            }
        }

        /// <summary>
        /// Builds one LookUpFilterEventArgs and invokes the delegate. With several handlers, each
        /// runs in subscription order on the same args, so the Filter from the last handler to set
        /// it is returned.
        /// </summary>
        public SQLFilter GetDynamicLookUpFilter()
        {
            if (RCCoreLib.NotAssigned(fOnLookUpFilter))
            {
                return null;
            }

            LookUpFilterEventArgs Args = new LookUpFilterEventArgs();

            fOnLookUpFilter(Args);

            return Args.Filter;
        }

        [Browsable(true)]
        [DorlevelCategory]
        public event LookUpFilterEventType OnLookUpFilter
        {
            add
            {
                fOnLookUpFilter += value;
            }
            remove
            {
                fOnLookUpFilter -= value;
            }
        }


        #endregion

        #region IRCLookupEditor Members

        [Browsable(false)]
        [DefaultValue("")]
        public string CallerUI
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "CallerUI");
            }
            set
            {
                // ViewState.Add stores or replaces the entry. The property is then read back to
                // decide whether the lookup button is hidden (empty) or shown.
                ViewState.Add("CallerUI", value);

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

        //returnpushID
        [DefaultValue("")]
        [DorlevelCategory("Lookup")]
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

        //returnpushFields 
        [Browsable(false)]
        [DefaultValue("")]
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

        //descriptionpushFields 
        [Browsable(false)]
        [DefaultValue("")]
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

        //beforeLaunchLookupJS
        [Browsable(false)]
        [DefaultValue("")]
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

        //afterLaunchLookupJS
        [Browsable(false)]
        [DefaultValue("")]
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

        [Browsable(false)]
        [DefaultValue("")]
        public string OwnerGridJSObjName
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "GridJSObjName");
            }
            set
            {
                ViewState.Add("GridJSObjName", value);
            }
        }

        /// <summary>
        /// Updates the lookup button for the given page through the shared helper.
        /// </summary>
        public void ApplyButtonChange(Page page)
        {
            RCWCCommon.ApplyLUButtonChange(this, page);
        }
        #endregion

        #region IAsyncNavigate Members

        /// <summary>
        /// Reads the entry stored under this control's UniqueID with the key "value". A null entry
        /// leaves the current value unchanged, and any other value goes through SetValue's
        /// conversion.
        /// </summary>
        void IAsyncNavigate.AsyncNavigate(object sender, NavigateDataEventArgs e)
        {
            object Value = e.GetData(UniqueID, "value");
            if (RCCoreLib.Assigned(Value))
            {
                SetValue(Value);
            }
        }

        #endregion

        #region ICollectContentData Members

        /// <summary>
        /// Writes GetValue under UniqueID and "value", the same pair AsyncNavigate reads. A blank
        /// editor is stored as null.
        /// </summary>
        void ICollectContentData.CollectContentData(object sender, NavigateDataEventArgs e)
        {
            e.AddData(UniqueID, "value", GetValue());
        }

        #endregion

        #region Focusable
        [Browsable(false)]
        [DefaultValue(true)]
        public bool TabStop
        {
            // Defaults to true when ViewState has no entry.
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "TabStop", true); }
            set { ViewState["TabStop"] = value; }
        }
        

        #endregion

    }


    /// <summary>
    /// Each subclass below only fixes DataMode after base.OnInit. The range, Decimal and MaxLength
    /// then follow from SetDefaultMaxLength on the first load.
    /// </summary>
    [ToolboxData("<{0}:RCDoubleNumericEdit runat=server></{0}:RCDoubleNumericEdit>")]
    public sealed class RCDoubleNumericEdit : RCNumericEdit
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
        }
    }

    [ToolboxData("<{0}:RCSingleNumericEdit runat=server></{0}:RCSingleNumericEdit>")]
    public sealed class RCSingleNumericEdit : RCNumericEdit
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Single;
        }
    }

    /// <summary>
    /// Decimal mode has no case in SetDefaultMaxLength. This editor keeps whatever MinValue,
    /// MaxValue and Decimal it already has, and MaxLength is built from that MaxValue.
    /// </summary>
    [ToolboxData("<{0}:RCDecimalNumericEdit runat=server></{0}:RCDecimalNumericEdit>")]
    public sealed class RCDecimalNumericEdit : RCNumericEdit
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Decimal;
        }
    }

    [ToolboxData("<{0}:RCInt64NumericEdit runat=server></{0}:RCInt64NumericEdit>")]
    public sealed class RCInt64NumericEdit : RCNumericEdit
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Int64;
        }
    }

    [ToolboxData("<{0}:RCUInt64NumericEdit runat=server></{0}:RCUInt64NumericEdit>")]
    public sealed class RCUInt64NumericEdit : RCNumericEdit
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.UInt64;
        }
    }

    [ToolboxData("<{0}:RCInt32NumericEdit runat=server></{0}:RCInt32NumericEdit>")]
    public sealed class RCInt32NumericEdit : RCNumericEdit
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Int32;
        }
    }

    [ToolboxData("<{0}:RCUInt32NumericEdit runat=server></{0}:RCUInt32NumericEdit>")]
    public sealed class RCUInt32NumericEdit : RCNumericEdit
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.UInt32;
        }
    }

    [ToolboxData("<{0}:RCInt16NumericEdit runat=server></{0}:RCInt16NumericEdit>")]
    public sealed class RCInt16NumericEdit : RCNumericEdit
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Int16;
        }
    }

    [ToolboxData("<{0}:RCUInt16NumericEdit runat=server></{0}:RCUInt16NumericEdit>")]
    public sealed class RCUInt16NumericEdit : RCNumericEdit
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.UInt16;
        }
    }
    
    [ToolboxData("<{0}:RCSByteNumericEdit runat=server></{0}:RCSByteNumericEdit>")]
    public sealed class RCSByteNumericEdit : RCNumericEdit
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.SByte;
        }
    }


    [ToolboxData("<{0}:RCByteNumericEdit runat=server></{0}:RCByteNumericEdit>")]
    public sealed class RCByteNumericEdit : RCNumericEdit
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Byte;
        }
    }
}
