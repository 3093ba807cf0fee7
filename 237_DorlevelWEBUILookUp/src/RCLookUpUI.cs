/*
 * Builds an ASP.NET lookup screen as a composite control: a resizable left pane with one row per
 * lookup field, holding a caption, a toolbar with a sort toggle and search-mode buttons, and a
 * text box, beside a paged RCGrid bound to an RCDataSource on the right. OnInit creates the data
 * sources and an instance of the lookup UI type named in LookupInfo. OnLoad registers the client
 * script object, builds the holder table, then fills the field list, draws the fields pane, the
 * grid pane and the splitter, in that order. Each field's sort and search state comes from
 * ViewState, the posted event target and argument, or the saved RCLookupTabInfo strings. That
 * state is passed to the grid as filter and sort items and to the client script object as
 * serialized strings.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.Serialization;
using System.Security.Permissions;
using System.ComponentModel.Design;
using System.ComponentModel;
using Dorlevel.Core.UI;
using Infragistics.WebUI.UltraWebToolbar;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.UltraWebGrid;
using System.Text;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Images;
using Dorlevel.Database;
using Dorlevel.WEB.UI.ASPxLib;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DM.Common;

[assembly: WebResource("LookUp.Scripts.RCLookUp.js", "text/javascript")]
namespace Dorlevel.WEB.UI.LookUp
{
    /// <summary>
    /// All child controls are created in OnInit and OnLoad on every request, so their IDs and
    /// creation order must stay the same across postbacks for ViewState and posted values to line
    /// up.
    /// </summary>
    [DesignTimeVisible(false)]
    public class RCLookUpUI : WebControl, INamingContainer, IRCWebControl
    {

        /// <summary>
        /// Added to Controls in the constructor; binds language resources to the ToolTip of each
        /// text box and the Text of each caption cell.
        /// </summary>
        LanguageBagExtender fLanguageBag = new LanguageBagExtender();
        ushort fbuttonWidth = 22;
        ushort fbuttonHeight = 22;
        uint fkeybrdTimeout = 300;
        /// <summary>
        /// Copied into fRCDS.PageSize inside CheckRequirements during OnInit, so a value set after
        /// OnInit does not reach the data source.
        /// </summary>
        int fPageSize = 20;
        /// <summary>
        /// When it names an UpdatePanel on the page, DrawHolderTable attaches an UpdateProgress to
        /// that panel.
        /// </summary>
        string fOwnerUpdatePanelID = "";
        /// <summary>
        /// Passed to the client object's SetUIWinObjName together with LookupInfo.LookUpUI.
        /// </summary>
        string fOwnerWndRegName = "";
        /// <summary>
        /// Client-side owner object; the lookup object registers itself with it through
        /// AddLookupObjLib on the first, non-postback load only.
        /// </summary>
        string fOwnerWndJSObjName = "";

        private const string CONST_LUFName = "LUFName";
        /// <summary>
        /// Prefixes and suffixes that build server IDs of the per-field controls; the text box and
        /// toolbar prefixes and the inner container IDs are also sent to the client object, so the
        /// script can rebuild the same client IDs.
        /// </summary>
        private const string CONST_SortPfx = "SortFld_";
        private const string CONST_SearchSfx = "_Search";
        private const string CONST_TxtBoxPfx = "TXT_";
        private const string CONST_ToolbarPfx = "TB_";
        private const string CONST_FldContainer = "FieldsPane";
        private const string CONST_InnerFldContainer = "InnerFldPane";
        private const string CONST_TBLFldContainer = "FldTable";
        private const string CONST_MainTblSfx = "MainTbl";
        private const string CONST_ResizerSfx = "WREInf";

        /// <summary>
        /// Ordered field list: filled by FillLUFList from the data source columns, possibly
        /// reordered by ReorderFieldsDuetoLookupFields, then drawn row by row by DrawFieldsPane;
        /// Columns(index) reads from it.
        /// </summary>
        private List<RCLUField> fldlist;

        Table fInternalTable;
        List<TextBox> fListOfTextEdit;

        /// <summary>
        /// Main paged data source and a second source with PageSize 0 that the grid uses for
        /// export; both share one DM type set in CheckRequirements.
        /// </summary>
        RCDataSource fRCDS;
        RCDataSource ExportDS;
        UpdatePanel fgridUpdPanel;
        Dorlevel.WEB.UI.Grid.RCGrid fLUGrid;

        POPForLookUp fLookupInfo;

        /// <summary>
        /// Serialized sort and search state for every field, built at the end of DrawFieldsPane and
        /// handed to the client object.
        /// </summary>
        string SortHdnFldValue = "";
        string SearchHdnFldValue = "";

        /// <summary>
        /// Instance of the lookup UI type named in LookupInfo.LookUpUI; cast to BaseNECOUI or
        /// ILookUpNECOUI where used.
        /// </summary>
        object fLUPUI;
        NECOPOPS LUPPops;
        /// <summary>
        /// Fields in the order they were last drawn or clicked; DrawFieldsPane serializes it and
        /// DrawGridPane turns each entry into a grid filter and sort item.
        /// </summary>
        List<RCLUField> RCLUSortSearchList;
        List<NECOPOP> LUSortList;

        /// <summary>
        /// Outer scrolling panel of the fields pane; the splitter resizes it by its client ID.
        /// </summary>
        Panel PanTbl;
        int fTableHeightPX = 400;
        int fTableWidthPX = 600;
        int fMinWidthPX = 100;
        int fMaxWidthPX = 500;
        int fStartWidthPX = 200;
        int fResizerWidth = 5;

        /// <summary>
        /// Exposed as Index and copied to the grid's Tag.
        /// </summary>
        int fIndex;
        string fClientResizeFunctionName = "";

        TableCell fFieldListContainer;
        TableCell fGridContainer;
        Table fMainTbl;

        /// <summary>
        /// Only the field list, the text box list and the language bag are set up here; everything
        /// else waits for OnInit and OnLoad.
        /// </summary>
        public RCLookUpUI()
        {
            fldlist = new List<RCLUField>();
            fListOfTextEdit = new List<TextBox>();
            this.Controls.Add(fLanguageBag);
        }

        /// <summary>
        /// Instantiates the UI type named in LUPInfo.LookUpUI through TypeCaching and translates
        /// its Caption through a fresh language bag, so a caption is available without creating the
        /// control.
        /// </summary>
        public static string LookupCaption(POPForLookUp LUPInfo)
        {

            BaseNECOUI LUI = TypeCaching.CreateInstance(LUPInfo.LookUpUI) as BaseNECOUI;
            LanguageBagExtender LanguageBag = new LanguageBagExtender();
            return LanguageBag[LUI.Caption];

        }

        #region PublicRoutines

        /// <summary>
        /// Zero-based index into the field list in its drawn order; only valid after FillLUFList
        /// has run in OnLoad.
        /// </summary>
        public RCLUField Columns(int index) { return fldlist[index]; }

        [DefaultValue(22)]
        [DorlevelCategory()]
        public ushort ButtonWidth { get { return fbuttonWidth; } set { fbuttonWidth = value; } }

        [DefaultValue(22)]
        [DorlevelCategory()]
        public ushort ButtonHeight { get { return fbuttonHeight; } set { fbuttonHeight = value; } }

        [DefaultValue(300)]
        [DorlevelCategory()]
        public uint KeyBrdTimeOut { get { return fkeybrdTimeout; } set { fkeybrdTimeout = value; } }

        [DorlevelCategory()]
        [DefaultValue(20)]
        public int PageSize { get { return fPageSize; } set { fPageSize = value; } }

        [DorlevelCategory()]
        [DefaultValue("")]
        public string OwnerUpdatePanelID { get { return fOwnerUpdatePanelID; } set { fOwnerUpdatePanelID = value; } }

        /// <summary>
        /// Copied to the grid's Tag in DrawGridPane.
        /// </summary>
        [DorlevelCategory()]
        [DefaultValue(0)]
        public int Index { get { return fIndex; } set { fIndex = value; } }

        [Browsable(false)]
        public POPForLookUp LookupInfo { get { return fLookupInfo; } set { fLookupInfo = value; } }

        [Browsable(false)]
        public string OwnerWndRegName { get { return fOwnerWndRegName; } set { fOwnerWndRegName = value; } }

        [Browsable(false)]
        public string OwnerWndJSObjName { get { return fOwnerWndJSObjName; } set { fOwnerWndJSObjName = value; } }

        /// <summary>
        /// Returns null until CheckRequirements has set fLUPUI during OnInit.
        /// </summary>
        [Browsable(false)]
        public BaseNECOUI LookupUI { get { return (BaseNECOUI)fLUPUI; } }

        RCLookupTabInfo fTabInfo;

        public RCLookupTabInfo TabInfo { get { return fTabInfo; } }

        /// <summary>
        /// Must be called before OnLoad to take effect, because CreateToolbar, AddToolbarButton and
        /// SortPOPsDueToRegistry read fTabInfo while the content is drawn.
        /// </summary>
        public void SetLookupTabInfo(RCLookupTabInfo tabInfo)
        {
            fTabInfo = tabInfo;
        }

        /// <summary>
        /// Always false; the setter is absent and the DefaultValue attribute does not change the
        /// returned value.
        /// </summary>
        [DefaultValue(true)]
        [Browsable(false)]
        public Boolean TabStop { get { return false; } }
        #endregion


        #region CreateLookupUI
        private const string CONST_JSOBJRETVAL = "this";

        #region Object/Methods/Props

        /// <summary>
        /// Linear scan with exact, case-sensitive comparison; returns the first field with that
        /// name, or null when none matches.
        /// </summary>
        private RCLUField FindLUF(string LUFName)
        {

            RCLUField fld = null;

            foreach (RCLUField item in fldlist)
            {
                if (item.Fldname == LUFName)
                {
                    fld = item;
                    break;
                }
            }

            return fld;
        }

        private Boolean IsTextEditPostBack(string ToolbarClientID)
        {
            //It is called with OnButtonClick programaticaly 
            if (!Page.IsPostBack)
                return false;
            // The form posts the control that raised the postback in __EVENTTARGET; it is compared
            // with the text box client ID passed in.
            string eventTarget = Page.Request.Params.Get("__EVENTTARGET");
            // Only an event target equal to the given ID counts.
            return RCCoreLib.Assigned(eventTarget) && eventTarget == ToolbarClientID;
        }

        /// <summary>
        /// Name of the client-side global that holds this control's script object, e.g. ClientID
        /// "LU1" gives "LU1_LUObj".
        /// </summary>
        private string JSObjName()
        {
            return GetClientID() + "LUObj";
        }

        /// <summary>
        /// Client ID plus "_", used as the prefix the client script joins with child IDs, e.g.
        /// "LU1_" + "FieldsPane" for the splitter target.
        /// </summary>
        private string GetClientID()
        {
            if (this != null)
                return this.ClientID + "_";
            else
                return "";
        }

        private string GetUniqueID()
        {
            if (this != null)
                return this.ClientID + "$";
            else
                return "";
        }

        /// <summary>
        /// Emits one startup script that creates the client RCLookupLib object and copies constants
        /// into it; CONST_SearchBtnCount is the number of values in RCLUFldSearchType. It
        /// dereferences LookupInfo, so LookupInfo must be set before OnLoad.
        /// </summary>
        private void CreateJSObj()
        {
            string jsCode = "var "+JSObjName()+" = new RCLookupLib('" + GetClientID() + "');" +
                            JSObjName() + ".CONST_TXTBOXPFX='" + RCLookUpUI.CONST_TxtBoxPfx + "';" +
                            JSObjName() + ".CONST_TBPFX='" + RCLookUpUI.CONST_ToolbarPfx + "';" +
                            JSObjName() + ".CONST_SearchBtnCount=" + Enum.GetValues(typeof(RCLUField.RCLUFldSearchType)).Length.ToString() + ";" +
                            JSObjName() + ".CONST_InnerFldContainer='" + RCLookUpUI.CONST_InnerFldContainer + "';" +
                            JSObjName() + ".CONST_TBLFldContainer='" + RCLookUpUI.CONST_TBLFldContainer + "';" +
                            JSObjName() + ".CONST_LUINF_KEYVALSEP='" + "=" + "';" +
                            JSObjName() + ".CONST_LUINF_SEP='" + ":" + "';" +
                            JSObjName() + ".CONST_TABUI='" + RCLookupConsts.Tab_UI + "';" +
                            JSObjName() + ".CONST_TABSPL='" + RCLookupConsts.Tab_Splitter + "';" +
                            JSObjName() + ".CONST_TABCOLS='" + RCLookupConsts.Tab_ColList + "';" +
                            JSObjName() + ".CONST_TABSEARCH='" + RCLookupConsts.Tab_Search + "';" +
                            JSObjName() + ".CONST_TABSORT='" + RCLookupConsts.Tab_Sort + "';" +
                            JSObjName() + ".SetCodeFldName('" + LookupInfo.ReturnCodeColName + "');" +
                            JSObjName() + ".SetUIWinObjName('" + fOwnerWndRegName + "','" + LookupInfo.LookUpUI +"');";

            // Registration with the owner window object is done only on the first, non-postback
            // load.
            if (!Page.IsPostBack)
                jsCode += fOwnerWndJSObjName + ".AddLookupObjLib('" + JSObjName() + "');";

            // The key includes the object name, so several lookup controls on one page register
            // separate scripts.
            RCWEBCoreLib.RegisterStartupScript(this, JSObjName() + "JS", jsCode);

        }

        /// <summary>
        /// Must run after fLUGrid is created, since it asks the grid for its own script object
        /// name.
        /// </summary>
        private void SetGridObjPropstoJS()
        {
            StringBuilder jsCode = new StringBuilder();

            jsCode.Append(JSObjName() + ".SetGridJSObj('" + fLUGrid.JSObjName() + "');");

            RCWEBCoreLib.RegisterStartupScript(this, "SetGridObjPropsJS", jsCode.ToString());
        }

        /// <summary>
        /// ViewState key of a field's last search type, e.g. field "Code" gives "Code_Search".
        /// </summary>
        private string LUFSearchVSID(RCLUField LUF)
        {
            return LUF.Fldname + CONST_SearchSfx;
        }

        /// <summary>
        /// Postback target format of a toolbar button: toolbar client ID, "_", button ID, e.g.
        /// "LU1_TB_Code" and "EQFld_Code" give "LU1_TB_Code_EQFld_Code".
        /// </summary>
        private string ToolbarPfx(string ToolbarID)
        {
            return ToolbarID + "_";
        }

        private string TBButtonRequestID(string ToolbarClientID, string BtnID)
        {
            return ToolbarPfx(ToolbarClientID) + BtnID;
        }

        /// <summary>
        /// Only selecting writes state: the button Key holds the numeric value of the search type,
        /// parsed back into LUF.FldSearch and stored in ViewState; deselecting leaves both
        /// unchanged, so among the buttons added in order the last selected one sets the field.
        /// </summary>
        private void SetSearchButtonSelected(TBarButton btn, RCLUField LUF, Boolean state)
        {
            btn.Selected = state;
            if (btn.Selected)
            {
                LUF.FldSearch = (RCLUField.RCLUFldSearchType)Enum.Parse(typeof(RCLUField.RCLUFldSearchType), btn.Key);
                ViewState.Add(LUFSearchVSID(LUF), LUF.FldSearch);
            }
        }

        /// <summary>
        /// True for a postback raised by any button on the given field toolbar, sort button
        /// included, because only the toolbar prefix is compared.
        /// </summary>
        private Boolean IsAButtonPostback(string ToolbarClientID)
        {
            string eventTarget = this.Page.Request.Params.Get("__EVENTTARGET");
            return this.Page.IsPostBack && eventTarget.StartsWith(ToolbarPfx(ToolbarClientID));
        }

        /// <summary>
        /// True only when this exact button raised the postback.
        /// </summary>
        private Boolean IsCurrentButtonPostback(string ToolbarClientID, string BtnID)
        {
            return this.Page.IsPostBack &&
                   this.Page.Request.Params.Get("__EVENTTARGET") == TBButtonRequestID(ToolbarClientID, BtnID);
        }

        /// <summary>
        /// Adds one toggle button for a search type and decides whether it starts selected. On the
        /// first load it is selected when it matches GetSearchInfo for the field; on a postback
        /// raised by this button it is selected; otherwise it is compared with the search type
        /// stored in ViewState.
        /// </summary>
        private TBarButton AddToolbarButton(TBButtonGroup BtnGroup, string Prefix, RCLUField LUF, string ImgName, string SelImgName, RCLUField.RCLUFldSearchType searchType, string Tooltip)
        {

            // The key is the numeric enum value as text, which SetSearchButtonSelected later
            // parses back with Enum.Parse.
            TBarButton Btn = BtnGroup.Buttons.Add(Prefix + LUF.Fldname, Convert.ToInt32(searchType).ToString());
            Btn.Images.DefaultImage.Url = RCWCImages.ImageURL(Page, this, "LookUp", ImgName);
            Btn.Images.SelectedImage.Url = RCWCImages.ImageURL(Page, this, "LookUp", SelImgName);
            Btn.ToggleButton = true;
            Btn.ToolTip = Tooltip;

            // The group must already belong to an RCToolbar, because its client ID is needed to
            // match the posted event target.
            string tbClientID = ((RCToolbar)BtnGroup.Parent).ClientID;

            Boolean SelectBtn = (!this.Page.IsPostBack && GetSearchInfo(LUF) == searchType) || IsCurrentButtonPostback(tbClientID, Btn.ID);
            if (!SelectBtn)
            {
                // A stored value that is none of the four known search types is replaced by Equal
                // for DateTime fields and StartWN for all others.
                RCLUField.RCLUFldSearchType lastSearchType = RCWEBCoreLib.GetValue<RCLUField.RCLUFldSearchType>(ViewState, LUFSearchVSID(LUF));
                //SearchType may be changed when IndexCreationType Changed, bu...
                if (!RCCoreLib.isInList(lastSearchType, RCLUField.RCLUFldSearchType.fsrcContains
                    , RCLUField.RCLUFldSearchType.fsrcEqual, RCLUField.RCLUFldSearchType.fsrcStartW, RCLUField.RCLUFldSearchType.fsrcStartWN))
                    lastSearchType = LUF.FldType.Equals(typeof(DateTime)) ? RCLUField.RCLUFldSearchType.fsrcEqual :
                                                                            RCLUField.RCLUFldSearchType.fsrcStartWN;

                SelectBtn = lastSearchType == searchType;
            }

            SetSearchButtonSelected(Btn, LUF, SelectBtn);

            return Btn;
        }

        /// <summary>
        /// fTabInfo.Sort holds name and value pairs: pairs split on CONST_LUINF_INNERKEYVALPAIRSEP,
        /// name and value on CONST_LUINF_INNERKEYVALSEP, the same format DrawFieldsPane writes.
        /// Returns false when no tab info is set.
        /// </summary>
        private Boolean HasSortInfo(string FldName)
        {
            if (RCCoreLib.NotAssigned(fTabInfo))
                return false;

            string[] infoarry = fTabInfo.Sort.Split(RCLookupConsts.CONST_LUINF_INNERKEYVALPAIRSEP);
            List<string> namelist = new List<string>(RCWCCommon.Names(infoarry, RCLookupConsts.CONST_LUINF_INNERKEYVALSEP));
            return namelist.IndexOf(FldName) > -1;

        }

        /// <summary>
        /// The value is a numeric sort type as text; Enum.Parse turns it back into the enum.
        /// CreateToolbar calls this only after HasSortInfo confirms the name exists.
        /// </summary>
        private RCLUField.RCLUFldSortType GetSortInfo(string FldName)
        {
            if (RCCoreLib.NotAssigned(fTabInfo))
                return RCLUField.RCLUFldSortType.fsortNone;

            string[] infoarry = fTabInfo.Sort.Split(RCLookupConsts.CONST_LUINF_INNERKEYVALPAIRSEP);
            return (RCLUField.RCLUFldSortType)Enum.Parse(typeof(RCLUField.RCLUFldSortType)
                                                        , RCWCCommon.ValueFromName(infoarry, FldName, RCLookupConsts.CONST_LUINF_INNERKEYVALSEP));

        }

        /// <summary>
        /// Same pair format as the sort string, read from fTabInfo.Search; false when no tab info
        /// is set.
        /// </summary>
        private Boolean HasSearchInfo(string FldName)
        {
            if (RCCoreLib.NotAssigned(fTabInfo))
                return false;
            string[] infoarry = fTabInfo.Search.Split(RCLookupConsts.CONST_LUINF_INNERKEYVALPAIRSEP);
            List<string> namelist = new List<string>(RCWCCommon.Names(infoarry, RCLookupConsts.CONST_LUINF_INNERKEYVALSEP));
            return namelist.IndexOf(FldName) > -1;
        }

        private RCLUField.RCLUFldSearchType GetSearchInfo(string FldName)
        {
            if (RCCoreLib.NotAssigned(fTabInfo))
                return RCLUField.RCLUFldSearchType.fsrcStartWN;

            if (!HasSearchInfo(FldName))
                return RCLUField.RCLUFldSearchType.fsrcStartWN;

            string[] infoarry = fTabInfo.Search.Split(RCLookupConsts.CONST_LUINF_INNERKEYVALPAIRSEP);
            return (RCLUField.RCLUFldSearchType)Enum.Parse(typeof(RCLUField.RCLUFldSearchType)
                                                        , RCWCCommon.ValueFromName(infoarry, FldName, RCLookupConsts.CONST_LUINF_INNERKEYVALSEP));

        }
        
        /// <summary>
        /// Default search type is Equal for DateTime fields and StartWN for all others, used when
        /// there is no tab info or it has no entry for the field; otherwise the saved numeric value
        /// is parsed.
        /// </summary>
        private RCLUField.RCLUFldSearchType GetSearchInfo(RCLUField lookupField)
        {
            if (RCCoreLib.NotAssigned(fTabInfo))
            {
                if (!lookupField.FldType.Equals(typeof(DateTime)))
                    return RCLUField.RCLUFldSearchType.fsrcStartWN;
                else
                    return RCLUField.RCLUFldSearchType.fsrcEqual;
            }

            if (!HasSearchInfo(lookupField.Fldname))
            {
                if (!lookupField.FldType.Equals(typeof(DateTime)))
                    return RCLUField.RCLUFldSearchType.fsrcStartWN;
                else
                    return RCLUField.RCLUFldSearchType.fsrcEqual;
            }

            string[] infoarry = fTabInfo.Search.Split(RCLookupConsts.CONST_LUINF_INNERKEYVALPAIRSEP);
            return (RCLUField.RCLUFldSearchType)Enum.Parse(typeof(RCLUField.RCLUFldSearchType)
                                                        , RCWCCommon.ValueFromName(infoarry, lookupField.Fldname, RCLookupConsts.CONST_LUINF_INNERKEYVALSEP));

        }

        /// <summary>
        /// Builds the field's toolbar cell: a sort button whose state cycles on click, a separator,
        /// then a group of search-mode buttons. Sort state is read from ViewState under the sort
        /// button's postback ID first and from the saved tab info only when ViewState has none.
        /// </summary>
        private RCToolbar CreateToolbar(TableRow CurrentRow, RCLUField LUF)
        {
            TableCell TC = new TableCell();
            RCToolbar RCT = new RCToolbar();
            RCT.ID = get_ToolbarServerID(LUF);
            RCT.EnableViewState = true;
            RCT.Width = Unit.Percentage(100);
            RCT.ItemSpacing = 0;
            RCT.ItemPadding = 0;
            RCT.ItemWidthDefault = Unit.Pixel(16);
            RCT.ClientSideEvents.Click = JSObjName() + ".RCToolbarClick";
            TC.Controls.Add(RCT);
            CurrentRow.Controls.Add(TC);

            //Sıralanmışsa sorun yok..Sıralanmamışsa Toolbarbutton Viewstateden okunuyor.
            TBarButton SortBtn = RCT.Items.AddButton(CONST_SortPfx + LUF.Fldname, "0");

            SortBtn.ToolTip = "Sıralama(Alt+aşağı)";

            string SrtBtnID = TBButtonRequestID(RCT.ClientID, SortBtn.ID);

            if (RCCoreLib.Assigned(ViewState[SrtBtnID]))
                LUF.FldSort = (RCLUField.RCLUFldSortType)ViewState[SrtBtnID];
            else
                if (HasSortInfo(LUF.Fldname))
                    LUF.FldSort = GetSortInfo(LUF.Fldname);

            // A click on this sort button cycles None to ASC to DESC and back to None, e.g. ASC
            // becomes DESC.
            if (IsCurrentButtonPostback(RCT.ClientID, SortBtn.ID))
            {
                if (LUF.FldSort == RCLUField.RCLUFldSortType.fsortNone)
                    LUF.FldSort = RCLUField.RCLUFldSortType.fsortASC;
                else if (LUF.FldSort == RCLUField.RCLUFldSortType.fsortASC)
                    LUF.FldSort = RCLUField.RCLUFldSortType.fsortDESC;
                else
                    LUF.FldSort = RCLUField.RCLUFldSortType.fsortNone;
                // The clicked field is moved to the end of the sort and search list.
                if (RCLUSortSearchList.IndexOf(LUF) > -1)
                    RCLUSortSearchList.Remove(LUF);
                RCLUSortSearchList.Add(LUF);
            }

            // Picks the default and hover images for the current sort state; None uses one image
            // for both.
            switch (LUF.FldSort)
            {
                case RCLUField.RCLUFldSortType.fsortNone:
                    SortBtn.Images.DefaultImage.Url = RCWCImages.ImageURL(Page, this, "LookUp", "sort_none.gif");
                    SortBtn.Images.HoverImage.Url = SortBtn.Images.DefaultImage.Url;
                    break;
                case RCLUField.RCLUFldSortType.fsortASC:
                    SortBtn.Images.DefaultImage.Url = RCWCImages.ImageURL(Page, this, "LookUp", "sort_ascending.gif");
                    SortBtn.Images.HoverImage.Url = RCWCImages.ImageURL(Page, this, "LookUp", "sort_ascending_h.gif");
                    break;
                case RCLUField.RCLUFldSortType.fsortDESC:
                    SortBtn.Images.DefaultImage.Url = RCWCImages.ImageURL(Page, this, "LookUp", "sort_descending.gif");
                    SortBtn.Images.HoverImage.Url = RCWCImages.ImageURL(Page, this, "LookUp", "sort_descending_h.gif");
                    break;
            }
            //Client tarafında değişebilir.Değişenleri kaydetmek gerek.
            ViewState.Add(SrtBtnID, LUF.FldSort);
            // The new sort state is stored before the search buttons are added, so the next
            // postback starts from it.
            RCT.Items.Add(new TBSeparator());

            TBButtonGroup searchBtnGrp = RCT.Items.AddButtonGroup("BtnGroup");

            // DateTime fields get only the Contains button; all other fields get Equal, StartW,
            // StartWN and Contains, in that order.
            if (!LUF.FldType.Equals(typeof(DateTime)))
            {

                AddToolbarButton(searchBtnGrp, "EQFld_", LUF, "search.gif", "search_h.gif",
                                            RCLUField.RCLUFldSearchType.fsrcEqual, "Eşit(Alt+sağ)");
                AddToolbarButton(searchBtnGrp, "StW_", LUF, "increase_indent16.gif", "increase_indent16_h.gif",
                                            RCLUField.RCLUFldSearchType.fsrcStartW, "İle başlayan(Alt+sağ)");
                AddToolbarButton(searchBtnGrp, "StWN_", LUF, "Page Break.gif", "Page Break_h.gif",
                                            RCLUField.RCLUFldSearchType.fsrcStartWN, "İle başlayan ve sonrası(Alt+sağ)");
            }

            AddToolbarButton(searchBtnGrp, "Cont_", LUF, "news_find16.gif", "news_find16_h.gif",
                                        RCLUField.RCLUFldSearchType.fsrcContains, "İçinde geçen(Alt+sağ)");

            RCT.ClearButtonTexts();

            return RCT;
        }

        /// <summary>
        /// e.g. field "Code" gives text box ID "TXT_Code" and toolbar ID "TB_Code"; the client
        /// script is given the same prefixes.
        /// </summary>
        private string get_TextBoxServerID(RCLUField LUF)
        {
            return RCLookUpUI.CONST_TxtBoxPfx + LUF.Fldname;
        }

        private string get_ToolbarServerID(RCLUField LUF)
        {
            return RCLookUpUI.CONST_ToolbarPfx + LUF.Fldname;
        }

        /// <summary>
        /// Adds the search text box row under the caption and toolbar. Its view state is off, so
        /// the text comes only from the posted form or the event argument. The field's SearchText
        /// is then set and the field moved to the end of the sort and search list.
        /// </summary>
        private void CreateTextBox(UpdatePanel Panel, Table InnerTable, RCLUField LUF, RCToolbar RCT)
        {

            TableRow RW1 = new TableRow();
            InnerTable.Controls.Add(RW1);

            TableCell TableCell2 = new TableCell();
            TableCell2.ColumnSpan = 2;
            TableCell2.HorizontalAlign = HorizontalAlign.Center;
            RW1.Controls.Add(TableCell2);

            TextBox item = new TextBox();
            fLanguageBag.AddControlPropRes(item, LUF.FldLanguageResource, "ToolTip");
            item.EnableViewState = false;
            item.ID = get_TextBoxServerID(LUF); ;
            item.Width = Unit.Percentage(100);
            TableCell2.Controls.Add(item);

            // The text is needed during OnLoad to build filters, so the posted value is read
            // directly here by UniqueID.
            LoadPostData(item);
            // When the postback came from this field's toolbar or text box, the text is taken from
            // __EVENTARGUMENT instead and focus returns to the box.
            if (IsAButtonPostback(RCT.ClientID) || IsTextEditPostBack(item.ClientID))
            {
                item.Text = this.Page.Request.Params.Get("__EVENTARGUMENT");
                RCWEBCoreLib.AsRCPage(Page).ScriptManager.SetFocus(item.ClientID);
            }
            LUF.SearchText = item.Text;
            if (RCLUSortSearchList.IndexOf(LUF) > -1)
                RCLUSortSearchList.Remove(LUF);
            RCLUSortSearchList.Add(LUF);
            // The key-down handler is given the toolbar client ID, which the toolbar postback
            // checks above compare against.
            item.Attributes.Add("onKeyDown", JSObjName() + ".TextBoxKeyDown(event,this,'" + RCT.ClientID + "');");
            item.Attributes.Add("onFocus", JSObjName() + ".doFocusLUF('" + item.ClientID + "');");
            fListOfTextEdit.Add(item);

        }

        /// <summary>
        /// Handles TextBox only; when the form has no value under the control's UniqueID the text
        /// is left unchanged.
        /// </summary>
        private void LoadPostData(Control ctrl)
        {
            if (ctrl is TextBox)
            {
                TextBox txtbox = ctrl as TextBox;
                if (RCCoreLib.Assigned(HttpContext.Current.Request.Params[txtbox.UniqueID]))
                    txtbox.Text = HttpContext.Current.Request.Params[txtbox.UniqueID].ToString();
            }

        }
        
        /// <summary>
        /// Builds the left pane, scrolling panel, inner panel and table, with one row per field.
        /// Each row holds a conditional UpdatePanel containing the caption, toolbar and text box.
        /// The sort and search state of every drawn field is then serialized and sent to the client
        /// object.
        /// </summary>
        private void DrawFieldsPane()
        {
            PanTbl = new Panel();
            PanTbl.ID = CONST_FldContainer;
            PanTbl.Width = Unit.Pixel(fStartWidthPX);
            PanTbl.Height = Unit.Percentage(100);
            PanTbl.Style.Add("overflow", "auto");
            PanTbl.Style.Add("overflow-x", "hidden");
            //Panel, splitter resize olduğunda, panelle aynı boyutta olduğu için bir süre sonra ulaşılan 
            //fieldleri kapatıyordu. Aşağıdaki söz ile width kadar kenardan çekiyoruz:

            if (fResizerWidth > 0)
            {
                // Always runs, since ResizerWidth accepts only positive values.
                PanTbl.Style.Add("border-right-width", fResizerWidth.ToString() + "px");
                PanTbl.Style.Add("border-right-style", "solid");
            }

            fFieldListContainer.Controls.Add(PanTbl);

            Panel InnerPan = new Panel();
            InnerPan.ID = CONST_InnerFldContainer;
            InnerPan.Width = Unit.Percentage(100);
            PanTbl.Controls.Add(InnerPan);

            fInternalTable = new Table();
            fInternalTable.ID = CONST_TBLFldContainer;
            fInternalTable.Attributes.Add("vAlign", "top");
            fInternalTable.BorderStyle = BorderStyle.None;
            fInternalTable.BorderWidth = Unit.Pixel(0);
            fInternalTable.CellPadding = 0;
            fInternalTable.CellSpacing = 0;
            fInternalTable.Width = Unit.Percentage(100);
            InnerPan.Controls.Add(fInternalTable);

            PanTbl.Attributes.Add("onresize", JSObjName() + ".FieldPaneResize(this);");

            // Reset on each load, so the list holds only fields drawn in this request.
            RCLUSortSearchList = new List<RCLUField>();
            LUSortList = new List<NECOPOP>();

            foreach (RCLUField item in fldlist)
            {
                TableRow TableRow1 = new TableRow();
                TableCell TableCell1 = new TableCell();
                TableRow1.ID = "RowFld_" + item.Fldname;
                TableRow1.VerticalAlign = VerticalAlign.Top;
                fInternalTable.Controls.Add(TableRow1);
                TableCell1.VerticalAlign = VerticalAlign.Top;
                TableRow1.Controls.Add(TableCell1);

                UpdatePanel Panel = new UpdatePanel();
                Panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
                Panel.ID = "UPDPAN_" + item.Fldname;
                TableCell1.Controls.Add(Panel);

                Table InnerTable = new Table();
                InnerTable.ID = "FldTbl" + item.Fldname;
                InnerTable.Attributes.Add("valign", "top");
                InnerTable.CellPadding = 0;
                InnerTable.CellSpacing = 0;
                Panel.ContentTemplateContainer.Controls.Add(InnerTable);

                TableRow RW1 = new TableRow();
                InnerTable.Controls.Add(RW1);

                TableCell TableCell2 = new TableCell();
                fLanguageBag.AddControlPropRes(TableCell2, item.FldLanguageResource, "Text");
                TableCell2.CssClass = "lookUpFieldCap";
                TableCell2.Width = Unit.Percentage(100);
                RW1.Controls.Add(TableCell2);

                // The toolbar must exist before the text box, because the text box checks for
                // postbacks from this toolbar's client ID.
                RCToolbar RCT = CreateToolbar(RW1, item);

                //buradan sonra textboxın oluşturulması gerek.Çünkü EventArgument bilinemiyor.
                CreateTextBox(Panel, InnerTable, item, RCT);

            }

            // Each field adds name, inner separator, numeric enum value to both strings, e.g.
            // field Code with sort value 1 gives "Code" + separator + "1" in the sort string;
            // pairs are joined with CONST_LUINF_INNERKEYVALPAIRSEP.
            SortHdnFldValue = ""; SearchHdnFldValue = "";

            foreach (RCLUField item in RCLUSortSearchList)
            {
                string sitem = item.Fldname + RCLookupConsts.CONST_LUINF_INNERKEYVALSEP + Convert.ToInt32(item.FldSort).ToString();
                SortHdnFldValue = RCWCCommon.AddSfxStr(SortHdnFldValue, RCLookupConsts.CONST_LUINF_INNERKEYVALPAIRSEP) + sitem;
                sitem = item.Fldname + RCLookupConsts.CONST_LUINF_INNERKEYVALSEP + Convert.ToInt32(item.FldSearch).ToString();
                SearchHdnFldValue = RCWCCommon.AddSfxStr(SearchHdnFldValue, RCLookupConsts.CONST_LUINF_INNERKEYVALPAIRSEP) + sitem;
            }

            {
                string jsCode = JSObjName() + ".SetSortSearchFldValues('" + SortHdnFldValue + "','" + SearchHdnFldValue + "');";
                RCWEBCoreLib.RegisterStartupScript(this, "SortSearchFldValsJS", jsCode);
            }

        }

        //ilk başta Lookup tabinfo'sunda olanlar hangi enum olursa olsun, havada kalıyordu.
        //Onun için gerekli şartlar eklendi.
        private List<NECOPOP> SortPOPsDueToRegistry(List<NECOPOP> LUPopList)
        {
            if (RCCoreLib.NotAssigned(fTabInfo))
                return LUPopList;

            if (RCCoreLib.NotAssigned(fTabInfo.Collist))
                return LUPopList;

            List<NECOPOP> LUPops = new List<NECOPOP>();

            string[] collist = fTabInfo.Collist.Split(fLUGrid.ColumnListSeperator);
            foreach (string ColName in collist)
            {
                // Takes the first pop whose ColumnName matches the trimmed name exactly.
                NECOPOP[] singlepop = LUPopList.Where(item => item.ColumnName == ColName.Trim()).Take(1).ToArray();
                if (singlepop.Length == 1)
                    LUPops.Add(singlepop[0]);
            }
            return LUPops;
        }

        /// <summary>
        /// Adds the grid update panel with the main data source and the grid. It relies on earlier
        /// steps: fRCDS and ExportDS from OnInit, MainTable from DrawHolderTable and the sort and
        /// search list from DrawFieldsPane.
        /// </summary>
        private void DrawGridPane()
        {
            fgridUpdPanel = new UpdatePanel();
            fgridUpdPanel.ID = "UPDPAN";
            fgridUpdPanel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            fGridContainer.Controls.Add(fgridUpdPanel);

            fgridUpdPanel.ContentTemplateContainer.Controls.Add(fRCDS);

            ILookUpNECOUI lookup = (ILookUpNECOUI)fLUPUI;

            fLUGrid = new Dorlevel.WEB.UI.Grid.RCGrid();
            fLUGrid.ID = "LUGRID";
            fLUGrid.DataSourceID = fRCDS.UniqueID;
            fLUGrid.ExportDatasourceID = ExportDS.UniqueID;
            fLUGrid.GridColumnsPOPs = SortPOPsDueToRegistry(new List<NECOPOP>(lookup.LookUpFields));
            fLUGrid.Width = Unit.Percentage(100);
            // The grid is 50 px shorter than the holder table, e.g. 400 px gives a 350 px grid.
            double height = MainTable.Height.Value - 50;
            fLUGrid.Height = new Unit(height, UnitType.Pixel);
            fLUGrid.ForceBindToFirstPage = true;
            // On double-click the grid returns the values of the fields marked ReturnInResult,
            // joined by its own argument separator.
            fLUGrid.FieldListOnDblClick = GetReturnFieldList(fLUGrid.ArgSeperator);
            fLUGrid.ReturnFldNameOnClientDblClick = true;
            fLUGrid.EventOnDblClickEnter = RCGridEventOnDblClickEnter.gceClient;
            fLUGrid.ClientEventJSOnDblClickEnter = JSObjName() + ".RowDblClick";
            fLUGrid.ClientEventJSKeydownHandler = JSObjName() + ".KeyDown";
            fLUGrid.Tag = Index;
            fLUGrid.OnColumnSize += new OnColumnSizeEvent(fLUGrid_OnColumnSize);
            ClientResizeFunctionName = JSObjName() + ".WREResize";
            SetGridObjPropstoJS();


            fgridUpdPanel.ContentTemplateContainer.Controls.Add(fLUGrid);

            // On the first load up to three filters are combined in an AND group: a cached dynamic
            // filter, LookupInfo.Filter and the lookup UI's Filter. The group is stored in the
            // page's PageViewState only when at least one filter was added.
            if (!this.Page.IsPostBack)
            {
                SQLAndGroup filters = new SQLAndGroup();
                // HttpRuntime.Cache is application-wide, so the entry is kept under the session id.
                // It is removed right after reading, so only the first non-postback load after it
                // is set applies it.
                object filterstring = HttpRuntime.Cache["lookupDynamicFilter" + HttpContext.Current.Session.SessionID];
                HttpRuntime.Cache.Remove("lookupDynamicFilter" + HttpContext.Current.Session.SessionID);
                if (RCCoreLib.Assigned(filterstring))
                {
                    // The cached value is Base64 text decoded with Encoding.Default and
                    // deserialized into an SQLFilter.
                    filterstring = Encoding.Default.GetString(Convert.FromBase64String(filterstring.ToString()));
                    filters.Filters.Add(RCSerialization.DeSerializeObject(this, filterstring.ToString()) as SQLFilter);
                }

                if (RCCoreLib.Assigned(LookupInfo.Filter))
                    filters.Filters.Add(LookupInfo.Filter);

                if (RCCoreLib.Assigned(lookup.Filter))
                    filters.Filters.Add(lookup.Filter);

                if (filters.Filters.Count > 0)
                    (Page as LookupWPage).PageViewState["filter"] = filters;

            }
            // On every request the filter is taken from PageViewState, so postbacks keep the
            // first-load filter; when none was stored the cast yields null. The page must be a
            // LookupWPage.
            fRCDS.Filters = (this.Page as LookupWPage).PageViewState["filter"] as SQLFilter;

            // The lookup UI's default sort columns are added as ascending before the per-field
            // sort items.
            foreach (NECOPOP LUP in lookup.DefaultSortedColumns)
                fLUGrid.AddSortItem(LUP.ColumnName, RCSortDirection.Ascending);

            // Each field in the sort and search list adds a filter item from its search text and
            // search type and a sort item from its sort state.
            foreach (RCLUField LUF in RCLUSortSearchList)
            {
                fLUGrid.AddFilterItem(LUF.Fldname, LUF.FldType, LUF.SearchTypetoComparisonType(), LUF.SearchText);
                fLUGrid.AddSortItem(LUF.Fldname, LUF.SortTypetoDirection());
            }

            // The panel is conditional, so it is refreshed explicitly after the grid's sort and
            // filter items change.
            fgridUpdPanel.Update();
        }

        /// <summary>
        /// Applies a width from the lookup UI when a pop matches the column name ignoring case and
        /// GetColumnSize returns a non-empty Unit; otherwise the grid keeps its own width.
        /// </summary>
        void fLUGrid_OnColumnSize(ColumnSizeEventArgs args)
        {
            NECOPOP pop = ((ILookUpNECOUI)fLUPUI).LookUpFields.SingleOrDefault(p => p.ColumnName.Equals(args.DataFieldName, StringComparison.InvariantCultureIgnoreCase));
            if (RCCoreLib.Assigned(pop))
            {
                Unit width = ((ILookUpNECOUI)fLUPUI).GetColumnSize(pop);
                if (!width.Equals(Unit.Empty))
                    args.Width = width;
            }
        }

        /// <summary>
        /// Order matters: FillLUFList needs the data source columns, DrawFieldsPane builds the list
        /// DrawGridPane reads, and DrawSplitter targets the panel DrawFieldsPane creates.
        /// </summary>
        private void DrawContent()
        {
            FillLUFList();
            DrawFieldsPane();
            DrawGridPane();
            DrawSplitter();
        }

        /// <summary>
        /// Closes an open generic type over one type argument and creates it, e.g.
        /// RCLookupDM&lt;&gt; and T give RCLookupDM&lt;T&gt;.
        /// </summary>
        private object CreateGeneric(Type generic, Type innerType, params object[] args)
        {
            Type specificType = generic.MakeGenericType(new System.Type[] { innerType });
            return Activator.CreateInstance(specificType, args);
        }

        /// <summary>
        /// Creates the paged main data source and the export data source. Both get the DM type
        /// RCLookupDM&lt;T&gt;, where T is the persist object type of the pops created from the
        /// lookup UI's PersistObjectType. LookupInfo must be set before OnInit.
        /// </summary>
        private void CheckRequirements()
        {

            fRCDS = new RCDataSource();
            fRCDS.ID = "LUPRCDS";
            fRCDS.PageSize = fPageSize;
            fRCDS.AfterInitNavigation = DBNavigation.First;


            fLUPUI = TypeCaching.CreateInstance(LookupInfo.LookUpUI);
            LUPPops = TypeCaching.CreateInstance(((BaseNECOUI)fLUPUI).PersistObjectType.AssemblyQualifiedName.ToString()) as NECOPOPS;

            object dm = CreateGeneric(typeof(RCLookupDM<>), LUPPops.PersistObjectType);
            fRCDS.DMTypeName = dm.GetType().AssemblyQualifiedName.ToString();

            // DrawGridPane later adds this same data source to the grid's update panel, which
            // moves it out of this collection.
            this.Controls.Add(fRCDS);

            ExportDS = new RCDataSource();
            ExportDS.ID = "ExpDS";
            // Page size 0 for the source the grid uses for export.
            ExportDS.PageSize = 0;
            ExportDS.AfterInitNavigation = DBNavigation.First;
            ExportDS.DMTypeName = fRCDS.DMTypeName;

            this.Controls.Add(ExportDS);
        }

        /// <summary>
        /// e.g. fields Code and Name returned and Date not give "Code" + separator + "Name".
        /// </summary>
        private string GetReturnFieldList(string Seperator)
        {
            string resultFields = "";
            foreach (RCLUField Item in fldlist)
                if (Item.ReturnInResult)
                    resultFields = RCWCCommon.AddSfxStr(resultFields, Seperator) + Item.Fldname;

            return resultFields;
        }

        /// <summary>
        /// A "*" description list leaves each field's ReturnInResult as it is. Otherwise the
        /// description names, split on commas or semicolons, plus the code column at the front mark
        /// returned fields, e.g. code "Id" and "Name,City" mark Id, Name and City and clear all
        /// others.
        /// </summary>
        private void CheckLUFsForReturn()
        {
            if (fLookupInfo.ReturnDescColName == "*")
                return;

            ArrayList Res = new ArrayList(fLookupInfo.ReturnDescColName.Replace(',', ';').Split(';'));
            Res.Insert(0, fLookupInfo.ReturnCodeColName);

            // Matching is exact, so a name written with a surrounding space in the list matches no
            // field.
            foreach (RCLUField item in fldlist)
                item.ReturnInResult = (Res.IndexOf(item.Fldname) > -1);
        }

        /// <summary>
        /// Rebuilds the field list in the order of the lookup UI's fields, keeping only fields
        /// whose names match; when nothing matches, the list is left unchanged.
        /// </summary>
        private void ReorderFieldsDuetoLookupFields(List<NECOPOP> LUPFlds)
        {
            if (LUPFlds.Count == 0)
                return;

            List<RCLUField> fldlist1 = new List<RCLUField>();
            RCLUField LUF;
            foreach (NECOPOP item in LUPFlds)
            {
                LUF = FindLUF(item.ColumnName);
                if (RCCoreLib.Assigned(LUF))
                    fldlist1.Add(LUF);
            }
            if (fldlist1.Count > 0)
            {
                fldlist.Clear();
                fldlist.AddRange(fldlist1);
            }
        }

        /// <summary>
        /// Verilen POP anahtarı manuel olarak eklenen lookup alanları arasında varsa true, aksi halde false döner.
        /// </summary>
        /// <param name="LUPFlds">Manuel olarak eklenen alanlar.</param>
        /// <param name="popKey">Veritabanı üzerinden geri dönen POP anahtarı.</param>
        /// <returns>POP anahtarı manuel olarak eklenen lookup alanları arasında var mı?</returns>
        private bool LUPFldExists(List<NECOPOP> LUPFlds, string popKey)
        {
            // Exact POPKey comparison; stops at the first match.
            bool exists = false;
            foreach (var item in LUPFlds)
            {
                if (item.POPKey == popKey)
                {
                    exists = true;
                    break;
                }
            }
            return exists;
        }

        /// <summary>
        /// Adds one field per data source column that has a pop under "[" + column name + "]". When
        /// the lookup UI lists fields, only columns whose pop key is listed are kept. The list is
        /// then reordered and return flags are set.
        /// </summary>
        private void FillLUFList()
        {
            var LUPFlds = new List<NECOPOP>(((ILookUpNECOUI)fLUPUI).LookUpFields);

            DataColumn[] Cols = fRCDS.DataColumns;
            LanguageBagExtender LanguageBag = new LanguageBagExtender();

            foreach (DataColumn Col in Cols)
            {
                NECOPOP LUP = LUPPops["[" + Col.ColumnName + "]"];

                if (RCCoreLib.Assigned(LUP))
                {
                    RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(LUP), typeof(RCException<RCLookUpUI>), string.Format("POP information not found for column {0}", Col.ColumnName));
                    // RC - LUP POP'ların filtresi
                    if (LUPFlds.Count > 0 && !LUPFldExists(LUPFlds, LUP.POPKey))
                        continue;

                    string ColDesc = Col.Caption;
                    LanguageResource fldResPath = LUP.LanguageResource;

                    // The field takes the column's name, caption and data type; its language
                    // resource comes from the pop.
                    int AddedLUFIndex = AddLUField(Col.ColumnName, ColDesc, Col.DataType);
                    RCLUField addedLUField = fldlist[AddedLUFIndex];
                    addedLUField.FldLanguageResource = fldResPath;
                }
            }
            //LUPFlds'de belirtilen LUF'lar listenin başına alınıyor
            ReorderFieldsDuetoLookupFields(LUPFlds);

            CheckLUFsForReturn();
        }

        /// <summary>
        /// Appends a new field and returns its index, which equals the list count minus one.
        /// </summary>
        private int AddLUField(string FldName, string FldDesc, Type FldType)
        {

            RCLUField LUF = new RCLUField(FldName, FldDesc, FldType);
            fldlist.Add(LUF);
            return fldlist.Count - 1;
        }

        #endregion

        #region FormEvents

        /// <summary>
        /// Data sources and the lookup UI instance are created here, before OnLoad builds controls
        /// that use them.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            EnableViewState = true;
            CheckRequirements();
        }

        /// <summary>
        /// CreateJSObj runs first so the client object exists before the other startup scripts set
        /// its members; the holder table must exist before DrawContent fills its cells.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            CreateJSObj();
            DrawHolderTable();
            DrawContent();

            RCWEBCoreLib.AsRCPage(this.Page).OnAfterLibraryFormLoad += new EventHandler(RCLookUpUI_OnAfterLibraryFormLoad);

        }

        /// <summary>
        /// The script file resource is registered only after the page raises
        /// OnAfterLibraryFormLoad.
        /// </summary>
        void RCLookUpUI_OnAfterLibraryFormLoad(object sender, EventArgs e)
        {
            RCWCCommon.RegisterClientScriptControlResource(this, "LookUp.Scripts.RCLookUp.js");
        }

        #endregion
        #endregion

        #region HolderTable

        /// <summary>
        /// Name of the hidden field that carries the fields pane width, e.g. "LU1_" + "WREInf".
        /// </summary>
        private string GetResizerUnqID()
        {
            return GetClientID() + CONST_ResizerSfx;
        }

        /// <summary>
        /// Builds a one-row table with the fields cell on the left and the grid cell filling the
        /// rest, 600 by 400 px by default.
        /// </summary>
        private void DrawHolderTable()
        {
            fMainTbl = ASPTable.AddTable(Unit.Pixel(fTableWidthPX));
            fMainTbl.ID = CONST_MainTblSfx;
            fMainTbl.Height = Unit.Pixel(fTableHeightPX);
            fMainTbl.Width = Unit.Pixel(fTableWidthPX);

            TableRow TR = ASPTable.AddRow(fMainTbl);
            fFieldListContainer = ASPTable.AddCell(TR);

            // On a postback the left cell width comes from the hidden field DrawSplitter
            // registers, so a width dragged in the browser survives the round trip.
            if (this.Page.IsPostBack && RCCoreLib.Assigned(this.Page.Request[GetResizerUnqID()]))
                fStartWidthPX = int.Parse(this.Page.Request[GetResizerUnqID()].ToString());

            fFieldListContainer.Width = Unit.Pixel(fStartWidthPX);
            fGridContainer = ASPTable.AddCell(TR);
            fGridContainer.Width = Unit.Percentage(100);
            fGridContainer.VerticalAlign = VerticalAlign.Top;
            fGridContainer.Height = Unit.Percentage(100);

            this.Controls.Add(fMainTbl);


            // Adds an UpdateProgress with a waiting image only when OwnerUpdatePanelID names an
            // UpdatePanel found on the page.
            if (RCCoreLib.Assigned(OwnerUpdatePanelID))
            {
                UpdatePanel UPD = this.Page.FindControl(OwnerUpdatePanelID) as UpdatePanel;
                if (RCCoreLib.Assigned(UPD))
                    if (UPD != null)
                    {
                        UpdateProgress UPDPRGR = new UpdateProgress();
                        UPDPRGR.AssociatedUpdatePanelID = UPD.UniqueID;
                        UPDPRGR.DisplayAfter = 20;
                        UPDPRGR.ID = "UpdProgress";
                        UPDPRGR.DynamicLayout = false;
                        string ImageUrl = RCWCImages.ImageURL(Page, this, "LookUp", "UpdProgress.gif");
                        UPDPRGR.ProgressTemplate = new ProgressTmplt("Lütfen Bekleyiniz", ImageUrl);
                        this.Controls.Add(UPDPRGR);
                    }
            }
        }

        #endregion

        #region Splitter
        public Table MainTable { get { return fMainTbl; } }

        public TableCell FieldListContainer { get { return fFieldListContainer; } }

        public TableCell GridContainer { get { return fGridContainer; } }

        [DefaultValue(400)]
        public int TableHeightPX { get { return fTableHeightPX; } set { fTableHeightPX = value; } }

        [DefaultValue(600)]
        public int TableWidthPX { get { return fTableWidthPX; } set { fTableWidthPX = value; } }

        [DefaultValue(100)]
        public int MinWidthPX { get { return fMinWidthPX; } set { fMinWidthPX = value; } }

        [DefaultValue(500)]
        public int MaxWidthPX { get { return fMaxWidthPX; } set { fMaxWidthPX = value; } }

        [DefaultValue(200)]
        public int StartWidthPX { get { return fStartWidthPX; } set { fStartWidthPX = value; } }

        /// <summary>
        /// Values of zero or less are ignored and the previous width is kept.
        /// </summary>
        [DefaultValue(5)]
        public int ResizerWidth { get { return fResizerWidth; } set { if (value > 0) fResizerWidth = value; } }

        [DorlevelCategory()]
        [DefaultValue("")]
        [Browsable(false)]
        public string ClientResizeFunctionName
        { 
            get 
            { 
                return fClientResizeFunctionName; 
            } 
            set 
            { 
                fClientResizeFunctionName = value; 
            } 
        }

        /// <summary>
        /// Adds a Gripper CSS class to the page header, sized to the table height and resizer
        /// width, so the page needs a server-side head. It then attaches a resizing extender to the
        /// fields pane with fixed height and width between MinWidthPX and MaxWidthPX, and passes
        /// the splitter constants and start width to the client object.
        /// </summary>
        private void DrawSplitter()
        {
            Literal lit = new Literal();
            lit.Text = "<style type=\"text/css\" id=\"splCSS\">" +
                        ".Gripper" + "{" +
                            "height: " + fTableHeightPX.ToString() + "px;" +
                            "width: " + fResizerWidth.ToString() + "px;" +
                            "z-index: auto;" +
                            "cursor: W-resize;" +
                        "}</style>";


            this.Page.Header.Controls.Add(lit);

            Infragistics.WebUI.WebResizingExtender WRE = new Infragistics.WebUI.WebResizingExtender();
            WRE.HandleImage = RCWCImages.ImageURL(this.Page, this, "LookUp", "SplitBar.gif"); ;
            WRE.HandleClass = "Gripper";
            WRE.ID = "Splitter";
            WRE.TargetControlID = PanTbl.ID;
            WRE.TargetHtmlElementID = GetClientID() + CONST_FldContainer;
            WRE.MinimumHeight = fTableHeightPX;
            WRE.MaximumHeight = fTableHeightPX;
            WRE.MinimumWidth = fMinWidthPX;
            WRE.MaximumWidth = fMaxWidthPX;
            WRE.ResizeBorderStyle = BorderStyle.None;
            WRE.TargetWidth = fStartWidthPX.ToString();

            fFieldListContainer.Controls.Add(WRE);

            
            string jsWRE = "";

            jsWRE = JSObjName()+".CONST_SplitterSfx= '" + WRE.ID + "';" +
                                        JSObjName() + ".MainWidthPX= '" + fTableWidthPX.ToString() + "';" +
                                        JSObjName() + ".MainHeightPX= '" + fTableHeightPX.ToString() + "';" +
                                        JSObjName() + ".CONST_ResizerSfx= '" + RCLookUpUI.CONST_ResizerSfx + "';";

            RCWEBCoreLib.RegisterStartupScript(this, "SetConstantsJS", jsWRE);

            // The start width and minimum width check are sent only on the first load; later loads
            // get the width back through the hidden field.
            if (!Page.IsPostBack)
            {
                jsWRE = JSObjName() + ".CheckMinWidth('" + JSObjName() + "');" +
                        JSObjName() + ".SetStartWidth(" + fStartWidthPX.ToString() + ");";
                Page.ClientScript.RegisterStartupScript(GetType(), "SetSplitterJS", jsWRE, true);
            }

            jsWRE = JSObjName() + ".BindResizingFunction('" + JSObjName() + "');";
            RCWEBCoreLib.RegisterStartupScript(this, "BindResizerJS", jsWRE);

            // Posted back under GetResizerUnqID and read by DrawHolderTable on the next request.
            this.Page.ClientScript.RegisterHiddenField(GetResizerUnqID(), fStartWidthPX.ToString());

        }


        #endregion


    }




}
