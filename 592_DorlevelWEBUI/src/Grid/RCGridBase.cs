using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.ASPxLib;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Infragistics.WebUI.UltraWebGrid;
using System.ComponentModel;
using Infragistics.WebUI.Shared;
using System.Web;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB;
using System.Drawing;

namespace Dorlevel.WEB.UI.Grid {
    /// <summary>Base Grid Control of Dorlevel.Used in Base Grid and RCHGrid</summary>
    [Serializable, DesignTimeVisible(false)]
    public abstract class RCGridBase : CompositeControl, INamingContainer, Common.IRCWebControl {

        #region Const and Fields
        private const string CONST_DelBhvID = "DelPopUp";

        private bool fHideToolbar;
        private bool fAllowFiltering;
        private bool fDisplayPagerBorder;
        private ScrollBar fScrollBar;
        private ScrollBarView fScrollBarView;
        private FixedColumnScrollType fFixedColumnScrollType;
        private bool fAllowFixHeaders;

        private RCGridColumnClickAction fColumnClickAction;

        /// <summary>Renders the Toolbar</summary>
        protected GridToolbar GridTB;
        /// <summary>Provides Structure of the Control</summary>
        protected Table OrientationTable;
        /// <summary>Wraps the Toolbar</summary>
        protected Panel ToolbarPanel;
        /// <summary>Wraps the Grid</summary>
        protected Panel GridHolderPanel;
        /// <summary>The Grid itself</summary>
        protected RCUltraWebGrid fRCGrid;
        /// <summary>Wraps the Control in a Panel</summary>
        protected Panel GridPagePanel;
        /// <summary>Left for Template Features in future</summary>
        protected Panel TemplatePanel;
        /// <summary>LanguageBag To Work with</summary>
        protected LanguageBagExtender LBEX;

        /// <summary>Wraps the Control with an Panel</summary>
        [Browsable(false)]
        public bool ShowAsHTMLTable;

        /// <summary>
        /// These three captions are loaded in SetLangResources and then passed to the client
        /// script.
        /// </summary>
        private readonly Dorlevel.Core.LanguageResource delCap = new Dorlevel.Core.LanguageResource(3904);
        private readonly Dorlevel.Core.LanguageResource editCap = new Dorlevel.Core.LanguageResource(4062);
        private readonly Dorlevel.Core.LanguageResource notFoundCap = new Dorlevel.Core.LanguageResource(1429);
        #endregion

        #region Events

        // Inner Events
        /// <summary>Event delegate for traversing Rows for value carrying</summary>
        [Serializable]
        public delegate void TraverseRowsHandler(object sender, UltraGridRow row, object DatatoCarry);
        /// <summary>Event delegate for traversing Rows for value carrying</summary>
        [Serializable]
        public delegate void TraverseRowsByRefHandler(object sender, UltraGridRow row, ref object DatatoCarry);
        private TraverseRowsHandler TraverseRows;
        private TraverseRowsByRefHandler TraverseRowsByRef;

        /// <summary>Event for traversing Rows for value carrying</summary>
        protected event TraverseRowsHandler OnTraverseRows {
            add {
                TraverseRows += value;
            }
            remove {
                TraverseRows -= value;
            }
        }

        /// <summary>Event for traversing Rows for value carrying</summary>
        protected event TraverseRowsByRefHandler OnTraverseRowsByRef {
            add {
                TraverseRowsByRef += value;
            }
            remove {
                TraverseRowsByRef -= value;
            }
        }

        #endregion

        #region Abstract Methods
        /// <summary>Must be defined in derived classes. If RCGridStatic.GetBrwMethod is Not Null then Sets the LoadOnDemand type of the Grid. </summary>
        protected abstract void SetGridBrwLoadOnDemandType();
        /// <summary>Initializes control objects to be used</summary>
        protected abstract void DoInitializeObjects();
        /// <summary>Prepares Control to be displayed</summary>
        protected abstract void PrepareControl();
        /// <summary>Depending on Derived Class, just changes the parameters in case of a issue of export is got. In RCGrid, RCHGrid or CustomGrid may differ.</summary>
        protected abstract void ChangeGridOptions();
        /// <summary>Depending on Derived Class, Restores changed grid options if there is a export issue</summary>
        protected abstract void RestoreGridOptions();
        /// <summary>Depending on Derived Class, returns whether there is a grid to export or not</summary>
        protected abstract bool CanExport();
        /// <summary>Depending on Derived Class, performs the export with Class specific means</summary>
        protected abstract void PerformExport();
        #endregion

        #region Toolbar Creations and Assignments
        private void CreateToolbar() {
            GridTB = new GridToolbar();
            GridTB.ID = "RCGridTB";
            GridTB.Width = Unit.Percentage(100);
        }
        private void RemoveToolbar() {
            // After this, ToolbarPanel and GridTB are null for the rest of the request. Any later
            // use must test them first.
            ToolbarPanel.Controls.Clear();
            ToolbarPanel = null; GridTB = null;
        }
        /// <summary>Assigns data access client side javascript functions</summary>
        private void AssignDataAccessJS() {
            // The handler name points at a method on this grid's own client object, for example
            // "ctl00_Grid1_Obj.RCGridBase_ToolbarClick".
            GridTB.ClientSideEventClick = JSObjName() + ".RCGridBase_ToolbarClick";
            ToolbarPanel.Controls.Add(GridTB);
            //if post back was for export, id exports our mission.
            CheckforExportPostback();
        }
        /// <summary>Checks if there are any buttons to put on the toolbar</summary>
        private void CreateToolbarButtons() {
            // With HideToolbar set, no buttons are created, so the toolbar is removed below.
            if (!fHideToolbar) {
                GridTB.Width = fRCGrid.Width;
                GridTB.GridID = fRCGrid.UniqueID;
                GridTB.AllowAdd = AllowAdd;
                GridTB.AllowDelete = AllowDelete;
                GridTB.AllowUpdate = AllowUpdate;

                // Export buttons need both the AllowExport property and the derived class's
                // CanExport to be true.
                if (AllowExport && CanExport())
                    GridTB.CreateExportButtons();

                if (DataAccessAllowed())
                    GridTB.CreateDataAccessButtons();
            }
            // The toolbar panel is kept only if some button was made. Otherwise it is emptied and
            // both references are set to null, and later code checks GridTB.Assigned() before
            // using it.
            if (GridTB.AnyButtonCreated())
                AssignDataAccessJS();
            else
                RemoveToolbar();
        }
        /// <summary>Passes the ClientID of the GridToolbar and the Toolbar Panel to client side</summary>
        private void RegisterToolbarInfo() {
            if (this.DesignMode)
                return;
            // GridTB is null when RemoveToolbar ran because no buttons were created. In that case
            // nothing is sent to the client.
            if (!GridTB.Assigned())
                return;
            string fScript = JSObjName() +
                ".SetToolbarIDs('" + ToolbarPanel.ClientID + "','" + GridTB.ClientID + "');";
            // The script keys are prefixed with JSObjName, so several grids on one page do not
            // overwrite each other's registrations.
            this.RegisterStartupScript(JSObjName() +
                    "TBCLIDJS", fScript);

            // The client uses these keys to tell the insert, update and delete buttons apart when
            // the toolbar is clicked.
            fScript = JSObjName() + ".SetDBAccessBtnKEYs('" + GridTB.InsBtnKey + "','" + GridTB.UpdBtnKey + "','" + GridTB.DelBtnKey + "');";
            this.RegisterStartupScript(JSObjName() +
                    "TBDBACCESSKEYs", fScript);

        }
        #endregion

