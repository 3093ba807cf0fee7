/*
 * Wraps an RCCheckBoxList in a panel together with a toolbar whose two buttons select or clear
 * every item on the server. OnInit builds the children, so the inner list exists before load, data
 * binding and postback events. Value handling and data-source events pass through to the inner
 * list. ValidationGroup, DataField and DataSourceID are held in fields until the list exists and
 * are forwarded afterwards. Button tooltips are fetched as language resources once the toolbar
 * exists.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Common;
using System.ComponentModel;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using System.Data;
using System.Collections.Generic;
using Dorlevel.WEB.Session.SLP;
using Infragistics.WebUI.UltraWebToolbar;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.UltraWebNavigator;

namespace Dorlevel.WEB.UI.Editors
{
    [ToolboxData("<{0}:RCCheckBoxListExt runat=server></{0}:RCCheckBoxListExt>")]
    [RCDesc(0, "Dorlevel CheckBoxListExt with SelectAll and UnselectAll toolButtons")]
    public class RCCheckBoxListExt : RCCompositeControl, IDataAware, IValueManagement, INECOPOPUIImplementation, IRCWebControl, INamingContainer
    {
        #region fields
        /// <summary>
        /// Read only while the inner list is built, so they must be set before OnInit creates the
        /// children, as markup attributes are.
        /// </summary>
        int fRepeatColumnsCount;
        RepeatDirection fRepeatDirection;

        private Dorlevel.WEB.UI.Common.RCToolbar fToolBar;
        private RCCheckBoxList fCheckBoxList;
        private Panel fPanel;
        private HtmlGenericControl fLayout_toolbar;
        private HtmlGenericControl fLayout_checkBoxList;
        private TBarButton fBtnSelectAll, fBtnClearAll;
        private string[] fLangResArr;

        /// <summary>
        /// Tooltip resources for the two buttons. Their order in InitializeLangRes decides which
        /// array slot each text lands in.
        /// </summary>
        private Dorlevel.Core.LanguageResource LR_CHECK_ALL_KEY = new Dorlevel.Core.LanguageResource(2288);
        private Dorlevel.Core.LanguageResource LR_UNCHECK_ALL_KEY = new Dorlevel.Core.LanguageResource(2289);
        /// <summary>
        /// Keys set on the toolbar buttons and matched again in fToolBar_ButtonClicked.
        /// </summary>
        private const string BTN_CHECK_ALL_KEY = "btnCheckAll";
        private const string BTN_UNCHECK_ALL_KEY = "btnUnCheckAll";

        private bool fGroupInfoShare;
        /// <summary>
        /// Buffers for values set before the inner list exists; DrawCheckBoxList copies them in.
        /// </summary>
        private string fValidationGroup, fDataField, fDataSourceID;
        #endregion

        #region properties
        [Bindable(true)]
        [Localizable(true)]
        [DorlevelCategory()]
        [DefaultValue("")]
        public string ValidationGroup
        {
            get
            {
                // Reads from the inner list once it exists, otherwise from the buffer; the setter
                // writes both.
                return RCCoreLib.Assigned(fCheckBoxList) ? fCheckBoxList.ValidationGroup : fValidationGroup;
            }
            set
            {
                fValidationGroup = value;
                if (RCCoreLib.Assigned(fCheckBoxList))
                    fCheckBoxList.ValidationGroup = value;
            }
        }


        [Localizable(true)]
        [Bindable(true)]
        [DorlevelCategory()]
        [DefaultValue("")]
        public int RepeatColumns
        {
            get { return fRepeatColumnsCount; }
            set { fRepeatColumnsCount = value; }
        }

        [DefaultValue("")]
        [DorlevelCategory()]
        [Bindable(true)]
        [Localizable(true)]
        public RepeatDirection RepeatDirection
        {
            get { return fRepeatDirection; }
            set { fRepeatDirection = value; }
        }

        public ListItemCollection Items
        {
            // Needs the children created, which OnInit ensures.
            get { return fCheckBoxList.Items; }
        }



        public RCCheckBoxList RCCheckBoxListObject
        {
            get
            {
                return fCheckBoxList;
            }
        }
        public void ClearSelection()
        {
            fCheckBoxList.ClearSelection();
        }


        public override bool Enabled
        {
            get
            {
                // Also false whenever RCWCCommon.CheckReadOnlyRender reports read-only rendering,
                // whatever base.Enabled holds.
                return base.Enabled &&  !RCWCCommon.CheckReadOnlyRender(this);
            }
            set
            {
                base.Enabled = value;
            }
        }
        #endregion

        #region methods
        #region Implementas IValueManagement Methods
        /// <summary>
        /// Value reads and writes, data changes, DataField and DataSourceID all go through the
        /// inner RCCheckBoxList.
        /// </summary>
        public object GetValue()
        {
            return fCheckBoxList.GetValue();           
        }


        public void SetValue(Object Value)
        {
            fCheckBoxList.SetValue(Value);
        }
        #endregion
        #region Implements IDataAware Methods
        public string DataField
        {
            get
            {
                return RCCoreLib.Assigned(fCheckBoxList) ? fCheckBoxList.DataField : fDataField;
            }
            set
            {
                fDataField = value;
                if (RCCoreLib.Assigned(fCheckBoxList))
                    fCheckBoxList.DataField = value;
            }
        }

        public void RCDSDataChange(RCDataState currentState, DataTable dataTable)
        {
            fCheckBoxList.RCDSDataChange(currentState, dataTable);
        }

        public string DataSourceID
        {
            get
            {
                return RCCoreLib.Assigned(fCheckBoxList) ? fCheckBoxList.DataSourceID : fDataSourceID;
            }
            set
            {
                fDataSourceID = value;
                if (RCCoreLib.Assigned(fCheckBoxList))
                    fCheckBoxList.DataSourceID = value;
            }
        }
        #endregion


        #region IDataAware Members

        public bool DBReadOnly
        {
            get { return false; }
        }
        #endregion

        #region INECOPOPUIImplementation Members

        [DorlevelCategory]
        [Bindable(true)]
        [DefaultValue("")]
        [Localizable(true)]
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

        public void DoPopOperation()
        {
            // Turns on several UIPOPUtil features for this control: auto-complete, language
            // resources for Text and ToolTip, tooltip descriptions and the dynamic interface.
            UIPOPUtil.EnableAutoComplete(this);
            UIPOPUtil.EnabledLangRes(this, "Text");
            UIPOPUtil.EnabledLangRes(this, "ToolTip");
            UIPOPUtil.EnabledToolTipDescription(this);
            UIPOPUtil.EnableDynamicInterface(this);
        }

        #endregion

        #region Initialize Controls
        protected override void OnInit(EventArgs e)
        {

            base.OnInit(e);
            // Building the children here makes the inner list and toolbar available before load,
            // data binding and button events.
            EnsureChildControls();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            EnsureChildControls();

        }

        protected override void CreateChildControls()
        {
            // Adds the panel, wires the click handler and sets CausesValidation to false, so
            // check-all and clear-all work even when validators would fail. Tooltips are loaded
            // last because they need the buttons.
            EnsureCheckBoxList();
            Controls.Add(fPanel);

            if (RCCoreLib.Assigned(fToolBar))
            {
                fToolBar.ButtonClicked += new UltraWebToolbar.ButtonClickedEventHandler(fToolBar_ButtonClicked);
                fToolBar.CausesValidation = false;
            }
            
            base.CreateChildControls();
            InitializeLangRes();
        }

        void EnsureCheckBoxList()
        {
            // Skips rebuilding when both inner controls exist, so repeated calls keep the same
            // instances and their state.
            if (RCCoreLib.Assigned(fCheckBoxList) && RCCoreLib.Assigned(fToolBar))
                return;

            PrepareControls();
        }



        void PrepareControls()
        {
            fPanel = new Panel();
            fPanel.Attributes.Add("style", "width:100%");
            // The list is built first and the toolbar second, so the toolbar div follows the list
            // div in the panel and renders below it.
            DrawCheckBoxList();
            DrawToolBar();
        }

        private void DrawToolBar()
        {
            fLayout_toolbar = new HtmlGenericControl("div");
            fLayout_toolbar.Attributes.Add("style", "margin: 0; padding: 0; width: 100%; ");
            
            fToolBar = new Dorlevel.WEB.UI.Common.RCToolbar();

            fBtnSelectAll = new TBarButton();
            fBtnSelectAll.Image = "~/NImages/NButtons/selectAll.gif";
            fBtnSelectAll.Key = BTN_CHECK_ALL_KEY;
            

            fBtnClearAll = new TBarButton();
            fBtnClearAll.Image = "~/NImages/NButtons/clearAll.gif";
            fBtnClearAll.Key = BTN_UNCHECK_ALL_KEY;


            fToolBar.Items.Add(fBtnSelectAll);
            fToolBar.Items.Add(fBtnClearAll);

            fLayout_toolbar.Controls.Add(fToolBar);
            fPanel.Controls.Add(fLayout_toolbar);
        }







        private void DrawCheckBoxList()
        {

            fLayout_checkBoxList = new HtmlGenericControl("div");
            // The scroll area is 35px shorter than Height, leaving room for the toolbar; Height
            // 200px gives a 165px list area with 5px margins above and below.
            fLayout_checkBoxList.Attributes.Add("style", "overflow: scroll; overflow:auto; width: 100%; height: " + (this.Height.Value - 35) + "px; margin: 5px 0 5px 0");
            Table table = new Table();
            table.Attributes.Add("style", "width: 100%;");

            table.CellPadding = 0;
            table.CellSpacing = 0;

            TableRow row1 = new TableRow();
            
            TableCell cell1 = new TableCell();
            cell1.Attributes.Add("style", "vertical-align: top");

            
            fCheckBoxList = new RCCheckBoxList();
            fCheckBoxList.EnableViewState = true;
            fCheckBoxList.ID = "theCheckBoxList";
            fCheckBoxList.Width = Unit.Percentage(100);
            // RepeatColumns, RepeatDirection and UIPOPKey are copied only here, at creation; later
            // changes to them do not reach the list.
            fCheckBoxList.RepeatColumns = fRepeatColumnsCount;
            fCheckBoxList.RepeatDirection = fRepeatDirection;
            fCheckBoxList.Style.Add(HtmlTextWriterStyle.OverflowY, "scroll");
            fCheckBoxList.UIPOPKey = UIPOPKey;
            // Null buffers are skipped, so the list keeps its own values.
            if (fValidationGroup != null)
                fCheckBoxList.ValidationGroup = fValidationGroup;
            if (fDataField != null)
                fCheckBoxList.DataField = fDataField;
            if (fDataSourceID != null)
                fCheckBoxList.DataSourceID = fDataSourceID;

            cell1.Controls.Add(fCheckBoxList);
            
            row1.Cells.Add(cell1);
            table.Rows.Add(row1);
            fLayout_checkBoxList.Controls.Add(table);
            fPanel.Controls.Add(fLayout_checkBoxList);
        }

        private void CheckAll()
        {
            // Changes only server-side selection; the result appears when this postback renders.
            foreach (ListItem item in fCheckBoxList.Items)
                item.Selected = true;
        }

        private void UnCheckAll()
        {
            foreach (ListItem item in fCheckBoxList.Items)
                item.Selected = false;
        }

        #region Event Handling
        void fToolBar_ButtonClicked(object sender, ButtonEvent be)
        {
            // Any other key is ignored.
            switch (be.Button.Key)
            {
                case BTN_CHECK_ALL_KEY:
                    CheckAll();
                    break;

                case BTN_UNCHECK_ALL_KEY:
                    UnCheckAll();
                    break;
                default:
                    break;
            }
        }
        #endregion
        #region get UIBusinessControl
        IUIBusinessControlContainer GetUIBusinessContainer()
        {
            // Looks up the enclosing IUIBusinessControlContainer and raises an error when none is
            // found.
            IUIBusinessControlContainer lObj = RCWEBCoreLib.GetContainerControl<IUIBusinessControlContainer>(this) as IUIBusinessControlContainer;
            RCCoreLib.RaiseErrByCondition(lObj == null, Resource.Common.TextResource.CantBeNull("IUIBusinessControlContainer"));
            return lObj;
        }

        #endregion

        #region LangRes
        private void InitializeLangRes()
        {
            List<Dorlevel.Core.LanguageResource> lResList = new List<Dorlevel.Core.LanguageResource>();
            lResList.Add(LR_CHECK_ALL_KEY);
            lResList.Add(LR_UNCHECK_ALL_KEY);
            // Resolves both texts for the first entry of SLP.GetLogonDetails(). The result follows
            // list order, so slot 0 is check-all and slot 1 is uncheck-all.
            fLangResArr = Dorlevel.Core.LanguageContext.GetResources(SLP.GetLogonDetails()[0], lResList);

            // Tooltips are set only when the toolbar was built.
            if (RCCoreLib.Assigned(fToolBar))
            {
                fBtnSelectAll.ToolTip = fLangResArr[0];
                fBtnClearAll.ToolTip = fLangResArr[1];
            }

        }
        #endregion

        #endregion

        #endregion

        #region Other

        private string[] listItemsBuff
        {
            // String array kept in ViewState under "ListItems".
            get { return RCWEBCoreLib.GetValue<string[]>(ViewState, "ListItems"); }
            set { ViewState["ListItems"] = value; }
        }

        protected override string RequestJSObjName()
        {
            // Returns null as the client script object name asked for by RCCompositeControl.
            return null;
        }
        [DefaultValue(true)]
        [Browsable(false)]
        public bool TabStop
        {
            // ViewState flag, true unless set.
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "TabStop", true); }
            set { ViewState["TabStop"] = value; }
        }
        #endregion
        #region INECOPOPUIImplementation Members

        [DefaultValue(false)]
        [DorlevelCategory]
        public bool GroupInfoShare
        {
            // A plain field with no ViewState backing, so its value lasts only for the current
            // request unless it is set again, for example from markup.
            get
            {
                return this.fGroupInfoShare;
            }
            set
            {
                this.fGroupInfoShare = value;
            }
        }

        #endregion
    }
}
