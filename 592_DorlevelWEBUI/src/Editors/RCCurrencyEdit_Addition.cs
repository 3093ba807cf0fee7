/*
 * Completes a data-bound currency editor built on the Infragistics currency input, and hides many
 * inherited settings by redeclaring them as plain pass-throughs that the designer does not show.
 * Lookup settings, the decimal count and the pop key live in ViewState, while the data source ID
 * and data field sit in plain fields. Values come in from the data source as a DataTable through
 * RCDSDataChange and from async navigation, which reads back what CollectContentData stored under
 * this control's UniqueID. GetValue and SetValue translate between an unassigned value and an
 * empty editor, and lookup code pulls a per-request filter from the OnLookUpFilter subscribers.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Common;
using System.ComponentModel;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Infragistics.WebUI.WebDataInput;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.Design.WebControls;
using System.Data;

namespace Dorlevel.WEB.UI.Editors
{
    public partial class RCCurrencyEdit : WebCurrencyEdit, IRCSpinButtons, IDataAware, IValueManagement, INECOPOPUIImplementation, IRCLookupEditor, IPlatformLookUpEditor
    {
        /// <summary>
        /// Plain fields, not ViewState, so a value set from code lasts only for the current
        /// request; markup reapplies it each time the control is built.
        /// </summary>
        private string fDatafield = "";
        private string fDatasourceID = "";
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue(false)]
        public new bool HideEnterKey
        {
            get { return base.HideEnterKey; }
            set { base.HideEnterKey = true; }
        }
        /// <summary>
        /// Determines whether the browser's onkeydown event is used to support the spin 
        /// buttons and bar. If false, the control itself captures the keydown events. 
        /// Use this property when you experience problems with other onkeydown interactions. For example, 
        /// the preceding/succeeding spin buttons may not work in a tab panel. 
        /// Also, depending on the browser version, the control may not work correctly in a frame. 
        /// For more information, see the Editing Restrictions topic. 
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue(true)]
        public new bool UseBrowserDefaults
        {
            get { return base.UseBrowserDefaults; }
            set { base.UseBrowserDefaults = value; }
        }


        /// <summary>
        /// Specifies the number of decimal digits to display. 
        /// MinDecimalPlaces controls the minimum number of decimal digits 
        /// to display in input mode. For example, if the Decimal property is 
        /// set to 2 and a user enters 1, the control returns 1.00. 
        /// Note: The user can specify MinDecimalPlaces or Decimal. You can't use both properties.
        /// </summary>
        /// <example>
        /// <code>
        /// Decimal=2; // 1 to 1.00
        /// MinDecimaPlaces=2; // display as 1.00
        /// </code>
        /// </example>
        [Description("Number of decimal digit"), DefaultValue(0), Browsable(true), DorlevelCategory]
        public int Decimal
        {
            // Read by OnPreRender and passed to WebNumericEditHelper.SetDecimal, so a change made
            // any time before PreRender still affects the rendered control.
            get { return this.ViewState.GetValue<int>("decimal"); }
            set { this.ViewState["decimal"] = value; }
        }

        /// <summary>
        /// These redeclarations only forward to the base member; the Browsable and EditorBrowsable
        /// attributes keep them out of the designer and IntelliSense, and the DefaultValue
        /// attributes match what SetDefaults assigns in the constructor.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue(true)]
        public new bool Section508Compliant
        {
            get { return base.Section508Compliant; }
            set { base.Section508Compliant = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue(BrowserTarget.Auto)]
        public new BrowserTarget BrowserTarget
        {
            get { return base.BrowserTarget; }
            set { base.BrowserTarget = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new BorderDetails BorderDetails
        {
            get { return base.BorderDetails; }
        }
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new Padding Padding
        {
            get { return base.Padding; }
        }
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue(DefaultableBoolean.False)]
        public new DefaultableBoolean EnableAppStyling
        {
            get { return base.EnableAppStyling; }
            set { base.EnableAppStyling = value; }
        }
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue("")]
        public new string StyleSetName
        {
            get { return base.StyleSetName; }
            set { base.StyleSetName = value; }
        }
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue("")]
        public new string StyleSetPath
        {
            get { return base.StyleSetPath; }
            set { base.StyleSetPath = value; }
        }
        /// <summary>
        /// Specification of how the control will support spin button functionality. Read-only.
        /// Use the SpinBtnDisplay property of the control instead.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public override SpinButtons SpinButtons
        {
            // Getter only, so spin display must be changed through SpinBtnDisplay, which writes to
            // this same object's Display.
            get { return base.SpinButtons; }
        }
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue(true)]
        public override bool Nullable
        {
            get { return base.Nullable; }
            set { base.Nullable = value; }
        }
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue(true)]
        public override bool SpinWrap
        {
            get { return base.SpinWrap; }
            set { base.SpinWrap = value; }
        }
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DefaultValue(MinDecimalPlaces.Default)]
        public override MinDecimalPlaces MinDecimalPlaces
        {
            get { return base.MinDecimalPlaces; }
            set { base.MinDecimalPlaces = value; }
        }


        /// <summary>
        /// Kept settable so code can still bound the value, but hidden from the designer like the
        /// other forwarding members.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new double MaxValue
        {
            get { return base.MaxValue; }
            set { base.MaxValue = value; }
        }
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new double MinValue
        {
            get { return base.MinValue; }
            set { base.MinValue = value; }
        }
        [Browsable(false)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }
        [DefaultValue(HorizontalAlign.Right)]
        public override HorizontalAlign HorizontalAlign
        {
            get { return base.HorizontalAlign; }
            set { base.HorizontalAlign = value; }
        }

        #region IRCDBUI Members
        /// <summary>
        /// The data state is not used; the DataTable goes to SetInnerValue, which fills the editor
        /// from it.
        /// </summary>
        public void RCDSDataChange(RCDataState currentState, DataTable dataTable)
        {
            RCWCCommon.SetInnerValue(this, dataTable);
        }

        [Browsable(false)]
        public RCDataSource DataSource
        {
            get
            {
                // Resolved on every read through FindControl with the stored ID, so null comes
                // back when no control has that ID, and a control of another type throws on the
                // cast.
                return (RCDataSource)base.FindControl(fDatasourceID);
            }
        }

        [TypeConverter(typeof(DataSourceIDConverter)), IDReferenceProperty(typeof(DataSourceControl)), NotifyParentProperty(true), DorlevelCategory, DefaultValue("")]
        public string DataSourceID
        {
            get { return fDatasourceID; }
            set { fDatasourceID = value; }
        }
        /// <summary>
        /// Always false, so this editor never reports itself as read-only to the data layer.
        /// </summary>
        public bool DBReadOnly
        {
            get { return false; }
        }
        [DefaultValue(""), DorlevelCategory]
        public string DataField
        {
            get { return fDatafield; }
            set { fDatafield = value; }
        }
        #endregion


        #region IValueManagement Members

        public object GetValue()
        {
            // An editor whose Text is not assigned reports null rather than the numeric Value, so
            // an empty box reads as no value instead of a number.
            if (!this.Text.Assigned())
                return null;
            return Value;
        }



        public void SetValue(object Value)
        {            
            // An unassigned value clears the editor by storing an empty string instead of passing
            // the value through.
            this.Value = Value.Assigned() ? Value : string.Empty;
        }

        #endregion


        #region INECOPOPUIImplementation Members
        
        public void DoPopOperation()
        {
            // Applies each pop feature to this control in turn; "ToolTip" names the property whose
            // text is handled by the language-resource step.
            UIPOPUtil.EnableAutoComplete(this);
            UIPOPUtil.EnabledLangRes(this, "ToolTip");
            UIPOPUtil.EnabledToolTipDescription(this);
            UIPOPUtil.EnabledLookUp(this);
            UIPOPUtil.EnabledNDS(this);
            UIPOPUtil.EnabledMaxLength(this);
            UIPOPUtil.EnableDynamicInterface(this);
        }

        [DefaultValue(""), Localizable(true), Bindable(true), DorlevelCategory]
        public string UIPOPKey
        {
            // Stored and read through UIPOPUtil in ViewState, so the key survives postbacks.
            get { return UIPOPUtil.GetPopKey(this.ViewState); }
            set { UIPOPUtil.SetPopKey(ViewState, value); }
        }

        #endregion
        void IAsyncNavigate.AsyncNavigate(object sender, NavigateDataEventArgs e)
        {
            // Reads the entry that CollectContentData wrote under the same UniqueID and "value"
            // key; if that entry is not assigned, SetValue is skipped and the current value is
            // kept.
            object value = e.GetData(this.UniqueID, "value");
            if (value.Assigned())
                SetValue(value);
        }
        void ICollectContentData.CollectContentData(object sender, NavigateDataEventArgs e)
        {
            // Stores GetValue's result, so an empty editor is recorded as null and AsyncNavigate
            // will later leave the editor unchanged for it.
            e.AddData(this.UniqueID, "value", GetValue());
        }

        /// <summary>
        /// interface not work when WebDataInput is empty. 
        /// Please call spinbuttons directly
        /// </summary>
        [DefaultValue(ButtonDisplay.None), DorlevelCategory]
        public ButtonDisplay SpinBtnDisplay
        {
            // The route for setting spin display, since the overridden SpinButtons property has no
            // setter; SetDefaults uses it to start with None.
            get { return base.SpinButtons.Display; }
            set { base.SpinButtons.Display = value; }
        }
        [DefaultValue(false), DorlevelCategory]
        public bool IsMultipleSelection
        {
            get { return this.ViewState.GetValue<bool>("IsMultipleSelection"); }
            set { this.ViewState["IsMultipleSelection"] = value; }
        }


        /// <summary>
        /// This information will be used for lookup operations. 
        /// Can be changed in the attached events if required.
        /// </summary>
        [DefaultValue(""), Browsable(false)]
        public string CallerUI
        {
            get { return this.ViewState.GetValue<string>("CallerUI"); }
            set
            {
                // StateBag.Add replaces any existing entry, so repeated sets simply overwrite the
                // value.
                this.ViewState.Add("CallerUI", value);
                // Reads back through the getter, so the lookup button is hidden when the new value
                // is not assigned and shown otherwise; no other lookup property here changes the
                // button.
                if (CallerUI.NotAssigned())
                    RCWCCommon.HideLookupButton(this);
                else
                    RCWCCommon.ShowLookupButton(this);
            }
        }



        /// <summary>
        /// This property and the lookup properties below it are ViewState-backed, so values set in
        /// code persist across postbacks.
        /// </summary>
        [DefaultValue(""), DorlevelCategory("Lookup")]
        public string DescriptionObjID
        {
            get
            {
                return this.ViewState.GetValue<string>("DescriptionObjID");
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
                return this.ViewState.GetValue<string>("ReturnColDBFields");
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
                return this.ViewState.GetValue<string>("DescriptionDBFields");
            }
            set
            {
                ViewState.Add("DescriptionDBFields", value);
            }
        }

        /// <summary>
        /// Custom JS on Lookup Open
        /// </summary>
        [DefaultValue(""), Browsable(false)]
        public string BeforeLaunchLookupJS
        {
            get
            {
                return this.ViewState.GetValue<string>("BeforeLaunchLookupJS");
            }
            set
            {
                ViewState.Add("BeforeLaunchLookupJS", value);
            }
        }

        /// <summary>
        /// Custom JS on Lookup Close
        /// </summary>
        [DefaultValue(""), Browsable(false)]
        public string AfterLaunchLookupJS
        {
            get
            {
                return this.ViewState.GetValue<string>("AfterLaunchLookupJS");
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
                // The ViewState key is "GridJSObjName", not the property name, so anything reading
                // ViewState directly must use that key.
                return this.ViewState.GetValue<string>("GridJSObjName");
            }
            set
            {
                this.ViewState.Add("GridJSObjName", value);
            }
        }

        public SQLFilter GetDynamicLookUpFilter()
        {
            // Returns null when nothing is subscribed, which callers must treat as no dynamic
            // filter.
            if (fOnLookUpFilter.NotAssigned())
                return null;


            // A new argument object is built on every call, so no filter carries over from an
            // earlier lookup.
            LookUpFilterEventArgs e = new LookUpFilterEventArgs();
            // Every subscriber runs in turn on the same argument object, so the Filter left after
            // the last one runs is what gets returned.
            fOnLookUpFilter(e);
            return e.Filter;
        }

        /// <summary>
        /// Holds the subscribers for OnLookUpFilter, whose add and remove accessors combine into
        /// and remove from it.
        /// </summary>
        private LookUpFilterEventType fOnLookUpFilter;
        [Browsable(true), DorlevelCategory]
        public event LookUpFilterEventType OnLookUpFilter
        {
            add { fOnLookUpFilter += value; }
            remove { fOnLookUpFilter -= value; }
        }
     
        public void ApplyButtonChange(Page page)
        {
            // Hands this editor and the page to the shared lookup helper, which changes the lookup
            // button for the given page.
            RCWCCommon.ApplyLUButtonChange(this, page);
        }


        [DefaultValue(true), Browsable(false)]
        public bool TabStop
        {
            get
            {
                // Uses true as the fallback, so a control that never set TabStop acts as a tab
                // stop, matching its DefaultValue.
                return this.ViewState.GetValue<bool>("TabStop", true);
            }
            set
            {
                this.ViewState["TabStop"] = value;
            }
        }
    }
}