        #region Toolbar Props
        [DefaultValue(false), DorlevelCategory("Toolbar")]
        /// <summary>If true Toolbar is not Displayed</summary>
        public bool HideToolbar {
            get {
                return fHideToolbar;
            }
            set {
                fHideToolbar = value;
            }
        }
        #endregion

        #region Grid Initializations
        /// <summary>Initializes filtering options</summary>
        protected virtual void InitializeFilterOptions() {
            // Filters apply only among rows that share a parent, and comparisons are
            // case-sensitive.
            fRCGrid.DisplayLayout.FilterOptionsDefault.RowFilterMode = RowFilterMode.SiblingRowsOnly;
            fRCGrid.DisplayLayout.FilterOptionsDefault.ApplyOnAdd = DefaultableBoolean.True;
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterComparisonType = FilterComparisonType.CaseSensitive;
            fRCGrid.DisplayLayout.FilterOptionsDefault.GatherFilterData = DefaultableBoolean.True;
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterIcon = DefaultableBoolean.True;
            fRCGrid.DisplayLayout.FilterOptionsDefault.ShowAllCondition = ShowFilterString.No;
        }
        #endregion

        #region Grid Props
        [DefaultValue(false), DorlevelCategory("Filter")]
        /// <summary>Allow Filtering of rows</summary>
        public bool AllowFiltering {
            get { return fAllowFiltering; }
            set { fAllowFiltering = value; }
        }
        #endregion

        #region Styles
        /// <summary>
        /// Sets the Language resources to Display according to Client Settings
        /// </summary>
        private void SetLangResources() {
            LanguageBagExtender fLBEX = LanguageBagExtender.PrepareNewBag(this);
            fLBEX.LanguageResources.Add(delCap);
            fLBEX.LanguageResources.Add(editCap);
            fLBEX.LanguageResources.Add(notFoundCap);
            // Binds the group-by box prompt to a language resource, so it is localized along with
            // the captions below.
            fLBEX.AddObjectPropRes(this.fRCGrid.DisplayLayout.GroupByBox, new Dorlevel.Core.LanguageResource(4207), "Prompt");
            if (fLBEX.LanguageResources.Count > 0)
                fLBEX.LoadLanguageResource();
            // Captions are read only after the bag has loaded, which is why the load call comes
            // first.
            DelCap = LanguageBagExtender.GetCaption(delCap);
            EditCap = LanguageBagExtender.GetCaption(editCap);
            NotFoundCap = LanguageBagExtender.GetCaption(notFoundCap);
        }


        /// <summary>Sets the Pager (Navigator) style</summary>
        private void SetPagerStyle() {
            fRCGrid.DisplayLayout.Pager.PagerStyle.BackColor = Color.LightGray;
            fRCGrid.DisplayLayout.Pager.PagerStyle.BorderStyle = BorderStyle.Solid;
            fRCGrid.DisplayLayout.Pager.PagerStyle.BorderWidth = Unit.Pixel(1);
            fRCGrid.DisplayLayout.Pager.PagerStyle.BorderDetails.ColorLeft = Color.White;
            fRCGrid.DisplayLayout.Pager.PagerStyle.BorderDetails.ColorTop = Color.White;
            fRCGrid.DisplayLayout.Pager.PagerStyle.BorderDetails.WidthLeft = Unit.Pixel(1);
            fRCGrid.DisplayLayout.Pager.PagerStyle.BorderDetails.WidthTop = Unit.Pixel(1);

        }
        /// <summary>Sets the editing style</summary>
        private void SetEditCellStyle() {
            fRCGrid.DisplayLayout.EditCellStyleDefault.BorderStyle = BorderStyle.None;
            fRCGrid.DisplayLayout.EditCellStyleDefault.BorderWidth = Unit.Pixel(0);
        }

