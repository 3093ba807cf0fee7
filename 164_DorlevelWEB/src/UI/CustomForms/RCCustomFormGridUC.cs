/*
 * A grid user control for a single custom form. While the header is prepared it builds an actions
 * band, a macro-filter toolbar, a search editor and an Excel export button, then lays them out
 * around the grid cell. On load it configures the data source and grid from the CustomForm kept in
 * ViewState and gives the search editor the form's searchable columns. Search and macro filters
 * are stored separately in ViewState and ANDed into the data source's filters before each rebind.
 * Export renders the grid to HTML and passes the string to ExportClick subscribers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.UltraWebChart;
using Infragistics.WebUI.UltraWebToolbar;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Core.UI.CustomForms;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.DAL.CustomForms;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UserControls.Common;
using Unit = System.Web.UI.WebControls.Unit;

namespace Dorlevel.WEB.UI.CustomForms
{
    [BWFCommonProgram]
    [BWFCommonModule]
    public sealed class RCCustomFormGridUC : RCXGridUserControl<CustomFormGridUI, CustomFormPOP>
    {
        /// <summary>
        /// The accessors forward to the private fExportClick delegate, which btnExport_Click raises
        /// with the rendered grid HTML.
        /// </summary>
        public event ExportClickHandler ExportClick
        {
            add { fExportClick += value; }
            remove { fExportClick -= value; }
        }

        public RCImgButton ExportButton
        {
            get
            {
                return btnExport;
            }
        }

        /// <summary>
        /// Builds a one-row table. The left 10% cell holds seTable, and the right 90% cell (gridTc)
        /// holds a nested row with the macro toolbar at 90% and the export button at 10%. seTable
        /// and btnExport must already exist, and gridTc must exist before GetGridParentControl is
        /// used.
        /// </summary>
        private void ArrangeForm(Control headerControl)
        {
            var mainTable = new Table();
            mainTable.Width = Unit.Percentage(100);

            var mainRow = new TableRow();
            var mainSCell = new TableCell();
            mainSCell.Attributes.Add("valign", "top");

            mainRow.Controls.Add(mainSCell);
            mainSCell.Controls.Add(seTable);
            mainSCell.Width = Unit.Percentage(10);

            gridTc = new TableCell();
            gridTc.Attributes.Add("valign", "top");
            var topTable = new Table();
            topTable.CellPadding = 0;
            topTable.CellSpacing = 0;
            var topRow = new TableRow();
            var macroCell = new TableCell();
            // macroTBar stays null when the form defines no macro filters, so this cell is left
            // empty.
            if (macroTBar != null)
            {
                macroCell.Controls.Add(macroTBar);
            }
            macroCell.Width = Unit.Percentage(90);

            var exportCell = new TableCell();
            exportCell.Controls.Add(btnExport);
            exportCell.Width = Unit.Percentage(10);

            topRow.Controls.Add(macroCell);
            topRow.Controls.Add(exportCell);
            topTable.Rows.Add(topRow);
            gridTc.Controls.Add(topTable);
            gridTc.Width = Unit.Percentage(90);

            mainRow.Controls.Add(gridTc);
            mainTable.Rows.Add(mainRow);
            headerControl.Controls.Add(mainTable);
        }

        /// <summary>
        /// Loads the form's custom fields through the DAL as the editor's data source. It hooks the
        /// caption and column handlers before DrawInnerControl so they are in place while it draws.
        /// It then draws editors only for grid columns that are DBColumn with Searchable set,
        /// passing their DataField names. It uses se, so CreateSearchEditor must have run first.
        /// </summary>
        private void ArrangeSearchEditor()
        {
            var dal = new CustomFormDAL(this.CustomForm);
            dal.LoadCustomFields();
            se.DataSource = dal.GetInternalDataTable();
            se.OnDrawingDataColum += new RCSearchControlBase.DrawingDataColumHandler(se_OnDrawingDataColum);
            se.OnDrawingEditorCaption += new RCSearchControlBase.DrawingEditorCaptionHandler(se_OnDrawingEditorCaption);
            se.DrawInnerControl(CustomForm.GridFields.GridColumns.Where(p => p is DBColumn && ((DBColumn)p).Searchable).Select(p => ((DBColumn)p).DataField).ToList());
        }

        #region Search Editor
        void se_OnDrawingEditorCaption(DrawingEditorCaptionEventArgs e)
        {
            // The editor caption is the form's own caption followed by a fixed suffix.
            e.Caption = this.CustomForm.Caption + " Rehberi";
        }

        /// <summary>
        /// Maps the drawn column name back to the grid column with the same DataField and shows
        /// that column's Caption. When several columns share the field, the first one wins.
        /// </summary>
        void se_OnDrawingDataColum(DrawingDataColumnEventArgs e)
        {
            var col = this.CustomForm.GridFields.GridColumns.Where(p => p is DBColumn && ((DBColumn)p).DataField == e.ColumnName).FirstOrDefault();
            e.ColumnExpression = col.Caption;
        }

        /// <summary>
        /// Creates the search control with ID "sc", hooks its filter events and wraps it in a
        /// one-cell seTable. ArrangeForm later moves seTable from this.Controls into its layout
        /// cell.
        /// </summary>
        private void CreateSearchEditor()
        {
            se = new RCSearchControl();
            se.AddFooter = true;
            se.ID = "sc";
            se.OnGetSQLFilter += new RCSearchControlBase.GettingSQLFilterHandler(se_OnGetSQLFilter);
            se.OnClearSQLFilter += new RCSearchControlBase.ClearSQLFilterHandler(se_OnClearSQLFilter);
            this.seTable = new Table();
            seTable.Width = Unit.Percentage(100);
            var row = new TableRow();
            var cell = new TableCell();
            row.Controls.Add(cell);
            cell.Controls.Add(se);

            this.Controls.Add(seTable);
            seTable.Controls.Add(row);
           
        }

        /// <summary>
        /// Clearing drops only the search filter, so any active macro filter stays applied after
        /// the rebind.
        /// </summary>
        private void se_OnClearSQLFilter()
        {
            this.LastSearchFilter = null;
            ActiveDataSource.Filters = CombineFilters();
            Grid.DataBind();
        }

        /// <summary>
        /// Stores the new search filter, recombines it with the current macro filter and rebinds.
        /// </summary>
        private void se_OnGetSQLFilter(GettingSQLFilterEventArgs e)
        {
            this.LastSearchFilter = e.Filter;
            ActiveDataSource.Filters = CombineFilters();
            Grid.DataBind();
        }

        /// <summary>
        /// ANDs whichever of the two stored filters are assigned. With neither assigned it returns
        /// null, so the data source is left unfiltered. For example, with only a macro filter set
        /// the result is a group holding that one filter.
        /// </summary>
        private SQLFilter CombineFilters()
        {
            var gr = new SQLAndGroup();
            if (RCCoreLib.Assigned(LastSearchFilter))
            {
                gr.Filters.Add(LastSearchFilter);
            }

            if (RCCoreLib.Assigned(LastMacroFilter))
            {
                gr.Filters.Add(LastMacroFilter);
            }

            if (gr.Filters.Count > 0)
            {
                return gr;
            }

            return null;
        }

        #endregion

        #region Macro Filters
        /// <summary>
        /// Builds the toolbar only when MacroFilters is assigned. Each macro becomes a bold 150x24
        /// button followed by a separator, and the button carries its SQLFilter in Tag for
        /// macroTBar_ButtonClicked.
        /// </summary>
        private void CreateMacroFilters()
        {
            if (RCCoreLib.Assigned(CustomForm.GridFields.MacroFilters))
            {

                this.macroTBar = new RCToolbar();
                this.macroTBar.ButtonClicked += new Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar.ButtonClickedEventHandler(macroTBar_ButtonClicked);

                var normalStyle = new Infragistics.WebUI.UltraWebToolbar.Style();
                normalStyle.Width = Unit.Pixel(150);
                normalStyle.Height = Unit.Pixel(24);
                normalStyle.Cursor = Infragistics.WebUI.Shared.Cursors.Default;
                normalStyle.CustomRules = "font-weight:bold;";
                var selectedStyle = new Infragistics.WebUI.UltraWebToolbar.Style();
                // The selected style is copied from the normal style so that underlining it leaves
                // the normal style unchanged.
                selectedStyle.CopyFrom(normalStyle);
                selectedStyle.Font.Underline = true;

                foreach (var item in CustomForm.GridFields.MacroFilters)
                {
                    this.macroTBar.Items.Add(new TBarButton(item.MacroCaption) { ToolTip = item.MacroDescription,  Tag = item.Filter, DefaultStyle = normalStyle, HoverStyle = selectedStyle, SelectedStyle=selectedStyle });
                    this.macroTBar.Items.Add(new TBSeparator());
                    this.macroTBar.CausesValidation = false;
                }
            }
        }

        /// <summary>
        /// Replaces any earlier macro filter, so only one macro applies at a time, while the search
        /// filter is kept.
        /// </summary>
        private void ApplyMacroFilter(SQLFilter sf)
        {
            this.LastMacroFilter = sf;

            ActiveDataSource.Filters = CombineFilters();

            Grid.DataBind();
        }
        #endregion

        #region ExportButton

        /// <summary>
        /// Creates a 24x24 Excel image button. It copies the toolbar background when a toolbar
        /// exists, which is why DoPrepareHeader creates the macro filters first.
        /// </summary>
        private void CreateExportButton()
        {
            this.btnExport = new RCImgButton();
            this.btnExport.ID = "btnExport";
            btnExport.Width = 24;
            btnExport.Height = 24;
            btnExport.Style["margin"] = "0px";
            btnExport.Style["border"] = "0";
            if (macroTBar != null)
            {
                btnExport.Style["background"] = macroTBar.Style["background"];
            }
            btnExport.ButtonType = RCImgButtonType.Excel24;
            btnExport.CustomImageURL = RCWEBCoreLib.GetImagePath("NButtons", "msExcel_24x24.gif");
            btnExport.Click += new ClickHandler(btnExport_Click);
        }

        /// <summary>
        /// Renders GridView into an in-memory writer. When the first grid column is an
        /// ActionColumn, that column is hidden during rendering. The resulting HTML goes to
        /// ExportClick subscribers, and nothing is sent when there are none.
        /// </summary>
        void btnExport_Click(object sender, ButtonEventArgs e)
        {
            System.IO.StringWriter stringWriter = new System.IO.StringWriter();
            HtmlTextWriter htmlWriter = new HtmlTextWriter(stringWriter);
            if (this.CustomForm.GridFields.GridColumns[0] is ActionColumn)
            {
                this.GridView.Columns[0].Visible = false;
            }
            this.GridView.RenderControl(htmlWriter);
            this.GridView.Columns[0].Visible = true;
            
            if (RCCoreLib.Assigned(fExportClick))
            {
                fExportClick(stringWriter.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Kept in ViewState under "fcustomform" so it survives postbacks. The getter returns null
        /// when nothing is stored, and only the constructor sets it.
        /// </summary>
        [Browsable(false)]
        public CustomForm CustomForm
        {
            private set
            {
                this.ViewState["fcustomform"] = value;
            }
            get
            {
                return RCWEBCoreLib.GetValue<CustomForm>(ViewState, "fcustomform", null);
            }
        }

        /// <summary>
        /// Persisted so that a later macro click on another postback can still combine with the
        /// last search.
        /// </summary>
        [Browsable(false)]
        public SQLFilter LastSearchFilter
        {
            private set
            {
                this.ViewState["fsearchfilter"] = value;
            }
            get
            {
                return RCWEBCoreLib.GetValue<SQLFilter>(this.ViewState, "fsearchfilter", null);
            }
        }

        /// <summary>
        /// Persisted in ViewState under "fmacrofilter" so that the next search can AND with it
        /// after a postback.
        /// </summary>
        [Browsable(false)]
        public SQLFilter LastMacroFilter
        {
            private set
            {
                this.ViewState["fmacrofilter"] = value;
            }
            get
            {
                return RCWEBCoreLib.GetValue<SQLFilter>(this.ViewState, "fmacrofilter", null);
            }
        }

        /// <summary>
        /// This constructor leaves CustomForm unset, so it reads as null until something is stored.
        /// </summary>
        public RCCustomFormGridUC()
            : base()
        {
        }

        public RCCustomFormGridUC(CustomForm customForm)
        {
            this.CustomForm = customForm;
        }

        /// <summary>
        /// Builds the UI object by reflection, passing CustomForm as the constructor argument.
        /// </summary>
        protected override CustomFormGridUI CreateUIObject()
        {
            return (CustomFormGridUI)Activator.CreateInstance(typeof(CustomFormGridUI), CustomForm);
        }

        /// <summary>
        /// After the base load it disables paging (PageSize 0), refreshes the current record after
        /// insert and update, and sets the generic DM type. It takes primary-key columns from the
        /// table metadata only if the grid has none yet. It turns filtering off and sorting on,
        /// then arranges the search editor.
        /// </summary>
        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);
            ActiveDataSource.PageSize = 0;

            ActiveDataSource.AfterInsertOperation = AfterInsertOpr.RefreshCurrent;
            ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.RefreshCurrent;

            ActiveDataSource.DMTypeName = Catalogs.DM.Common.CUSTOMFORM_GENERIC_DM;

            if (Grid.pkColumns == null)
            {
                Grid.pkColumns = CustomForm.TableMetaData.PrimaryColumns;
            }
            
            Grid.OnBeforeInvokeDs += new OnBeforeInvoke(Grid_OnBeforeInvokeDs);
            Grid.OnCollectCustomMembers += new OnCollectCustomMembersEvent(Grid_OnCollectCustomMembers);
            Grid.GridColumnsPOPs = new List<Dorlevel.Core.UI.NECOPOP>(this.UIObject.GridColumns);
            Grid.AllowFiltering = false;
            Grid.AllowSorting = true;
                
            Grid.Width = Unit.Percentage(100);
            Grid.Height = Unit.Percentage(100);

            ArrangeSearchEditor();

            Grid.ClickCellButton += new EventHandler<CommandEventArgs>(Grid_ClickCellButton);
        }

        /// <summary>
        /// Both grid hooks put the CustomForm into the parameter table under "_DBCUSTOMFORM".
        /// </summary>
        void Grid_OnCollectCustomMembers(Hashtable allParams)
        {
            allParams["_DBCUSTOMFORM"] = CustomForm;
        }

        void Grid_OnBeforeInvokeDs(DBNavigation dbNavigation, Hashtable allParams)
        {
            allParams["_DBCUSTOMFORM"] = CustomForm;
        }

        /// <summary>
        /// A cell button with argument "GODETAIL" opens the "dpCustomForm" detail part, with the
        /// button's command name as the parameter.
        /// </summary>
        void Grid_ClickCellButton(object sender, CommandEventArgs e)
        {
            if (e.CommandArgument.ToString() == "GODETAIL")
            {
                ActiveDPartManager.ActivateDPart("dpCustomForm", e.CommandName);
            }
        }

        protected override bool IsChildControlCreatedOnInit()
        {
            return false;
        }

        /// <summary>
        /// The order matters: the toolbar must exist before the export button copies its
        /// background, and all controls must exist before ArrangeForm places them.
        /// </summary>
        protected override void DoPrepareHeader(Control headerControl)
        {
            base.DoPrepareHeader(headerControl);

            PrepareActionsBand(headerControl);

            //toolbarı kur
            CreateMacroFilters();

            //Search Editoru kur
            CreateSearchEditor();

            //Excel Export kabını yarat.
            CreateExportButton();

            //Arayüz düzenlemesini yap
            ArrangeForm(headerControl);
        }

        private void PrepareActionsBand(Control headerControl)
        {
            var aBand = new ActionsBand();
            aBand.ID = "cfgrActionBand";
            aBand.OnGetActions += new OnGetActions(aBand_OnGetActions);
            headerControl.Controls.Add(aBand);
        }

        /// <summary>
        /// Offers a single "NewRecord" local action whose description comes from a language
        /// resource.
        /// </summary>
        void aBand_OnGetActions(List<UIAction> actions)
        {
            actions.Add(new UILocalAction(new UIActionData("NewRecord") { Description = new LanguageResource(2714) }));
        }

        /// <summary>
        /// Opens the detail part with UsePartData set to false.
        /// </summary>
        public void NewRecord()
        {
            ActiveDPartManager.ActivateDPart("dpCustomForm", new PropertyParam("UsePartData", "false"));
        }

        /// <summary>
        /// Returns the layout cell built in ArrangeForm; gridTc is null before that runs.
        /// </summary>
        protected override ControlCollection GetGridParentControl()
        {
            return this.gridTc.Controls;
        }

        /// <summary>
        /// Reads the SQLFilter from the button's Tag; a Tag of another type yields null, which
        /// removes the macro filter.
        /// </summary>
        void macroTBar_ButtonClicked(object sender, ButtonEvent be)
        {
            ApplyMacroFilter(be.Button.Tag as SQLFilter);
        }

        /// <summary>
        /// These controls are not kept in ViewState and are rebuilt whenever the header is
        /// prepared.
        /// </summary>
        RCSearchControl se;
        Table seTable;
        TableCell gridTc;
        RCToolbar  macroTBar;
        RCImgButton btnExport;

        private ExportClickHandler fExportClick;
    }
}
