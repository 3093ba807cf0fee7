/*
 * A date/time input control built on WebDateTimeEdit that applies its own defaults, hides most
 * inherited designer properties and picks display and edit formats from a three-way format type.
 * During load it forces child creation, which applies the defaults, then subscribes to the page's
 * OnAfterLibraryFormLoad event. When that event fires, client scripts are registered once per
 * page: an optional blur script that completes partly typed dates, and shared helpers for adding
 * to dates and taking their differences. Values flow in and out through GetValue and SetValue,
 * which the asynchronous navigation and content collection members use under this control's
 * UniqueID and the key "value".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core.UI;

using Dorlevel.Database;

using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Core;

namespace Dorlevel.WEB.UI.Editors
{
    /// <summary>
    /// Dorlevel datetime editor, helps you to set a date/time value in specified format
    /// </summary>
    [RCDesc(0, "Dorlevel datetime editor, helps you to set a date/time value in specified format")]
    [ToolboxData("<{0}:RCDateTimeEdit runat=server></{0}:RCDateTimeEdit>")]
    public class RCDateTimeEdit : WebDateTimeEdit, IRCSpinButtons, IDataAware, IValueManagement, INECOPOPUIImplementation, IRCWebControl, IContentDataManagement, ICollectContentData, IAsyncNavigate
    {
        /// <summary>
        /// Both default to empty strings; DataSource resolves the data source control from
        /// fDatasourceID when it is read.
        /// </summary>
        private String fDatafield = "";
        private String fDatasourceID = "";

        /// <summary>
        /// Only the DateTimeFormatType setter updates DisplayModeFormat and EditModeFormat, so
        /// writing this field directly would leave both formats unchanged.
        /// </summary>
        private DateTimeFormatType fDateTimeFormatType;

        /// <summary>
        /// Maps each format type to a .NET standard format string: "d" is a short date, "t" a short
        /// time and "f" a long date with a short time; looking up a value outside these three keys
        /// throws KeyNotFoundException.
        /// </summary>
        private static Dictionary<DateTimeFormatType, string> fDateTimeFormatList =
            new Dictionary<DateTimeFormatType, string>() {
                { DateTimeFormatType.OnlyDate, "d" },
                { DateTimeFormatType.OnlyTime, "t" },
                { DateTimeFormatType.DateAndTime, "f" }
            };

        /// <summary>
        /// When true, the date-completion blur script is registered and the Blur client event is
        /// assigned; when false, Blur is left as it was.
        /// </summary>
        private bool fDateCompletion = true;
        /// <summary>
        /// The handler returns client script text that is appended to the Blur event; if several
        /// handlers are attached, normal delegate invocation keeps only the last handler's returned
        /// string.
        /// </summary>
        private DateCompletedHandler fDateCompleted;

        /// <summary>
        /// Called from CreateChildControls after the base call, which OnLoad forces through
        /// EnsureChildControls. These values are therefore applied after declarative markup and
        /// replace any markup settings for the same properties; the DefaultValue attributes on the
        /// hidden properties below match them.
        /// </summary>
        private void SetDefaults()
        {
            DataMode                = DateDataMode.XmlString;

            Nullable                = true;   
            // Sets the lower bound of the editor to 1 January 1900.
            MinValue                = new DateTime(1900, 1, 1);
            
            SpinWrap                = true;

            UseLastGoodDate         = true;
            HideEnterKey            = false;
            Section508Compliant     = true;
            UseBrowserDefaults      = true;
            BrowserTarget           = BrowserTarget.Uplevel;
            EnableAppStyling        = DefaultableBoolean.False;
            StyleSetName            = "";
            StyleSetPath            = "";
        }

        /// <summary>
        /// Runs only after OnLoad has subscribed it, when the page raises OnAfterLibraryFormLoad;
        /// the editor scripts are registered before the common script.
        /// </summary>
        private void RCDateTimeEdit_OnAfterLibraryFormLoad(object sender, EventArgs e)
        {
            RegisterDateTimeEditScripts();
            RCWCCommon.RegisterCommonScript(this);
        }

        /// <summary>
        /// Each script block is registered under a fixed key with typeof(Page), so several editors
        /// on one page share a single copy. Only the completion part and the Blur assignment depend
        /// on DateCompletion, while the add/diff helpers are always registered.
        /// </summary>
        private void RegisterDateTimeEditScripts()
        {
            string dateBlurFunctionScript, blurJS, dateCompleteJS;
            
            if (fDateCompletion)
            {
                // dtBlur acts only while the input still holds '_' placeholders and assumes a
                // dd.mm.yyyy layout. A lone day digit at positions 0–1 or month digit at 3–4 is
                // padded with a leading zero, and any '_' still left is taken from today's date at
                // the same position. For example, "7_.3_.____" becomes "07.03." followed by the
                // current year.
                dateBlurFunctionScript = (@"<script language=""javascript"" type=""text/javascript"">function dtBlur(id)
                {
                    var dc=$get(id);
                    if(dc.value.indexOf('_') != -1)
                    {
                        var txt = '';
                        var arr0 = dc.value.split('');
                        if (arr0[0] == '_' && arr0[1] != '_')
                            arr0[0] = '0';
                        else if (arr0[0] != '_' && arr0[1] == '_')
                        {
                            arr0[1] = arr0[0];
                            arr0[0] = '0';
                        }
                        if (arr0[3] == '_' && arr0[4] != '_')
                            arr0[3] = '0';
                        else if (arr0[3] != '_' && arr0[4] == '_')
                        {
                            arr0[4] = arr0[3];
                            arr0[3] = '0';
                        }
                        
                        var k=0;
                        for(k=0;k<arr0.length;k++)
                        {
                            txt = txt + arr0[k];
                        }
                        var d=new Date();
                        var mStr = d.getMonth()+ 1; 
                        var dStr = d.getDate().toString(); 
                        var yStr = d.getFullYear().toString();

                        if(mStr.toString().length < 2)
                         mStr='0'+mStr;
                        if(dStr.toString().length < 2)
                         dStr='0'+dStr;

                        var aStr = dStr+'.'+mStr+'.'+yStr;
                        var arr1 = txt.split('');
                        var arr2 = aStr.split('');
                        var i=0;
                        var res = '';
                        for (i=0; i<arr1.length; i++)
                        {
                         if (arr1[i]!=arr2[i]&&arr1[i]!= '_')
                          res = res + arr1[i];
                         else
                          res = res + arr2[i];
                        }

                        dc.value = res;
                    }
                }</script>");
                // The check keeps a second editor on the same page from emitting the function
                // again.
                if (!Page.ClientScript.IsClientScriptBlockRegistered("dtBlurJS"))
                {
                    Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "dtBlurJS", dateBlurFunctionScript);
                }

                // The completion script is attached only for OnlyDate, because dtBlur's positions
                // assume a date-only text; it targets the element whose id is ClientID prefixed
                // with 'igtxt'.
                blurJS = fDateTimeFormatType == DateTimeFormatType.OnlyDate
                    ? "javascript:dtBlur('igtxt" + ClientID + "');"
                    : string.Empty;
                dateCompleteJS = string.Empty;
                // A DateCompleted handler must be attached before OnAfterLibraryFormLoad fires, or
                // its script is not included.
                if (RCCoreLib.Assigned(fDateCompleted))
                {
                    dateCompleteJS = fDateCompleted();
                }

                // Replaces any Blur handler that was set earlier.
                ClientSideEvents.Blur = blurJS + dateCompleteJS;                
            }
            
            // dtDateAdd reads a dd.mm.yyyy date from the id1 field and an integer from the id2
            // field (empty counts as 0). It adds that amount in the unit given by the code d, m,
            // y, h, n or s, and writes the result back as dd.mm.yyyy to field id. dtDateDiff
            // parses two such dates and writes the interval. Day, hour, minute and second counts
            // come from the millisecond difference, floored. Months across years are computed as
            // (yearDiff−1)·12 + endMonth + (12 − startMonth), so March to February of the next
            // year gives 0 + 1 + 10 = 11.
            string dateAddFunctionScript = (@"<script language=""javascript"" type=""text/javascript"">function dtDateAdd(ItemType,id1,id2,id)
                {
                    var GivenDate = $get(id1).value;
                    var GivenValue = $get(id2).value;
                    if (GivenValue == '') GivenValue = '0';
                    var ValueToBeAdded = parseInt(GivenValue);
                    var arr = GivenDate.split('.');
                    var DateToWorkOn  = new Date();
                    DateToWorkOn.setFullYear(arr[2],arr[1]-1,arr[0]);
                    switch (ItemType)
                    {
                        //date portion        
                        case 'd': //add days
                            DateToWorkOn.setDate(DateToWorkOn.getDate() + ValueToBeAdded)
                            break;
                        case 'm': //add months
                            DateToWorkOn.setMonth(DateToWorkOn.getMonth() + ValueToBeAdded)
                            break;
                        case 'y': //add years
                            DateToWorkOn.setYear(DateToWorkOn.getFullYear() + ValueToBeAdded)
                            break;
                        //time portion        
                        case 'h': //add days
                            DateToWorkOn.setHours(DateToWorkOn.getHours() + ValueToBeAdded)
                            break;
                        case 'n': //add minutes
                            DateToWorkOn.setMinutes(DateToWorkOn.getMinutes() + ValueToBeAdded)
                            break;
                        case 's': //add seconds
                            DateToWorkOn.setSeconds(DateToWorkOn.getSeconds() + ValueToBeAdded)
                            break;
                    }
                    var mStr = (DateToWorkOn.getMonth()+ 1).toString(); 
                    var dStr = DateToWorkOn.getDate().toString(); 
                    var yStr = DateToWorkOn.getFullYear().toString();
                    if (mStr.length == 1) mStr = '0' + mStr;
                    if (dStr.length == 1) dStr = '0' + dStr;
                    var ReturnDate = dStr+'.'+mStr+'.'+yStr;
                    $get(id).value = ReturnDate;
                }function dtDateDiff(IntervalType,id1,id2,id)
            {
                var GivenStart = $get(id1).value;
                var GivenEnd = $get(id2).value;
                var arr = GivenStart.split('.');
                var arr1 = GivenEnd.split('.');

                var StartDate = new Date();
                var EndDate = new Date();

                StartDate.setFullYear(arr[2],arr[1]-1,arr[0]);
                EndDate.setFullYear(arr1[2],arr1[1]-1,arr1[0]);

                var Interval = 0;
                var DivideBy = 1;

                switch (IntervalType)
                {
                    //date portion 
                    case 'd': //add days
                        DivideBy = 1000 * 60 * 60 * 24;
                        Interval = EndDate - StartDate;
                        Interval = Math.floor(Interval / DivideBy);
                        break;
                    case 'm': //add months
                        var MonthsInFullYear = EndDate.getFullYear() - StartDate.getFullYear();
                        if (MonthsInFullYear > 0)
                        {
                            MonthsInFullYear = (MonthsInFullYear - 1) * 12;
                            Interval = EndDate.getMonth() + (12 - StartDate.getMonth());
                            Interval = Interval + MonthsInFullYear
                        }
                        else
                        {
                            Interval = EndDate.getMonth() - StartDate.getMonth();
                        }
                        break;
                    case 'y': //years
                        Interval = EndDate.getFullYear() - StartDate.getFullYear();
                        break;
                    //time portion       
                    case 'h': //days
                        DivideBy = 1000 * 60 * 60;
                        Interval = EndDate - StartDate;
                        Interval = Math.floor(Interval / DivideBy);
                        break;
                    case 'n': // minutes
                        DivideBy = 1000 * 60;
                        Interval = EndDate - StartDate;
                        Interval = Math.floor(Interval / DivideBy);
                        break;
                    case 's': //seconds
                        DivideBy = 1000
                        Interval = EndDate - StartDate;
                        Interval = Math.floor(Interval / DivideBy);
                        break;
                }
                $get(id).value = Interval.toString();
            }</script>");
            // Registered whether or not DateCompletion is on, so pages can call the add/diff
            // helpers even when blur completion is disabled.
            if (!Page.ClientScript.IsClientScriptBlockRegistered("dtDateAddJS"))
            {
                Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "dtDateAddJS", dateAddFunctionScript);
            }
        }

        #region Overrided virtual functions
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Navigation registration is done at init, before OnLoad runs.
            RCWEBCoreLib.RegisterNavigateEvents(this);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Forces CreateChildControls, and with it SetDefaults, before the data binding
            // initialisation below reads the control.
            EnsureChildControls();
            
            RCWCCommon.CommonInitDBOnLoad(this);

            // A new page instance handles each request, so this adds one subscription per request.
            RCWEBCoreLib.AsRCPage(Page).OnAfterLibraryFormLoad += RCDateTimeEdit_OnAfterLibraryFormLoad;
        }

        protected override void CreateChildControls()
        {
            // The base runs first so that SetDefaults can override whatever it sets.
            base.CreateChildControls();
            SetDefaults();
        }

        protected override void Render(HtmlTextWriter output)
        {
            // In read-only mode, only Text is written through the shared helper, and the editor
            // markup and its scripts are not rendered.
            if (RCWCCommon.CheckReadOnlyRender(this))
            {
                RCWCCommon.RenderAsReadOnly(this, output, Text);
                return;
            }
            
            base.Render(output);
        }

        #endregion
                
        #region RCDateTimeEdit public members
        /// <summary>
        /// Handlers go into fDateCompleted and are read only once, during script registration.
        /// </summary>
        public event DateCompletedHandler DateCompleted
        {
            add { fDateCompleted += value; }
            remove { fDateCompleted -= value; }
        }

        /// <summary>
        /// Takes effect only if set before the page raises OnAfterLibraryFormLoad, since it is read
        /// only during script registration.
        /// </summary>
        public bool DateCompletion
        {
            get
            {
                return fDateCompletion;
            }
            set
            {
                fDateCompletion = value;
            }
        }
        #endregion
                
        #region Infreagistics properties re-implementation
        [Browsable(false)]
        public new object About { get { return null; }}

        /// <summary>
        /// This and the members below re-declare base properties with new or override only to hide
        /// them from the designer and IntelliSense; each reads and writes the base value unchanged.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new ButtonsAppearance ButtonsAppearance { get { return base.ButtonsAppearance; } }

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
        public new bool HideEnterKey { 
            get { return base.HideEnterKey; }
            set { base.HideEnterKey = value; }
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
        [DefaultValue(BrowserTarget.Uplevel)]
        public new BrowserTarget BrowserTarget
        {
            get { return base.BrowserTarget; }
            set { base.BrowserTarget = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new BorderDetails BorderDetails { get { return base.BorderDetails; } }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new Padding Padding { get { return base.Padding; } }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(DefaultableBoolean.False)]
        public new DefaultableBoolean EnableAppStyling
        {
            get { return base.EnableAppStyling; }
            set { base.EnableAppStyling = value; }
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

        /// <summary>
        /// Read-only here; SpinBtnDisplay changes its Display value.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override SpinButtons SpinButtons { get { return base.SpinButtons; } }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(true)]
        public override bool Nullable
        {
            get { return base.Nullable; }
            set { base.Nullable = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(true)]
        public override bool SpinWrap
        {
            get { return base.SpinWrap; }
            set { base.SpinWrap = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new DateTime MaxValue
        {
            get { return base.MaxValue; }
            set { base.MaxValue = value;}
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new DateTime MinValue
        {
            get { return base.MinValue; }
            set { base.MinValue = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(true)]
        public new bool UseLastGoodDate
        {
            get { return base.UseLastGoodDate; }
            set { base.UseLastGoodDate = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue("d")]
        public override string DisplayModeFormat { get { return base.DisplayModeFormat; }
            set { base.DisplayModeFormat = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue("d")]
        public new string EditModeFormat {
            get { return base.EditModeFormat; }
            set { base.EditModeFormat = value; }
        }

        /// <summary>
        /// The setter stores the type and then sets both formats from the map; OnlyTime, for
        /// example, sets DisplayModeFormat and EditModeFormat to "t". Unless this setter runs, the
        /// formats are not changed by this class.
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(DateTimeFormatType.OnlyDate)]
        public DateTimeFormatType DateTimeFormatType
        {
            get { return fDateTimeFormatType; }
            set {
                fDateTimeFormatType = value;
                DisplayModeFormat = fDateTimeFormatList[fDateTimeFormatType];
                EditModeFormat = fDateTimeFormatList[fDateTimeFormatType];
            }
        }
        #endregion

        #region IDataAware interface implementation

        /// <summary>
        /// currentState is not used; the table is passed to the shared helper, which sets the
        /// value.
        /// </summary>
        public void RCDSDataChange(RCDataState currentState, System.Data.DataTable dataTable)
        {
            RCWCCommon.SetInnerValue(this, dataTable);
        }

        [Browsable(false)]
        public RCDataSource DataSource { get { return (RCDataSource)FindControl(fDatasourceID); } }

        [IDReferenceProperty(typeof(DataSourceControl)), 
        TypeConverter(typeof(System.Web.UI.Design.WebControls.DataSourceIDConverter)),
        NotifyParentProperty(true),
        DorlevelCategory()]
        [DefaultValue("")]
        public string DataSourceID
        {
            get { return fDatasourceID; }
            set { fDatasourceID = value; }
        }

        /// <summary>
        /// Always false, so the control never reports itself as read-only to data binding.
        /// </summary>
        public bool DBReadOnly { get { return false; } }

        [DefaultValue(""),
        DorlevelCategory()]
        public string DataField
        {
            get { return fDatafield; }
            set { fDatafield = value; }
        }

        #endregion

        #region INECOPOPUIImplementation interface implementation

        /// <summary>
        /// Returns Value only when Text is assigned, otherwise null; CollectContentData sends this
        /// result.
        /// </summary>
        public object GetValue()
        {
            if (RCCoreLib.Assigned(Text))
                return Value;
            else
                return null;
        }

        public void SetValue(object Value)
        {
            // The parameter hides the Value property, so this.Value is needed; an unassigned
            // argument is stored as an empty string.
            this.Value = RCCoreLib.Assigned(Value) ? Value : string.Empty;
        }

        /// <summary>
        /// Calls the UIPOP helpers for auto-complete, validation, the ToolTip language resource,
        /// tooltip description and dynamic interface, in that order.
        /// </summary>
        public void DoPopOperation()
        {
            UIPOPUtil.EnableAutoComplete(this);
            UIPOPUtil.EnabledValidation(this);
            UIPOPUtil.EnabledLangRes(this, "ToolTip");
            UIPOPUtil.EnabledToolTipDescription(this);
            UIPOPUtil.EnableDynamicInterface(this);
        }

        /// <summary>
        /// Stored in ViewState through UIPOPUtil, so it survives postbacks.
        /// </summary>
        [Bindable(true), 
        Localizable(true),
        DorlevelCategory(),
        DefaultValue("")]
        public string UIPOPKey
        {
            get { return UIPOPUtil.GetPopKey(ViewState); }
            set { UIPOPUtil.SetPopKey(ViewState, value); }
        }

        #endregion

        #region IAsyncNavigate Members

        void IAsyncNavigate.AsyncNavigate(object sender, NavigateDataEventArgs e)
        {
            // Reads the entry that CollectContentData writes, under UniqueID and "value"; when
            // nothing is assigned, the current value is kept.
            object Value = e.GetData(UniqueID, "value");
            if (RCCoreLib.Assigned(Value))
                SetValue(Value);
        }

        #endregion

        #region ICollectContentData Members

        void ICollectContentData.CollectContentData(object sender, NavigateDataEventArgs e)
        {
            // May send null when Text is unassigned.
            e.AddData(UniqueID, "value", GetValue());
        }

        #endregion

        #region IRCSpinButtons Members
        /// <summary>
        /// Proxies SpinButtons.Display, which the hidden SpinButtons property would otherwise keep
        /// out of the designer.
        /// </summary>
        [DorlevelCategory()]
        [DefaultValue(ButtonDisplay.None)]
        public ButtonDisplay SpinBtnDisplay
        {
            get { return SpinButtons.Display; }
            set { SpinButtons.Display = value;  }
        }
        #endregion

        #region IRCWebControl Members
        [Browsable(false)]
        [DefaultValue(true)]
        public bool TabStop
        {
            get
            {
                // Falls back to true when ViewState has no entry yet.
                return RCWEBCoreLib.GetValue<bool>(ViewState, "TabStop", true);
            }
            set
            {
                ViewState["TabStop"] = value;
            }
        }
        #endregion
    }
}