        /// <summary>Sets the row style</summary>
        private void SetRowStyle() {
            fRCGrid.DisplayLayout.RowStyleDefault.BackColor = SystemColors.Window;
            fRCGrid.DisplayLayout.RowStyleDefault.BorderColor = Color.Silver;
            fRCGrid.DisplayLayout.RowStyleDefault.BorderStyle = BorderStyle.Solid;
            fRCGrid.DisplayLayout.RowStyleDefault.BorderWidth = Unit.Pixel(1);
            fRCGrid.DisplayLayout.RowStyleDefault.Padding.Left = Unit.Pixel(3);
            fRCGrid.DisplayLayout.RowStyleDefault.BorderDetails.ColorLeft = SystemColors.Window;
            fRCGrid.DisplayLayout.RowStyleDefault.BorderDetails.ColorTop = SystemColors.Window;
            fRCGrid.DisplayLayout.RowStyleDefault.Font.Names = new string[] { "Microsoft Sans Serif" };
            fRCGrid.DisplayLayout.RowStyleDefault.Font.Size = FontUnit.Parse("8pt");
            fRCGrid.DisplayLayout.RowHeightDefault = Unit.Pixel(18);
            fRCGrid.DisplayLayout.RowStyleDefault.CssClass = "RCGridRowStyle";
        }
        /// <summary>Sets the row HeaderFooter</summary>
        private void SetHeaderFooterStyle() {
            fRCGrid.DisplayLayout.HeaderStyleDefault.BackColor = Color.LightGray;
            fRCGrid.DisplayLayout.HeaderStyleDefault.BorderStyle = BorderStyle.Solid;
            fRCGrid.DisplayLayout.HeaderStyleDefault.HorizontalAlign = HorizontalAlign.Left;
            fRCGrid.DisplayLayout.HeaderStyleDefault.BorderDetails.ColorLeft = Color.White;
            fRCGrid.DisplayLayout.HeaderStyleDefault.BorderDetails.ColorTop = Color.White;
            fRCGrid.DisplayLayout.HeaderStyleDefault.BorderDetails.WidthLeft = Unit.Pixel(1);
            fRCGrid.DisplayLayout.HeaderStyleDefault.BorderDetails.WidthTop = Unit.Pixel(1);

            fRCGrid.DisplayLayout.FooterStyleDefault.BackColor = Color.LightGray;
            fRCGrid.DisplayLayout.FooterStyleDefault.BorderStyle = BorderStyle.Solid;
            fRCGrid.DisplayLayout.FooterStyleDefault.BorderWidth = Unit.Pixel(1);
            fRCGrid.DisplayLayout.FooterStyleDefault.BorderDetails.ColorLeft = Color.White;
            fRCGrid.DisplayLayout.FooterStyleDefault.BorderDetails.ColorTop = Color.White;
            fRCGrid.DisplayLayout.FooterStyleDefault.BorderDetails.WidthLeft = Unit.Pixel(1);
            fRCGrid.DisplayLayout.FooterStyleDefault.BorderDetails.WidthTop = Unit.Pixel(1);
        }
        /// <summary>Sets the grouping style</summary>
        private void SetGroupingStyle() {
            fRCGrid.DisplayLayout.GroupByBox.BoxStyle.BackColor = SystemColors.ActiveBorder;
            fRCGrid.DisplayLayout.GroupByBox.BoxStyle.BorderColor = SystemColors.Window;
            fRCGrid.DisplayLayout.GroupByRowStyleDefault.BackColor = SystemColors.Control;
            fRCGrid.DisplayLayout.GroupByRowStyleDefault.BorderColor = SystemColors.Window;
        }
        /// <summary>Sets the grid frame BorderStyle</summary>
        private void SetFrameStyle() {
            fRCGrid.DisplayLayout.FrameStyle.BackColor = SystemColors.Window;
            fRCGrid.DisplayLayout.FrameStyle.BorderColor = SystemColors.InactiveCaption;
            fRCGrid.DisplayLayout.FrameStyle.BorderStyle = BorderStyle.Solid;
            fRCGrid.DisplayLayout.FrameStyle.BorderWidth = Unit.Pixel(1);
            fRCGrid.DisplayLayout.FrameStyle.Font.Names = new string[] { "Microsoft Sans Serif" };
            fRCGrid.DisplayLayout.FrameStyle.Font.Size = FontUnit.Parse("8pt");
            // The frame takes this control's Width and Height. Size the control, not the inner
            // grid.
            fRCGrid.DisplayLayout.FrameStyle.Width = this.Width;
            fRCGrid.DisplayLayout.FrameStyle.Height = this.Height;
        }
        /// <summary>Sets the NewBox style(Used when grid data access is ON)</summary>
        private void SetNewRowBoxStyle() {
            fRCGrid.DisplayLayout.AddNewBox.BoxStyle.BackColor = SystemColors.Window;
            fRCGrid.DisplayLayout.AddNewBox.BoxStyle.BorderColor = SystemColors.InactiveCaption;
            fRCGrid.DisplayLayout.AddNewBox.BoxStyle.BorderStyle = BorderStyle.Solid;
            fRCGrid.DisplayLayout.AddNewBox.BoxStyle.BorderWidth = Unit.Pixel(1);
            fRCGrid.DisplayLayout.AddNewBox.BoxStyle.BorderDetails.ColorLeft = Color.White;
            fRCGrid.DisplayLayout.AddNewBox.BoxStyle.BorderDetails.ColorTop = Color.White;
            fRCGrid.DisplayLayout.AddNewBox.BoxStyle.BorderDetails.WidthLeft = Unit.Pixel(1);
            fRCGrid.DisplayLayout.AddNewBox.BoxStyle.BorderDetails.WidthTop = Unit.Pixel(1);
        }
        /// <summary>Sets the Filter style </summary>
        private void SetFilterOptionsStyle() {

            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterDropDownStyle.BackColor = Color.White;
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterDropDownStyle.BorderColor = Color.Silver;
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterDropDownStyle.BorderStyle = BorderStyle.Solid;
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterDropDownStyle.BorderWidth = Unit.Pixel(1);
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterDropDownStyle.CustomRules = "overlow:auto;";
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterDropDownStyle.Font.Names = new string[] { "Verdana", "Arial", "Helvetica", "sans-serif" };
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterDropDownStyle.Font.Size = FontUnit.Point(8);
            // The filter drop-down is as tall as the whole control.
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterDropDownStyle.Height = this.Height;
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterDropDownStyle.Width = Unit.Pixel(200);
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterDropDownStyle.Padding.Left = Unit.Pixel(2);

            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterHighlightRowStyle.BackColor = Color.DarkGray;
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterHighlightRowStyle.ForeColor = Color.White;

            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterOperandDropDownStyle.BackColor = Color.White;
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterOperandDropDownStyle.BorderColor = Color.Silver;
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterOperandDropDownStyle.BorderStyle = BorderStyle.Solid;
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterOperandDropDownStyle.BorderWidth = Unit.Pixel(1);
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterOperandDropDownStyle.CustomRules = "overlow:auto;";
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterOperandDropDownStyle.Font.Names = new string[] { "Verdana", "Arial", "Helvetica", "sans-serif" };
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterOperandDropDownStyle.Font.Size = FontUnit.Point(8);
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterOperandDropDownStyle.Padding.Left = Unit.Pixel(2);
        }
        /// <summary>Sets the Activation Object style</summary>
        private void SetActivationObjectStyle() {
            fRCGrid.DisplayLayout.ActivationObject.AllowActivation = true;
            fRCGrid.DisplayLayout.ActivationObject.BorderColor = Color.Empty;
            fRCGrid.DisplayLayout.ActivationObject.BorderWidth = Unit.Empty;
        }

        /// <summary>Sets the grid styles to default ones</summary>
        private void SetNoStyleDefaults() {
            SetFrameStyle();
            SetPagerStyle();
            SetEditCellStyle();
            SetHeaderFooterStyle();
            SetRowStyle();
            SetGroupingStyle();
            SetNewRowBoxStyle();
            SetActivationObjectStyle();
            SetFilterOptionsStyle();
            // BorderWidthPX takes effect only through this method, so it is ignored when
            // application styling is on.
            fRCGrid.BorderWidth = Unit.Pixel(BorderWidthPX);
        }
        #endregion

        #region Initializations and on_events
        /// <summary>Sets Default Properties of the Grid</summary>
        private void SetDefaultProperties() {
            // Load-on-demand is set by the derived class before the remaining defaults are
            // applied.
            this.SetGridBrwLoadOnDemandType();
            fRCGrid.EnableCrawlerDetection = false;
            fRCGrid.DisplayLayout.EnableClientSideRenumbering = false;

            fRCGrid.DisplayLayout.OptimizeCSSClassNamesOutput = DefaultableBoolean.True;
            fRCGrid.DisplayLayout.EnableInternalRowsManagement = false;
            fRCGrid.DisplayLayout.RowSelectorsDefault = Infragistics.WebUI.UltraWebGrid.RowSelectors.NotSet;
            fRCGrid.DisplayLayout.CellTitleModeDefault = CellTitleMode.OnOverflow;
            fRCGrid.DisplayLayout.EnableProgressIndicator = true;
            fRCGrid.DisplayLayout.Section508Compliant = false;
            // Fixed headers stay off here even when AllowFixHeaders is true.
            fRCGrid.DisplayLayout.UseFixedHeaders = false;
            fRCGrid.DisplayLayout.BorderCollapseDefault = BorderCollapse.Separate;
            fRCGrid.DisplayLayout.TableLayout = TableLayout.Fixed;
            fRCGrid.DisplayLayout.StationaryMargins = StationaryMargins.Header;
            fRCGrid.DisplayLayout.StationaryMarginsOutlookGroupBy = false;
            fRCGrid.DisplayLayout.TabDirection = TabDirection.LeftToRight;
        }
        /// <summary>Checks if Clicking on a column header can select the column</summary>
        private bool AllowSelectCol() {
            // True only for the two column selection modes. The sort modes are handled in
            // AllowSort.
            return this.ColumnClickAction == RCGridColumnClickAction.ccaSelectSingle ||
                   this.ColumnClickAction == RCGridColumnClickAction.ccaSelectMulti;
        }
        /// <summary>Initializes, Styles(if any), Toolbars, Delete Popup, Registers necessary information to the client</summary>
        private void Internal_DoPrepareControl() {
            // Order matters here. CreateToolbarButtons can start an export, through
            // AssignDataAccessJS and CheckforExportPostback, before SetLangResources and
            // PrepareControl have run. RegisterToolbarInfo must follow it, because RemoveToolbar
            // may have set GridTB to null.
            CreateToolbarButtons();
            this.CheckInitializeObjects();
            // The DelCap, EditCap and NotFoundCap captions are filled here, before the derived
            // PrepareControl runs. CreateRegisterJSObj copies them into the client script, so it
            // must be called after this point or the client gets empty captions.
            SetLangResources();
            PrepareControl();
            RegisterToolbarInfo();
            RCDeleteConfirmation fDelConf = new RCDeleteConfirmation();
            // The behaviour ID is the client prefix plus "DelPopUp", for example
            // "ctl00_Grid1_DelPopUp". The client script gets only the suffix through
            // CONST_DelBhvID, so both sides must build the same ID.
            fDelConf.DelBehaviourID = GetClientID() + CONST_DelBhvID;
            fDelConf.OnOKScript = JSObjName() + ".DoDeleteRow();";
            this.Controls.Add(fDelConf);
            // The common script and the grid script are registered only after the library form has
            // loaded. The handler is attached on every OnLoad.
            this.Page.AsRCPage().OnAfterLibraryFormLoad += new EventHandler(RCGridBase_OnAfterLibraryFormLoad);
        }

