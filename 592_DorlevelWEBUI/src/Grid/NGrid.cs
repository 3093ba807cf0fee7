/*
 * NGrid is a composite data-bound web control that wraps an inner NGridView in an update panel,
 * together with a toolbar and an optional search panel. The toolbar holds a navigator, a page-size
 * combo, a style selector, a column-organizer button and a filter toggle. DataBind leads to
 * CreateChildControls(dataSource, dataBinding). That call rebuilds the control tree in
 * DoCreateControls, then runs InnerDataBind, which calls the DoInnerDataBind hook with the pending
 * navigation and finally builds the columns from the NECOPOP list and binds the inner grid.
 * Navigation, sorting, filtering and style changes all store their state, mostly in ViewState, and
 * then rebind through DataNavigation. A user's page size and column layout are loaded once from
 * the customization service and written back when the column organizer view saves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using MultiView = System.Web.UI.WebControls.MultiView;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Database;
using Dorlevel.Core.UI.Grid;
using System.Drawing.Design;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Customization;
using Dorlevel.Data;

namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>Dorlevel data grid</summary>
    [RCDesc(0, "Dorlevel data grid")]
    [ToolboxData("<{0}:NGrid runat=server></{0}:NGrid>")]
    [ToolboxItem(true)]
    public class NGrid : CompositeDataBoundControl, Dorlevel.Core.UI.ISuppressControls
    {
        #region format sabitleri
        /// <summary>
        /// Short-date pattern used for DateTime columns whose POP format is not DateTime; the other
        /// constant, the general date/long time pattern, is used when it is.
        /// </summary>
        private const string FORMAT_SHORTDATE = "{0:d}";
        private const string FORMAT_LONGDATE = "{0:G}";
        /// <summary>
        /// Limit on image-button action columns: with more than this many, the third and later
        /// actions are collected as hover actions instead of separate columns.
        /// </summary>
        public const int MAX_IMGBUTTON_COUNT = 3;
        #endregion
        
        #region private members
        #region private controls

        /// <summary>
        /// Root child control of the grid; the delete-question modal is shown inside its content
        /// container.
        /// </summary>
        UpdatePanel fMainUpdPanel;
        MultiView fGridMultiView;
        View fGridView;
        
        /// <summary>
        /// Created only when the display style is not ColumnOrganizer, like the other toolbar
        /// fields, so each of them can be null.
        /// </summary>
        GridNavigator fNavigator;
        RCImgButton fBtnSelector;
        ImageButton fColOrgButton;
        ImageButton fFilterButton;
        /// <summary>
        /// Created only when DrawSearchControl allows it; OnPreRender checks it for null before
        /// drawing or restoring a saved filter.
        /// </summary>
        RCUISearchControl fSearchControl;
        Dorlevel.Core.UI.BaseNECOUI fUIObject;
        Table fGridTable;
        /// <summary>
        /// Holds the "create a column" warning; OnPreRender shows it only when the grid has no data
        /// rows.
        /// </summary>
        Table fEmptyTable;
        /// <summary>
        /// Cell that holds the inner toolbar table; its row is appended below the content row.
        /// </summary>
        TableCell fFooterCell;
        Panel fPanel;
        /// <summary>
        /// The toolbar cells are kept as fields so OnPreRender can switch their visibility after
        /// the grid has bound.
        /// </summary>
        TableCell tcNavigator;
        TableCell tcPageSizer;
        TableCell tcColOrgButton;
        TableCell tcFilterButton;
        TableCell tcRenderButton;
        /// <summary>
        /// Inner grid that renders the rows; it exists only in Table and Letter styles.
        /// </summary>
        protected NGridView fGrid;
        
        /// <summary>
        /// Column definitions; each NECOPOP becomes a bound field, or a hover action, in
        /// CreateColumns.
        /// </summary>
        List<NECOPOP> fGridColumnsPOPs;
        /// <summary>
        /// Image-button actions beyond the first two, filled in CreateColumns during this request
        /// only; HoverActionPops carries them across postbacks.
        /// </summary>
        internal List<NECOPOPImgButtonAction> fHooverActionPops;
        internal string[] HooverActionCaptions;
        /// <summary>
        /// ViewState copy of the hover actions, wrapped as NGridView.HoverPop, so they survive
        /// postbacks when CreateColumns is not run.
        /// </summary>
        internal List<NGridView.HoverPop> HoverActionPops { get { return RCWEBCoreLib.GetValue<List<NGridView.HoverPop>>(ViewState, "_HAP", null); } set { ViewState["_HAP"] = value; } }
        internal string[] HoverActionCaptions { get { return RCWEBCoreLib.GetValue<string[]>(ViewState, "_HAC", null); } set { ViewState["_HAC"] = value; } }
        List<NECOPOP> fInputColumnsPOPs;
        /// <summary>
        /// Filled by the language bag through the property names registered in AddFilterButton, and
        /// used as the filter button tooltip.
        /// </summary>
        public string ShowFilterCaption;
        public string HideFilterCaption;
        internal LanguageBagExtender fLanguageBag;
        /// <summary>
        /// Lazily creates the caption holder in ViewState on first access, so captions fetched once
        /// stay available on later postbacks.
        /// </summary>
        private GridResources InternalResources
        {
            get
            {
                if (RCCoreLib.NotAssigned(RCWEBCoreLib.GetValue<GridResources>(ViewState, "_GR")))
                {
                    ViewState["_GR"] = new GridResources();
                }
                return RCWEBCoreLib.GetValue<GridResources>(ViewState, "_GR");
            }
            set { ViewState["_GR"] = value; }
        }

        #endregion

        #endregion
        #region ondestroy
        /// <summary>
        /// Handlers for OnClearState; raised by ClearState when a rebind does not come from a
        /// navigation call.
        /// </summary>
        private EventHandler fClearState;

        /// <summary>
        /// Raises OnClearState only when at least one handler is attached.
        /// </summary>
        void ClearState()
        {
            if (fClearState.Assigned())
            {
                fClearState(this, EventArgs.Empty);
            }
        }
	    #endregion

        #region create controls
        
        /// <summary>
        /// Rebuilds the columns and binds the inner grid only on a first request or an explicit
        /// data bind; other display styles bind nothing here.
        /// </summary>
        void CreateInnerDBControls(IEnumerable dataSource, bool dataBinding)
        {
            switch (this.DisplayStyle)
            {
                case GridDisplayStyle.Table:
                case GridDisplayStyle.Letter:
                    if (IsDataBindingRequiered(dataBinding))
                    {
                        CreateColumns();
                        fGrid.DataSource = dataSource;
                        fGrid.DataBind();
                    }
                    break;
                default:
                    
                    break;
            } 
        }

        #endregion
        #region navigator
        /// <summary>
        /// Stores the navigation kind so InnerDataBind can pass it to DoInnerDataBind during the
        /// DataBind that follows.
        /// </summary>
        private void DataNavigation(DBNavigation dbNavigation)
        {
            fDBNavigationType = dbNavigation;
            try
            {
                if (fDBNavigationType != DBNavigation.New)
                {
                    // DataBind recreates the child controls, which reaches InnerDataBind while
                    // fDBNavigationType is still set.
                    this.DataBind();
                }
                else
                {
                    // New does not rebind; it only calls the overridable NewRecord.
                    NewRecord();
                }
            }
            finally
            {
                // Reset in finally so a later plain DataBind is treated as a fresh bind, one that
                // clears state and defaults to First, even if this bind threw.
                fDBNavigationType = null;
            }
        }

        /// <summary>
        /// Navigator bar that forwards its button actions to the owning grid's navigation methods.
        /// </summary>
        private class GridNavigator : RCBaseNavigator
        {
            private NGrid fGrid;

            /// <summary>
            /// The base handles its own bookkeeping first; each case then calls the matching grid
            /// method, which rebinds the grid.
            /// </summary>
            protected override void DoNavigation(DBNavigation dbNavigation)
            {
                base.DoNavigation(dbNavigation);

                switch (dbNavigation)
                {
                    // A new record is started only when editing is allowed on the grid.
                    case DBNavigation.New:
                        if (fGrid.AllowEditing)
                        {
                            fGrid.NewRecord();
                        }
                        break;
                    case DBNavigation.First:
                        fGrid.First();
                        break;
                    case DBNavigation.Last:
                        fGrid.Last();
                        break;
                    case DBNavigation.Next:
                        fGrid.Next();
                        break;
                    case DBNavigation.Prior:
                        fGrid.Prior();
                        break;
                    // Delete, Update, ApplyChanges and Current need no grid call here.
                    case DBNavigation.Delete:
                        break;
                    case DBNavigation.Update:
                        break;
                    case DBNavigation.ApplyChanges:
                        break;
                    // Cancel rebinds the current page, which drops the pending input.
                    case DBNavigation.Cancel:
                        fGrid.Current();
                        break;
                    case DBNavigation.Current:
                        break;
                    default:
                        break;
                }
            }

            public GridNavigator(NGrid grid)
            {
                fGrid = grid;
            }

            /// <summary>
            /// Copies the grid's flags on load; delete and update are always off because the grid
            /// offers them as per-row buttons instead.
            /// </summary>
            protected override void OnLoad(EventArgs e)
            {
                base.OnLoad(e);

                AllowBrowse = fGrid.AllowBrowse;
                AllowInsert = fGrid.AllowInsert;
                this.AllowDelete = false;
                this.AllowUpdate = false;
                this.AllowExport = fGrid.AllowExport;
            }
        }

        /// <summary>
        /// Combo that lets the user pick 10, 25, 50 or 100 rows per page; each change posts back at
        /// once.
        /// </summary>
        private class GridPageSizer : RCComboBox
        {
            private NGrid fGrid;

            public GridPageSizer(NGrid grid)
            {
                fGrid = grid;
                this.AutoPostBack = true;
                this.TextChanged += new EventHandler(GridPageSizer_TextChanged);
                this.Items.Add("10");
                this.Items.Add("25");
                this.Items.Add("50");
                this.Items.Add("100");
            }

            /// <summary>
            /// Shows the grid's current PageSize as the selected item when the combo initializes.
            /// </summary>
            protected override void OnInit(EventArgs e)
            {
                base.OnInit(e);
                this.SelectedValue = fGrid.PageSize.ToString();
            }

            /// <summary>
            /// Stores the chosen size, for example "25" becomes PageSize 25, and rebinds the
            /// current page so the new size takes effect.
            /// </summary>
            void GridPageSizer_TextChanged(object sender, EventArgs e)
            {
                fGrid.PageSize = Convert.ToInt32(this.SelectedValue);
                fGrid.Current();
            }
        }

        /// <summary>
        /// Adds the navigator cell to the toolbar row; the navigator reads its flags from this grid
        /// on load.
        /// </summary>
        private void AddNavigator(TableRow tr)
        {
            this.tcNavigator = new TableCell();

            fNavigator = new GridNavigator(this);
            fNavigator.ID = "gridNavig";

            tcNavigator.Controls.Add(fNavigator);
            tr.Cells.Add(tcNavigator);
        }


        /// <summary>
        /// Adds the page-size combo cell; OnPreRender hides it when the grid is empty or paging is
        /// off.
        /// </summary>
        private void AddPageSizer(TableRow tr)
        {
            tcPageSizer = new TableCell();

            GridPageSizer pageSizer = new GridPageSizer(this);
            pageSizer.ID = "gSizer";

            tcPageSizer.Controls.Add(pageSizer);
            tr.Cells.Add(tcPageSizer);
        }

        /// <summary>
        /// Kolon Organize edebilmemiz için gerekli buton nesnesi tr e eklenir
        /// </summary>
        /// <param name="tr"></param>
        private void AddColOrgButton(TableRow tr)
        {
            tcColOrgButton = new TableCell();
            fColOrgButton = new ImageButton();
            fColOrgButton.ImageUrl = RCWEBCoreLib.GetImagePath("NButtons/btnPreferences.png");
            fColOrgButton.ID = "colorg";
            // The class resolves to "btn" + "Custom" + "Hot", i.e. "btnCustomHot".
            fColOrgButton.CssClass = "btn"+RCImgButtonType.Custom.ToString()+"Hot";
            fColOrgButton.Click += new ImageClickEventHandler(fColOrgButton_Click);

            // The tooltip is filled later from the language bag, so fLanguageBag must already
            // exist.
            fLanguageBag.AddControlPropRes(fColOrgButton, new LanguageResource((int)RCEnglishResources.Grid_Columns_Button_ToolTip), "ToolTip");
            tcColOrgButton.Controls.Add(fColOrgButton);
            tr.Cells.Add(tcColOrgButton);
        }

       

        /// <summary>
        /// Switching to ColumnOrganizer rebuilds the control tree without the toolbar and shows the
        /// organizer.
        /// </summary>
        void fColOrgButton_Click(object sender, ImageClickEventArgs e)
        {
            ChangeDisplayStyle(GridDisplayStyle.ColumnOrganizer);
        }
        /// <summary>
        /// Filtre gösterip göstermeme butonu eklenir
        /// </summary>
        /// <param name="tr"></param>
        private void AddFilterButton(TableRow tr)
        {
            tcFilterButton = new TableCell();
            fFilterButton = new ImageButton();
            fFilterButton.ID = "flt";
            fFilterButton.ImageUrl = RCWEBCoreLib.GetImagePath("NButtons/btnFilterOpen.png");
            fFilterButton.Click += new ImageClickEventHandler(fFilterButton_Click);
            fFilterButton.CssClass = "btn" + RCImgButtonType.Custom.ToString() + "Hot";
            

            tcFilterButton.Controls.Add(fFilterButton);
            // Registers both captions on this control; OnPreRender picks one of them for the
            // tooltip depending on ShowFilter.
            fLanguageBag.AddObjectPropRes(this, new LanguageResource((int)RCWEBResources.Grid_ShowFilter), "ShowFilterCaption");
            fLanguageBag.AddObjectPropRes(this, new LanguageResource((int)RCWEBResources.Grid_HideFilter), "HideFilterCaption");
            tr.Cells.Add(tcFilterButton);
        }

        /// <summary>
        /// Toggles the filter panel and rebinds; the rebuild reads ShowFilter again when it sets
        /// the search cell's visibility.
        /// </summary>
        void fFilterButton_Click(object sender, ImageClickEventArgs e)
        {
            this.ShowFilter = !this.ShowFilter;
            this.Current();
        }

        /// <summary>
        /// The search panel needs both filtering allowed and a UI object whose type drives its
        /// editors.
        /// </summary>
        private bool DrawSearchControl()
        {
            return this.AllowFiltering && fUIObject.Assigned();
        }
        private void AddSearchControl(TableRow tr)
        {
            TableCell tc = new TableCell();
            // Spans two rows so the panel sits beside both the grid row and the toolbar row
            // appended below it.
            tc.RowSpan = 2;
            tc.Style.Add("vertical-align", "top");
            fSearchControl = new RCUISearchControl();
            fSearchControl.AddFooter = true;
            fSearchControl.ID = "sc";
            fSearchControl.UseDefaultButton = true;
            tc.Controls.Add(fSearchControl);
            tr.Cells.Add(tc);
            // The search control builds its editors from the runtime type of UIObject, so UIObject
            // must be set before the controls are created.
            fSearchControl.UISearchClassType = this.UIObject.GetType();
            fSearchControl.OnDrawingEditorCaption += new RCSearchControlBase.DrawingEditorCaptionHandler(fSearchControl_OnDrawingEditorCaption);
            // The cell is always created but rendered only while ShowFilter is true, which keeps
            // the search control's state across toggles.
            tc.Visible = ShowFilter;
            fSearchControl.OnClearSQLFilter += new RCSearchControlBase.ClearSQLFilterHandler(fSearchControl_OnClearSQLFilter);
            fSearchControl.OnGetSQLFilter += new RCSearchControlBase.GettingSQLFilterHandler(fSearchControl_OnGetSQLFilter);
        }

        /// <summary>
        /// Every editor caption in the search control is replaced by this fixed text.
        /// </summary>
        void fSearchControl_OnDrawingEditorCaption(DrawingEditorCaptionEventArgs e)
        {
            e.Caption = "Grid Kısıt";
        }
        
        /// <summary>
        /// Saves the search control's state as a string so OnPreRender can restore it after the
        /// rebuild, then applies the new filter from the first page.
        /// </summary>
        void fSearchControl_OnGetSQLFilter(GettingSQLFilterEventArgs e)
        {
            this.fSavedFilter = this.fSearchControl.SaveData();
            SearchCtrlFilterConditions = e.Filter;
            ApplyFilter();
        }

        /// <summary>
        /// Clearing drops both the saved editor state and the filter, then rebinds from the first
        /// page with no conditions.
        /// </summary>
        void fSearchControl_OnClearSQLFilter()
        {
            this.fSavedFilter = null;
            this.SearchCtrlFilterConditions = null;
            ApplyFilter();
        }

        /// <summary>
        /// Adds the Table/Letter style switch; the cell starts hidden and OnPreRender shows it only
        /// for non-empty grids with ShowRenderSelector set.
        /// </summary>
        private void AddRenderSelector(TableRow tr)
        {
            tcRenderButton = new TableCell();
            fBtnSelector = new RCImgButton();
            fBtnSelector.ID = "renderSlc";
            fBtnSelector.ButtonType = RCImgButtonType.Custom;     
            fBtnSelector.Click += new ClickHandler(fBtnSelector_Click);
            fBtnSelector.Text = "Kolon Düzenle";
            tcRenderButton.Controls.Add(fBtnSelector);
            tr.Cells.Add(tcRenderButton);
            tcRenderButton.Visible = false;
        }

        /// <summary>
        /// Marking the children as not created forces the tree to rebuild for the new style; First
        /// then rebinds.
        /// </summary>
        void ChangeDisplayStyle(GridDisplayStyle displayStyle)
        {
            DisplayStyle = displayStyle;     
            ChildControlsCreated = false;
            this.First();
        }

        /// <summary>
        /// Flips between Table and Letter and rebinds the current page.
        /// </summary>
        void fBtnSelector_Click(object sender, ButtonEventArgs e)
        {
           this.DisplayStyle = GetNextStyle();
           this.Current();
        }

        /// <summary>
        /// Table maps to Letter; Letter or any other style maps to Table.
        /// </summary>
        GridDisplayStyle GetNextStyle()
        {
            if (DisplayStyle.Equals(GridDisplayStyle.Table))
            {
                return GridDisplayStyle.Letter;
            }
            return GridDisplayStyle.Table;
        }
        #endregion

        #region grid customization
        /// <summary>
        /// Set once the saved customization has been requested, so the service is called at most
        /// once per control lifetime across postbacks.
        /// </summary>
        bool fCustomizationOK
        {
            get
            {
                return RCWEBCoreLib.GetValue<bool>(this.ViewState, "CustomizationOK", false);
            }
            set
            {
                ViewState["CustomizationOK"] = value;
            }
        }
        #endregion
        #region sort & filter

        /// <summary>
        /// Sort column and direction kept in ViewState; direction is Ascending when unset.
        /// </summary>
        string fSortExpression { get { return RCWEBCoreLib.GetValue<string>(ViewState, "sortExp"); } set { ViewState["sortExp"] = value; } }
        SortDirection fSortDirection { get { return RCWEBCoreLib.GetValue<SortDirection>(ViewState, "sortDir", SortDirection.Ascending); } set { ViewState["sortDir"] = value; } }
        /// <summary>
        /// Serialized state of the search control editors, restored with LoadData in OnPreRender.
        /// </summary>
        string fSavedFilter { get { return RCWEBCoreLib.GetValue<string>(ViewState, "sF"); } set { ViewState["sF"] = value; } }
        
        /// <summary>
        /// Binding is needed on the first request or whenever DataBind is called explicitly; plain
        /// postbacks reuse the controls restored from ViewState.
        /// </summary>
        private bool IsDataBindingRequiered(bool dataBinding)
        {
            return (dataBinding || !Page.IsPostBack);
        }

        
        #endregion


        /// <summary>
        /// use this when gridcustomization is loaded
        /// </summary>
        /// <returns></returns>
        Dorlevel.Core.UI.Grid.ColumnData[] ColumnData
        {
            // Per-column settings (visibility, order) from the customization service or the column
            // organizer; CreateColumns matches them to POPs by name.
            get
            {
                return RCWEBCoreLib.GetValue<ColumnData[]>(ViewState,"columndata");
            }
            set
            {
                ViewState["columndata"] = value;
            }
        }


        /// <summary>
        /// Stores the organizer's result before saving so the saved data includes it, then goes
        /// back to Table style.
        /// </summary>
        void ngco_OnSave(object sender, Dorlevel.Core.UI.Grid.ColumnDataEventArgs e)
        {
            ColumnData = e.ColumnsData;

            SaveGridCustomizationData();

            ChangeDisplayStyle(GridDisplayStyle.Table);
        }
        /// <summary>
        /// Saves both PageSize and ColumnData for the current user under the key derived from this
        /// control.
        /// </summary>
        private void SaveGridCustomizationData()
        {
            IBusinessControlContainer container = RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(this) as IBusinessControlContainer;
            
            // Without a business container there is no logon detail, so nothing is saved.
            if (container.NotAssigned())
                return;
            
            var gridCustomData = new GridCustomizationData()
            {
                PageSize = this.PageSize,
                ColumnData = this.ColumnData
            };
            ChannelFactoryCache.WebFormWCFManager.Channel.SaveGridCustomization(container.LogonDetail, Dorlevel.Customization.CustomizationDivisionType.LSISDTUser, RCWEBCoreLib.GetCustomizationUniqueKey(this), gridCustomData);
        }

        /// <summary>
        /// Cancelling leaves ColumnData untouched and returns to Table style.
        /// </summary>
        void ngco_OnCancel(object sender, EventArgs e)
        {
            ChangeDisplayStyle(GridDisplayStyle.Table);
        }
        /// <summary>
        /// Raises an error unless the page implements IBusinessControlContainer; the language
        /// lookups depend on this.
        /// </summary>
        private LogonDetail GetCurrentLogonDetail()
        {
            RCCoreLib.RaiseErrByCondition(!(RCWEBCoreLib.AsRCPage(Page) is IBusinessControlContainer), "The container of quick input editor must be implement IBusinessControlContainer interface.");
            return ((IBusinessControlContainer)RCWEBCoreLib.AsRCPage(Page)).LogonDetail;
        }

        /// <summary>
        /// Loads the user's saved page size and column layout, overriding the current values.
        /// </summary>
        void LoadCustomizationData()
        {
            if (fCustomizationOK) return;
            // The flag is set before the lookup, so a missing container or missing data is not
            // retried on later postbacks.
            fCustomizationOK = true;

            IBusinessControlContainer container = RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(this) as IBusinessControlContainer;

            if(container.NotAssigned())
                return;

            var gcd = ChannelFactoryCache.WebFormWCFManager.Channel.LoadGridCustomization(container.LogonDetail,
                                                Dorlevel.Customization.CustomizationDivisionType.LSISDTUser, RCWEBCoreLib.GetCustomizationUniqueKey(this));

            // With no saved data, the defaults stay in place.
            if(gcd.NotAssigned())
                return;

            this.PageSize = gcd.PageSize;
            this.ColumnData = gcd.ColumnData;
        }

        /// <summary>
        /// Builds the red warning row shown when the grid has no rows; its text comes from the
        /// language service.
        /// </summary>
        void AddEmptyWarning()
        {
            TableRow tr = new TableRow();
            TableCell tc = new TableCell();
            RCLabel lbl = new RCLabel();
            var langRes = new List<LanguageResource> { new LanguageResource((int) RCResources.YouNeedToCreateColumn) };

            string[] resources = LanguageContext.GetResources(GetCurrentLogonDetail(), langRes);

            lbl.Text = resources[0];
            lbl.ForeColor = System.Drawing.Color.Red;
            tc.Controls.Add(lbl);
            tr.Cells.Add(tc);
            fEmptyTable.Rows.Add(tr);
        }

        #region Grid Life
        /// <summary>
        /// Customization is loaded on load, after the controls from the first build exist; it only
        /// changes PageSize and ColumnData for later binds.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadCustomizationData();
            
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }
        /// <summary>
        /// Builds a link column whose command name is the operation name, for example "Delete"; its
        /// text is the image markup returned by the inner grid.
        /// </summary>
        private ButtonField ArrangeEditingBtnInfo(RowDBOperationType rowDBOperationType)
        {
            return new ButtonField()
            {
                CommandName = rowDBOperationType.ToString(),
                ButtonType = ButtonType.Link,
                Text = this.fGrid.GetRowDbOperationImage(rowDBOperationType.ToString(), false)
            };
        }
        /// <summary>
        /// Fetches the four row-button captions in one language call; it is skipped when all four
        /// are already held in ViewState.
        /// </summary>
        private void InitLangRes()
        {
            if (InternalResources.DeleteBtnCaption.NotAssigned() && InternalResources.SaveBtnCaption.NotAssigned() && InternalResources.CancelBtnCaption.NotAssigned() && InternalResources.UpdateBtnCaption.NotAssigned())
            {
                var langResCollection  = new List<LanguageResource>
                {
                    new LanguageResource((int) RCCoreResources.Delete),
                    new LanguageResource((int) RCCoreResources.Save),
                    new LanguageResource((int) RCCoreResources.Cancel),
                    new LanguageResource((int) RCWEBResources.Grid_Update)
                };
                
                // The results come back in request order, so the indices below match the list
                // above.
                string[] resources = LanguageContext.GetResources(this.GetCurrentLogonDetail(), langResCollection);

                InternalResources.DeleteBtnCaption = resources[0];
                InternalResources.SaveBtnCaption = resources[1];
                InternalResources.CancelBtnCaption = resources[2];
                InternalResources.UpdateBtnCaption = resources[3];
            }
        }
        
        #region create columns
/// <summary>
        /// DoCreateControls metodu içindeki GridColumnsPOPs private değişkenine, pop nesnelerini ekleyin
        /// </summary>
        /// <returns></returns>
        protected virtual void CreateColumns()
        {
            if (!fGrid.Columns.Count.Equals(0)) //biz genelde kontrollerle kolon elde ederiz, tasarım anında kolon üretilip markup a basılmış mı onu kontrol ediyoruz
            {
                return;
            }
            // From here on, columns come only from the POP list and the events below.
            fGrid.AutoGenerateColumns = false;
            // With no POP list, the grid keeps no columns.
            if(fGridColumnsPOPs.NotAssigned()){
                return;
            }

            #region PropTableGridDecorator

            List<LanguageResource> hoverCaption = null;  

            // Maps each POP to its saved ColumnData, or to null, for the visibility check in the
            // second loop.
            Hashtable ht = new Hashtable();

            foreach (var pop in this.fGridColumnsPOPs)
            {
                Dorlevel.Core.UI.Grid.ColumnData cd = null;
                // Matching is by POP column name, ignoring case; only the first match is used.
                if (this.ColumnData.Assigned())
                {
                    var ws = from p in this.ColumnData
                             where p.Name.Equals(pop.ColumnName, StringComparison.InvariantCultureIgnoreCase)
                             select p;
                    if (ws.Count() > 0)
                    {
                        cd = ws.First();
                    }
                }
                ht[pop] = cd;

                // The saved order overrides the POP's own OrderIndex, which the second loop sorts
                // on.
                if (cd.Assigned())
                {
                    pop.OrderIndex = cd.OrderIndex;
                }
            }
            // The four editing button columns are added before any data column, so they always
            // come first.
            if (this.AllowEditing)
            {
                fGrid.Columns.Add(this.ArrangeEditingBtnInfo(RowDBOperationType.Delete));
                fGrid.Columns.Add(this.ArrangeEditingBtnInfo(RowDBOperationType.Update));
                fGrid.Columns.Add(this.ArrangeEditingBtnInfo(RowDBOperationType.Cancel));
                fGrid.Columns.Add(this.ArrangeEditingBtnInfo(RowDBOperationType.Edit));

                // The delete confirmation texts go into the ViewState-held resources, which
                // ShowDeleteWarning reads.
                fLanguageBag.AddObjectPropRes(InternalResources, new LanguageResource((int)RCEnglishResources.DeleteWarning),
                                              "DeleteWarning");
                fLanguageBag.AddObjectPropRes(InternalResources, new LanguageResource((int)RCWEBResources.Yes),
                                              "DeleteOkBtnCaption");
                fLanguageBag.AddObjectPropRes(InternalResources, new LanguageResource((int)RCWEBResources.No),
                                              "DeleteCancelBtnCaption");
                fLanguageBag.AddObjectPropRes(InternalResources, new LanguageResource((int)RCWEBResources.Question),
                                              "DeleteWarnCaption");
             }

            int POPImgButtonActionIndex = 0;

            bool ifHaveHoverActions = false;

            // Counts all image-button actions in the POP list to decide whether hover actions are
            // needed.
            IEnumerable<NECOPOPImgButtonAction> pipas = GridColumnsPOPs.OfType<NECOPOPImgButtonAction>();
            int hoverImgButtonCount = 0;

            if (pipas.Assigned())
            {
                hoverImgButtonCount = pipas.Count();
            }

            // Hover mode starts only above the limit: with 3 actions all get columns; with 5,
            // actions 1 and 2 get columns and actions 3 to 5 go to hover.
            ifHaveHoverActions = hoverImgButtonCount > MAX_IMGBUTTON_COUNT;

            if (ifHaveHoverActions)
            {
                // Sized for the actions from the third on, for example 5 actions give 3 hover
                // entries.
                this.fHooverActionPops = new List<NECOPOPImgButtonAction>(hoverImgButtonCount - 2);
                hoverCaption = new List<LanguageResource>();
            }
            // POPs are handled in OrderIndex order, which includes any saved order applied above.
            foreach (var pop in from pop in this.fGridColumnsPOPs orderby pop.OrderIndex select pop)
            {
                if (pop is NECOPOPImgButtonAction)
                {
                    POPImgButtonActionIndex++;
                    if (ifHaveHoverActions)
                    {
                        // At the third action in hover mode one TemplateField is added as the
                        // hover column's slot, and that action and every later one are queued as
                        // hover actions.
                        if (POPImgButtonActionIndex == 3 || POPImgButtonActionIndex > 3)
                        {
                            if (POPImgButtonActionIndex == 3)
                            {
                                var templateField = new TemplateField { Visible = true };
                                this.fGrid.Columns.Add(templateField);
                            }
                            fHooverActionPops.Add(pop as NECOPOPImgButtonAction);
                            hoverCaption.Add(pop.LanguageResource);
                        }
                    }
                }
                // A bound field is built for every non-action POP, for the first two actions, and
                // for the third action when hover mode is off.
                if (!(pop is NECOPOPImgButtonAction) || (pop is NECOPOPImgButtonAction && ((POPImgButtonActionIndex < 3) || (!ifHaveHoverActions && POPImgButtonActionIndex == 3))))
                {
                    Dorlevel.Core.UI.Grid.ColumnData ucg = ht[pop] as Dorlevel.Core.UI.Grid.ColumnData;
                    // A POP is shown unless saved column data marks it hidden; POPs with no saved
                    // entry are always shown.
                    if (ucg.NotAssigned() || ucg.Visible)
                    {
                        NBoundField bc = new NBoundField(pop,ucg);
                        bc.SortExpression = bc.DataField; // sorting POP Based (we can not sort non-POP data)
                        // Only the column whose sort expression equals the current SortExpression,
                        // ignoring case, gets the sort direction marker.
                        if (SortExpression.Assigned() && this.SortExpression.Equals(bc.SortExpression, StringComparison.InvariantCultureIgnoreCase))
                        {
                            bc.TargetSortDirection = this.SortDirection;
                        }

                        // The header text is filled later from the language bag using the POP's
                        // resource.
                        fLanguageBag.AddObjectPropRes(bc, pop.LanguageResource, "HeaderText");
                        bc.ItemStyle.Wrap = false;


                        // A handler can set a width per data field; Unit.Empty leaves the default
                        // width.
                        if (OnColumnSize.Assigned())
                        {
                            NGrid.ColumnSizeEventArgs csea = new ColumnSizeEventArgs(bc.DataField);
                            OnColumnSize(csea);
                            if (csea.Width != Unit.Empty)
                            {
                                bc.ItemStyle.Width = csea.Width;
                            }
                        }

                        fGrid.Columns.Add(bc);


                        // Raised after the column is added, so the handler can still change it.
                        if (OnColumnVisible.Assigned())
                        {
                            OnColumnVisible(bc);
                        }
                        if (pop.POPType.Equals(typeof(DateTime)))
                        {

                            // For example, a POP with DateFormat DateTime renders with {0:G}; any
                            // other date format renders with {0:d}.
                            bc.DataFormatString = pop.DateFormat.Equals(Dorlevel.Database.DAL.DateTimeFormat.DateTime) ? FORMAT_LONGDATE : FORMAT_SHORTDATE;

                        }
                        else if (pop.POPType.Equals(typeof(double)))
                        {
                            IBusinessControlContainer IBusinessControlContainer = RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(this) as IBusinessControlContainer;

                            if (IBusinessControlContainer.Assigned() && pop.NDSType != NDSType.None)
                            {
                                // Double columns get a number format from the container's settings
                                // for the POP's NDS type; with no container or NDSType None no
                                // format is set.
                                bc.DataFormatString = "{0:" + PrintHelper.GetNumberFormat(IBusinessControlContainer.NDS[pop.NDSType], true, IBusinessControlContainer.NDS.ZeroType) + "}";
                            }
                        }
                    }



                }
            }
            // All hover captions are resolved in one language call, in the same order as
            // fHooverActionPops.
            if (hoverCaption.Assigned() && hoverCaption.Count > 0)
            {
                HooverActionCaptions = LanguageContext.GetResources(GetCurrentLogonDetail(), hoverCaption);
            }


            if (fHooverActionPops.Assigned())
            {
                // Wraps each hover action so the list can be kept in ViewState.
                var data = fHooverActionPops.Select(p => new NGridView.HoverPop(p)).ToList<NGridView.HoverPop>();
                HoverActionPops = data;
            }
            
            // Copies the per-request captions into ViewState so they survive postbacks.
            this.HoverActionCaptions = this.HooverActionCaptions;
            // Lets a handler supply extra columns, which are added after all POP-based ones.
            if(OnAfterAddColumns.Assigned()){
                ColumnsEventArgs cea = new ColumnsEventArgs();
                OnAfterAddColumns(cea);

                // The extra columns are added only when the handler returned a valid array.
                if (cea.Columns.ValidArray())
                {
                    CreateEventResultColumns(cea);
                }
            }

            #endregion
        }

        private void CreateEventResultColumns(ColumnsEventArgs cea)
        {
            foreach (var item in cea.Columns)
            {
                fGrid.Columns.Add(item);
            }
        }
        #endregion

        /// <summary>
        /// Marking the children as created stops the framework from building them again during this
        /// request.
        /// </summary>
        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            this.ChildControlsCreated = true;
        }

        /// <summary>
        /// Builds the whole control tree for the current DisplayStyle; it runs on every
        /// CreateChildControls, including rebuilds after a style change.
        /// </summary>
        protected virtual void DoCreateControls()
        {
            // Runs first, and needs a page that implements IBusinessControlContainer.
            InitLangRes();
            this.fMainUpdPanel = new UpdatePanel();
            this.fMainUpdPanel.ID = "mainUp";
            this.fGridMultiView = new MultiView();
            this.fGridMultiView.ID = "mv";
            this.fGridView = new View();
            this.fGridView.ID = "gv";
            this.fGridMultiView.Views.Add(this.fGridView);
            this.fGridMultiView.ActiveViewIndex = 0;

            fMainUpdPanel.ContentTemplateContainer.Controls.Add(fGridMultiView);


            if (!DesignMode)
            {
                // The bag must exist before the toolbar buttons below register their resources.
                fLanguageBag = LanguageBagExtender.PrepareNewBag(this);
            }
            this.fGridTable = new Table();
            fGridTable.Attributes.Add("class", "gridTable");
            TableRow headerTabRow = null;
            // The ColumnOrganizer style has no toolbar, so every toolbar field stays null and
            // OnPreRender skips it.
            if (DisplayStyle != GridDisplayStyle.ColumnOrganizer)
            {
                Table innerTab = new Table();
                innerTab.Attributes.Add("align", "center");
                TableRow tr = new TableRow();
                AddNavigator(tr);
                AddPageSizer(tr);
                AddRenderSelector(tr);
                AddColOrgButton(tr);
                AddFilterButton(tr);
                innerTab.Rows.Add(tr);
                headerTabRow = new TableRow();
                fFooterCell = new TableCell();
                fFooterCell.Controls.Add(innerTab);
                headerTabRow.Cells.Add(fFooterCell);
            }

            // The update panel is added before the views are filled, so every later control
            // renders inside it.
            this.Controls.Add(fMainUpdPanel);

            switch (DisplayStyle)
            {
                case GridDisplayStyle.Table:
                case GridDisplayStyle.Letter:

                    TableRow tr2 = new TableRow();
                    fGridTable.Rows.Add(tr2);
            
                    fGridView.Controls.Add(fGridTable);

                    if (this.DrawSearchControl())
                    {
                        // The search cell is added first in the content row, so it sits left of
                        // the grid.
                        AddSearchControl(tr2);
                    }

                    fGrid = new NGridView();
                    fGrid.OwnerNGrid = this;
                    // Handlers stored earlier through OnAfterDataBound are attached to each newly
                    // built inner grid.
                    if (fAfterDataBound.Assigned())
                    {
                        fGrid.OnAfterDataBound += fAfterDataBound;
                    }
                    fGrid.ID = "grid";
                    fGrid.AutoGenerateColumns = false;

                    TableCell tc2 = new TableCell();

                    tc2.Attributes.Add("style", "width:100%; vertical-align:top;");

                    fPanel = new Panel();
                    fPanel.ID = "customP";
                    fPanel.CssClass = "customPCss";
                    fPanel.Controls.Add(fGrid);

                    // Hidden by default; OnPreRender decides its visibility after binding.
                    fEmptyTable = new Table();
                    fEmptyTable.Visible = false;
                    fEmptyTable.Attributes.Add("style", "margin:0px auto;");
                    AddEmptyWarning();
                    
                    tc2.Controls.Add(fEmptyTable);

                    tc2.Controls.Add(fPanel);

                    

                    tr2.Cells.Add(tc2);

                    break;

                case GridDisplayStyle.ColumnOrganizer:

                    // Starts from all POPs, then removes those whose bound field is hidden.
                    List<NECOPOP> defaultColumns = fGridColumnsPOPs.ToList<NECOPOP>();

                    // fGrid is still the grid built earlier in this request, if any, so its hidden
                    // columns can be checked.
                    if (fGrid.Assigned())
                    {
                        foreach (var column in fGrid.Columns)
                        {
                            if (column is NBoundField && ((NBoundField)column).Hidden)
                            {
                                defaultColumns.RemoveAll(p => p.ColumnName.Equals(((NBoundField)column).DataField,StringComparison.InvariantCultureIgnoreCase));
                            }
                        }
                    }

                    // The organizer gets the visible default columns and the current saved layout;
                    // its Save and Cancel bring back Table style.
                    NGridColumnOrganizer ngco = new NGridColumnOrganizer(defaultColumns, ColumnData);
                    ngco.OnCancel += new EventHandler(ngco_OnCancel);
                    ngco.OnSave += new EventHandler<ColumnDataEventArgs>(ngco_OnSave);
                    fGridView.Controls.Add(ngco);
                    break;
                default:
                    break;
            }

            // The toolbar row is appended last, after the content row.
            if (headerTabRow.Assigned())
            {
                fGridTable.Rows.Add(headerTabRow);
            }
        }

        /// <summary>
        /// Builds the tree, then binds; the returned item count is always 1, whatever the data
        /// source holds.
        /// </summary>
        protected override int CreateChildControls(IEnumerable dataSource, bool dataBinding)
        {
            this.DoCreateControls();
            this.InnerDataBind(dataSource, dataBinding);
            return 1;
        }

        /// <summary>
        /// Hook for subclasses to load the data for the given navigation; the base does nothing.
        /// </summary>
        protected virtual void DoInnerDataBind(DBNavigation dbNavigation, bool dataBinding)
        {

        }


        /// <summary>
        /// Passes the pending navigation to the hook, or First when the bind did not come from a
        /// navigation call.
        /// </summary>
        protected void InnerDataBind(IEnumerable dataSource, bool dataBinding)
        {
            if (this.IsDataBindingRequiered(dataBinding))
            {

                if (fDBNavigationType.NotAssigned())
                {
                    // A bind with no pending navigation counts as a fresh start, so OnClearState
                    // handlers run first.
                    ClearState();
                }
                DoInnerDataBind(fDBNavigationType ?? DBNavigation.First, dataBinding);
            }
            // Called even when no binding is required; it then checks the same condition and skips
            // the rebinding.
            CreateInnerDBControls(dataSource, dataBinding);
            
        }


        #region on pre render
        /// <summary>
        /// Sets visibility and texts from the bound result, because row counts are only known after
        /// binding.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (fSearchControl.Assigned())
            {
                // Redraws the search editors for the columns that are currently searchable.
                this.DrawSearchControlWithoutActionCols();
            }
            // True when the only row is a new record being inserted.
            bool imm_new_record = fGrid.Assigned() ? fGrid.Rows.Count == 1 && fGrid.RowDbAction == RowDBOperationType.Insert : false;

            // Empty also covers the case of no inner grid, such as the ColumnOrganizer style.
            bool empty = (fGrid.Assigned() ? fGrid.Rows.Count == 0 : true) || imm_new_record;
            
            // The warning stays hidden while a new record is the only row, even though the grid
            // counts as empty.
            if (this.fEmptyTable.Assigned()) { this.fEmptyTable.Visible = imm_new_record ? false : empty; }

            // The page-size combo shows only when there are rows and PageSize is above 0.
            if (this.tcPageSizer.Assigned()) { this.tcPageSizer.Visible = !empty && this.AllowPaging; }

            if (this.tcNavigator.Assigned())
            {
                // Browse and export stay off for empty grids and otherwise keep the navigator's
                // own setting.
                fNavigator.AllowBrowse = !empty && fNavigator.AllowBrowse;
                fNavigator.AllowExport = !empty && fNavigator.AllowExport;
                this.tcNavigator.Visible = ShowNavigator;
            }

            if (this.tcColOrgButton.Assigned())
            {
                this.tcColOrgButton.Visible = ShowColumnOrginazer;
            }

            if (this.tcFilterButton.Assigned())
            {
                tcFilterButton.Visible = AllowFiltering;
            }

            if (this.tcRenderButton.Assigned())
            {
                // The style switch shows only with rows and with ShowRenderSelector on.
                this.tcRenderButton.Visible = (!empty && ShowRenderSelector);
            }

            if (fBtnSelector.Assigned())
            {
                // Shows the style the button switches to; in Table style the text is "Letter" and
                // the image is Letter.png.
                fBtnSelector.Text = this.GetNextStyle().ToString();          
                fBtnSelector.CustomImageURL = RCWEBCoreLib.GetImagePath("NGrid", this.GetNextStyle().ToString() + ".png");
            }
            if (fFilterButton.Assigned())
            {
                // While the filter is shown the button offers to hide it, with the close image;
                // otherwise it offers to show it.
                if (ShowFilter)
                {
                    this.fFilterButton.ToolTip = this.HideFilterCaption;
                    this.fFilterButton.ImageUrl = RCWEBCoreLib.GetImagePath("NButtons/btnFilterClose.png");
                }
                else
                {
                    this.fFilterButton.ToolTip = this.ShowFilterCaption;
                    this.fFilterButton.ImageUrl = RCWEBCoreLib.GetImagePath("NButtons/btnFilterOpen.png");
                }
            }
            StringBuilder sb = new StringBuilder();
            // Client script that sizes the scroll panel to the grid; an empty id is used when
            // either control is missing.
            sb.AppendLine("var grid = document.getElementById('" + (fGrid.Assigned() ? fGrid.ClientID : string.Empty) + "');");
            sb.AppendLine("var panel = document.getElementById('" + (fPanel.Assigned() ? fPanel.ClientID : string.Empty) + "');");
            sb.AppendLine("if (grid != null){");
            // For example, a 200px grid gives a 225px panel, the extra 25px being for the header;
            // grids of 300px or more get a fixed 350px panel.
            sb.AppendLine("if (grid.offsetHeight<300)");
            sb.AppendLine("{ panel.style.height = grid.offsetHeight + 25 + \"px\";}");//25 sabiti kolon başlığındaki ekstra pixeller
            sb.AppendLine("else");
            sb.AppendLine("{ panel.style.height = 350 + \"px\"; }");
            sb.AppendLine("} else { if (panel != null) panel.style.height = 0 + \"px\"; }");

            

            // Registered through ScriptManager so it also runs after partial update panel
            // postbacks.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "AutoHeightScript", sb.ToString(), true);

            // Restores the saved search editors after the rebuild, so the user's criteria stay
            // visible.
            if (fSavedFilter.Assigned() && !fSavedFilter.Equals(string.Empty) && fSearchControl.Assigned())
            {
                fSearchControl.LoadData(fSavedFilter);
            }
        }
        #endregion

        #region sort & filter
        /// <summary>
        /// Hook for subclasses to sort their data source; Sort calls it before going back to the
        /// first page.
        /// </summary>
        protected virtual void DoSort(string sortExpression, SortDirection sortDirection)
        {
        }

        /// <summary>
        /// Hook for subclasses to apply the search conditions; the argument is null after the
        /// filter is cleared.
        /// </summary>
        protected virtual void DoFilter(SQLFilter filter)
        {
        }

        /// <summary>
        /// Toggles the direction: Ascending gives Descending, and anything else gives Ascending.
        /// </summary>
        public static SortDirection GetNextSortDirection(SortDirection currentDirection)
        {
            if (currentDirection.Equals(SortDirection.Ascending))
            {
                return SortDirection.Descending;
            }
            return SortDirection.Ascending;
        }


        #endregion
        #region public helpers
        /// <summary>
        /// Maps a row command name to its caption: Edit shows the Update caption, Update shows the
        /// Save caption.
        /// </summary>
        public string EditingActionsCaptions(string commandName)
        {
            // Enum.Parse throws for names that are not RowDBOperationType members.
            var cmd = (RowDBOperationType)Enum.Parse(typeof(RowDBOperationType), commandName);
            switch (cmd)
            {
                case RowDBOperationType.Edit:
                    return InternalResources.UpdateBtnCaption;
                case RowDBOperationType.Delete:
                    return InternalResources.DeleteBtnCaption;
                case RowDBOperationType.Update:
                    return InternalResources.SaveBtnCaption;
                case RowDBOperationType.Cancel:
                    return InternalResources.CancelBtnCaption;
                // Any other command raises an error; the return after it only satisfies the
                // compiler.
                default:
                    RCCoreLib.RaiseErr(typeof (RCExceptionNoType),
                                       "EditincActionsCaption can only be used for edit, delete, save, cancel commands.");
                    return null;
            }
        }
        #endregion
        #region draw search control
        /// <summary>
        /// Actions olarak belirlediğimiz kolonlar için extsearchcontrol çizmiyor
        /// </summary>
        public void DrawSearchControlWithoutActionCols()
        {
            // Collects the column names the search control should offer, then hands them to the
            // search control.
            List<string> list = new List<string>();

            if (this.OnCollectSearchColumns.Assigned())
            {
                // A handler's list replaces the default and must hold at least one name, otherwise
                // an error is raised.
                list = this.OnCollectSearchColumns();
                if (list.NotAssigned() || (list.Assigned() && list.Count == 0))
                {
                    RCCoreLib.RaiseErr(typeof(RCExceptionNoType), "OnCollectSearchColumns event must return a legitimate List of string");
                }
            }
            else
            {
                // By default every POP column name is offered.
                foreach (var col in GridColumnsPOPs)
                {
                    if (col.Assigned())
                    {
                        list.Add(col.ColumnName);
                    }
                }
                if (VirtualColumns.Assigned())
                {
                    // Columns with an entry in VirtualColumns are removed, since the Hashtable
                    // indexer returns null for names that are not keys.
                    list.RemoveAll(p => VirtualColumns[p].Assigned());
                }
            }

            // Columns hidden in the grid are never offered, whichever way the list was built.
            foreach (var column in fGrid.Columns)
            {
                if (column is NBoundField && ((NBoundField)column).Hidden)
                {
                    list.Remove(((NBoundField)column).DataField);
                }
            }

            this.fSearchControl.DrawInnerControl(list);

        }
        #endregion
        #endregion       
        #region public veriler
        /// <summary>
        /// The getter returns true when unset; the navigator copies this flag on load.
        /// </summary>
        [DefaultValue(false)]
        [DorlevelCategory]
        [Browsable(true)]
        public bool AllowBrowse { get { return RCWEBCoreLib.GetValue<bool>(ViewState, "ABrw", true); } set { ViewState["ABrw"] = value; } }
        

        /// <summary>
        /// Turns on the editing button columns, and lets the navigator's New start a record.
        /// </summary>
        [DefaultValue(false)]
        [DorlevelCategory]
        [Browsable(true)]
        public bool AllowEditing { get { return RCWEBCoreLib.GetValue<bool>(ViewState, "AEdt", false); } set { ViewState["AEdt"] = value; } }

        /// <summary>
        /// True when unset.
        /// </summary>
        [DefaultValue(true)]
        [DorlevelCategory]
        [Browsable(true)]
        public bool DisplayDeleteWarning { get { return RCWEBCoreLib.GetValue<bool>(ViewState, "DDW",true); } set { ViewState["DDW"] = value; } }

        /// <summary>
        /// The navigator copies this flag into its own AllowInsert on load.
        /// </summary>
        [DefaultValue(false)]
        [DorlevelCategory]
        [Browsable(true)]
        public bool AllowInsert { get { return RCWEBCoreLib.GetValue<bool>(ViewState, "AIns", false); } set { ViewState["AIns"] = value; } }

        /// <summary>
        /// The getter returns true when unset; OnPreRender still turns export off for empty grids.
        /// </summary>
        [DefaultValue(false)]
        [DorlevelCategory]
        [Browsable(true)]
        public bool AllowExport { get { return RCWEBCoreLib.GetValue<bool>(ViewState, "AExp",true); } set { ViewState["AExp"] = value; } }




        /// <summary>
        /// Replaces the default list of searchable columns; the handler must return a non-empty
        /// list.
        /// </summary>
        public delegate List<string> OnCollectSearchColumnsEvent();
        [DorlevelCategory]
        public event OnCollectSearchColumnsEvent OnCollectSearchColumns;


        public delegate void OnColumnSizeEvent(ColumnSizeEventArgs args);
        /// <summary>
        /// Carries the data field name of a new column; the handler may set Width, and Unit.Empty
        /// keeps the default.
        /// </summary>
        public class ColumnSizeEventArgs : EventArgs
        {
            string fDataFieldName;

            public ColumnSizeEventArgs(string dataFieldName)
            {
                fDataFieldName = dataFieldName;
            }


            public string DataFieldName { get { return fDataFieldName; } }
            public Unit Width;
        }

        [DorlevelCategory]
        public event OnColumnSizeEvent OnColumnSize;



        /// <summary>
        /// The handler fills Columns with extra fields, which are appended after the POP columns.
        /// </summary>
        public delegate void OnColumnAddEvent(ColumnsEventArgs args);

        public class ColumnsEventArgs : EventArgs
        {
            public NBoundField[] Columns;
        }

        [DorlevelCategory]
        public event OnColumnAddEvent OnAfterAddColumns;

        /// <summary>
        /// Stores the handlers so grids created later in DoCreateControls can be given them.
        /// </summary>
        private OnAfterDataBoundEvent fAfterDataBound;

        /// <summary>
        /// Handlers are held by NGrid and attached to each inner grid instance it creates.
        /// </summary>
        [DorlevelCategory]
        public event OnAfterDataBoundEvent OnAfterDataBound
        {
            // Also attaches the handler at once when an inner grid already exists.
            add
            {
                fAfterDataBound += value;
                if (fGrid.Assigned())
                {
                    fGrid.OnAfterDataBound += value;
                }
            }
            // Removes the handler from the stored list and from the current inner grid, if there
            // is one.
            remove
            {
                fAfterDataBound -= value;
                if (fGrid.Assigned())
                {
                    fGrid.OnAfterDataBound -= value;
                }
            }
        }

        public delegate void OnAfterDataBoundEvent(GridViewRowCollection rows);

        public delegate void OnColumnCaptionEvent(NBoundField ugc);

        [DorlevelCategory]
        public event OnColumnCaptionEvent OnColumnCaption;

        /// <summary>
        /// Raised with each new bound field right after it is added to the grid.
        /// </summary>
        public delegate void OnColumnVisibleEvent(NBoundField ugc);

        [DorlevelCategory]
        public event OnColumnVisibleEvent OnColumnVisible;

        #region filtering Sort veriable
        /// <summary>
        /// False when unset; toggled by the filter button and read when the search cell is built.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public bool ShowFilter
        {
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "SF"); }
            set { ViewState["SF"] = value; }
        }

        /// <summary>
        /// degeri true oldugunda kulanicilar kendileri
        /// kendi tablolarindaki kolonlarin
        /// hangilarinin ekranda
        /// hangi sirada gosterilecegini degistirebilmektedir
        /// </summary>
        [DefaultValue(false)]
        [Browsable(false)]
        public bool ShowColumnOrginazer { get { return RCWEBCoreLib.GetValue<bool>(ViewState, "FColOr", true); } set { ViewState["FColOr"] = value; } }

        /// <summary>
        /// The getter returns true when unset; OnPreRender uses it for the navigator cell's
        /// visibility.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public bool ShowNavigator { get { return RCWEBCoreLib.GetValue<bool>(ViewState, "FSNav", true); } set { ViewState["FSNav"] = value; } }

        /// <summary>
        /// False when unset; the style switch shows only when this is on and the grid has rows.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public bool ShowRenderSelector { get { return RCWEBCoreLib.GetValue<bool>(ViewState, "FSRSel", false); } set { ViewState["FSRSel"] = value; } }

        [Browsable(false)]
        public string GridColumnsPOPPrefix
        {
            get { return RCWEBCoreLib.GetValue(ViewState, "_CPP", string.Empty); }
            set
            {
                // Adds a trailing dot when it is missing, so "Order" is stored as "Order."; null,
                // empty and dotted values are stored as given.
                if (value.Assigned() && value != string.Empty && !value.EndsWith("."))
                {
                    ViewState["_CPP"] = value + '.';
                }
                else
                {
                    ViewState["_CPP"] = value;
                }
            }
        }



        /// <summary>
        /// Never returns null: a missing list is replaced by a new empty one.
        /// </summary>
        [Browsable(false)]
        public List<NECOPOP> GridColumnsPOPs
        {
            get
            {
                if (fGridColumnsPOPs.NotAssigned())
                {
                    fGridColumnsPOPs = new List<NECOPOP>();
                }
                return fGridColumnsPOPs;
            }
            set
            {
                fGridColumnsPOPs = value;
            }
        }

        /// <summary>
        /// Never returns null, like GridColumnsPOPs.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public List<NECOPOP> InputColumnsPOPs
        {
            get
            {
                if (fInputColumnsPOPs.NotAssigned())
                {
                    fInputColumnsPOPs = new List<NECOPOP>();
                }
                return fInputColumnsPOPs;
            }
            set
            {
                fInputColumnsPOPs = value;
            }
        }
        /// <summary>
        /// 10 when unset; 0 means no paging; saved and restored with the user's customization.
        /// </summary>
        [Bindable(true)]
        [Browsable(true)]
        [DorlevelCategory]
        [DefaultValue(10)]
        public int PageSize
        {
            get
            {
                return RCWEBCoreLib.GetValue<int>(ViewState, "pageSize", 10);
            }
            set
            {
                ViewState["pageSize"] = value;
            }
        }


        /// <summary>
        /// True when unset.
        /// </summary>
        [Bindable(true)]
        [Browsable(true)]
        [DorlevelCategory]
        [DefaultValue(true)]
        public bool AllowSorting
        {
            get
            {
                return RCWEBCoreLib.GetValue<bool>(ViewState, "allowSort", true);
            }
            set
            {
                ViewState["allowSort"] = value;
            }
        }

        /// <summary>
        /// True when unset; it gates both the filter button and the search panel.
        /// </summary>
        [Bindable(true)]
        [Browsable(true)]
        [DorlevelCategory]
        public bool AllowFiltering
        {
            get
            {
                return RCWEBCoreLib.GetValue<bool>(ViewState, "allowFilter", true);
            }
            set
            {
                ViewState["allowFilter"] = value;
            }
        }


        /// <summary>
        /// Raised when the grid binds without a pending navigation.
        /// </summary>
        [DorlevelCategory]
        public event EventHandler OnClearState
        {
            add
            {
                fClearState += value;
            }
            remove
            {
                fClearState -= value;
            }
        }

        /// <summary>
        /// Current search conditions, kept in ViewState and passed to DoFilter by ApplyFilter.
        /// </summary>
        public SQLFilter SearchCtrlFilterConditions { get { return RCWEBCoreLib.GetValue<SQLFilter>(ViewState, "sFlt"); } set { ViewState["sFlt"] = value; } }

        #endregion
        #endregion

        /// <summary>
        /// Table when unset; choosing a style changes which controls DoCreateControls builds.
        /// </summary>
        [Bindable(true)]
        [Browsable(true)]
        [DorlevelCategory]
        [DefaultValue(GridDisplayStyle.Table)]
        public GridDisplayStyle DisplayStyle { get { return RCWEBCoreLib.GetValue<GridDisplayStyle>(ViewState, "dispStyle", GridDisplayStyle.Table); } set { ViewState["dispStyle"] = value; } }
        /// <summary>
        /// Grid te gösterilen datarow toplam sayısı
        /// </summary>
        public int RowCount
        {
            // Counts the rendered rows of the inner grid, so it needs the Table or Letter style.
            get
            {
                return fGrid.Rows.Count;
            }
        }
        /// <summary>
        /// True by default; not kept in ViewState, so it resets on each request unless set again.
        /// </summary>
        bool fApplyPOPFunctions = true;

        [DorlevelCategory]
        public bool ApplyPOPFunctions
        {
            get
            {
                return fApplyPOPFunctions;
            }
            set
            {
                fApplyPOPFunctions = value;
            }
        }

        #region Navigation, public methods
        /// <summary>
        /// True by default; held in a field, not in ViewState.
        /// </summary>
        bool fSuppress = true;

        /// <summary>
        /// Empty string when unset.
        /// </summary>
        [DorlevelCategory]
        [Bindable(true)]
        [Browsable(true)]
        public string ValidationGroup
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "valGroup", "");
            }
            set
            {
                ViewState["valGroup"] = value;
            }
        }

        /// <summary>
        /// Each of these navigation calls rebinds through DataNavigation with its own navigation
        /// kind.
        /// </summary>
        public void First()
        {
            this.DataNavigation(DBNavigation.First);
        }

        /// <summary>
        /// Hook for starting a new record; the base does nothing.
        /// </summary>
        public virtual void NewRecord()
        {

        }

        public void Next()
        {
            this.DataNavigation(DBNavigation.Next);
        }

        public void Last()
        {
            this.DataNavigation(DBNavigation.Last);
        }

        public void Prior()
        {
            this.DataNavigation(DBNavigation.Prior);
        }

        public void Current()
        {
            this.DataNavigation(DBNavigation.Current);
        }

        /// <summary>
        /// Paging is on whenever PageSize is above 0.
        /// </summary>
        public bool Paging
        {
            get
            {
                return this.PageSize > 0;
            }
        }

        public bool AllowPaging
        {
            get
            {
                return Paging;
            }
            set
            {
                // False sets PageSize to 0; true keeps the current size, so paging stays off if
                // PageSize is already 0.
                this.PageSize = value ? PageSize : 0;
            }
        }

        /// <summary>
        /// Sorting expression
        /// </summary>
        public string SortExpression { get { return fSortExpression; } }
        /// <summary>
        /// Sorting direction
        /// </summary>
        public SortDirection SortDirection { get { return fSortDirection; } }

        /// <summary>
        /// Stores the sort first so the rebuilt columns mark the sorted one, runs the hook, then
        /// rebinds from the first page.
        /// </summary>
        public void Sort(string sortExpression, SortDirection sortDirection)
        {
            fSortExpression = sortExpression;
            fSortDirection = sortDirection;
            DoSort(sortExpression, sortDirection);
            First();
        }

        /// <summary>
        /// Passes the stored conditions to the hook and rebinds from the first page.
        /// </summary>
        public void ApplyFilter()
        {
            DoFilter(SearchCtrlFilterConditions);
            First();
        }
        #endregion

        /// <summary>
        /// Pending navigation, set only while DataNavigation runs; null means a plain bind.
        /// </summary>
        DBNavigation? fDBNavigationType = null;

        /// <summary>
        /// Must be set before the controls are built for the search panel to appear.
        /// </summary>
        [Browsable(false)]
        [DorlevelCategory]
        public Dorlevel.Core.UI.BaseNECOUI UIObject { get { return fUIObject; } set { fUIObject = value; } }

        #region language bags

        /// <summary>
        /// Fills every registered caption property from the language bag.
        /// </summary>
        public void LoadLanguageResource()
        {
            fLanguageBag.LoadLanguageResource();
        }
        #endregion
        #region ShowDeleteWarning
        /// <summary>
        /// Shows a yes/no modal; Yes posts back with the row index in the argument, for example
        /// "$ALWD$4" for row 4, and No posts back with "$CNCD$".
        /// </summary>
        internal void ShowDeleteWarning(int rowIndex)
        {
            WebModal.ShowQuestion(fMainUpdPanel.ContentTemplateContainer, InternalResources.DeleteWarnCaption, InternalResources.DeleteWarning,
                new Button()
                {
                    ID = "ok",
                    Text = InternalResources.DeleteOkBtnCaption,
                    CausesValidation = false
                },
                new Button()
                {
                    ID = "cancel",
                    Text = InternalResources.DeleteCancelBtnCaption,
                    CausesValidation = false
                }
                , Page.ClientScript.GetPostBackEventReference(this, "$ALWD$" + rowIndex) , Page.ClientScript.GetPostBackEventReference(this, "$CNCD$"));
        }

        #endregion

        /// <summary>
        /// Columns listed here by name are left out of the default search column list.
        /// </summary>
        [DefaultValue("")]
        [Browsable(false)]
        [Bindable(true)]
        [DorlevelCategory]
        public Hashtable VirtualColumns
        {
            get
            {
                return RCWEBCoreLib.GetValue<Hashtable>(ViewState,"_NSC");
            }
            set
            {
                ViewState["_NSC"] = value;
            }
        }
        #region ISuppressControls Members

        /// <summary>
        /// True by default; held in a field, not in ViewState.
        /// </summary>
        public bool Suppress
        {
            get
            {
                return fSuppress;
            }
            set
            {
                fSuppress = value;
            }
        }

        #endregion
        #region Grid Resources class

        /// <summary>
        /// Serializable so the caption set can be stored in ViewState.
        /// </summary>
        [Serializable]
        class GridResources
        {
            public string DeleteWarning
            {
                get;
                set;
            }

            public string DeleteOkBtnCaption
            {
                get;
                set;
            }

            public string DeleteCancelBtnCaption
            {
                get;
                set;
            }

            public string DeleteWarnCaption
            {
                get;
                set;
            }

            public string DeleteBtnCaption
            {
                get;
                set;
            }

            public string UpdateBtnCaption
            {
                get;
                set;
            }

            public string SaveBtnCaption
            {
                get;
                set;
            }

            public string CancelBtnCaption
            {
                get;
                set;
            }
        }
        #endregion
    }

}
