/*
 * Extends the Infragistics WebDateChooser into a data-aware date editor that either renders as a
 * dropdown or, in read-only mode, as plain text. OnInit registers navigation events and then
 * forces the editor defaults. OnLoad runs the common data-binding setup and subscribes to the
 * page's OnAfterLibraryFormLoad event. That event then registers the client scripts: the blur
 * auto-completion script only while fDateCompletion is true, and the date add and difference
 * helpers in every case. Values travel between requests through GetValue and SetValue, keyed by
 * UniqueID under "value" in CollectContentData and AsyncNavigate.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.Shared;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Core.UI;
namespace Dorlevel.WEB.UI.Editors
{
    /// <summary>
    /// Dorlevel date chooser, editor helps you to choose a date value from dropdown calender
    /// </summary>
    [ToolboxData("<{0}:RCDateChooser runat=server></{0}:RCDateChooser>"), RCDesc(0, "Dorlevel date chooser, editor helps you to choose a date value from dropdown calender")]
    public class RCDateChooser : WebDateChooser, IDataAware, IValueManagement, INECOPOPUIImplementation, Common.IRCWebControl, Common.IContentDataManagement, ICollectContentData, IAsyncNavigate
    {
        /// <summary>
        /// Delegate behind the DateCompleted event. When it is assigned, the string it returns is
        /// appended to this instance's client OnBlur script. With several handlers attached, C#
        /// returns only the last handler's string.
        /// </summary>
        private DateChooserCompletedHandler fDateCompleted;

        #region ext
        /// <summary>
        /// Read only inside RegisterDateChooserScripts, so a change must happen before the page
        /// raises OnAfterLibraryFormLoad. When false, InvalidDateEntered and OnBlur are left
        /// untouched and only the add and difference helpers are registered.
        /// </summary>
        private bool fDateCompletion = true;
        #endregion

        #region init

        /// <summary>
        /// sets the initial defaults
        /// </summary>
        private void SetDefaults()
        {
            // Null dates are allowed and stored as DateTime.MinValue; the null label below is
            // empty, so an empty date shows no text.
            this.NullValueRepresentation = NullValueRepresentation.DateTimeMinValue;
            this.AllowNull = true;
            // The client script dcInvalid reads this lower bound through getMinDate, and dcBlur
            // clamps completed dates to it.
            this.MinDate = new DateTime(1900, 1, 1);
            this.EnableKeyboardNavigation = true;
            this.NullDateLabel = "";
            // The client scripts split and build dot-separated day.month.year text, so they depend
            // on this day-first order.
            this.Format = DateFormat.DD_MM_YYYY;
            this.Section508Compliant = true;
            this.BrowserTarget = BrowserTarget.Auto;
            this.EnableAppStyling = DefaultableBoolean.False;
            this.StyleSetName = "";
            this.StyleSetPath = "";
            // The calendar footer shows the selected date in the short date pattern "{0:d}".
            base.CalendarLayout.FooterFormat = "{0:d}";
            base.CalendarLayout.ShowFooter = true;
            base.CalendarLayout.ShowYearDropDown = true;
            this.DropDownStyle.CssClass = "dateDropContainer";
        }
        #endregion

        #region events

        /// <summary>
        /// Runs after the page's library form load, registering this control's scripts first and
        /// then the shared common script.
        /// </summary>
        private void RCDateChooser_OnAfterLibraryFormLoad(object sender, EventArgs e)
        {
            this.RegisterDateChooserScripts();
            Common.RCWCCommon.RegisterCommonScript(this);
        }

        /// <summary>
        /// Script blocks are registered once per page under fixed keys, while the per-instance
        /// client events that pass ClientID are set on every chooser.
        /// </summary>
        private void RegisterDateChooserScripts()
        {
            if (fDateCompletion)
            {
                // dcInvalid stores the rejected text and the min and max dates in page-level
                // globals, then clears the value. dcBlur acts only on stored text of 1 to 9
                // characters. It pads the text into a ten-character dd.mm.yyyy mask, fills each
                // '_' slot from today's date, caps the day for the month, clamps to min and max,
                // writes the text back and resets the globals. Example: "12" becomes "12.__.____",
                // and today's month and year fill the blanks. "5.3" becomes "05.03.____", and
                // today's year fills the blanks.
                string blurScript = "<script language=\"javascript\" type=\"text/javascript\">" +
                @"var dcInvalidText = '';" +
                @"var dcMinDate = '';" +
                @"var dcMaxDate = '';" +
                @"function dcInvalid(id)
                {
                    var oCombo = igdrp_getComboById(id);
                    dcInvalidText = oCombo.getText();
                    dcMinDate = oCombo.getMinDate();
                    dcMaxDate = oCombo.getMaxDate();
                    oCombo.setValue(null);
                }" +
            @"function dcBlur(id)
                {
                    var txt = dcInvalidText;
                    if(txt.length < 10 && txt.length != 0)
                    {
                        if (txt.indexOf('.') != -1)
                        {
                            var arr0 = txt.split('.');
                            txt = '';
                            if (arr0.length < 4 && arr0[0].length == 1)
                            {
                                arr0[0] = '0'+arr0[0]+'.';
                                if (arr0[0] == '00')
                                    arr0[0] == '01';  
                                txt = txt + arr0[0];
                            }
                            else if (arr0[0].length != 0)
                            {
                                if (arr0[0] == '00')
                                    arr0[0] == '01';
                                txt = txt + arr0[0] + '.';
                            }
                            if (arr0.length < 4 && arr0[1].length == 1)
                            {
                                arr0[1] = '0'+arr0[1]+'.';
                                if (arr0[1] == '00')
                                    arr0[1] == '01';
                                txt = txt + arr0[1];
                            }
                            else if (arr0[1].length != 0)
                            {
                                if (arr0[1] == '00')
                                    arr0[1] == '01';
                                txt = txt + arr0[1] + '.';
                            }
                            if (arr0.length == 3)
                                txt = txt + arr0[2];     
                        }
                        else
                        {
                            if (txt.length == 1) txt = txt + '0';
                            txt = txt + '.'; 
                        }
                        var ini = txt.length + 1;
                        var k=0;
                        for(k=ini;k<=10;k++)
                        {
                         if (k == 3 || k == 6)
                            txt = txt + '.';
                         else
                            txt = txt + '_';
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
                        arr1 = res.split('.');
                        if ((arr1[1] == 4 || arr1[1] == 6 || arr1[1] == 9 || arr1[1] == 11) && arr1[0] > 30)
                            arr1[0] = '30';
                        else if (arr1[1] == 2 && (arr1[2] % 4) == 0 && arr1[0] > 29)
                            arr1[0] = '29';
                        else if (arr1[1] == 2 && (arr1[2] % 4) != 0 && arr1[0] > 28)
                            arr1[0] = '28';
                        var resD = new Date();
                        resD.setFullYear(arr1[2],arr1[1]-1,arr1[0]);
                        if (resD < dcMinDate)
                            resD = dcMinDate;
                        else if (resD > dcMaxDate)
                            resD = dcMaxDate;
                        arr1[1] = (resD.getMonth()+ 1).toString(); 
                        arr1[0] = resD.getDate().toString(); 
                        arr1[2] = resD.getFullYear().toString();
                        if (arr1[0].length == 1)
                            arr1[0] = '0' + arr1[0];
                        if (arr1[1].length == 1)
                            arr1[1] = '0' + arr1[1];
                        res = arr1[0] + '.' + arr1[1] + '.' + arr1[2];
                        var oCombo = igdrp_getComboById(id);
                        oCombo.setText(res);
                        dcMinDate = '';
                        dcMaxDate = '';
                        dcInvalidText = '';
                    }
                }" +
                "</script>";//dcBlur

                // Guards against emitting the same function definitions twice when several
                // choosers share a page.
                if (!this.Page.ClientScript.IsClientScriptBlockRegistered("dcBlurJS"))
                {
                    this.Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "dcBlurJS", blurScript);
                }

                // dcInvalid must run on the invalid entry so that dcBlur has the rejected text to
                // complete when focus leaves.
                this.ClientSideEvents.InvalidDateEntered = "dcInvalid('" + this.ClientID + "')";

                string ClientScript2 = "javascript:dcBlur('" + this.ClientID + "');";
                
                string userCode = string.Empty;
                // Caller-supplied client code is placed after the dcBlur call, so it runs on the
                // same blur after completion has rewritten the text.
                if (RCCoreLib.Assigned(fDateCompleted))
                {
                    userCode = fDateCompleted();
                }
                // Assigning the handler replaces any OnBlur script set earlier on
                // ClientSideEvents.
                this.ClientSideEvents.OnBlur = ClientScript2 + userCode;
            }

            // dcDateAdd reads a dd.mm.yyyy date from element id1 and an integer from id2, treating
            // an empty id2 as 0. It shifts the date by unit 'd', 'm', 'y', 'h', 'n' or 's' and
            // writes dd.mm.yyyy into element id, so time shifts show only when they cross a day.
            // dcDateDiff writes the difference in the chosen unit. For 'm' from a November start
            // (getMonth 10) to a February end the next year (getMonth 1), the result is 1 + (12 −
            // 10) + (1 − 1) × 12 = 3.
            string addScript = "<script language=\"javascript\" type=\"text/javascript\">" +
            @"function dcDateAdd(ItemType,id1,id2,id)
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
                }" +

            @"function dcDateDiff(IntervalType,id1,id2,id)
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
            }" +
            "</script>";//dcDateAdd
            // These helpers are registered whether or not DateCompletion is enabled.
            if (!this.Page.ClientScript.IsClientScriptBlockRegistered("dcDateAddJS"))
            {
                this.Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "dcDateAddJS", addScript);
            }
        }
        #endregion

        #region overrides
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
        }

        /// <summary>
        /// When CheckReadOnlyRender approves read-only output, the current base.Text is written as
        /// static text and the dropdown editor is not rendered at all.
        /// </summary>
        protected override void Render(HtmlTextWriter output)
        {
            if (Common.RCWCCommon.CheckReadOnlyRender(this))
            {
                Common.RCWCCommon.RenderAsReadOnly(this, output, base.Text);
                return;
            }
            base.Render(output);
        }

        /// <summary>
        /// base.OnInit runs first, then navigation registration, then SetDefaults, which reapplies
        /// the fixed defaults on every request.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.RegisterNavigateEvents();
            this.SetDefaults();
        }

        /// <summary>
        /// Data binding is set up before the script subscription, and scripts are registered later
        /// when the page raises OnAfterLibraryFormLoad.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.InitDBOnLoad();
            this.Page.AsRCPage().OnAfterLibraryFormLoad += RCDateChooser_OnAfterLibraryFormLoad;
        }
        #endregion

        #region properties
        /// <summary>
        /// On client blur event trigger completion
        /// </summary>
        public event DateChooserCompletedHandler DateCompleted
        {
            // Handlers are combined into fDateCompleted and read when OnBlur is built during
            // script registration.
            add { this.fDateCompleted += value; }
            remove { this.fDateCompleted -= value; }
        }
        /// <summary>
        /// Determines true or false to enable to do auto completion.
        /// </summary>
        public bool DateCompletion
        {
            // Defaults to true through the field initializer.
            get { return this.fDateCompletion; }
            set { this.fDateCompletion = value; }
        }

        /// <summary>
        /// SM UI editor
        /// </summary>
        [Browsable(false)]
        public object About
        {
            // Always returns null and is hidden from the property grid.
            get { return null; }
        }

        /// <summary>
        /// This property and those below hide base members with new, forward to them unchanged and
        /// hide them from the designer and IntelliSense. SetDefaults assigns most of them a fixed
        /// value during init.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(true)]
        public new bool Section508Compliant
        {
            get { return base.Section508Compliant; }
            set { base.Section508Compliant = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(BrowserTarget.Auto)]
        public new BrowserTarget BrowserTarget
        {
            get { return base.BrowserTarget; }
            set { base.BrowserTarget = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(DefaultableBoolean.False)]
        public new DefaultableBoolean EnableAppStyling
        {
            get { return base.EnableAppStyling; }
            set { base.EnableAppStyling = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue("")]
        public new string StyleSetName
        {
            get { return base.StyleSetName; }
            set { base.StyleSetName = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue("")]
        public new string StyleSetPath
        {
            get { return base.StyleSetPath; }
            set { base.StyleSetPath = value; }
        }

        /// <summary>
        /// The client script dcInvalid reads this upper bound through getMaxDate, and dcBlur clamps
        /// completed dates to it.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new DateTime MaxDate
        {
            get { return base.MaxDate; }
            set { base.MaxDate = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new DateTime MinDate
        {
            get { return base.MinDate; }
            set { base.MinDate = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(true)]
        public new bool EnableKeyboardNavigation
        {
            get { return base.EnableKeyboardNavigation; }
            set { base.EnableKeyboardNavigation = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(DateFormat.DD_MM_YYYY)]
        public new DateFormat Format
        {
            get { return base.Format; }
            set { base.Format = value; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public new NullValueRepresentation NullValueRepresentation
        {
            get { return base.NullValueRepresentation; }
            set { base.NullValueRepresentation = value; }
        }
        #endregion

        #region IRCCustomDataConsumer members
        /// <summary>
        /// currentState is not used; the whole table is passed to SetInnerValue to refresh the
        /// editor's value.
        /// </summary>
        public void RCDSDataChange(RCDataState currentState, DataTable dataTable)
        {
            Common.RCWCCommon.SetInnerValue(this, dataTable);
        }
        #endregion

        #region IRCDBAwareControl members
        ///<summary>Initializes the editor on load & sets the data bindings</summary> 
        private void InitDBOnLoad()
        {
            // Invoked from OnLoad after base.OnLoad, using DataSourceID and DataField configured
            // on this control.
            Common.RCWCCommon.CommonInitDBOnLoad(this);
        }
        #endregion

        #region DataAware

        /// <summary>
        /// FindControl searches this control's naming container for fDatasourceID. A missing
        /// control yields null, while a control of another type throws InvalidCastException at the
        /// cast.
        /// </summary>
        [Browsable(false)]
        public RCDataSource DataSource
        {
            get { return (RCDataSource)this.FindControl(fDatasourceID); }
        }

        /// <summary>
        /// These attributes let the designer offer data source controls on the page as the value.
        /// </summary>
        [DorlevelCategory,
         NotifyParentProperty(true),
         TypeConverter(typeof(System.Web.UI.Design.WebControls.DataSourceIDConverter)),
         DefaultValue(""),
         IDReferenceProperty(typeof(DataSourceControl))]
        public string DataSourceID
        {
            get { return this.fDatasourceID; }
            set { this.fDatasourceID = value; }

        }

        [DorlevelCategory]
        [DefaultValue("")]
        public string DataField
        {
            get { return this.fDatafield; }
            set { this.fDatafield = value; }
        }


        private string fDatafield = "";
        private string fDatasourceID = "";
        #endregion

        #region IVALUEMANAGEMENT MEMBERS

        /// <summary>
        /// Returns the typed Value only while Text holds something, otherwise null.
        /// CollectContentData stores this result.
        /// </summary>
        public object GetValue()
        {
            if (RCCoreLib.Assigned(this.Text))
            {
                return this.Value;
            }
            return null;
        }

        /// <summary>
        /// Always false, so data logic never treats this editor as read-only, independent of the
        /// ReadOnly rendering property.
        /// </summary>
        public bool DBReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// A value that RCCoreLib.Assigned rejects is replaced by string.Empty before it reaches
        /// the base Value setter.
        /// </summary>
        public void SetValue(object Value)
        {
            this.Value = RCCoreLib.Assigned(Value) ? Value : string.Empty;
        }

        #endregion

        #region pop
        /// <summary>
        /// Applies auto-complete, validation, tooltip language resources, tooltip description and
        /// dynamic interface to this control through UIPOPUtil, in that order.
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
        /// The key is kept in ViewState through UIPOPUtil, so it survives postbacks.
        /// </summary>
        [Localizable(true), Bindable(true), DefaultValue(""), DorlevelCategory]
        public string UIPOPKey
        {
            get { return UIPOPUtil.GetPopKey(this.ViewState); }
            set { UIPOPUtil.SetPopKey(this.ViewState, value); }
        }
        #endregion

        #region IAsyncNavigate Members

        /// <summary>
        /// Reads the entry that CollectContentData wrote under the same UniqueID and "value" key.
        /// When no value is assigned, the current date is left as it is.
        /// </summary>
        void IAsyncNavigate.AsyncNavigate(object sender, NavigateDataEventArgs e)
        {
            object Value = e.GetData(this.UniqueID, "value");

            if (RCCoreLib.Assigned(Value))
            {
                this.SetValue(Value);
            }
        }

        #endregion

        #region ICollectContentData Members

        /// <summary>
        /// Stores GetValue's result, which is null for an empty text, under UniqueID and "value"
        /// for AsyncNavigate to restore.
        /// </summary>
        void ICollectContentData.CollectContentData(object sender, NavigateDataEventArgs e)
        {
            e.AddData(this.UniqueID, "value", this.GetValue());
        }

        #endregion

        #region TabStop

        [DefaultValue(true), Browsable(false)]
        public bool TabStop
        {
            // Defaults to true when view state has no "TabStop" entry.
            get { return this.ViewState.GetValue("TabStop", true); }
            set { this.ViewState["TabStop"] = value; }
        }

        #endregion

        #region ReadOnly

        /// <summary>
        /// When true, Render shows the date as read-only text (RCWCCommon.CheckReadOnlyRender reads this property).
        /// </summary>
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return this.ViewState.GetValue("ReadOnly", false); }
            set { this.ViewState["ReadOnly"] = value; }
        }

        #endregion
    }
}