        private void RCGridBase_OnAfterLibraryFormLoad(object sender, EventArgs e) {
            RCWCCommon.RegisterCommonScript(this);
            RCWCCommon.RegisterClientScriptControlResource(this, "Grid.Base.RCGrid.Base.js");
        }

        /// <summary>Recurively iterates rows to collect data for client to work with</summary>
        /// <param name="DatatoCarry">Object used to carry data</param>
        /// <param name="rows">Rows Collection</param>
        private void Internal_DoTraverseRows(object DatatoCarry, RowsCollection rows) {
            if (rows.Count == 0)
                return;
            // Depth-first walk: each row's child rows are visited before the row itself, and
            // siblings are followed through NextRow starting from rows[0]. An empty collection
            // returns at once.
            for (UltraGridRow fRow = rows[0]; fRow.Assigned(); fRow = fRow.NextRow) {
                if (fRow.HasChildRows)
                    Internal_DoTraverseRows(DatatoCarry, fRow.Rows);
                // TraverseRows is invoked without a null check. DoTraverseRows is the guard, so
                // this must only be reached through it.
                TraverseRows(this, fRow, DatatoCarry);
            }
        }
        /// <summary>Recurively iterates rows to collect data for client to work with</summary>
        /// <param name="DatatoCarry">Object used to carry data</param>
        /// <param name="rows">Rows Collection</param>
        private void Internal_DoTraverseRowsByRef(ref object DatatoCarry, RowsCollection rows) {
            if (rows.Count == 0)
                return;
            for (UltraGridRow fRow = rows[0]; fRow.Assigned(); fRow = fRow.NextRow) {
                if (fRow.HasChildRows)
                    Internal_DoTraverseRowsByRef(ref DatatoCarry, fRow.Rows);
                // The handler may replace DatatoCarry. The new object is what later rows see,
                // including rows in the parent level after a recursive call returns.
                TraverseRowsByRef(this, fRow, ref DatatoCarry);
            }
        }
        #endregion

        #region Graphic Layout Properties
        /// <summary>Creates A Column to add to the Grid</summary>
        /// <param name="ColName">Column DataField name</param>
        /// <param name="HeaderText">The text which would be displayed as Header Text</param>
        /// <param name="ColType">Column's Type</param>
        /// <returns>Created Column to be added to the Grid</returns>
        private UltraGridColumn Internal_AddColumn(string ColName, string HeaderText, Type ColType) {
            UltraGridColumn fcc = new UltraGridColumn();
            fcc.BaseColumnName = ColName;
            // Key is the same as the field name, so columns can be looked up by their data field.
            fcc.Key = fcc.BaseColumnName;
            // DataType takes the full type name, for example "System.String".
            fcc.DataType = ColType.ToString();
            fcc.Header.Caption = HeaderText;
            // The title repeats the caption, so the header tooltip shows the same text.
            fcc.Header.Title = fcc.Header.Caption;
            return fcc;
        }
        /// <summary>Creates A Column to add to the Grid</summary>
        /// <param name="ColName">Column DataField name</param>
        /// <param name="HeaderText">The text which would be displayed as Header Text</param>
        /// <param name="Format">DateTime Type to handle DateTimeFormat</param>
        /// <returns>Created Column to be added to the Grid</returns>
        private UltraGridColumn Internal_AddColumn(string ColName, string HeaderText, DateTimeFormat Format) {
            UltraGridColumn fcc = Internal_AddColumn(ColName, HeaderText, typeof(DateTime));
            // Uses the current culture when the column is created. With en-US, wtfWithTime gives
            // "M/d/yyyy h:mm:ss tt" and any other value gives "M/d/yyyy".
            fcc.Format = Format.Equals(DateTimeFormat.DateTime) ? System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern + " " + System.Globalization.DateTimeFormatInfo.CurrentInfo.LongTimePattern :
                                                                     System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
            return fcc;
        }
        #endregion

        #region OverRides
        /// <summary>Sets ShowAsHTMLTable and continues</summary>
        protected override void OnPreRender(EventArgs e) {
            // Copied at PreRender, so any value set earlier in the page cycle takes effect.
            fRCGrid.ShowAsHTMLTable = this.ShowAsHTMLTable;
            base.OnPreRender(e);
        }
        /// <summary>IDs Initialized in the Derived Class, is what i say.</summary>
        protected void BaseInitializationOptions() {
            // The pager is shown only when there are at least two pages.
            fRCGrid.DisplayLayout.Pager.MinimumPagesForDisplay = 2;
            fRCGrid.DisplayLayout.SelectTypeCellDefault = SelectTypeCellDefault;
            fRCGrid.DisplayLayout.SelectTypeRowDefault = SelectTypeRowDefault;
            fRCGrid.DisplayLayout.ScrollBar = ScrollBar;
            fRCGrid.DisplayLayout.ScrollBarView = ScrollBarView;
            fRCGrid.DisplayLayout.FixedColumnScrollType = FixedColumnScrollType;
            fRCGrid.DisplayLayout.ReadOnly = ReadOnly;
            // CellSelect is the default click action. The AllowUpdate branch below overrides it
            // with Edit, so this line has to stay before that branch.
            fRCGrid.DisplayLayout.CellClickActionDefault = Infragistics.WebUI.UltraWebGrid.CellClickAction.CellSelect;

            // This sets only the header fix indicator. SetDefaultProperties always sets
            // UseFixedHeaders to false, whatever AllowFixHeaders is.
            if (fAllowFixHeaders)
                fRCGrid.DisplayLayout.FixedHeaderIndicatorDefault = Infragistics.WebUI.UltraWebGrid.FixedHeaderIndicator.Button;
            else
                fRCGrid.DisplayLayout.FixedHeaderIndicatorDefault = Infragistics.WebUI.UltraWebGrid.FixedHeaderIndicator.None;

            if (fAllowColSizing)
                fRCGrid.DisplayLayout.AllowColSizingDefault = Infragistics.WebUI.UltraWebGrid.AllowSizing.Free;
            else
                fRCGrid.DisplayLayout.AllowColSizingDefault = Infragistics.WebUI.UltraWebGrid.AllowSizing.Fixed;

            if (fAllowColMoving)
                fRCGrid.DisplayLayout.AllowColumnMovingDefault = Infragistics.WebUI.UltraWebGrid.AllowColumnMoving.OnClient;
            else
                fRCGrid.DisplayLayout.AllowColumnMovingDefault = Infragistics.WebUI.UltraWebGrid.AllowColumnMoving.None;

            if (AllowAdd)
                fRCGrid.DisplayLayout.AllowAddNewDefault = Infragistics.WebUI.UltraWebGrid.AllowAddNew.Yes;
            else
                fRCGrid.DisplayLayout.AllowAddNewDefault = Infragistics.WebUI.UltraWebGrid.AllowAddNew.No;

            if (AllowUpdate) {
                fRCGrid.DisplayLayout.AllowUpdateDefault = Infragistics.WebUI.UltraWebGrid.AllowUpdate.Yes;
                fRCGrid.DisplayLayout.CellClickActionDefault = Infragistics.WebUI.UltraWebGrid.CellClickAction.Edit;
            }
            else
                fRCGrid.DisplayLayout.AllowUpdateDefault = Infragistics.WebUI.UltraWebGrid.AllowUpdate.No;

            if (AllowDelete)
                fRCGrid.DisplayLayout.AllowDeleteDefault = Infragistics.WebUI.UltraWebGrid.AllowDelete.Yes;
            else
                fRCGrid.DisplayLayout.AllowDeleteDefault = Infragistics.WebUI.UltraWebGrid.AllowDelete.No;

            // ColumnClickAction holds a single value, so column selection here and sorting in
            // InitializeSortOptions can never both be on.
            if (AllowSelectCol()) {
                if (this.ColumnClickAction == RCGridColumnClickAction.ccaSelectSingle)
                    fRCGrid.DisplayLayout.SelectTypeColDefault = Infragistics.WebUI.UltraWebGrid.SelectType.Single;
                else
                    fRCGrid.DisplayLayout.SelectTypeColDefault = Infragistics.WebUI.UltraWebGrid.SelectType.Extended;
            }
            else
                fRCGrid.DisplayLayout.SelectTypeColDefault = Infragistics.WebUI.UltraWebGrid.SelectType.None;

            fRCGrid.DisplayLayout.ClientSideEvents.KeyDownHandler = JSObjName() +
                ".RCGridBase_KeydownHandler";
            fRCGrid.DisplayLayout.ClientSideEvents.InitializeLayoutHandler = JSObjName() +
                ".RCGridBase_InitializeLayoutHandler";
            // These three are virtual, so derived grids may replace the sort, filter and grouping
            // setup that runs here.
            InitializeSortOptions();
            InitializeFilterOptions();
            InitializeGroupingOptions();
            // Grouping forces OutlookGroupBy. Otherwise the GridViewType integer is cast straight
            // to ViewType, so the numbering of RCGridViewtype must line up with the matching
            // ViewType members.
            fRCGrid.DisplayLayout.ViewType = fAllowGrouping ? ViewType.OutlookGroupBy :
                                             (ViewType)Enum.ToObject(typeof(ViewType), (int)GridViewType);
        }

        /// <summary>Initializes grid events</summary>
        protected virtual void InitializeGridEvents() {
            // View state must be on for both this control and the grid so the grid's state
            // survives postbacks. Columns come only from explicit definitions, never from the data
            // source.
            EnableViewState = true;
            fRCGrid.EnableViewState = true;
            fRCGrid.DisplayLayout.AutoGenerateColumns = false;
        }
        /// <summary>Overrides the base algorithm to equip objects before others try to use it.</summary>
        protected override void OnInit(EventArgs e) {
            // Child controls are built during Init, so fRCGrid and GridTB exist before properties
            // are applied or OnLoad uses them.
            base.OnInit(e);
            this.EnsureChildControls();
        }

        /// <summary>If not in Design Mode and Page property is assigned then intializes grid objects</summary>
        protected void CheckInitializeObjects() {
            if ((!this.DesignMode) && (this.Page.Assigned()))
                DoInitializeObjects();
        }
        /// <summary>Register necessary names to the client for ajax for further processes.</summary>
        protected void CreateRegisterJSObj() {

            // Builds the per-grid client object named by JSObjName, for example "ctl00_Grid1_Obj".
            // The separators and captions passed here must match what the server-side code and the
            // client script expect.
            string fScript = "var " + JSObjName() + " = new RCGridExec('" + GetClientID() + "','" + fRCGrid.UniqueID + "');" +
                              JSObjName() + ".SetSelfObjName('" + JSObjName() + "');" +
                              JSObjName() + ".ArgSeperator='" + ArgSeperator + "';" +
                              JSObjName() + ".ResponseValueSep='" + ResponseValueSep + "';" +
                              JSObjName() + ".ResponseKeyValSep='" + ResponseKeyValSep + "';" +
                              JSObjName() + ".CONST_ALERTEDIT='" + EditCap + "';" +
                              JSObjName() + ".CONST_ALERTDEL='" + DelCap + "';" +
                              JSObjName() + ".CONST_ALERTROWNOTFOUND='" + NotFoundCap + "';" +
                              JSObjName() + ".CONST_DelBhvID='" + CONST_DelBhvID + "';" +
                              JSObjName() + ".SetTag('" + Convert.ToString(Tag) + "');";
            this.RegisterStartupScript(JSObjName() +
                    "ConsJS", fScript);

        }

        /// <summary>Load the Grid</summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // Toolbar view state is off because CreateToolbarButtons rebuilds the buttons on every
            // load.
            GridTB.EnableViewState = false;
            this.EnsureChildControls();
            SetDefaultProperties();
            // When application styling is enabled, none of the hard-coded default styles are
            // applied, and neither is BorderWidthPX.
            if (fRCGrid.EnableAppStyling != DefaultableBoolean.True)
                SetNoStyleDefaults();
            Internal_DoPrepareControl();
        }
        #endregion

        #region Child Controls Creation and GetClientID
        /// <summary>Creates Child Controls</summary>
        protected override void CreateChildControls() {
            // The toolbar is created first so that GridTB is assigned when it is put into
            // ToolbarPanel further down.
            CreateToolbar();
            fRCGrid = new RCUltraWebGrid();
            fRCGrid.ID = "Grid";
            fRCGrid.TabIndex = 1;
            // Makes sure the grid has at least one band. The key is set after Add, so the first
            // band gets the key "Band_1".
            if (fRCGrid.Bands.Count == 0) {
                UltraGridBand fBand = new UltraGridBand(true);
                fRCGrid.Bands.Add(fBand);
                fBand.Key = "Band_" + fRCGrid.Bands.Count.ToString();
            }
            this.InitializeGridEvents();
            OrientationTable = ASPTable.AddTable(Unit.Percentage(100));

            GridPagePanel = new Panel();
            GridPagePanel.ID = "GP";
            GridPagePanel.Width = Unit.Percentage(100);
            this.Controls.Add(GridPagePanel);
            GridPagePanel.Controls.Add(OrientationTable);
            this.Controls.Add(GridPagePanel);

            if (!this.DesignMode) {
                ToolbarPanel = new Panel();
                ToolbarPanel.ID = "ToolbarPane";
                ToolbarPanel.BorderWidth = Unit.Pixel(0);

                // The toolbar row is added to OrientationTable before the grid row, so the toolbar
                // renders above the grid. In design mode there is no toolbar row.
                ASPTable.AddCell(ASPTable.AddRow(OrientationTable)).Controls.Add(ToolbarPanel);
                if (GridTB.Assigned())
                    ToolbarPanel.Controls.Add(GridTB);
                LBEX = LanguageBagExtender.PrepareNewBag(this);
            }
            GridHolderPanel = new Panel();
            GridHolderPanel.ID = "GridPane";
            GridHolderPanel.BorderWidth = Unit.Pixel(0);
            GridHolderPanel.Width = Unit.Percentage(100);
            ASPTable.AddCell(ASPTable.AddRow(OrientationTable)).Controls.Add(GridHolderPanel);
            GridHolderPanel.Controls.Add(fRCGrid);
            fRCGrid.Width = Unit.Percentage(100);
            // DoInitializeObjects can run twice in one request, once here (reached from OnInit
            // through EnsureChildControls) and once more from Internal_DoPrepareControl during
            // OnLoad, so derived implementations must tolerate being called again.
            this.CheckInitializeObjects();
            base.CreateChildControls();
        }
        /// <summary>Return the ClientID of the Control plus an Seperator</summary>
        protected string GetClientID() {
            // The client ID plus "_", for example "ctl00_Grid1_". Every client-side name of this
            // control starts with this prefix.
            return ((this != null) ? this.ClientID + "_" : "");
        }
        /// <summary>Return the merged string of the ClientID and the ObjectID plus an Seperator</summary>
        /// <param name="ObjID">Object ID name</param>
        protected string InnerObjClientID(string ObjID) {
            return (GetClientID() + ObjID);
        }

        #endregion

        #region Helpers
        /// <summary>Recursively Iterates Rows</summary>
        /// <param name="DatatoCarry">Carry data as delegate function proceeds</param>
        /// <param name="rows">Every rows collection in the first step ,and their child rows (if any) after</param>
        protected void DoTraverseRows(object DatatoCarry, RowsCollection rows) {
            // Does nothing when no handler is subscribed or when rows is null.
            // Internal_DoTraverseRows depends on this check.
            if (TraverseRows.NotAssigned())
                return;
            if (rows.NotAssigned())
                return;
            Internal_DoTraverseRows(DatatoCarry, rows);
        }
        /// <summary>Recursively Iterates Rows and makes Value Changes</summary>
        /// <param name="DatatoCarry">Carry data as delegate function proceeds</param>
        /// <param name="rows">Every rows collection in the first step ,and their child rows (if any) after</param>
        protected void DoTraverseRowByRef(ref object DatatoCarry, RowsCollection rows) {
            // Does nothing when no handler is subscribed or when rows is null.
            // Internal_DoTraverseRowsByRef depends on this check.
            if (TraverseRowsByRef.NotAssigned())
                return;
            if (rows.NotAssigned())
                return;
            Internal_DoTraverseRowsByRef(ref DatatoCarry, rows);
        }

        /// <summary>Returns the ClientID and then JSObjName which is used for to work with Client Side(Associated with Client Side)</summary>
        /// <returns>string ClientID + JPObjName</returns>
        public string JSObjName() {
            // For example "ctl00_Grid1_Obj". This is the name of the JavaScript variable declared
            // in CreateRegisterJSObj.
            return GetClientID() + "Obj";
        }
        #endregion

        #region Colummn
        /// <summary>Creates A Native Column to add to the Grid</summary>
        /// <param name="ColName">Column DataField name</param>
        /// <param name="HeaderText">The text which would be displayed as Header Text</param>
        /// <param name="ColType">Column's Type</param>
        /// <returns>Created Column to be added to the Grid</returns>
        public UltraGridColumn CreateNativeColumn(string ColName, string HeaderText, Type ColType) {
            return Internal_AddColumn(ColName, HeaderText, ColType);
        }
        /// <summary>Creates A Native Column to add to the Grid</summary>
        /// <param name="ColName">Column DataField name</param>
        /// <param name="HeaderText">The text which would be displayed as Header Text</param>
        /// <param name="ColType">Any Native Type is OK</param>
        /// <param name="DateFormat">Specific time to handle Date Formats</param>
        /// <returns>Created Column to be added to the Grid</returns>
        protected UltraGridColumn CreateNativeColumn(string ColName, string HeaderText, Type ColType, DateTimeFormat DateFormat) {
            // Only DateTime columns use DateFormat. For every other type it is ignored.
            if (ColType.Equals(typeof(DateTime)))
                return Internal_AddColumn(ColName, HeaderText, DateFormat);
            else
                return Internal_AddColumn(ColName, HeaderText, ColType);
        }
        /// <summary>Creates A Custom Column to add to the Grid</summary>
        /// <param name="ColName">Field Name</param>
        /// <param name="HeaderText">Header Text to be displayed as the Header. If <SEE cref="RCGridColumnCollection.CONST_CMDCOLWIDTH"/>
        /// Command width will automatically be set to CONST_CMDCOLWIDTH</param>
        /// <param name="actionType">Type that implements IRCGridCellActions in Order to Perform</param>
        public UltraGridColumn CreateCustomColumn(string ColName, string HeaderText, Type actionType) {
            UltraGridColumn fGridCol = Internal_AddColumn(ColName, HeaderText, typeof(string));
            fGridCol.Type = RCGridStatic.GetDefaultColTypeForAction(actionType);
            fGridCol.CellButtonDisplay = CellButtonDisplay.Always;
            // Command columns are a fixed 24 pixels wide and cannot be resized. The cell type
            // comes from the action type.
            fGridCol.Width = new Unit(24, UnitType.Pixel);
            fGridCol.AllowResize = AllowSizing.Fixed;
            return fGridCol;
        }
        #endregion

        #region Grid(UltraGrid) Props
        /// <summary>Display the arrows around the grid(default-false)</summary>
        [DorlevelCategory]
        [DefaultValue(false)]
        public bool DisplayPagerBorder {
            get { return fDisplayPagerBorder; }
            set { fDisplayPagerBorder = value; }
        }
        /// <summary>Width of the border line of the grid(default-1)</summary>
        [DorlevelCategory]
        [DefaultValue(1)]
        public int BorderWidthPX {
            get { return fBorderWidthPX; }
            set { fBorderWidthPX = value; }
        }
        private int fBorderWidthPX = 1;

        /// <summary>Clicking on a cell can select (default-none)</summary>
        [DorlevelCategory]
        [DefaultValue(SelectType.None)]
        public Infragistics.WebUI.UltraWebGrid.SelectType SelectTypeCellDefault {
            get { return fSelectTypeCellDefault; }
            set { fSelectTypeCellDefault = value; }
        }
        private Infragistics.WebUI.UltraWebGrid.SelectType fSelectTypeCellDefault = Infragistics.WebUI.UltraWebGrid.SelectType.None;

        /// <summary>Clicking on a row selector can select a row(Only to single mode) (default-none)</summary>
        [DefaultValue(SelectType.None)]
        [DorlevelCategory]
        public Infragistics.WebUI.UltraWebGrid.SelectType SelectTypeRowDefault {
            get { return fSelectTypeRowDefault; }
            set { fSelectTypeRowDefault = value; }
        }
        private Infragistics.WebUI.UltraWebGrid.SelectType fSelectTypeRowDefault = Infragistics.WebUI.UltraWebGrid.SelectType.None;

        [DefaultValue(ScrollBar.NotSet)]
        [DorlevelCategory]
        /// <summary>Determines when does the scrollbar take place of grid without scrollbar(default-NotSet)</summary>
        public ScrollBar ScrollBar {
            get { return fScrollBar; }
            set { fScrollBar = value; }
        }
        [DefaultValue(ScrollBarView.NotSet)]
        /// <summary>Determines how does the scrollbar appears in UltraGrid(default-NotSet)</summary>
        [DorlevelCategory]
        public ScrollBarView ScrollBarView {
            get { return fScrollBarView; }
            set { fScrollBarView = value; }
        }
        [DefaultValue(FixedColumnScrollType.NotSet)]
        /// <summary>When fixed columns are enabled & there are more columns than would be visible at once, scrollable columns will be rendered.(default-NotSet)</summary>
        [DorlevelCategory]
        public FixedColumnScrollType FixedColumnScrollType {
            get { return fFixedColumnScrollType; }
            set { fFixedColumnScrollType = value; }
        }
        [DorlevelCategory]
        [DefaultValue(false)]
        /// <summary>Whether the headers are fixed or not</summary>
        public bool AllowFixHeaders {
            get { return fAllowFixHeaders; }
            set { fAllowFixHeaders = value; }
        }
        [DefaultValue(true)]
        [DorlevelCategory]
        /// <summary>Allow user to resize columns</summary>
        public bool AllowColSizing {
            get { return fAllowColSizing; }
            set { fAllowColSizing = value; }
        }
        private bool fAllowColSizing = true;
        [DefaultValue(true)]
        /// <summary>Allow user to move columns</summary>
        [DorlevelCategory]
        public bool AllowColMoving {
            get { return fAllowColMoving; }
            set { fAllowColMoving = value; }
        }
        private bool fAllowColMoving = true;
        #endregion

        #region Non graphic Properties
        /// <summary>Get the Type of Current Grid(it's have been initiazlized and determined)</summary>
        [Browsable(false)]
        [DorlevelCategory]
        public RCGridViewtype GridViewType {
            get {
                // More than one band means hierarchical, and one band means single. The value is
                // read from the live grid each time.
                if (fRCGrid.Bands.Count > 1)
                    return RCGridViewtype.rgvtHierarchical;
                else
                    return RCGridViewtype.rgvtFlat;
            }
        }
        /// <summary>The Argument Seperator,used to arrange a fragmented Hidden Field.(Readonly/default)</summary>
        [Browsable(false)]
        [DefaultValue("%*%")]
        public string ArgSeperator {
            get { return fArgSeperator; }
        }
        /// <summary>The Response Value Seperator which will be used between a ResponseKey and Response.(Readonly/default)</summary>
        [Browsable(false)]
        [DefaultValue('-')]
        public char ResponseValueSep {
            get { return fResponseValueSep; }
        }
        /// <summary>The ResponseKeyValue Seperator which will be used between two ResponseValues.(Readonly/default)</summary>
        [Browsable(false)]
        [DefaultValue(':')]
        public char ResponseKeyValSep {
            get { return fResponseKeyValSep; }
        }
        /// <summary>The Separator in order to Pass ColumnList as Parameter in RCGridToolbar(Readonly/default)</summary>
        [Browsable(false)]
        [DefaultValue(',')]
        public char ColumnListSeperator {
            get { return fColumnListSeperator; }
        }
        /// <summary>Used to be stored by JavaScript functions if necessary to full fill requirements</summary>

        [Browsable(false)]
        public object Tag {
            // Kept in ViewState so it survives postbacks. CreateRegisterJSObj passes it to the
            // client as a string.
            get { return ViewState.GetValue<object>("Tag"); }
            set { ViewState.Add("Tag", value); }
        }
        private string fArgSeperator = "%*%";
        private char fResponseValueSep = 'ÿ';
        private char fResponseKeyValSep = ':';
        private char fColumnListSeperator = ',';

        /// <summary>
        /// Returns false as it's read only, and not able to work as Control get focus.(Readonly/default-false)
        /// </summary>
        [Browsable(false)]
        [DefaultValue(true)]
        public bool TabStop {
            // Always false, whatever the attribute says.
            get { return false; }
        }

        #endregion

        #region DataAccess Propsbrowsiable
        /// <summary>Return true if any of the DBAccess methods is allowed</summary>
        public bool DataAccessAllowed() {
            // When this is true, the toolbar gets its data access buttons.
            return AllowAdd || AllowDelete || AllowUpdate;
        }
        /// <summary>Return true if any of the DBAccess requires an editor</summary>
        public bool DBAccessRequiresEditor() {
            return AllowAdd || AllowUpdate;
        }
        /// <summary>Control's Add property</summary>
        [DefaultValue(false)]
        [GridDBAccessCategory]
        public bool AllowAdd {
            // The Allow flags live in ViewState, so they persist across postbacks. They drive both
            // the toolbar buttons and the grid's edit settings.
            get { return ViewState.GetValue<bool>("AllowAdd"); }
            set { ViewState.Add("AllowAdd", value); }
        }

        /// <summary>Control's Delete property</summary>
        [DefaultValue(false)]
        [GridDBAccessCategory]
        public bool AllowDelete {
            get { return ViewState.GetValue<bool>("AllowDelete"); }
            set { ViewState.Add("AllowDelete", value); }
        }

        /// <summary>Control's Update property</summary>
        [DefaultValue(false)]
        [GridDBAccessCategory]
        public bool AllowUpdate {
            get { return ViewState.GetValue<bool>("AllowUpdate"); }
            set { ViewState.Add("AllowUpdate", value); }
        }
        [DefaultValue(ReadOnly.NotSet)]
        [GridDBAccessCategory]
        /// <summary>Is Grid will be readOnly At All except Add, Update or Delete operation</summary>
        /// <value>The read only.</value>
        public ReadOnly ReadOnly {
            get { return fReadOnly; }
            set { fReadOnly = value; }
        }
        private ReadOnly fReadOnly;

        #endregion

        #region Export
        //Inner Export Export
        /// <summary>Performs the export of the grid</summary>
        protected GridExport GrdExp;
        private void AddToCacheAndExecuteJS() {
            // The cache key is built from the grid object's hash code, for example
            // "43942917_Export". The same key goes into the query string, so the export page reads
            // back the stream cached on the next line.
            string fExpCacheKey = ((System.Object)this.fRCGrid).GetHashCode().ToString() + "_Export";
            GrdExp.AddExportStreamtoCache(fExpCacheKey);

            string fQryString = "Key" + "=" + fExpCacheKey + "&" + GrdExp.ContentTypeParam() + "&" + GrdExp.FileNameParam();
            // Leading slashes are trimmed so that "/Reports/ExportData.aspx" and
            // "Reports/ExportData.aspx" both become "~/Reports/ExportData.aspx?Key=..." once
            // resolved against the application root.
            string fExpPPathCB = ExportPagePath.TrimStart(new char[] { '/' }) + "?" + fQryString;
            string fScript = JSObjName() + ".OpenWindow('" + this.ResolveUrl("~/" + fExpPPathCB) + "');";
            this.RegisterStartupScript(
                "ExpOpenWinJS", fScript
                );
        }

        /// <summary>
        /// An export only happens on a postback the toolbar marks as an export. This runs from
        /// AssignDataAccessJS, so it is reached only when the toolbar kept at least one button.
        /// </summary>
        private void CheckforExportPostback() {
            if (!GridTB.IsExportPostback())
                return;
            // The format chosen on the toolbar replaces any ExportFormat value already kept in
            // ViewState.
            this.ExportFormat = GridTB.GetExportFormat();
            DoExportData();
        }
        /// <summary>
        /// Runs when the export report ends. The grid options changed by ChangeGridOptions are
        /// restored first, then the export stream is cached and the window script is registered, so
        /// the page still renders with its normal settings.
        /// </summary>
        private void GrdExp_EndReportNotification(object sender) {
            RestoreGridOptions();
            AddToCacheAndExecuteJS();
        }
        /// <summary>
        /// The end-report handler is attached and the exporter is added to Controls before
        /// PerformExport runs, so the notification cannot be missed. ChangeGridOptions must come
        /// before PerformExport, and RestoreGridOptions undoes it in the handler.
        /// </summary>
        private void DoExportData() {
            GrdExp = new GridExport();
            GrdExp.ExportFileName = fExportFileName;
            GrdExp.ExportPagePath = fExportPagePath;
            GrdExp.ExportFormat = ExportFormat;
            GrdExp.EndReportNotification += new GridExport.EndReportNotificationHandler(GrdExp_EndReportNotification);
            GrdExp.GridID = this.fRCGrid.UniqueID;
            this.Controls.Add(GrdExp);
            ChangeGridOptions();
            PerformExport();
        }
        /// <summary>Just wraps the method without information loss. Not necessary(Does from codes which has to do with toolbar).In case prohibited
        /// or not necessary for reasons..</summary>
        public void ExportData() {
            DoExportData();
        }

        /// <summary>Export Format</summary>
        [DefaultValue(GridExportFormat.efPDF)]
        [GridExportCategory]
        public GridExportFormat ExportFormat {
            // Stored in ViewState. An export postback from the toolbar overwrites it.
            get { return ViewState.GetValue<GridExportFormat>("ExportFormat"); }
            set { ViewState.Add("ExportFormat", value); }
        }
        /// <summary>If exports data, redirects to this page to display exported data.</summary>
        [DefaultValue("ExportData.aspx")]
        [GridExportCategory]
        public string ExportPagePath {
            get { return fExportPagePath; }
            set { fExportPagePath = value; }
        }
        /// <summary>If exports data, opens this file to display exported data.</summary>
        [DefaultValue("Export")]
        [GridExportCategory]
        public string ExportFileName {
            get { return fExportFileName; }
            set { fExportFileName = value; }
        }
        /// <summary>Controls whether to show export data or do not show at all.</summary>
        [DefaultValue(true),
        GridExportCategory]

        public bool AllowExport {
            get { return fAllowExport; }
            set { fAllowExport = value; }
        }
        private string fExportPagePath = "ExportData.aspx",
                           fExportFileName = "Export";
        private bool fAllowExport = true;

        #endregion
        #region Grouping
        /// <summary>Initializes and Sets Options for Grouping to work properly</summary>
        protected virtual void InitializeGroupingOptions() {
            // The box location is applied even when grouping is off.
            fRCGrid.DisplayLayout.GroupByBox.Location = fBoxLocation;
            if (fGroupMaskDefault.Trim().Assigned())
                fRCGrid.DisplayLayout.GroupByRowDescriptionMaskDefault = fGroupMaskDefault;
            if (fAllowGrouping) {
                fRCGrid.DisplayLayout.GroupByBox.Hidden = fHideGrouping;
                // HideGrouping hides both the box and the grouped columns. When it is false,
                // grouped columns are shown only if HideGroupedColumns is false, and otherwise the
                // grid's own default stays.
                if (fHideGrouping)
                    fRCGrid.DisplayLayout.GroupByColumnsHiddenDefault = GroupByColumnsHidden.Yes;
                else {
                    if (!fHideGroupedColumns)
                        fRCGrid.DisplayLayout.GroupByColumnsHiddenDefault = GroupByColumnsHidden.No;
                }
            }
        }
        private bool fAllowGrouping;
        /// <summary>Set grouping operation can be allowed(default-false)</summary>
        [DefaultValue(false)]
        [DorlevelCategory("Grouping")]
        public bool AllowGrouping {
            get { return fAllowGrouping; }
            set { fAllowGrouping = value; }
        }
        private BoxLocation fBoxLocation;
        /// <summary>Specifies Grid's Box Location(default-NotSet)</summary>
        [DefaultValue(BoxLocation.NotSet)]
        [DorlevelCategory("Grouping")]
        public BoxLocation GroupByLocation {
            get { return fBoxLocation; }
            set { fBoxLocation = value; }
        }
        /// <summary>Specifies Grid's Display Layout GroupByRowDescriptionMask Property</summary>
        [DorlevelCategory("Grouping")]
        [DefaultValue("")]
        public string GroupMaskDefault {
            get { return fGroupMaskDefault; }
            set { fGroupMaskDefault = value; }
        }
        private string fGroupMaskDefault = "";
        private bool fHideGroupedColumns;
        private bool fHideGrouping;
        /// <summary>Hides the Group By Box when grouping is allowed(default-false)</summary>
        [DefaultValue(false)]
        [DorlevelCategory("Grouping")]
        public bool HideGrouping {
            get { return fHideGrouping; }
            set { fHideGrouping = value; }
        }
        /// <summary>Specifies if the fields which has Grouping Operations hidden.(If HideGrouping is false)</summary>
        [DefaultValue(true)]
        [DorlevelCategory("Grouping")]
        public bool HideGroupedColumns {
            get { return fHideGroupedColumns; }
            set { fHideGroupedColumns = value; }
        }
        #endregion
        #region Sorting
        /// <summary>Returns true if on of the ColumnClickAction properties are chosen</summary>
        protected bool AllowSort() {
            // True only for the two sort modes.
            return (this.ColumnClickAction == RCGridColumnClickAction.ccaSortSingle) ||
                   (this.ColumnClickAction == RCGridColumnClickAction.ccaSortMulti);
        }
        /// <summary>Depending on ColumnClickActions and related Sort Actions, sets grids sortable options</summary>
        protected virtual void InitializeSortOptions() {
            // The header click action is set only when sorting is allowed. When it is not, the
            // existing HeaderClickActionDefault is left as it is.
            if (AllowSort()) {
                fRCGrid.DisplayLayout.AllowSortingDefault = Infragistics.WebUI.UltraWebGrid.AllowSorting.Yes;
                if (this.ColumnClickAction == RCGridColumnClickAction.ccaSortSingle)
                    fRCGrid.DisplayLayout.HeaderClickActionDefault = Infragistics.WebUI.UltraWebGrid.HeaderClickAction.SortSingle;
                else
                    fRCGrid.DisplayLayout.HeaderClickActionDefault = Infragistics.WebUI.UltraWebGrid.HeaderClickAction.SortMulti;
            }
            else fRCGrid.DisplayLayout.AllowSortingDefault = Infragistics.WebUI.UltraWebGrid.AllowSorting.No;
        }
        /// <summary>What would happen on column click (sort, select or nothing)(default-none)</summary>
        [DefaultValue(RCGridColumnClickAction.ccaNone)]
        [DorlevelCategory("Sort")]
        public RCGridColumnClickAction ColumnClickAction {
            get { return fColumnClickAction; }
            set { fColumnClickAction = value; }
        }
        #endregion

        #region Language Resources
        /// <summary>Caption of Delete Confirmation Box</summary>
        protected string DelCap = "";
        /// <summary>Caption of Row Not Found warning info</summary>
        protected string NotFoundCap = "";
        /// <summary>Caption of Update warning info</summary>
        protected string EditCap = "";

        #endregion
    }
}
