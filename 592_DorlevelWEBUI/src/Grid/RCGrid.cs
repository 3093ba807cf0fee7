/*
 * Hosts an UltraWebGrid (fRCGrid) as a server control that shows rows either from a DataSet or
 * from an RCDataSource looked up by ID. Paging, sorting and filtering run on the server: each is
 * turned into SQL filter and sort objects kept in ViewState and passed to the data source's
 * Prepare call. The client writes an operation name into a hidden field named after the control,
 * and CurrentEvent reads it back so each grid event handler acts only for its own operation. Rows
 * are inserted or updated either through the grid's parameter collections or through a same-page
 * template panel whose posted values are gathered and handed to the data source. PrepareControl
 * fixes the per-request order: script constants, columns, pager, programmatic filters and sorts,
 * templates, then binding.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

using Dorlevel.DAL;

using Dorlevel.Core.UI;

using Dorlevel.WEB.UI.ASPxLib;
using Dorlevel.WEB.UI.Common;

using Dorlevel.Database;

using System.Data;
using System.ComponentModel;

using Dorlevel.Core;
using Dorlevel.Data;

using System.Collections.Generic;

using Dorlevel.WEB;

using Infragistics.WebUI.UltraWebGrid;

using Dorlevel.Database.SQLQuery;

using System.Linq;


using Infragistics;

using System.Collections;

using System.Xml;

namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// A sealed control whose markup children fill RowEditingTemplates, because of
    /// ParseChildren(true, "RowEditingTemplates"). As an IPostBackEventHandler it receives the
    /// postbacks raised by the image buttons rendered into action cells.
    /// </summary>
    [Serializable(), DesignTimeVisible(true), RCDesc(0, "Dorlevel data grid")]
    [ToolboxData("<{0}:RCGrid runat=server></{0}:RCGrid>")]
    [ParseChildren(true, "RowEditingTemplates")]
    [Obsolete("You should use NGrid or NDBGrid")]
    public sealed class RCGrid : RCGridBase, IPostBackEventHandler
    {
        /// <summary>
        /// A plain field, not kept in ViewState, so it must be set again on every request before
        /// PrepareControl runs ApplyCustomFilter, which ANDs it with the programmatic filter items.
        /// </summary>
        private SQLFilter fDefaultSQLFilter = null;
        /// <summary>
        /// A plain field. When true, ClearSortIndications resets only the columns named in the
        /// custom sort table and leaves the indicators of other columns as they are.
        /// </summary>
        private bool fFixCustomSortonPostback = false;

        #region Filters
        /// <summary>
        /// Marked Serializable because lists of these items are stored in ViewState under
        /// CONST_CUSTOMFILTER and must survive postbacks.
        /// </summary>
        [Serializable]
        internal class CustomFilterItem
        {
            private string fFieldName = "";
            private Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator fComparisionOperator;
            private object fValue;

            /// <summary>
            /// Rejects All at construction, since All stands for "no condition" and could never
            /// yield a SQL condition. AddFilterItem therefore throws if it is given All together
            /// with a non-null value.
            /// </summary>
            public CustomFilterItem(string fldName, Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator opr, object value)
            {
                if (opr == Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator.All)
                    throw new Exception("Custom filter comparison operator cannot be \"All\"");
                fFieldName = fldName;
                fComparisionOperator = opr;
                fValue = value;
            }
            
            #region Properties
            public string FieldName
            {
                get { return fFieldName; }
                set { fFieldName = value; }
            }

            public Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator ComparisionOperator
            {
                get { return fComparisionOperator; }
                set { fComparisionOperator = value; }
            }

            public object Value
            {
                get { return fValue; }
                set { fValue = value; }
            }

            #endregion
        }

        /// <summary>
        /// Linear search of the stored custom filter list by exact, case-sensitive field name;
        /// returns the first match or null. With no list in ViewState it searches a fresh empty
        /// list and returns null.
        /// </summary>
        private CustomFilterItem FindFilterItem(string fldName)
        {
            CustomFilterItem result = null;
            foreach (CustomFilterItem cfi in CustomFilterList())
            {
                if (cfi.FieldName == fldName)
                {
                    result = cfi;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the list stored in ViewState, or a new empty list when none is stored. The new
        /// list is not written back here, so callers that change it must store it again with
        /// ViewState.Add, as AddFilterItem does.
        /// </summary>
        private List<CustomFilterItem> CustomFilterList()
        {
            List<CustomFilterItem> result = (List<CustomFilterItem>)ViewState[CONST_CUSTOMFILTER];
            if (RCCoreLib.NotAssigned(result))
            {
                result = new List<CustomFilterItem>();
            }
            return result;
        }

        private void InitializeFilterEvents()
        {
            fRCGrid.RowFilterApplying += new RowFilterApplyingEventHandler(RCGrid_RowFilterApplying);
        }

        /// <summary>
        /// Server-side filter handler. It combines the filter already applied with a filter built
        /// from all current column filters, so repeated filtering nests the older result: previous
        /// P plus column conditions A and B gives AND(P, AND(A, B)). The result replaces
        /// AppliedFilter, and the grid is rebound from its start page.
        /// </summary>
        void RCGrid_RowFilterApplying(object sender, Infragistics.WebUI.UltraWebGrid.FilterEventArgs e)
        {
            List<SQLFilter> SQLFilters = new List<SQLFilter>();
            if (RCCoreLib.Assigned(AppliedFilter))
                SQLFilters.Add(AppliedFilter);
            SQLFilters.Add(BuildSQLFilter(ref e));
            AppliedFilter = ReturnSQLFilterResult(SQLFilters);
            BindToFirstPage();
        }

        /// <summary>
        /// Kept in ViewState so the combined filter survives postbacks. BindPage passes it to every
        /// fFlatDS.Prepare call; null means no filter.
        /// </summary>
        private SQLFilter AppliedFilter
        {
            get
            {
                return RCWEBCoreLib.GetValue<SQLFilter>(ViewState, "AppliedFilter");
            }
            set
            {
                ViewState.Add("AppliedFilter", value);
            }
        }

        /// <summary>
        /// Maps a grid filter operator to one SQL condition appended to the list. The six
        /// comparison operators share SQLCondition with the operator translated by
        /// RCGridStatic.toSQLOperator. Empty and NotEmpty ignore the value. All, and any operator
        /// not listed, add nothing.
        /// </summary>
        private void AddtoSQLFilter(List<SQLFilter> SQLFilters, string key, Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator opr, object value)
        {
            if (opr == Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator.All)
                return;
            switch (opr)
            {
                case Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator.Equals:
                case Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator.GreaterThan:
                case Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator.GreaterThanOrEqualTo:
                case Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator.LessThan:
                case Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator.LessThanOrEqualTo:
                case Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator.NotEquals:
                    SQLFilters.Add(new SQLCondition(key, RCGridStatic.toSQLOperator(opr), value));
                    break;
                case Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator.Empty:
                    SQLFilters.Add(new SQLNullCondition(key));
                    break;
                case Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator.NotEmpty:
                    SQLFilters.Add(new SQLNotNullCondition(key));
                    break;
                case Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator.Contains:
                    SQLFilters.Add(new SQLContainsCondition(key, value));
                    break;
                case Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator.DoesNotContain:
                    SQLFilters.Add(new SQLNotContainsCondition(key, value));
                    break;
                case Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator.StartsWith:
                    SQLFilters.Add(new SQLStartsWithCondition(key, value));
                    break;
                case Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator.DoesNotStartWith:
                    SQLFilters.Add(new SQLNotStartsWithCondition(key, value));
                    break;
                case Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator.EndsWith:
                    SQLFilters.Add(new SQLEndsWithCondition(key, value));
                    break;
                case Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator.DoesNotEndWith:
                    SQLFilters.Add(new SQLNotEndsWithCondition(key, value));
                    break;
                case Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator.Like:
                    SQLFilters.Add(new SQLLikeCondition(key, value));
                    break;
                case Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator.NotLike:
                    SQLFilters.Add(new SQLNotLikeCondition(key, value));
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Collapses a condition list: zero items give null (no filter), one item is returned as is
        /// with no grouping, and more items are wrapped in a single AND group, for example three
        /// conditions become SQLAndGroup of three.
        /// </summary>
        private SQLFilter ReturnSQLFilterResult(List<SQLFilter> SQLFilters)
        {
            if (SQLFilters.Count == 0)
                return null;
            if (SQLFilters.Count == 1)
                return SQLFilters[0];
            return new SQLAndGroup(SQLFilters.ToArray());
        }

        /// <summary>
        /// Builds the filter from every condition of every column filter the grid holds, not only
        /// the column just changed. When the user picks All on a column, that column's filter is
        /// first removed from the grid's ColumnFilters so it stops contributing.
        /// </summary>
        private SQLFilter BuildSQLFilter(ref Infragistics.WebUI.UltraWebGrid.FilterEventArgs e)
        {
            if (e.AppliedFilterCondition.ComparisonOperator == Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator.All)
            {
                int LstIndex = fRCGrid.Rows.ColumnFilters.IndexOf(e.ActiveColumnFilter.Column.Key);
                if (LstIndex > -1)
                {
                    fRCGrid.Rows.ColumnFilters.RemoveAt(LstIndex);
                }
            }
            List<SQLFilter> SQLFilters = new List<SQLFilter>();
            foreach (ColumnFilter cf in fRCGrid.Rows.ColumnFilters)
            {
                foreach (FilterCondition fc in cf.FilterConditions)
                {
                    // Conditions whose compare value text is empty or the literal "null" are
                    // skipped, so only conditions with a typed value reach AddtoSQLFilter.
                    if (!String.IsNullOrEmpty(fc.CompareValue.ToString()) && fc.CompareValue.ToString() != "null")
                        AddtoSQLFilter(SQLFilters, cf.Key, fc.ComparisonOperator, fc.CompareValue);
                }
            }
            return ReturnSQLFilterResult(SQLFilters);
        }

        /// <summary>
        /// Rebuilds AppliedFilter from scratch: the default filter, if any, plus one condition per
        /// programmatic item, combined with AND. It replaces whatever filter ViewState held before,
        /// including one stored by RCGrid_RowFilterApplying.
        /// </summary>
        private void ApplyCustomFilter()
        {
            List<SQLFilter> SQLFilters = new List<SQLFilter>();
            if (RCCoreLib.Assigned(fDefaultSQLFilter))
                SQLFilters.Add(fDefaultSQLFilter);
            List<CustomFilterItem> cfList = CustomFilterList();
            foreach (CustomFilterItem cfi in cfList)
            {
                AddtoSQLFilter(SQLFilters, cfi.FieldName, cfi.ComparisionOperator, cfi.Value);
            }
            AppliedFilter = ReturnSQLFilterResult(SQLFilters);
        }

        /// <summary>
        /// True only on a postback whose operation field holds CONST_OPR_FILTER.
        /// </summary>
        private bool IsFilterPostBack()
        {
            return this.Page.IsPostBack && CurrentEvent() == CONST_OPR_FILTER;
        }

        /// <summary>
        /// Shows filter icons in the headers with the filter row at the top. Server filtering is
        /// turned on only when AllowFiltering is set; otherwise filtering stays client-side. The
        /// client hook is a method of the JS object named by JSObjName.
        /// </summary>
        protected override void InitializeFilterOptions()
        {
            base.InitializeFilterOptions();
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterRowView = RowLocation.Top;
            fRCGrid.DisplayLayout.FilterOptionsDefault.FilterUIType = FilterUIType.HeaderIcons;
            if (AllowFiltering)
                fRCGrid.DisplayLayout.FilterOptionsDefault.AllowRowFiltering = RowFiltering.OnServer | RowFiltering.OnClient;
            else
                fRCGrid.DisplayLayout.FilterOptionsDefault.AllowRowFiltering = RowFiltering.OnClient;
            fRCGrid.DisplayLayout.ClientSideEvents.BeforeRowFilterApplied = JSObjName() + ".RCGrid_BeforeFilterApplied";
        }

        /// <summary>
        /// Hidden from the property grid because an SQLFilter object can only be supplied from
        /// code.
        /// </summary>
        [DorlevelCategory]
        [Browsable(false)]
        public SQLFilter DefaultSQLFilter
        {
            get
            {
                return fDefaultSQLFilter;
            }
            set
            {
                fDefaultSQLFilter = value;
            }
        }

        /// <summary>
        /// Adds or replaces the programmatic filter for one field. An existing item for the field
        /// is removed first, so a null value simply deletes the field's filter. For double, short,
        /// int and float fields a value whose text does not parse as a double becomes 0: "abc" on
        /// an int field filters on 0, while "12.5" is kept as given. The list is written back to
        /// ViewState and takes effect at the next ApplyCustomFilter.
        /// </summary>
        public void AddFilterItem(string fldName, Type fldType, Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator opr, object value)
        {
            List<CustomFilterItem> cfList = CustomFilterList();
            CustomFilterItem cfi = FindFilterItem(fldName);
            if (RCCoreLib.Assigned(cfi))
                cfList.Remove(cfi);
            if (RCCoreLib.Assigned(value))
            {
                if (fldType == typeof(Double) || fldType == typeof(double) || fldType == typeof(short) || fldType == typeof(int) || fldType == typeof(float))
                {
                    double d = 0;
                    if (!Double.TryParse(value.ToString(), out d))
                        value = 0;
                }
                cfi = new CustomFilterItem(fldName, opr, value);
                cfList.Add(cfi);
            }
            ViewState.Add(CONST_CUSTOMFILTER, cfList);
        }
        #endregion

        #region Sorting
        /// <summary>
        /// Returns null when no custom sort has been added; every caller checks for that.
        /// </summary>
        private Hashtable CustomSortList()
        {
            return (Hashtable)ViewState[CONST_CUSTOMSORT];
        }

        /// <summary>
        /// The user's sort choices, keyed by column BaseColumnName with a SortIndicator value. An
        /// empty table is returned when none is stored; BuildSQLColumnSort writes it back after
        /// changing it.
        /// </summary>
        private Hashtable ActualSortList()
        {
            Hashtable result = (Hashtable)ViewState[CONST_SORTLIST];
            if (RCCoreLib.NotAssigned(result))
            {
                result = new Hashtable();
            }
            return result;
        }

        private void InitializeSortEvents()
        {
            fRCGrid.SortColumn += new SortColumnEventHandler(RCGrid_SortColumn);
        }

        /// <summary>
        /// Copies the programmatic sort directions onto the grid's column indicators. Columns are
        /// matched by Key, unlike ActualSortList, which uses BaseColumnName. Directions other than
        /// Ascending and Descending clear the indicator, and columns not in the table keep whatever
        /// indicator they had.
        /// </summary>
        private void ApplyCustomSortToGridColumns()
        {
            Hashtable ht = CustomSortList();
            if (RCCoreLib.NotAssigned(ht))
                return;            
            foreach (UltraGridBand ugb in fRCGrid.Bands)
            {
                foreach (UltraGridColumn ugc in ugb.Columns)
                {
                    if (RCCoreLib.Assigned(ht[ugc.Key]))
                    {
                        switch ((RCSortDirection)ht[ugc.Key])
                        {
                            case RCSortDirection.Ascending:
                                {
                                    ugc.SortIndicator = SortIndicator.Ascending;
                                    break;
                                }
                            case RCSortDirection.Descending:
                                {
                                    ugc.SortIndicator = SortIndicator.Descending;
                                    break;
                                }
                            default:
                                {
                                    ugc.SortIndicator = SortIndicator.None;
                                    break;
                                }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empties every band's SortedColumns, then resets indicators. By default all columns are
        /// reset; with FixCustomSortonPostback set, only columns present in the custom sort table
        /// are reset.
        /// </summary>
        private void ClearSortIndications()
        {
            Hashtable ht = CustomSortList();
            foreach (UltraGridBand ugb in fRCGrid.Bands)
            {
                ugb.SortedColumns.Clear();
                foreach (UltraGridColumn ugc in ugb.Columns)
                {
                    if (fFixCustomSortonPostback)
                    {
                        if (RCCoreLib.Assigned(ht) && RCCoreLib.Assigned(ht[ugc.Key]))
                        {
                            ugc.SortIndicator = SortIndicator.None;
                        }
                    }
                    else
                    {
                        ugc.SortIndicator = SortIndicator.None;
                    }
                }
            }
        }

        /// <summary>
        /// Handles one header click. The column's previous indicator is read from ActualSortList
        /// and removed, because Hashtable.Add below would throw on a duplicate key. Programmatic
        /// indicators are reapplied, and for a single-column sort ClearSortIndications then decides
        /// which indicators survive. The stored table is saved back, and the final SQL sort is read
        /// from the column indicators.
        /// </summary>
        private SQLColumnSort[] BuildSQLColumnSort(UltraGridColumn UGC, bool IsMultiSort)
        {
            Hashtable ht = ActualSortList();
            SortIndicator si = SortIndicator.None;
            if (RCCoreLib.Assigned(ht[UGC.BaseColumnName]))
            {
                si = (SortIndicator)ht[UGC.BaseColumnName];
                ht.Remove(UGC.BaseColumnName);
            }
            ApplyCustomSortToGridColumns();
            if (!IsMultiSort)
            {
                ClearSortIndications();
            }

            // Toggles the direction: no previous sort or Ascending gives Descending, Descending
            // gives Ascending. A column clicked three times therefore goes Descending, Ascending,
            // Descending.
            if ((si == SortIndicator.None) || (si == SortIndicator.Ascending))
                si = SortIndicator.Descending;
            else
                si = SortIndicator.Ascending;

            // Removing before adding keeps the column from appearing twice in SortedColumns and
            // places it last.
            if (fRCGrid.Bands[UGC.Band.Index].SortedColumns.Contains(UGC))
                fRCGrid.Bands[UGC.Band.Index].SortedColumns.Remove(UGC);
            fRCGrid.Bands[UGC.Band.Index].SortedColumns.Add(UGC, false);

            UGC.SortIndicator = si;
            ht.Add(UGC.BaseColumnName, si);
            
            ViewState.Add(CONST_SORTLIST, ht);
            return BuildSortArray();
        }

        /// <summary>
        /// Reads the sort from the column indicators, walking bands and columns in their layout
        /// order, so the array follows column order rather than click order. Each ascending or
        /// descending column yields one SQLColumnSort on its BaseColumnName. Returns null when no
        /// column is sorted, which BindPage passes on as "no ordering".
        /// </summary>
        private SQLColumnSort[] BuildSortArray()
        {
            List<SQLColumnSort> ColSorts = new List<SQLColumnSort>();
            foreach (UltraGridBand ugb in fRCGrid.Bands)
            {
                foreach (UltraGridColumn ugc in ugb.Columns)
                {
                    if ((ugc.SortIndicator == SortIndicator.Ascending) || (ugc.SortIndicator == SortIndicator.Descending))
                    {
                        SQLColumnSort tColSort = new SQLColumnSort(ugc.BaseColumnName);
                        if (ugc.SortIndicator == SortIndicator.Ascending)
                            tColSort.SortType = SQLSortType.Ascending;
                        else
                            if (ugc.SortIndicator == SortIndicator.Descending)
                                tColSort.SortType = SQLSortType.Descending;
                        ColSorts.Add(tColSort);
                    }
                }
            }
            if (ColSorts.Count == 0)
                return null;
            return ColSorts.ToArray();
        }

        /// <summary>
        /// Acts only when the client marked the postback as a sort. A shift-click adds the column
        /// to the existing sort instead of replacing it, and the grid rebinds from its start page.
        /// </summary>
        void RCGrid_SortColumn(object sender, SortColumnEventArgs e)
        {
            if (CurrentEvent() != CONST_OPR_SORT)
                return;
            UltraGridColumn UGC = fRCGrid.Bands[e.BandNo].Columns[e.ColumnNo];
            AppliedSort = BuildSQLColumnSort(UGC, e.ShiftKey);
            BindToFirstPage();
        }

        /// <summary>
        /// Runs in PrepareControl on every request once a custom sort exists. AppliedSort is
        /// rebuilt from every column indicator, not only the programmatic ones.
        /// </summary>
        private void ApplyCustomSort()
        {
            Hashtable ht = CustomSortList();
            if (RCCoreLib.Assigned(ht))
            {
                ApplyCustomSortToGridColumns();
                AppliedSort = BuildSortArray();
            }
        }

        /// <summary>
        /// Kept in ViewState so the ordering survives postbacks; null means no ordering and is
        /// passed to Prepare as such.
        /// </summary>
        private SQLColumnSort[] AppliedSort
        {
            get
            {
                return (SQLColumnSort[])ViewState["AppliedSort"];
            }
            set
            {
                ViewState.Add("AppliedSort", value);
            }
        }


        protected override void InitializeSortOptions()
        {
            base.InitializeSortOptions();
            fRCGrid.DisplayLayout.ClientSideEvents.BeforeSortColumnHandler = JSObjName() + ".RCGrid_BeforeSortColumn";
        }

        /// <summary>
        /// Adds or overwrites the direction for a field in the custom sort table and stores the
        /// table again. Keys must match grid column Keys, because ApplyCustomSortToGridColumns
        /// looks them up by Key.
        /// </summary>
        public void AddSortItem(string fldName, RCSortDirection sortDirection)
        {
            Hashtable ht = CustomSortList();
            if (RCCoreLib.NotAssigned(ht))
            {
                ht = new Hashtable();
            }
            if (RCCoreLib.Assigned(ht[fldName]))
            {
                ht[fldName] = sortDirection;
            }
            else
            {
                ht.Add(fldName, sortDirection);
            }
            ViewState.Add(CONST_CUSTOMSORT, ht);
        }

        /// <summary>
        /// Not persisted in ViewState, so it must be set on every request in which it should apply.
        /// </summary>
        [DorlevelCategory, DefaultValue(false)]
        public bool FixCustomSortonPostback
        {
            get
            {
                return fFixCustomSortonPostback;
            }
            set
            {
                fFixCustomSortonPostback = value;
            }
        }
        #endregion

        #region RowEditing Templates
        /// <summary>
        /// Filled from markup through ParseChildren, or by CreateTemplate when none was declared.
        /// Only the first entry is used in multi-view mode.
        /// </summary>
        private RCGridRowEditTemplates fRowEditingTemplates = new RCGridRowEditTemplates();

        /// <summary>
        /// These three names are sent to the client by AddJSObjTemplateConsts; client script reads
        /// them from the JS object, so they must stay in step with it.
        /// </summary>
        private const string CONST_RTBANDID = "rtbandID";
        private const string CONST_RTFirstCtrlID = "Ctrl1ID";
        private const string CONST_FramePFX = "FRM_";
                

        /// <summary>
        /// Used only when ServerAccessInTemplate is true and TemplateOnSamePage is false, as the
        /// page loaded into the template's IFRAME.
        /// </summary>
        private string fRowTemplatePath = "~/RowEditTemplate.aspx";
        private bool fTemplateOnSamePage = true;

        /// <summary>
        /// Together with fTemplateOnSamePage and DataAccessAllowed, decides whether templates post
        /// data to the server on the same page (multi-view) or in a frame.
        /// </summary>
        bool fServerAccessInTemplate = false;

        /// <summary>
        /// Appends JS assignments that copy the template constants onto the client object.
        /// </summary>
        private string AddJSObjTemplateConsts(string JS)
        {
            return JS +
                            JSObjName() + ".CONST_RTBANDID='" + CONST_RTBANDID + "';" +
                            JSObjName() + ".CONST_RTFirstCtrlID='" + CONST_RTFirstCtrlID + "';" +
                            JSObjName() + ".CONST_FramePFX='" + CONST_FramePFX + "';";
        }

        /// <summary>
        /// Adds the multi-view call only when multi-view applies, passing true and the toolbar's DB
        /// postback button ID, or an empty ID when there is no GridTB.
        /// </summary>
        private string AddJSObjTemplateVars(string JS)
        {
            if (!RequiresMultiView())
                return JS;
            string dbpbbid = RCCoreLib.Assigned(GridTB) ? GridTB.MVDBPostbackButtonID() : "";
            return JS + JSObjName() + ".SetMultiViewParams(" + RequiresMultiView().ToString().ToLower() + ",'" + dbpbbid + "');";
        }

        /// <summary>
        /// Reassigned by each call to AddTemplateButtons or AddMultiViewButtons. PostButtonAccess
        /// and its pair use OKBtn.ClientID as a ViewState key, so they need AddMultiViewButtons to
        /// have run earlier in the same request.
        /// </summary>
        Button OKBtn;
        Button CancelBtn;

        /// <summary>
        /// Language resources whose captions are loaded through a language bag before the buttons
        /// are created.
        /// </summary>
        private readonly Dorlevel.Core.LanguageResource BTN_OK = new Dorlevel.Core.LanguageResource(44);
        private readonly Dorlevel.Core.LanguageResource BTN_CANCEL = new Dorlevel.Core.LanguageResource(25);
        string btnOk = "";
        string btnCancel = "";

        /// <summary>
        /// Loads the localized captions, then creates OK and Cancel buttons with band-specific IDs
        /// (band 0 gives "Band_0_OK" and "Band_0_CANCEL"). The IDs are recorded on the template so
        /// it can find its buttons.
        /// </summary>
        private void AddTemplateButtons(System.Web.UI.WebControls.TableCell Cell, RCRowTemplate RT, UltraGridBand band)
        {
            LanguageBagExtender LBEX = LanguageBagExtender.PrepareNewBag(this, false);
            LBEX.LanguageResources.Add(BTN_OK);
            LBEX.LanguageResources.Add(BTN_CANCEL);
            if (LBEX.LanguageResources.Count > 0)
                LBEX.LoadLanguageResource();
            btnOk = LanguageBagExtender.GetCaption(BTN_OK);
            btnCancel = LanguageBagExtender.GetCaption(BTN_CANCEL);

            OKBtn = new Button();
            OKBtn.Text = btnOk;
            OKBtn.ID = "Band_" + band.Index.ToString() + "_OK";
            RT.OKButtonID = OKBtn.ID;

            CancelBtn = new Button();
            CancelBtn.Text = btnCancel;
            CancelBtn.ID = "Band_" + band.Index.ToString() + "_CANCEL";
            RT.CancelButtonID = CancelBtn.ID;

            Cell.Controls.Add(OKBtn);
            Cell.Controls.Add(CancelBtn);
        }

        /// <summary>
        /// ID of the multi-view OK button. Its client ID is the value the client writes into the
        /// operation field, which is how IsTemplateOKBtnPostBack recognises the next postback.
        /// </summary>
        private const string CONST_OKBTNID = "OK";

        private string OKBTNClientID()
        {
            return InnerObjClientID(CONST_OKBTNID);
        }

        /// <summary>
        /// True on the two requests that need the multi-view template: the toolbar's insert or
        /// update postback that shows it, and the OK-button postback that reads it.
        /// </summary>
        private bool IsMVTemplatePostback()
        {
            return IsDBAccessPostback() || IsTemplateOKBtnPostBack();
        }

        private bool IsTemplateOKBtnPostBack()
        {
            return CurrentEvent() == OKBTNClientID();
        }

        /// <summary>
        /// Returns the insert or update constant saved when the template was shown; on a first
        /// request it returns an empty string.
        /// </summary>
        private string PostButtonAccess()
        {
            if (!this.Page.IsPostBack)
                return "";
            return ViewState[OKBtn.ClientID].ToString();
        }

        /// <summary>
        /// Saves, under the OK button's client ID, whether this request opened the template for
        /// insert or update, plus the posted row value list, so the following OK postback knows
        /// what to do.
        /// </summary>
        private void SetPostButtonAccess()
        {
            ViewState.Add(OKBtn.ClientID, GetActiveDBAccessConstant());
            ActiveRowValueList = UpdRowValueList();
        }

        /// <summary>
        /// Drops the saved mode and empties the row value list once the data has been posted.
        /// </summary>
        private void ClearPostButtonAccess()
        {
            ViewState.Remove(OKBtn.ClientID);
            ActiveRowValueList = "";
        }

        private const string CONST_NEWREC = "NEWREC";
        
        /// <summary>
        /// Creates the OK and Cancel buttons for the multi-view template. Cancel clears the client
        /// operation type before it submits. OK posts through MVOKBtn_Click. On the insert or
        /// update postback that opens the template, OK's client click also writes its own client ID
        /// as the operation type, and the mode is saved for the next request.
        /// </summary>
        private void AddMultiViewButtons(Control container)
        {
            LanguageBagExtender LBEX = LanguageBagExtender.PrepareNewBag(this, false);
            LBEX.LanguageResources.Add(BTN_OK);
            LBEX.LanguageResources.Add(BTN_CANCEL);
            if (LBEX.LanguageResources.Count > 0)
                LBEX.LoadLanguageResource();
            btnOk = LanguageBagExtender.GetCaption(BTN_OK);
            btnCancel = LanguageBagExtender.GetCaption(BTN_CANCEL);

            OKBtn = new Button();
            OKBtn.ID = CONST_OKBTNID;
            container.Controls.Add(OKBtn);
            CancelBtn = new Button();
            CancelBtn.ID = "CANCEL";
            container.Controls.Add(CancelBtn);
            CancelBtn.Text = btnCancel;
            CancelBtn.OnClientClick = JSObjName() + ".DoSetOprType('');";
            OKBtn.Text = btnOk;
            OKBtn.Click += new EventHandler(MVOKBtn_Click);
            if (IsDBAccessPostback())
            {
                OKBtn.OnClientClick = JSObjName() + ".DoSetOprType('" + OKBtn.ClientID + "');";
                SetPostButtonAccess();
            }
        }

        /// <summary>
        /// Posts the template's values when the multi-view OK button is clicked.
        /// </summary>
        void MVOKBtn_Click(object sender, EventArgs e)
        {
            PostMVTemplateData();
        }

        /// <summary>
        /// Walks the controls depth-first. Every IDataAware control stores its value under its
        /// DataField, overwriting a value taken from the row list. Controls nested inside an
        /// IDataAware control are not visited.
        /// </summary>
        private void CollectValuesFromMVTemplate(ControlCollection CtrlCollection, Hashtable recursedList)
        {
            foreach (System.Web.UI.Control ctrl in CtrlCollection)
            {
                IDataAware idataCtrl = ctrl as IDataAware;
                if (RCCoreLib.Assigned(idataCtrl))
                    recursedList[idataCtrl.DataField] = idataCtrl.GetValue();
                else
                    if (ctrl.HasControls())
                    CollectValuesFromMVTemplate(ctrl.Controls, recursedList);
            }
        }

        /// <summary>
        /// Rebuilds the table from ActiveRowValueList, whose items are "column=value" pairs
        /// separated by ArgSeperator characters. Only input columns and primary keys are kept, and
        /// "null" becomes an empty string, so "ID=5" and "NAME=null" give ID → "5" and NAME → "".
        /// Only the text between the first and second '=' is kept as the value, and a repeated
        /// column name makes Hashtable.Add throw.
        /// </summary>
        private void InitHashtableFromValueList(Hashtable valueList)
        {
            valueList.Clear();
            string[] keyValList = ActiveRowValueList.Split(ArgSeperator.ToCharArray());
            foreach (string keyVal in keyValList)
            {
                if (RCCoreLib.Assigned(keyVal.Trim()))
                {
                    string columnName = keyVal.Split('=')[0];

                    if (RCGridStatic.IsGridInputColumn(InputColumnsPOPs, columnName) || IsPrimaryKey(columnName))
                    {
                        string columnValue = keyVal.Split('=')[1];
                        columnValue = columnValue == "null" ? "" : columnValue;
                        valueList.Add(columnName, columnValue);
                    }
                }
            }
        }

        /// <summary>
        /// Starts from the posted row's keys and input values, overlays the values edited in the
        /// template, then updates when the saved mode is CONST_DBUPD and inserts otherwise. The
        /// saved mode is cleared afterwards.
        /// </summary>
        private void PostMVTemplateData()
        {
            Hashtable ht = new Hashtable();
            InitHashtableFromValueList(ht);
            CollectValuesFromMVTemplate(TemplatePanel.Controls, ht);
            bool update = PostButtonAccess() == GridToolbar.CONST_DBUPD;
            InsertUpdateRowManually(ht, update);
            ClearPostButtonAccess();
        }

        /// <summary>
        /// Binds the editor to ColumnName, or to POPKey when ColumnName is empty. On an update
        /// postback it is filled from the posted row; for an insert it gets null, giving an empty
        /// form.
        /// </summary>
        private void BindCtrlForMultiViewDBAccess(NECOPOP pop, IDataAware ctrl)
        {
            ctrl.DataField = RCCoreLib.Assigned(pop.ColumnName) ? pop.ColumnName : pop.POPKey;
            ctrl.SetValue(IsDBUpdPostback() ? DBAccessPostbackValueForUPD(ctrl.DataField) : null);
        }

        /// <summary>
        /// Finds the first POP whose POPKey equals the key, or whose ColumnName in square brackets
        /// equals it: key "[CODE]" matches a POP with ColumnName CODE. Returns null when nothing
        /// matches.
        /// </summary>
        private NECOPOP FindPOP(List<NECOPOP> sourcePOPs, string popKey)
        {
            NECOPOP[] pops = sourcePOPs.Where((NECOPOP pop) => { return pop.POPKey == popKey || popKey == "[" + pop.ColumnName + "]"; }).ToArray();
            if (RCCoreLib.Assigned(pops) && pops.Count() > 0)
                return pops[0];
            return null;
        }

        /// <summary>
        /// Binds every control that is both IDataAware and INECOPOPUIImplementation to the matching
        /// source POP and recurses into all other controls. Source POPs are the input POPs when any
        /// exist, otherwise the grid column POPs.
        /// </summary>
        private void BindMVControls(ControlCollection controls)
        {            
            List<NECOPOP> srcPOPs = DetermineSourcePOPs();            
            foreach (Control ctrl in controls)
            {
                if ((ctrl is IDataAware) && (ctrl is INECOPOPUIImplementation))
                {
                    NECOPOP pop = FindPOP(srcPOPs, ((ctrl as INECOPOPUIImplementation).UIPOPKey));
                    if (RCCoreLib.Assigned(pop))
                        BindCtrlForMultiViewDBAccess(pop, ctrl as IDataAware);
                }
                else
                    if (ctrl.HasControls())
                    BindMVControls(ctrl.Controls);
            }            
        }

        /// <summary>
        /// Gives the table the ID "TBLRTBand_" plus the band index, then adds one row per source
        /// POP: a label with localized Text and ToolTip beside its editor. POPs for which
        /// CreateEditor returns null get no row.
        /// </summary>
        private void CreateBasicTemplateContent(UltraGridBand band, Table TemplateTbl)
        {
            TemplateTbl.ID = "TBLRTBand_" + band.Index.ToString();

            // Generate base template controls according to the source POPs
            List<NECOPOP> sourcePOPs = DetermineSourcePOPs();
            foreach (NECOPOP pop in sourcePOPs)
            {
                System.Web.UI.Control ctrl = RCGridStatic.CreateEditor(false, Page, JSObjName(), InputColumnsPOPs, GridColumnsPOPs, pop, LBEX);
                if (RCCoreLib.Assigned(ctrl))
                {
                    System.Web.UI.WebControls.TableRow tr = ASPTable.AddRow(TemplateTbl);
                    System.Web.UI.WebControls.Label lbl = new System.Web.UI.WebControls.Label();
                    LBEX.AddObjectPropRes(lbl, pop.LanguageResource, "Text");
                    LBEX.AddControlPropRes(lbl, pop.LanguageResource, "ToolTip");
                    ASPTable.AddCell(tr).Controls.Add(lbl);
                    ASPTable.AddCell(tr).Controls.Add(ctrl);
                }
            }
        }

        /// <summary>
        /// Creates the template panel "TP" once, and only when multi-view applies; later calls
        /// return at once.
        /// </summary>
        private void PrepareMultiViewTemplatePanel()
        {
            if (!RequiresMultiView())
                return;
            if (RCCoreLib.Assigned(TemplatePanel))
                return;
            TemplatePanel = new Panel();
            TemplatePanel.ID = "TP";
            this.Controls.Add(TemplatePanel);
        }


        /// <summary>
        /// Builds a client-side template: editor rows followed by a right-aligned cell spanning two
        /// columns that holds OK and Cancel.
        /// </summary>
        private void CreateBasicTemplate(RCRowTemplate RT, UltraGridBand band)
        {
            System.Web.UI.WebControls.Table tTable = ASPTable.AddTable(Unit.Empty);
            RT.Controls.Add(tTable);

            CreateBasicTemplateContent(band, tTable);

            // Add buttons
            System.Web.UI.WebControls.TableCell Cell = ASPTable.AddCell(ASPTable.AddRow(tTable), "", System.Web.UI.WebControls.HorizontalAlign.Right, "", System.Web.UI.WebControls.VerticalAlign.NotSet, 2);
            AddTemplateButtons(Cell, RT, band);
        }

        /// <summary>
        /// Builds only the editor rows; in multi-view mode the buttons are added later by
        /// AddButtonsToRowEditingTemplate.
        /// </summary>
        private void CreateMultiViewTemplate(UltraGridBand band, RCRowTemplate RT)
        {            
            System.Web.UI.WebControls.Table tTable = ASPTable.AddTable(Unit.Empty);
            RT.Controls.Add(tTable);

            CreateBasicTemplateContent(band, tTable);

        }

        /// <summary>
        /// Creates a template for the band in one of three modes. Without UIObjectType nothing is
        /// created. The template joins the list before the mode is chosen, so in multi-view mode it
        /// exists, though empty, even on requests that are not template postbacks. The frame mode
        /// stores grid data in session and shows RowTemplatePath in an IFRAME. Otherwise a
        /// client-side template is built.
        /// </summary>
        private void CreateTemplate(UltraGridBand band)
        {
            if (RCCoreLib.NotAssigned(UIObjectType))
                return;

            RCRowTemplate RT = new RCRowTemplate();
            RT.BandIndex = band.Index; // Hook template to its corresponding band
            fRowEditingTemplates.Add(RT);
            if (fServerAccessInTemplate)
            {
                if (fTemplateOnSamePage)
                {
                    if (IsMVTemplatePostback())
                        CreateMultiViewTemplate(band, RT);
                }
                else
                {
                    if (RCCoreLib.NotAssigned(fRowTemplatePath))
                        return;

                    const string GridSessionVarPfx = "Grd_";
                    // The session key and the iframe's Code query value are built from the same
                    // hash code, which is what lets the framed page find this grid's session
                    // entry.
                    string GridSessionVarName = GridSessionVarPfx + (GetHashCode()).ToString();
                    Context.Session.Add(GridSessionVarName, RCGridStatic.WriteGridInfo(JSObjName(), UIObjectType.AssemblyQualifiedName));

                    System.Web.UI.WebControls.Table tTable = ASPTable.AddTable(Unit.Empty, 2, 2);
                    RT.Controls.Add(tTable);

                    System.Web.UI.WebControls.TableRow tr = ASPTable.AddRow(tTable);
                    System.Web.UI.WebControls.TableCell Cell = ASPTable.AddCell(tr);
                    System.Web.UI.WebControls.Literal lit = new Literal();
                    // For a grid whose client ID is G1, band 0 gives the frame name "G1FRM_0"; the
                    // client receives CONST_FramePFX so it can build the same name.
                    string FrmName = GetClientID() + CONST_FramePFX + band.Index.ToString();
                    lit.Text = "<IFRAME ID=\"" + FrmName + "\" NAME=\"" + FrmName + "\" FRAMEBORDER=0 SCROLLING=NO SRC=\"" + ResolveUrl(fRowTemplatePath) + "?ldid=0&Code=" + GetHashCode().ToString() + "\"></IFRAME>";
                    Cell.Controls.Add(lit);

                    Cell = ASPTable.AddCell(ASPTable.AddRow(tTable), "", System.Web.UI.WebControls.HorizontalAlign.Right);
                    AddTemplateButtons(Cell, RT, band);
                }
            }
            else
                CreateBasicTemplate(RT, band);
        }

        /// <summary>
        /// Only the first band gets a template.
        /// </summary>
        private void CheckTemplates()
        {            
            if (NeedRowEditingTemplates())
                CreateTemplate(fRCGrid.Bands[0]); // Just for band 1
        }
        
        /// <summary>
        /// Returns true unconditionally, so NeedRowEditingTemplates depends only on the template
        /// count and the add and update permissions.
        /// </summary>
        private bool ComplexControlExists()
        {
            return true;
        }

        /// <summary>
        /// True only when no template exists yet and adding or updating is allowed. After
        /// CreateTemplate adds one, later CheckTemplates calls (from the layout event and from
        /// PrepareLoad) create nothing more.
        /// </summary>
        private bool NeedRowEditingTemplates()
        {
            if (fRowEditingTemplates.Count == 0)
            {
                if (AllowAdd || AllowUpdate)
                    return ComplexControlExists();
            }
            return false;
        }

        private bool RowEditingTemplatesExist()
        {
            return fRowEditingTemplates.Count > 0;
        }

        /// <summary>
        /// Adds a line break, then a full-width, right-aligned panel that holds the multi-view
        /// buttons.
        /// </summary>
        private void AddButtonsToRowEditingTemplate(RCRowTemplate RT)
        {
            System.Web.UI.WebControls.Literal lit = new Literal();
            lit.Text = "<br/>";
            RT.Controls.Add(lit);
            Panel pnl = new Panel();
            pnl.Width = Unit.Percentage(100);
            pnl.HorizontalAlign = HorizontalAlign.Right;
            RT.Controls.Add(pnl);
            AddMultiViewButtons(pnl);
        }

        /// <summary>
        /// Multi-view: on template postbacks only, the first template is moved into the template
        /// panel with button assignment bypassed, gets its buttons, and has its editors bound.
        /// Otherwise each template gets the ID "RTBand_" plus its band index, the POP owner, page,
        /// owner and client constants, and becomes that band's RowEditTemplate. An index past the
        /// last band raises an error. The early returns are needed because the first grid POP is
        /// read.
        /// </summary>
        private void BindRowTemplate()
        {
            if (RequiresMultiView())
            {
                if (IsMVTemplatePostback())
                {
                    PrepareMultiViewTemplatePanel();
                    fRowEditingTemplates[0].BypassButtonAssignments = true;
                    TemplatePanel.Controls.Add(fRowEditingTemplates[0]);
                    AddButtonsToRowEditingTemplate(fRowEditingTemplates[0]);
                    BindMVControls(TemplatePanel.Controls);
                }
            }
            else
            {
                if (RCCoreLib.NotAssigned(fGridColumnsPOPs))
                    return;
                if (fGridColumnsPOPs.Count == 0)
                    return;
                foreach (RCRowTemplate RT in fRowEditingTemplates)
                {
                    RCCoreLib.RaiseErrByCondition(RT.BandIndex > (fRCGrid.Bands.Count - 1), String.Format("Band index out of range for template {0}", RT.ID));
                    RT.ID = "RTBand_" + RT.BandIndex.ToString();
                    RT.POPS = fGridColumnsPOPs[0].Owner;
                    RT.Page = this.Page;
                    RT.Owner = this;
                    RT.RTBandID = CONST_RTBANDID;
                    RT.RTFirstCtrlID = CONST_RTFirstCtrlID;
                    RT.SetControlsColumnKeys(RT.Controls);
                    fRCGrid.Bands[RT.BandIndex].RowEditTemplate = RT;
                }
            }
        }

        private void InitializeTemplateEvents()
        {
            fRCGrid.InitializeLayout += new InitializeLayoutEventHandler(RCGrid_TemplateLayout);
        }

        /// <summary>
        /// With a template, the add-new row is shown and, if updates are allowed, rows are edited
        /// only through the template. Without one, the add-new row is hidden. The template client
        /// hooks are set in both cases.
        /// </summary>
        void RCGrid_TemplateLayout(object sender, LayoutEventArgs e)
        {
            CheckTemplates();
            if (RowEditingTemplatesExist())
            {                                               
                fRCGrid.DisplayLayout.AddNewRowDefault.View = AddNewRowView.NotSet;
                fRCGrid.DisplayLayout.AddNewRowDefault.Visible = AddNewRowVisible.Yes;
                if (AllowUpdate)
                    fRCGrid.DisplayLayout.AllowUpdateDefault = Infragistics.WebUI.UltraWebGrid.AllowUpdate.RowTemplateOnly;
            }
            else
            {
                fRCGrid.DisplayLayout.AddNewRowDefault.Visible = AddNewRowVisible.No;
                fRCGrid.DisplayLayout.AddNewRowDefault.View = AddNewRowView.Top;
            }
            fRCGrid.DisplayLayout.ClientSideEvents.BeforeRowTemplateCloseHandler = JSObjName() + ".RCGrid_BeforeRowTemplateClose";
            fRCGrid.DisplayLayout.ClientSideEvents.AfterRowTemplateOpenHandler = JSObjName() + ".RCGrid_AfterRowTemplateOpen";            
            fRCGrid.DisplayLayout.ClientSideEvents.AfterRowTemplateCloseHandler = JSObjName() + ".RCGrid_AfterRowTemplateClose";
            fRCGrid.DisplayLayout.ClientSideEvents.TemplateUpdateControlsHandler = JSObjName() + ".RCGrid_TemplateUpdateControls";
            fRCGrid.DisplayLayout.ClientSideEvents.TemplateUpdateCellsHandler = JSObjName() + ".RCGrid_TemplateUpdateCells";
        }

        /// <summary>
        /// Multi-view applies only when data access is allowed, server access and same-page
        /// templates are both on, and a template exists or is about to be created.
        /// </summary>
        private bool RequiresMultiView()
        {
            return DataAccessAllowed() && fServerAccessInTemplate && fTemplateOnSamePage && (RowEditingTemplatesExist() || NeedRowEditingTemplates());
        }

        /// <summary>
        /// Shows the grid and hides the template panel; does nothing outside multi-view.
        /// </summary>
        private void ShowGrid()
        {
            if (!RequiresMultiView())
                return;
            GridPagePanel.Visible = true;
            if (RCCoreLib.Assigned(TemplatePanel))
                    TemplatePanel.Visible = false;
        }

        /// <summary>
        /// The reverse of ShowGrid, used on insert and update postbacks.
        /// </summary>
        private void ShowTemplate()
        {
            if (!RequiresMultiView())
                return;
            GridPagePanel.Visible = false;
            if (RCCoreLib.Assigned(TemplatePanel))
                TemplatePanel.Visible = true;            
        }

        [DorlevelCategory("Template")]
        public string RowTemplatePath
        {
            get
            {
                return fRowTemplatePath;
            }
            set
            {
                fRowTemplatePath = value;
            }
        }

        /// <summary>
        /// Setting this to true also forces TemplateOnSamePage to true, so the frame mode is
        /// selected only when TemplateOnSamePage is set false after this property.
        /// </summary>
        [DorlevelCategory("Template")]
        [DefaultValue(false)]
        public bool ServerAccessInTemplate
        {
            get
            {
                return fServerAccessInTemplate;
            }
            set
            {
                fServerAccessInTemplate = value;
                if (value)
                    fTemplateOnSamePage = true;
            }
        }

        [DefaultValue(true)]
        [DorlevelCategory("Template")]
        public bool TemplateOnSamePage
        {
            get
            {
                return fTemplateOnSamePage;
            }
            set
            {
                fTemplateOnSamePage = value;
            }
        }

        /// <summary>
        /// Read-only collection filled from inner markup elements and by CreateTemplate.
        /// </summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        [DorlevelCategory]
        public RCGridRowEditTemplates RowEditingTemplates
        {
            get
            {
                return fRowEditingTemplates;
            }
        }
        #endregion

        #region General
        /// <summary>
        /// Checks membership in HiddenColumnPOPs by list lookup.
        /// </summary>
        private bool IsHidden(NECOPOP pop)
        {
            return HiddenColumnPOPs.IndexOf(pop) > -1;
        }

        /// <summary>
        /// A POP counts as shown when a grid POP has the same ColumnName, or when a grid POP with
        /// no ColumnName has the same POPKey.
        /// </summary>
        private bool ExistsInGridColumns(NECOPOP pop)
        {
            NECOPOP[] pops = fGridColumnsPOPs.Where((NECOPOP item) => { return item.ColumnName == pop.ColumnName || (RCCoreLib.NotAssigned(item.ColumnName) && item.POPKey == pop.POPKey); }).ToArray();
            return RCCoreLib.Assigned(pops) && pops.Count() > 0;
        }

        /// <summary>
        /// Filled only by CreateHiddenColumnPOPList, which DoInitializeObjects calls only when the
        /// page is not a postback.
        /// </summary>
        List<NECOPOP> HiddenColumnPOPs = new List<NECOPOP>();

        /// <summary>
        /// Collects every POP of the first grid POP's owner that has no matching grid column; these
        /// become the hidden columns. Needs at least one grid POP.
        /// </summary>
        private void CreateHiddenColumnPOPList()
        {            
            HiddenColumnPOPs.Clear();
            IEnumerable<NECOPOP> pops = fGridColumnsPOPs[0].Owner.ToIEnumerable().Where((NECOPOP fullitem) => { return !ExistsInGridColumns(fullitem); });
            HiddenColumnPOPs.AddRange(pops);
        }        

        /// <summary>
        /// Produces "index=ColumnName" items for action POPs only. A hidden action POP is indexed
        /// as GridColumnsPOPs.Count plus its hidden position: 5 grid columns and hidden
        /// position 2 give 7. A POP in neither list gives -1.
        /// </summary>
        private List<string> GetExcludePOPList()
        {
            List<string> result = new List<string>();
            List<NECOPOP> allPOPs = new List<NECOPOP>(fGridColumnsPOPs[0].Owner.ToIEnumerable());
            foreach (NECOPOP pop in allPOPs)
            {
                if (pop is NECOPOPForActions)
                {
                    int colIndex = -1;
                    if (HiddenColumnPOPs.IndexOf(pop) > -1)
                        colIndex = fGridColumnsPOPs.Count + HiddenColumnPOPs.IndexOf(pop);
                    else
                        colIndex = fGridColumnsPOPs.IndexOf(pop);
                    // Items built here are joined with ArgSeperator in AddJSObjDBConsts and passed
                    // to the client's SetReturnColExcludeList.
                    string ti = colIndex.ToString() + '=' + pop.ColumnName;
                    result.Add(ti);
                }
            }
            return result;
        }

        /// <summary>
        /// Redeclared as private with new, which hides these base grouping settings from this
        /// control's public surface while reads and writes still reach the base.
        /// </summary>
        private new bool AllowGrouping
        {
            get
            {
                return base.AllowGrouping;
            }
            set
            {
                base.AllowGrouping = value;
            }
        }

        private new BoxLocation GroupByLocation
        {
            get
            {
                return base.GroupByLocation;
            }
            set
            {
                base.GroupByLocation = value;
            }
        }

        private new string GroupMaskDefault
        {
            get
            {
                return base.GroupMaskDefault;
            }
            set
            {
                base.GroupMaskDefault = value;
            }
        }

        private new bool HideGrouping
        {
            get
            {
                return base.HideGrouping;
            }
            set
            {
                base.HideGrouping = value;
            }
        }

        private new bool HideGroupedColumns
        {
            get
            {
                return base.HideGroupedColumns;
            }
            set
            {
                base.HideGroupedColumns = value;
            }
        }
        #endregion

        #region DB Access
        /// <summary>
        /// Builds the client script that sends the action-column exclude list and the NEWREC
        /// constant to the JS object.
        /// </summary>
        private string AddJSObjDBConsts()
        {
            string excludeList = JSObjName() + ".SetReturnColExcludeList('" + String.Join(ArgSeperator, GetExcludePOPList().ToArray()) + "');";
            return excludeList + JSObjName() + ".CONST_NEWREC='" + CONST_NEWREC + "';";
        }

        /// <summary>
        /// Routes the grid's client row delete, update and insert events to methods of the JS
        /// object.
        /// </summary>
        private void InitializeDBOptions()
        {
            fRCGrid.DisplayLayout.ClientSideEvents.BeforeRowDeletedHandler = JSObjName() + ".RCGrid_BeforeRowDeleted";
            fRCGrid.DisplayLayout.ClientSideEvents.BeforeRowUpdateHandler = JSObjName() + ".RCGrid_BeforeRowUpdate";
            fRCGrid.DisplayLayout.ClientSideEvents.BeforeRowInsertHandler = JSObjName() + ".RCGrid_BeforeRowInsert";
            fRCGrid.DisplayLayout.ClientSideEvents.AfterRowInsertHandler = JSObjName() + ".RCGrid_AfterRowInsert";
            fRCGrid.DisplayLayout.ClientSideEvents.AfterRowUpdateHandler = JSObjName() + ".RCGrid_AfterRowUpdate";
        }

        private void InitializeGridDBEvents()
        {
            fRCGrid.UpdateRow += new UpdateRowEventHandler(RCGrid_UpdateRow);
            fRCGrid.DeleteRow += new DeleteRowEventHandler(RCGrid_DeleteRow);
        }

        /// <summary>
        /// Fills a parameter collection with one entry per cell, named by cell key, using the
        /// cell's text; previous entries are cleared first.
        /// </summary>
        private void SetParametres(System.Web.UI.WebControls.ParameterCollection PC, UltraGridRow row)
        {
            PC.Clear();
            foreach (UltraGridCell cell in row.Cells)
            {
                PC.Add(cell.Key, cell.Text);
            }
        }

        /// <summary>
        /// True only when exactly one primary-key column has that name; the comparison is
        /// case-sensitive.
        /// </summary>
        private bool IsPrimaryKey(string ColumnName)
        {
            System.Data.DataColumn[] DCS = fFlatDS.DataTable.PrimaryKey.Where((System.Data.DataColumn col) => { return col.ColumnName == ColumnName; }).ToArray();
            return RCCoreLib.Assigned(DCS) && (DCS.Count() == 1);
        }

        /// <summary>
        /// The key must name an existing column, because the first match is indexed directly.
        /// Auto-increment columns count as read-only too.
        /// </summary>
        private bool IsColumnReadonly(string key)
        {
            DataColumn DC = fFlatDS.DataColumns.Where((DataColumn item) => { return item.ColumnName == key; }).ToArray()[0];          
            return DC.ReadOnly || DC.AutoIncrement;
        }

        /// <summary>
        /// Fills the update or insert parameters from the table and runs the matching data source
        /// command. The combined key is split on ':', so "10:3" becomes ISLETME_KODU "10" and
        /// SUBE_KODU "3". Every other entry is copied through Convert.ToString, which turns null
        /// into an empty string. An empty table raises an error before any command runs.
        /// </summary>
        private void InsertUpdateRowManually(Hashtable valueList, bool update)
        {
            System.Web.UI.WebControls.ParameterCollection PC = update ? fFlatDS.UpdateParameters : fFlatDS.InsertParameters;
            PC.Clear();

            string[] separatedvalues;
            foreach (DictionaryEntry de in valueList)
            {
                if (de.Key.Equals("ISLETME_SUBE_KODU"))
                {
                    separatedvalues = de.Value.ToString().Split(':');//"isletme_KOD:sube_KOD"
                    PC.Add("ISLETME_KODU", separatedvalues[0]);
                    PC.Add("SUBE_KODU", separatedvalues[1]);
                }
                else
                {
                    PC.Add(de.Key.ToString(), Convert.ToString(de.Value));
                }
            }
            RCCoreLib.RaiseErrByCondition(PC.Count == 0, "Insert / Update param list cannot be empty");
            if (update)
                fFlatDS.Update();
            else
                fFlatDS.Insert();
        }

        /// <summary>
        /// Acts only for a DB operation postback on a flat grid. Added rows fill the insert
        /// parameters and modified rows the update parameters; the insert or update itself is not
        /// run here.
        /// </summary>
        private void RCGrid_UpdateRow(object sender, RowEventArgs e)
        {
            if (CurrentEvent() != CONST_OPR_DBOPR)
                return;
            if (GridViewType == RCGridViewtype.rgvtFlat)
            {
                if (e.Row.DataChanged == Infragistics.WebUI.UltraWebGrid.DataChanged.Added)
                {
                    SetParametres(fFlatDS.InsertParameters, e.Row);
                    return;
                }
                if (e.Row.DataChanged == Infragistics.WebUI.UltraWebGrid.DataChanged.Modified)
                {
                    SetParametres(fFlatDS.UpdateParameters, e.Row);
                    return;
                }
            }
        }

        private void RCGrid_DeleteRow(object sender, RowEventArgs e)
        {
        }
        #endregion

        #region Datasource
        /// <summary>
        /// Set by AssignDatasource when the grid binds through DataSourceID, and null when a
        /// DataSet is used. Paging, navigation and the new-record methods all read it.
        /// </summary>
        RCDataSource fFlatDS = null;

        private DataSet fDataset = null;

        /// <summary>
        /// A DataSet takes precedence. Otherwise DataSourceID is passed to the grid, and the
        /// RCDataSource with that ID is looked up and subscribed to, so page changes report their
        /// key values through fFlatDS_PageChange.
        /// </summary>
        private void AssignDatasource()
        {
            fFlatDS = null;
            fDataset = null;
            if (RCCoreLib.Assigned(DataSource))
            {
                fRCGrid.DataSource = DataSource;
                fDataset = DataSource;
            }
            else
            {
                fRCGrid.DataSourceID = DataSourceID;
                if (RCCoreLib.Assigned(DataSourceID))
                {
                    fFlatDS = RCWCCommon.FindRCDS(this, DataSourceID, true);
                    fFlatDS.OnDataChange += new OnDataChange(fFlatDS_PageChange);
                }
            }
        }

        /// <summary>
        /// Flat grids count as bound when the grid has a DataSourceID; hierarchical grids when it
        /// has a DataSource.
        /// </summary>
        private bool DataAssigned()
        {
            return ((GridViewType == RCGridViewtype.rgvtFlat) && RCCoreLib.Assigned(fRCGrid.DataSourceID)) || 
                    ((GridViewType == RCGridViewtype.rgvtHierarchical) && RCCoreLib.Assigned(fRCGrid.DataSource));
        }
        #endregion

        #region Export
        /// <summary>
        /// For export of a flat grid: ExportDatasourceID is required, the export source gets page
        /// size 0 and is prepared from the first record, grid paging is turned off, and the grid is
        /// rebound to the export source. RestoreGridOptions undoes this.
        /// </summary>
        protected override void ChangeGridOptions()
        {
            if (GridViewType == RCGridViewtype.rgvtFlat)
            {
                RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(ExportDatasourceID), "ExportDatasourceID property must be set for data export");
                RCDataSource exportDS = RCWCCommon.FindRCDS(this, ExportDatasourceID, true);
                exportDS.PageSize = 0;
                exportDS.Prepare(DBNavigation.First);
                fRCGrid.DisplayLayout.Pager.AllowPaging = false;
                fRCGrid.DisplayLayout.Pager.AllowCustomPaging = false;
                fRCGrid.DataSourceID = ExportDatasourceID;
                fRCGrid.DataBind();
            }
        }

        /// <summary>
        /// Turns the pager options back on, points the grid at the main source again and rebinds it
        /// at the usual navigation position.
        /// </summary>
        protected override void RestoreGridOptions()
        {
            if (GridViewType == RCGridViewtype.rgvtFlat)
            {
                InitializePagerOptions();
                fRCGrid.DataSourceID = DataSourceID;
                BindPage(GetNavigationType());
                fRCGrid.DataBind();
            }
        }

        /// <summary>
        /// Export is possible only when ExportDatasourceID is set and a data source with that ID is
        /// found; the lookup is made with its last argument false and the result is checked for
        /// null.
        /// </summary>
        protected override bool CanExport()
        {
            bool result = RCCoreLib.Assigned(ExportDatasourceID);
            if (result)
                result = RCCoreLib.Assigned(RCWCCommon.FindRCDS(this, ExportDatasourceID, false));
            return result;
        }

        protected override void PerformExport()
        {
            GrdExp.DoExport();
        }

        /// <summary>
        /// Kept in ViewState, so it survives postbacks.
        /// </summary>
        [GridExportCategory]
        [DefaultValue("")]
        public string ExportDatasourceID
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "ExportDatasourceID");
            }
            set
            {
                ViewState.Add("ExportDatasourceID", value);
            }
        }
        #endregion

        #region New Record Values       
        /// <summary>
        /// Response key under which DoSendNewRecordValues reports an exception message to the
        /// client.
        /// </summary>
        private const string CONST_RCERROR = "Err";

        /// <summary>
        /// Answers the client's new-record request with default values. A temporary data source of
        /// the same DM type is added to Controls only for the call. When the "New" table has
        /// exactly one row, each value whose trimmed text is not empty becomes "column=value",
        /// joined by ResponseValueSep; A="1" and B=" " give "A=1". The result goes back under
        /// NEWREC. Any exception is returned under "Err" with a server-error status.
        /// </summary>
        private void DoSendNewRecordValues()
        {
            try
            {
                RCDataSource DS = new RCDataSource();
                DS.DMTypeName = fFlatDS.DMTypeName;
                this.Controls.Add(DS);

                DataTable DT = DS.GetNavigationDataTable(DBNavigation.New);
                this.Controls.Remove(DS);

                string RTResult = "";
                if (DT.Rows.Count == 1)
                {
                    foreach (DataColumn col in DT.Columns)
                    {
                        object ov = DT.Rows[0][col];
                        if (RCCoreLib.Assigned(ov))
                        {
                            string sv = ov.ToString().TrimStart().TrimEnd();
                            if (RCCoreLib.Assigned(sv))
                                RTResult = RCWCCommon.AddSfxStr(RTResult, ResponseValueSep.ToString()) + col.ColumnName + "=" + sv;
                        }
                    }
                }
                AddClientResponse(CONST_NEWREC, RTResult);
                fRCGrid.ClientResponse.ResponseStatus = XmlHTTPResponseStatus.ClientHandled;
            }
            catch (Exception ex)
            {
                AddClientResponse(CONST_RCERROR, ex.Message);
                fRCGrid.ClientResponse.ResponseStatus = XmlHTTPResponseStatus.ServerError;
            }
        }
        #endregion

        #region DB Access Postback variables
        /// <summary>
        /// ViewState key of ActiveRowValueList.
        /// </summary>
        private const string CONST_CURVALLIST = "CurValueList";

        /// <summary>
        /// True only when the operation field equals CONST_DBINS exactly.
        /// </summary>
        private bool IsDBInsPostback()
        {
            return string.Compare(CurrentEvent(), GridToolbar.CONST_DBINS) == 0;
        }

        /// <summary>
        /// Update postbacks carry CONST_DBUPD, a colon and then the row value list in the operation
        /// field.
        /// </summary>
        private bool IsDBUpdPostback()
        {
            return CurrentEvent().StartsWith(GridToolbar.CONST_DBUPD + ":");
        }

        /// <summary>
        /// Strips the update prefix, so CONST_DBUPD + ":ID=5" gives "ID=5"; any other request gives
        /// an empty string.
        /// </summary>
        private string UpdRowValueList()
        {
            if (!IsDBUpdPostback())
                return "";
            string ToRemove = GridToolbar.CONST_DBUPD + ":";
            return CurrentEvent().Substring(ToRemove.Length, CurrentEvent().Length - ToRemove.Length);
        }

        private bool IsDBAccessPostback()
        {
            return IsDBInsPostback() || IsDBUpdPostback();
        }

        /// <summary>
        /// Finds the single item starting with the column name and '='. "ID=" does not match
        /// "IDX=5" because the '=' is part of the prefix. Returns the text after '=', or an empty
        /// string when no item or more than one item matches.
        /// </summary>
        private string DBAccessPostbackValueForUPD(string ColumnName)
        {
            string[] arr = UpdRowValueList().Split(ArgSeperator.ToCharArray());
            string[] subarr = arr.Where((string item) => { return item.StartsWith(ColumnName + '='); }).ToArray();
            if (subarr.Count() == 1)
                return subarr[0].Split('=')[1];
            return "";
        }

        /// <summary>
        /// Anything that is not an insert postback is treated as an update.
        /// </summary>
        private string GetActiveDBAccessConstant()
        {
            if (!IsDBInsPostback())
                return GridToolbar.CONST_DBUPD;
            return GridToolbar.CONST_DBINS;
        }

        /// <summary>
        /// Kept in ViewState between the postback that opens the template and the OK postback that
        /// reads it.
        /// </summary>
        private string ActiveRowValueList
        {
            get
            {
                return ViewState[CONST_CURVALLIST].ToString();
            }
            set
            {
                ViewState.Add(CONST_CURVALLIST, value);
            }
        }
        #endregion

        #region InitializeObjects, DataBind and others
        /// <summary>
        /// Input POPs win whenever there is at least one of them.
        /// </summary>
        private List<NECOPOP> DetermineSourcePOPs()
        {
            if (InputColumnsPOPs.Count > 0)
                return InputColumnsPOPs;
            return GridColumnsPOPs;
        }

        /// <summary>
        /// On the first request it binds at the navigation position and shows the grid. On a
        /// postback, XmlHttp and paging requests are left to the grid's own events. Insert and
        /// update postbacks show the template and skip binding. Other postbacks bind from the start
        /// page when forced or never bound, and otherwise refresh the current page.
        /// </summary>
        private void Internal_Databind()
        {
            if (this.Page.IsPostBack)
            {
                if (!(fRCGrid.IsXmlHttpRequest || IsPagingPostBack()))
                {
                    if (IsDBAccessPostback())
                    {
                        ShowTemplate();
                        return;
                    }                    
                    if (fForceBindtoFirstPage || (!IsBound))
                    {
                        BindToFirstPage();
                        fForceBindtoFirstPage = false;
                    }
                    else
                    {
                        RefreshPaging();
                    }
                    ShowGrid();
                }
            }
            else
            {
                BindPage(GetNavigationType());
                ShowGrid();
            }
        }

        /// <summary>
        /// Current position is kept only when the data source has both a DAL processor type and a
        /// ROP guid; otherwise navigation starts at the first page.
        /// </summary>
        public RCGridNavigation GetNavigationType()
        {
            if (RCCoreLib.Assigned(fFlatDS.DALProcessorTypeName) && RCCoreLib.Assigned(fFlatDS.ROPGuid))
                return RCGridNavigation.rcnCurrent;
            return RCGridNavigation.rcnFirst;
        }

        /// <summary>
        /// Same test as GetNavigationType, mapped to the data source's navigation values.
        /// </summary>
        public DBNavigation GetDBNavigationType()
        {
            if (RCCoreLib.Assigned(fFlatDS.DALProcessorTypeName) && RCCoreLib.Assigned(fFlatDS.ROPGuid))
                return DBNavigation.Current;
            return DBNavigation.First;
        }

        /// <summary>
        /// Does nothing unless ManualBinding is set; without it PrepareLoad binds on its own.
        /// </summary>
        public void DataBind()
        {
            if (!fManualBinding)
                return;
            Internal_Databind();
        }

        /// <summary>
        /// With manual binding, PrepareLoad still binds once DataRetrieved is true, that is after a
        /// page of data has been loaded.
        /// </summary>
        bool fManualBinding = false;

        [DefaultValue(false)]
        [GridDBAccessCategory()]
        public bool ManualBinding
        {
            get
            {
                return fManualBinding;
            }
            set
            {
                fManualBinding = value;
            }
        }

        /// <summary>
        /// Stored in ViewState and followed by CheckInitializeObjects.
        /// </summary>
        [GridDBAccessCategory()]
        [DefaultValue("")]
        public string DataSourceID
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "DataSourceID");
            }
            set
            {
                ViewState.Add("DataSourceID", value);
                CheckInitializeObjects();
            }
        }

        System.Data.DataSet fDataSource = null;

        [GridDBAccessCategory()]
        [Browsable(false)]
        public System.Data.DataSet DataSource
        {
            get
            {
                if (RCCoreLib.Assigned(this.Page) && this.Page.IsPostBack && RCCoreLib.Assigned(fRCGrid))
                    return fRCGrid.DataSource as System.Data.DataSet;
                else
                    return fDataSource;
            }
            set
            {
                fDataSource = value;
            }
        }

        /// <summary>
        /// The property below creates a list on first read, but several methods read this field
        /// directly and test it for null.
        /// </summary>
        List<NECOPOP> fGridColumnsPOPs = null;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        [Browsable(false)]
        public List<NECOPOP> GridColumnsPOPs
        {
            get
            {
                if (RCCoreLib.NotAssigned(fGridColumnsPOPs))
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

        List<NECOPOP> fInputColumnsPOPs = null;
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public List<NECOPOP> InputColumnsPOPs
        {
            get
            {
                if (RCCoreLib.NotAssigned(fInputColumnsPOPs))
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
        /// Set to true only by fFlatDS_PageChange after a page was read in the Normal state, and
        /// kept in ViewState.
        /// </summary>
        [Browsable(false)]
        public bool DataRetrieved
        {
            get
            {
                return RCWEBCoreLib.GetValue<bool>(ViewState, "DataRetrieved");
            }
            private set
            {
                ViewState.Add("DataRetrieved", value);
            }
        }

        /// <summary>
        /// Required for templates: CreateTemplate returns when it is null, and frame mode writes
        /// its AssemblyQualifiedName to session.
        /// </summary>
        Type fUIObjectType = null;

        [DorlevelCategory]
        [Browsable(false)]
        public Type UIObjectType
        {
            get
            {
                return fUIObjectType;
            }
            set
            {
                fUIObjectType = value;
            }
        }

        /// <summary>
        /// Adds a column to band 0 keyed by RCWCCommon.ToColumnKey. Action POPs get a custom
        /// column; others get a native column of the mapped type with the POP's date format. The
        /// width is set by data type unless the column resizes freely.
        /// </summary>
        private UltraGridColumn CreateGridColumn(NECOPOP pop)
        {
            int gidx = 0;
            string key = RCWCCommon.ToColumnKey(pop);
            if (pop is NECOPOPForActions)
                gidx = fRCGrid.Bands[0].Columns.Add(CreateCustomColumn(key, key, pop.GetType()));
            else
            {
                gidx = fRCGrid.Bands[0].Columns.Add(CreateNativeColumn(key, key, RCNativeTypeMapper.GetNativeType(pop.POPType), pop.DateFormat));
            }
            // Set column width                
            if (fRCGrid.Bands[0].Columns[gidx].AllowResize != AllowSizing.Free)
            {                
                SetColumnDefaultWidthByDataType(fRCGrid.Bands[0].Columns[gidx], pop);
            }
            return fRCGrid.Bands[0].Columns[gidx];
        }

        /// <summary>
        /// Static, so it is shared by every instance and filled on first use. Keys are type full
        /// names, which match the DataType strings of grid columns. Types not listed, such as
        /// Int32, fall back to fUnknownTypeMaxLength.
        /// </summary>
        static Hashtable fDefaultMaxLengthList = null;

        private void EnsureDefaultColumnWidthsList()
        {
            if (RCCoreLib.NotAssigned(fDefaultMaxLengthList))
            {
                fDefaultMaxLengthList = new Hashtable();
                fDefaultMaxLengthList[typeof(String).ToString()] = 20;
                fDefaultMaxLengthList[typeof(Char).ToString()] = 10;
                fDefaultMaxLengthList[typeof(Int16).ToString()] = 10;
                fDefaultMaxLengthList[typeof(Byte).ToString()] = 10;
                fDefaultMaxLengthList[typeof(Double).ToString()] = 10;
                fDefaultMaxLengthList[typeof(DateTime).ToString()] = 10;
            }
        }

        int fUnknownTypeMaxLength = 10;

        /// <summary>
        /// An input POP with MaxLength above 0 decides the width; otherwise the per-type table;
        /// otherwise 10 characters. An OnColumnSize handler may then replace the width with any
        /// non-empty Unit.
        /// </summary>
        private void SetColumnDefaultWidthByDataType(UltraGridColumn ugc, NECOPOP pop)
        {
            if (pop is NECOPOPForInput && (pop as NECOPOPForInput).MaxLength > 0)
            {
                ArrangeColumnWidth(ugc, (pop as NECOPOPForInput).MaxLength);
            }
            else
                if (RCCoreLib.Assigned(fDefaultMaxLengthList[ugc.DataType]))
            {
                ArrangeColumnWidth(ugc, (int)fDefaultMaxLengthList[ugc.DataType]);
            }
            else
            {
                ArrangeColumnWidth(ugc, fUnknownTypeMaxLength);
            }
            if (RCCoreLib.Assigned(fOnColumnSize))
            {
                ColumnSizeEventArgs csea = new ColumnSizeEventArgs(ugc.Index, ugc.BaseColumnName, ugc.Key);
                fOnColumnSize(csea);
                if (csea.Width != Unit.Empty)
                    ugc.Width = csea.Width;
            }
        }

        /// <summary>
        /// Lengths above 50 get a fixed 260 pixels; shorter ones get 7 points per character, so 20
        /// gives 140pt and 50 gives 350pt, while 51 drops to 260px. The grid is told of the new
        /// width.
        /// </summary>
        private void ArrangeColumnWidth(UltraGridColumn ugc, int length)
        {
            if (length > 50)
            {
                ugc.Width = Unit.Pixel(260);
            }
            else
                ugc.Width = Unit.Point(7 * length);
            fRCGrid.OnColumnSizeChange(ugc, ugc.Width);
        }

        /// <summary>
        /// Column order is: columns returned by OnBeforeAddColumns, one column per grid POP, the
        /// hidden columns, then columns from OnAfterAddColumns. Read-only POPs cannot be updated or
        /// filtered. Number formats come from the container's NDS settings. Captions and titles
        /// come from language resources unless OnColumnCaption is handled, and action columns get
        /// an empty caption.
        /// </summary>
        private void CreateColumns()
        {
            RCCoreLib.RaiseErrByCondition(fGridColumnsPOPs.Count == 0, "Grid Column POP list must contain at least 1 item...");
            if (RCCoreLib.Assigned(fOnBeforeAddColumns))
            {
                ColumnsEventArgs EA = new ColumnsEventArgs();
                fOnBeforeAddColumns(EA);
                if (RCCoreLib.ValidArray(EA.Columns))
                    CreateEventResultColumns(EA);
            }

            EnsureDefaultColumnWidthsList();
            IBusinessControlContainer bcc = RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(this) as IBusinessControlContainer;
            foreach (NECOPOP pop in fGridColumnsPOPs)
            {
                UltraGridColumn ugc = CreateGridColumn(pop);
                if (RCGridStatic.IsReadOnly(InputColumnsPOPs, GridColumnsPOPs, pop) || pop.ReadOnly)
                {
                    ugc.AllowUpdate = Infragistics.WebUI.UltraWebGrid.AllowUpdate.No;
                    ugc.AllowRowFiltering = false;
                    ugc.AllowGroupBy = AllowGroupBy.NotSet;
                }
                if (RCCoreLib.Assigned(bcc) && (pop.NDSType != NDSType.None))
                {
                    ugc.Format = PrintHelper.GetNumberFormat(bcc.NDS[pop.NDSType], true, bcc.NDS.ZeroType);
                }

                if (RCCoreLib.NotAssigned(fOnColumnCaption))
                {
                    string toolTip = RCCoreLib.Assigned(pop.ToolTipDescription) ? pop.ToolTipDescription.Caption : "";
                    if (pop is NECOPOPForActions)
                        ugc.Header.Caption = "";
                    else
                        LBEX.AddObjectPropRes(ugc.Header, pop.LanguageResource, "Caption", toolTip);
                    LBEX.AddObjectPropRes(ugc.Header, pop.LanguageResource, "Title", toolTip);
                }
                else
                {
                    fOnColumnCaption(ugc);
                }

                if (RCCoreLib.Assigned(fOnColumnVisible))
                    fOnColumnVisible(ugc);
            }

            CreateColumnsHidden();

            if (RCCoreLib.Assigned(fOnAfterAddColumns))
            {
                ColumnsEventArgs EA = new ColumnsEventArgs();
                fOnAfterAddColumns(EA);
                if (RCCoreLib.ValidArray(EA.Columns))
                    CreateEventResultColumns(EA);
            }
        }

        /// <summary>
        /// Hidden columns use the mapped native type without a date format and are marked Hidden,
        /// so they carry values the client can read without showing them.
        /// </summary>
        private void CreateColumnsHidden()
        {
            foreach (NECOPOP pop in HiddenColumnPOPs)
    		{
                string key = RCWCCommon.ToColumnKey(pop);
                int idx = fRCGrid.Bands[0].Columns.Add(CreateNativeColumn(key, key, RCNativeTypeMapper.GetNativeType(pop.POPType)));
                fRCGrid.Bands[0].Columns[idx].Hidden = true;
            }
        }

        /// <summary>
        /// Splits the status message on ArgSeperator characters and drops every item that starts
        /// with the key and ResponseKeyValSep.
        /// </summary>
        private string RemoveResponseKey(string ResponseKey)
        {
            List<string> KeyValList = new List<string>(fRCGrid.ClientResponse.StatusMessage.Split(ArgSeperator.ToCharArray()));
            List<string> RTValues = new List<string>();
            foreach (string item in KeyValList)
            {
                if (!item.StartsWith(ResponseKey + ResponseKeyValSep))
                    RTValues.Add(item);
            }
            return string.Join(ArgSeperator.ToString(), RTValues.ToArray());
        }

        /// <summary>
        /// Replaces one key in the grid's status message. After removal, text without any key-value
        /// separator is discarded; a separator is added if anything remains, then "key" + separator
        /// + "value" is appended. With "A" + ResponseKeyValSep + "1" present, adding B gives both
        /// pairs joined by ArgSeperator; adding A again replaces the old A.
        /// </summary>
        private void AddClientResponse(string ResponseKey, string ResponseVal)
        {
            fRCGrid.ClientResponse.StatusMessage = RemoveResponseKey(ResponseKey);
            if (fRCGrid.ClientResponse.StatusMessage.IndexOf(ResponseKeyValSep) == -1)
                fRCGrid.ClientResponse.StatusMessage = string.Empty;
            if (RCCoreLib.Assigned(fRCGrid.ClientResponse.StatusMessage.Trim()))
                fRCGrid.ClientResponse.StatusMessage = fRCGrid.ClientResponse.StatusMessage + ArgSeperator;
            fRCGrid.ClientResponse.StatusMessage = fRCGrid.ClientResponse.StatusMessage + ResponseKey + ResponseKeyValSep + ResponseVal;
        }

        /// <summary>
        /// Appends the handler-supplied columns to band 0.
        /// </summary>
        private void CreateEventResultColumns(ColumnsEventArgs cea)
        {
            foreach (UltraGridColumn ugc in cea.Columns)
            {
                fRCGrid.Bands[0].Columns.Add(ugc);
            }
        }

        /// <summary>
        /// True only when every grid column key, compared in upper case, is among the
        /// comma-separated DataKeyField names; a grid without columns gives true.
        /// </summary>
        private bool ValidateDataKeyFields()
        {
            bool result = true;
            List<string> DataKeyList = new List<string>();
            DataKeyList.AddRange(fRCGrid.DataKeyField.ToUpper().Split(','));
            foreach (UltraGridColumn ugc in fRCGrid.Columns)
            {
                if (DataKeyList.IndexOf(ugc.Key.ToUpper()) == -1)
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Used only when there is no row template and DB access needs editors. Each created editor
        /// is added to this control, and the matching column becomes Custom with EditorControlID
        /// set to the editor's UniqueID. The column is found by ColumnName or POPKey and must
        /// exist.
        /// </summary>
        private void PrepareCustomEditors()
        {
            if (RowEditingTemplatesExist())
                return;
            if (!DBAccessRequiresEditor())
                return;
            foreach (NECOPOP pop in fGridColumnsPOPs)
            {
                System.Web.UI.Control ctr = RCGridStatic.CreateEditor(false, Page, JSObjName(), InputColumnsPOPs, GridColumnsPOPs, pop, LBEX);
                if (RCCoreLib.Assigned(ctr))
                {
                    Controls.Add(ctr);
                    string key = RCCoreLib.Assigned(pop.ColumnName) ? pop.ColumnName : pop.POPKey;
                    UltraGridColumn ugc = fRCGrid.Bands[0].Columns.FromKey(key);
                    ugc.EditorControlID = ctr.UniqueID;
                    ugc.Type = Infragistics.WebUI.UltraWebGrid.ColumnType.Custom;
                }
            }
        }

        /// <summary>
        /// Client mode sets a custom double-click handler and registers a key handler script;
        /// server mode wires the grid's DblClick to SelectedRowValues; other values do nothing.
        /// </summary>
        private void AssignCustomJSEvents()
        {
            switch (EventOnDblClickEnter)
            {
                case RCGridEventOnDblClickEnter.gceClient:
                    {
                        if (RCCoreLib.Assigned(ClientEventJSOnDblClickEnter))
                            fRCGrid.DisplayLayout.ClientSideEvents.DblClickHandler = ClientEventJSOnDblClickEnter;
                        if (RCCoreLib.Assigned(ClientEventJSKeydownHandler))
                        {
                            string jsCustomKey = JSObjName() + ".CustomJSKeyHandler('" + ClientEventJSKeydownHandler + "');";
                            RCWEBCoreLib.RegisterStartupScript(this, JSObjName() + "CustomKeyHndJS", jsCustomKey);
                        }
                        break;
                    }
                case RCGridEventOnDblClickEnter.gceServer:
                    {
                        fRCGrid.DblClick += new ClickEventHandler(fRCGrid_DblClick);
                        break;
                    }
            }
        }

        string fClientEventJSOnDblClickEnter = "";
        string fClientEventJSKeydownHandler = "";
        string fFieldListOnDblClick = "";

        /// <summary>
        /// Kept in ViewState, unlike the script strings below, which are plain fields.
        /// </summary>
        [DefaultValue(RCGridEventOnDblClickEnter.gceNone)]
        [DorlevelCategory]
        public RCGridEventOnDblClickEnter EventOnDblClickEnter
        {
            get
            {
                return RCWEBCoreLib.GetValue<RCGridEventOnDblClickEnter>(ViewState, "EventOnDblClickEnter");
            }
            set
            {
                ViewState.Add("EventOnDblClickEnter", value);
            }
        }

        [DorlevelCategory]
        [DefaultValue("")]
        public string ClientEventJSOnDblClickEnter
        {
            get
            {
                return fClientEventJSOnDblClickEnter;
            }
            set
            {
                fClientEventJSOnDblClickEnter = value;
            }
        }

        [DorlevelCategory]
        [DefaultValue("")]
        public string ClientEventJSKeydownHandler
        {
            get
            {
                return fClientEventJSKeydownHandler;
            }
            set
            {
                fClientEventJSKeydownHandler = value;
            }
        }

        /// <summary>
        /// Sent with ReturnFldNameOnClientDblClick to the client's SetReturnOptions by
        /// SetJSObjOptions.
        /// </summary>
        [DefaultValue("")]
        [DorlevelCategory]
        public string FieldListOnDblClick
        {
            get
            {
                return fFieldListOnDblClick;
            }
            set
            {
                fFieldListOnDblClick = value;
            }
        }
            
        /// <summary>
        /// Parses the XML kept in a cell, with XmlResolver null so no external resources are
        /// resolved, and returns the inner text of the first element with that name at any depth,
        /// or an empty string when there is none. Malformed XML makes LoadXml throw.
        /// </summary>
        private string GetExpressionXMLNodeValue(string xml, string nodeName)
        {            
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);

            XmlNode nd = doc.SelectSingleNode("//" + nodeName);
            if (RCCoreLib.NotAssigned(nd))
                return "";
            return nd.InnerText;
        }

        /// <summary>
        /// Rewrites an action cell from its XML, kept in cell.Tag. Button actions show the Text
        /// node. Hyperlinks get Text, a target prefix plus NavigateUrl, and a title from the
        /// language resource or the header title. Image buttons are rendered to HTML whose click
        /// posts back to this control with "POPKey:CommandName", and the appended "return false"
        /// stops the default click action.
        /// </summary>
        private void InitializePopObjects(UltraGridCell cell, NECOPOPForActions pop)
        {
            string po = cell.Tag.ToString();
            List<LanguageResource> langResources = new List<LanguageResource>();
            if (pop is NECOPOPBaseButtonAction)
                cell.Text = GetExpressionXMLNodeValue(po, "Text");

            if (pop.GetType() == typeof(NECOPOPHyperlinkAction))
            {
                NECOPOPHyperlinkAction popLink = (NECOPOPHyperlinkAction)pop;
                cell.Text = GetExpressionXMLNodeValue(po, "Text");
                cell.TargetURL = RCWCCommon.ToHREFTargetString(((pop as NECOPOPHyperlinkAction).Target), popLink.CustomWinName) + GetExpressionXMLNodeValue(po, "NavigateUrl");
                langResources.Add(pop.LanguageResource);
                string[] toolTips = Dorlevel.Core.LanguageContext.GetResources(GetCurrentLogonDetail(), langResources);
                if (toolTips.Length > 0)
                    cell.Title = toolTips[0];
                else
                    cell.Title = cell.Column.Header.Title;
            }
            if (pop.GetType() == typeof(NECOPOPImgButtonAction))
            {
                RCBasicImgButton ibtn = new RCBasicImgButton();
                ibtn.ImageUrl = RCWEBCoreLib.ResolveUrl(this, "~/" + GetExpressionXMLNodeValue(po, "ImageUrl"));
                langResources.Add(pop.LanguageResource);
                string[] toolTips = Dorlevel.Core.LanguageContext.GetResources(GetCurrentLogonDetail(), langResources);
                if (toolTips.Length > 0)
                    ibtn.ToolTip = toolTips[0];
                else
                    ibtn.ToolTip = cell.Column.Header.Title;

                string actionStr = pop.POPKey + ":" + GetExpressionXMLNodeValue(po, "CommandName");
                System.Web.UI.PostBackOptions options = new System.Web.UI.PostBackOptions(this, actionStr);
                options.RequiresJavaScriptProtocol = true;
                options.PerformValidation = false;

                ibtn.OnClientClick = this.Page.ClientScript.GetPostBackEventReference(options, false);
                ibtn.CausesValidation = false;
                ibtn.OnClientClick = ibtn.OnClientClick + "; return false;";
                ibtn.Style.Add("cursor", "pointer");
                cell.Value = RCWCCommon.RenderControlContent(ibtn);                                
            }
        }

        private void RCGrid_InitializeDataSource(object sender, UltraGridEventArgs e)
        {

        }

        /// <summary>
        /// Sets paging, DB hooks and client events, numbers rows by data source, and gives string
        /// columns in band 0 Like as their default filter operator. A double-click hook is set only
        /// when updates are allowed.
        /// </summary>
        private void RCGrid_InitializeLayout(object sender, LayoutEventArgs e)
        {
            BaseInitializationOptions();
            InitializePagerOptions();
            InitializeDBOptions();
            
            fRCGrid.DisplayLayout.ClientSideEvents.AfterXmlHttpResponseProcessed = JSObjName() + ".RCGrid_AfterXmlHttpResponseProcessed";
            fRCGrid.DisplayLayout.ClientSideEvents.BeforeExitEditModeHandler = JSObjName() + ".RCGrid_BeforeExitEditMode";
            if (AllowUpdate)
                fRCGrid.DisplayLayout.ClientSideEvents.DblClickHandler = JSObjName() + ".RCGrid_DblClick";

            fRCGrid.DisplayLayout.AllowRowNumberingDefault = RowNumbering.ByDataSource;

            foreach (UltraGridColumn col in e.Layout.Bands[0].Columns)
            {
                if (col.DataType.Equals("System.String"))
                {
                    col.FilterOperatorDefaultValue = Infragistics.WebUI.UltraWebGrid.FilterComparisionOperator.Like;
                }
            }
        }

        /// <summary>
        /// Only a script-API request whose data equals NEWREC is answered, with the new-record
        /// defaults.
        /// </summary>
        private void RCGrid_XmlHTTPRequest(object sender, XmlHTTPRequestEventArgs e)
        {
            if ((e.Type == XmlHTTPRequestType.JScriptAPI) && (e.Data.ToString() == CONST_NEWREC))
                DoSendNewRecordValues();
        }

        /// <summary>
        /// After a column move, sends the client the column keys in their new order, joined by
        /// ColumnListSeperator.
        /// </summary>
        private void RCGrid_ColumnMove(object sender, Infragistics.WebUI.UltraWebGrid.ColumnEventArgs e)
        {
            string lst = "";
            foreach (UltraGridColumn ugc in fRCGrid.Columns)
            {
                lst = RCWCCommon.AddSfxStr(lst, ColumnListSeperator) + ugc.Key;
            }
            string initJS = JSObjName() + ".SetColumnVisibleOrderList('" + lst + "');";
            RCWEBCoreLib.RegisterStartupScript(this, "ColListJs", initJS);
        }

        private void RCGrid_DataBinding(object sender, EventArgs e)        
        {            
        }

        #region Click Cell Button
        [Serializable]
        public delegate void ClickCellButtonHandler(object sender, Infragistics.WebUI.UltraWebGrid.CellEventArgs cellArgs, System.Web.UI.WebControls.CommandEventArgs cmdArgs);

        ClickCellButtonHandler fClickCellButton = null;

        [DorlevelCategory]
        public event ClickCellButtonHandler ClickCellButton
        {
            add
            {
                fClickCellButton += value;
            }
            remove
            {
                fClickCellButton -= value;
            }
        }

        /// <summary>
        /// Raised only when handlers exist. The command name is read from the cell's XML tag and
        /// the argument is null.
        /// </summary>
        private void fRCGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            if (RCCoreLib.NotAssigned(fClickCellButton))
                return;
            CommandEventArgs ceArgs = new CommandEventArgs(GetExpressionXMLNodeValue(e.Cell.Tag.ToString(), "CommandName"), null);
            fClickCellButton(this, e, ceArgs);
        }
        #endregion

        /// <summary>
        /// For each action POP, the cell's XML value is first copied to Tag, because
        /// InitializePopObjects overwrites the value while clicks later need the XML. Cells with
        /// int, double, short or byte data are then right-aligned.
        /// </summary>
        private void fRCGrid_InitializeRow(object sender, Infragistics.WebUI.UltraWebGrid.RowEventArgs e)
        {
            IEnumerable<NECOPOPForActions> APOPList = fGridColumnsPOPs.OfType<NECOPOPForActions>();
            foreach (NECOPOPForActions pop in APOPList)
            {
                UltraGridCell cell = e.Row.Cells.FromKey(pop.ColumnName);
                if (RCCoreLib.Assigned(cell) && RCCoreLib.Assigned(cell.Value))
                {
                    cell.Tag = cell.Value;
                    cell.Style.HorizontalAlign = HorizontalAlign.Center;
                    InitializePopObjects(cell, pop);
                }                
            }

            // Numerik Kolonlar center yerine sagdan hizala
            foreach (UltraGridCell cell in e.Row.Cells)
            {
                if (RCCoreLib.isInList(cell.Column.DataType, typeof(int).ToString(), typeof(double).ToString(), typeof(short).ToString(), typeof(int).ToString(), typeof(byte).ToString()))
                    cell.Style.HorizontalAlign = HorizontalAlign.Right;
            }            
        }

        /// <summary>
        /// On the first request columns are always built and the link script prepared. On postbacks
        /// columns are built only when the grid has none.
        /// </summary>
        private void PrepareColumns()
        {
            if (!Page.IsPostBack)
            {
                CreateColumns();
                ChangeLinks(true);
            }
            else
                if (Page.IsPostBack)
            {
                if (fRCGrid.Columns.Count == 0)
                {
                    CreateColumns();
                }
            }
        }


        /// <summary>
        /// Order matters: templates are created first because PrepareCustomEditors does nothing
        /// once a template exists, and templates are bound before data binding. Binding runs
        /// automatically unless ManualBinding is set and no data has been retrieved yet.
        /// </summary>
        private void PrepareLoad()
        {
            CheckTemplates();
            PrepareCustomEditors();
            BindRowTemplate();
            if (!fManualBinding || DataRetrieved)
                Internal_Databind();
        }

        /// <summary>
        /// Reads the operation written by the client into the hidden field registered in
        /// InitializeCommonEvents; empty on the first request or when the field is missing.
        /// </summary>
        private string CurrentEvent()
        {
            if (!Page.IsPostBack)
                return "";
            if (Page.Request[GetClientID() + OprCompSfx] == null)
                return "";
            return Page.Request[GetClientID() + OprCompSfx];
        }

        //Select Record
        void fRCGrid_DblClick(object sender, Infragistics.WebUI.UltraWebGrid.ClickEventArgs e)
        {
            // Needs a subscriber and a clicked row. After raising SelectedRowValues, the current
            // page is bound again.
            if (RCCoreLib.NotAssigned(SelectedRowValues))
                return;
            if (RCCoreLib.NotAssigned(e.Row))
                return;
            RCGridClickEventArgs arg = new RCGridClickEventArgs(this, e.Row);
            SelectedRowValues(arg);
            RefreshPaging();
        }

        bool fReturnFldNameOnClientDblClick = false;

        [DorlevelCategory]
        [DefaultValue(false)]
        public bool ReturnFldNameOnClientDblClick
        {
            get
            {
                return fReturnFldNameOnClientDblClick;
            }
            set
            {
                fReturnFldNameOnClientDblClick = value;
            }
        }

        /// <summary>
        /// Signature of SelectedRowValues, raised on a server-side double-click with the clicked
        /// row.
        /// </summary>
        [Serializable]
        public delegate void SelectedRowValuesHandler(RCGridClickEventArgs e);

        [DorlevelCategory]
        public event SelectedRowValuesHandler SelectedRowValues;

        #region JS
        /// <summary>
        /// Registers the JS object and its constants only when the grid POP list exists.
        /// </summary>
        private void SetJS()
        {
            if (RCCoreLib.Assigned(fGridColumnsPOPs))
            {
                CreateRegisterJSObj();
                RegJSObjConsts();
            }
        }

        /// <summary>
        /// Registers one startup script holding the double-click return options and the multi-view
        /// parameters, skipped when both are empty.
        /// </summary>
        private void SetJSObjOptions()
        {
            string result = "";
            if (RCCoreLib.Assigned(fFieldListOnDblClick))
            {
                result = JSObjName() + ".SetReturnOptions('" + fFieldListOnDblClick + "'," + fReturnFldNameOnClientDblClick.ToString().ToLower() + ");";
            }

            result = AddJSObjTemplateVars(result);

            if (RCCoreLib.Assigned(result.Trim()))
                RCWEBCoreLib.RegisterStartupScript(this, JSObjName() + "JSObjOptions", result);
        }
        #endregion
        
        /// <summary>
        /// Wires the grid events and, outside design mode, registers the hidden operation field
        /// that CurrentEvent reads.
        /// </summary>
        private void InitializeCommonEvents()
        {
            fRCGrid.InitializeDataSource += new InitializeDataSourceEventHandler(RCGrid_InitializeDataSource);
            fRCGrid.InitializeLayout += new InitializeLayoutEventHandler(RCGrid_InitializeLayout);
            fRCGrid.XmlHTTPRequest += new XmlHTTPRequestEventHandler(RCGrid_XmlHTTPRequest);
            fRCGrid.ColumnMove += new ColumnMoveEventHandler(RCGrid_ColumnMove);
            fRCGrid.InitializeRow += new InitializeRowEventHandler(fRCGrid_InitializeRow);
            fRCGrid.DataBound += new EventHandler(fRCGrid_DataBound);
            fRCGrid.ClickCellButton += new ClickCellButtonEventHandler(fRCGrid_ClickCellButton);
            fRCGrid.DataBinding += new EventHandler(RCGrid_DataBinding);
            if (!this.DesignMode)
                Page.ClientScript.RegisterHiddenField(GetClientID() + OprCompSfx, "");
        }


        /// <summary>
        /// For input POPs with validations: under e-mail validation each non-null cell links to its
        /// own value, and under URL validation to the value prefixed with "@". OnAfterDataBound
        /// then receives the grid rows.
        /// </summary>
        void fRCGrid_DataBound(object sender, EventArgs e)
        {
            if (RCCoreLib.NotAssigned(fGridColumnsPOPs))
                return;
            foreach (NECOPOPForInput pop in fGridColumnsPOPs.OfType<NECOPOPForInput>())
            {
                IEnumerable<POPValidationData> PVDEMails = pop.ValidationList.OfType<POPValidationData>();
                if (PVDEMails.Count() > 0)
                {
                    IEnumerable<POPValidationData> PVDEMail = PVDEMails.Where((POPValidationData p) => { return p.Validation is POPEMailValidation; });
                    if (PVDEMail.Count() > 0)
                    {
                        UltraGridColumn col = fRCGrid.Columns.FromKey(pop.ColumnName);
                        if (RCCoreLib.Assigned(col))
                        {
                            for (int i = 0; i < fRCGrid.Rows.Count; i++)
                            {
                                UltraGridCell cell = fRCGrid.Rows[i].Cells[col.Index];
                                if (RCCoreLib.Assigned(cell.Value))
                                {
                                    cell.TargetURL = cell.Value.ToString();
                                }
                            }
                        }
                    }
                    IEnumerable<POPValidationData> PVDURLs = PVDEMails.Where((POPValidationData p) => { return p.Validation is POPURLValidation; });                
                    if (PVDURLs.Count() > 0)
                    {
                        UltraGridColumn col = fRCGrid.Columns.FromKey(pop.ColumnName);
                        if (RCCoreLib.Assigned(col))
                        {
                            for (int i = 0; i < fRCGrid.Rows.Count; i++)
                            {
                                UltraGridCell cell = fRCGrid.Rows[i].Cells[col.Index];
                                if (RCCoreLib.Assigned(cell.Value))
                                {
                                    cell.TargetURL = @"@" + cell.Value.ToString();
                                }
                            }
                        }
                    }
                }
            }
            if (RCCoreLib.Assigned(fOnAfterDataBound))
                fOnAfterDataBound(fRCGrid.Rows);
        }
        
        #region Event Declarations
        /// <summary>
        /// Public add and remove accessors over the private delegate fields, which CreateColumns,
        /// SetColumnDefaultWidthByDataType and fRCGrid_DataBound invoke.
        /// </summary>
        [Dorlevel.Core.DorlevelCategory]
        public event OnColumnAddEvent OnBeforeAddColumns
        {
            add
            {
                fOnBeforeAddColumns += value;
            }
            remove
            {
                fOnBeforeAddColumns -= value;
            }
        }

        [Dorlevel.Core.DorlevelCategory]
        public event OnColumnSizeEvent OnColumnSize
        {
            add
            {
                fOnColumnSize += value;
            }
            remove
            {
                fOnColumnSize -= value;
            }
        }
        
        [Dorlevel.Core.DorlevelCategory]
        public event OnColumnAddEvent OnAfterAddColumns
        {
            add
            {
                fOnAfterAddColumns += value;
            }
            remove
            {
                fOnAfterAddColumns -= value;
            }
        }

        [Dorlevel.Core.DorlevelCategory]
        public event OnAfterDataBoundEvent OnAfterDataBound
        {
            add
            {
                fOnAfterDataBound += value;
            }
            remove
            {
                fOnAfterDataBound -= value;
            }
        }

        [Dorlevel.Core.DorlevelCategory]
        public event OnColumnCaptionEvent OnColumnCaption
        {
            add
            {
                fOnColumnCaption += value;
            }
            remove
            {
                fOnColumnCaption -= value;
            }
        }
        
        [Dorlevel.Core.DorlevelCategory]
        public event OnColumnVisibleEvent OnColumnVisible
        {
            add
            {
                fOnColumnVisible += value;
            }
            remove
            {
                fOnColumnVisible -= value;
            }
        }
        #endregion

        #region RegisterJS
        /// <summary>
        /// Joins the DB, paging and template constants into one startup script keyed per JS object.
        /// </summary>
        private void RegJSObjConsts()
        {
            string result = AddJSObjDBConsts();
            result = AddJSObjPagingConsts(result);
            result = AddJSObjTemplateConsts(result);
            RCWEBCoreLib.RegisterStartupScript(this, JSObjName() + "JS", result);
        }
        #endregion
        #endregion

        #region Events
        /// <summary>
        /// Registers a script that points window._igtbl_thisForm at the first form when it is not
        /// already set.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            string fixForm = "if (!window._igtbl_thisForm){window._igtbl_thisForm=document.forms[0];}";
            RCWEBCoreLib.RegisterStartupScript(this, "gridFixForm", fixForm);
        }
        #endregion

        #region Initialization       
        /// <summary>
        /// Resolves the data source on every request, but builds the hidden POP list only on the
        /// first one.
        /// </summary>
        protected override void DoInitializeObjects()
        {
            AssignDatasource();
            if (!Page.IsPostBack)
            {
                if (RCCoreLib.Assigned(fGridColumnsPOPs))
                    CreateHiddenColumnPOPList();
            }
        }

        /// <summary>
        /// Switches the grid to XML browser mode and XML load-on-demand.
        /// </summary>
        protected override void SetGridBrwLoadOnDemandType()
        {
            fRCGrid.Browser = BrowserLevel.Xml;
            fRCGrid.DisplayLayout.LoadOnDemand = Infragistics.WebUI.UltraWebGrid.LoadOnDemand.Xml;
        }
        #endregion

        #region Control preparation
        /// <summary>
        /// Nothing beyond script setup runs until data is assigned. Filters and sorts are applied
        /// before PrepareLoad so BindPage sees them.
        /// </summary>
        protected override void PrepareControl()
        {
            SetJS();
            AssignCustomJSEvents();
            if (DataAssigned())
            {
                PrepareColumns();
                CreatePagerPanel();
                SetPageSize();
                ApplyCustomFilter();
                ApplyCustomSort();
                PrepareLoad();
                SetJSObjOptions();
            }
        }

        /// <summary>
        /// Design mode stops after the base wiring. Both the template layout and the main layout
        /// handlers subscribe to InitializeLayout.
        /// </summary>
        protected override void InitializeGridEvents()
        {
            base.InitializeGridEvents();
            if (this.DesignMode)
                return;
            InitializeCommonEvents();
            InitializePagingEvents();
            InitializeSortEvents();
            InitializeFilterEvents();
            InitializeGridDBEvents();
            InitializeTemplateEvents();
        }

        /// <summary>
        /// The page must implement IBusinessControlContainer, or an error is raised before the
        /// logon detail is read.
        /// </summary>
        protected Dorlevel.Database.LogonDetail GetCurrentLogonDetail()
        {
            RCCoreLib.RaiseErrByCondition(!(RCWEBCoreLib.AsRCPage(this.Page) is IBusinessControlContainer),
                                "The container of quick input editor must be implement IBusinessControlContainer interface.");
            return ((IBusinessControlContainer)RCWEBCoreLib.AsRCPage(this.Page)).LogonDetail;
        }
        #endregion

        #region Event Declarations
        /// <summary>
        /// Backing delegates for the public events; each stays null until a handler is added.
        /// </summary>
        OnColumnAddEvent fOnBeforeAddColumns = null;

        OnAfterDataBoundEvent fOnAfterDataBound = null;

        OnColumnSizeEvent fOnColumnSize = null;

        OnColumnAddEvent fOnAfterAddColumns = null;

        OnColumnCaptionEvent fOnColumnCaption = null;

        OnColumnVisibleEvent fOnColumnVisible = null;
        #endregion

        #region Roll Back to Custom Paging
        /// <summary>
        /// Suffixes of the hidden fields and response keys the client uses; they are sent to the
        /// client in AddJSObjPagingConsts.
        /// </summary>
        private const string PagingCompSfx = "PgInf";
        private const string PagingHdnFldSfx = "PgHdn";

        /// <summary>
        /// Starts at 1 and takes the data source's page size in SetPageSize; sent to the client as
        /// CONST_PageSize.
        /// </summary>
        private int fPageSize = 1;
        private string fChangeLinksScript = "";
        private const string PagingPKVals = "PKVals";
        private const string PagingPOSStat = "PgPos";

        private const string CONST_SORTLIST = "SortList";
        private const string CONST_CUSTOMSORT = "CustomSort";
        private const string CONST_CUSTOMFILTER = "CustomFilter";

        /// <summary>
        /// Operation names the client writes into the hidden operation field; handlers compare
        /// CurrentEvent against them.
        /// </summary>
        private const string CONST_OPR_PAGE = "PAGING";
        private const string CONST_OPR_FILTER = "FILTER";
        private const string CONST_OPR_SORT = "SORT";
        private const string CONST_OPR_DBOPR = "DBOPR";

        private const string OprCompSfx = "OprInf";

        /// <summary>
        /// Sends the paging constants, navigation names, field suffixes and border width to the
        /// client object as assignments.
        /// </summary>
        private string AddJSObjPagingConsts(string JS)
        {
            return JS +
                            JSObjName() + ".CONST_PageSize='" + fPageSize.ToString() + "';" +
                            JSObjName() + ".CONST_OPR_PAGE='" + CONST_OPR_PAGE + "';" +
                            JSObjName() + ".CONST_OPR_FILTER='" + CONST_OPR_FILTER + "';" +
                            JSObjName() + ".CONST_OPR_SORT='" + CONST_OPR_SORT + "';" +
                            JSObjName() + ".CONST_OPR_DBOPR ='" + CONST_OPR_DBOPR + "';" +
                            JSObjName() + ".CONST_FIRST='" + RCGridNavigation.rcnFirst.ToString()
                                                    + "';" +
                            JSObjName() + ".CONST_PRIOR='" + RCGridNavigation.rcnPrior.ToString()
                                                    + "';" +
                            JSObjName() + ".CONST_NEXT='" + RCGridNavigation.rcnNext.ToString()
                                                    + "';" +
                            JSObjName() + ".CONST_LAST='" + RCGridNavigation.rcnLast.ToString()
                                                    + "';" +
                            JSObjName() + ".CONST_PagingCompSfx='" + PagingCompSfx + "';" +
                            JSObjName() + ".CONST_OprCompSfx='" + OprCompSfx + "';" +
                            JSObjName() + ".CONST_PagingHdnFldSfx='" + PagingHdnFldSfx + "';" +
                            JSObjName() + ".CONST_PagingPKVals='" + PagingPKVals + "';" +
                            JSObjName() + ".CONST_PagingPOSStat='" + PagingPOSStat + "';" +
                            JSObjName() + ".CONST_BORDERW=" + BorderWidthPX.ToString() + ";";
        }

        /// <summary>
        /// Only stores the link script and only when paging is allowed; RegisterChangeLinks emits
        /// it later.
        /// </summary>
        private void ChangeLinks(bool resetPaging)
        {
            if (!AllowPaging)
                return;
            fChangeLinksScript = JSObjName() + ".ChangeLinks();";
        }

        /// <summary>
        /// Registers the stored link script once it holds text.
        /// </summary>
        private void RegisterChangeLinks()
        {
            if (RCCoreLib.Assigned(fChangeLinksScript.Trim()))
            {
                RCWEBCoreLib.RegisterStartupScript(this, JSObjName() + "ChPgLinks", fChangeLinksScript);
            }
        }

        /// <summary>
        /// Only flat grids take their page size from the data source.
        /// </summary>
        private void SetPageSize()
        {
            if (GridViewType == RCGridViewtype.rgvtFlat)
            {
                fPageSize = fFlatDS.PageSize;
                fRCGrid.DisplayLayout.RowsRange = -1;// This fixes grid inconsistency on second page problem
            }
        }

        //Paging Panel
        private void CreatePagerPanel()
        {
            // Adds a centered panel with the ID of the grid plus "_pager" as a new row of
            // OrientationTable.
            if (!fAllowPaging)
                return;

            PagerPanel = new Panel();
            PagerPanel.ID = fRCGrid.ID + "_pager";
            PagerPanel.HorizontalAlign = HorizontalAlign.Center;
            PagerPanel.CssClass = "WebGridPagerPagerStyle";

            ASPTable.AddCell(ASPTable.AddRow(OrientationTable)).Controls.Add(PagerPanel);
        }

        Panel PagerPanel = null;
        
        //Paging by myself
        private void InitializePagerOptions()
        {
            // Custom paging follows AllowPaging, because pages are fetched by the data source
            // rather than sliced by the grid.
            fRCGrid.DisplayLayout.Pager.AllowCustomPaging = AllowPaging;
        }
        #endregion

        #region Paging Methods
        /// <summary>
        /// The two hidden fields hold paging information and the first and last row keys of the
        /// current page.
        /// </summary>
        private void InitializePagingEvents()
        {
            fRCGrid.PageIndexChanged += new PageIndexChangedEventHandler(RCGrid_PageIndexChanged);
            if (!this.DesignMode)
            {
                Page.ClientScript.RegisterHiddenField(GetClientID() + PagingCompSfx, "");
                Page.ClientScript.RegisterHiddenField(GetClientID() + PagingHdnFldSfx, "");
            }
        }

        //XMLHTTP First Bind or DBOperation After Bind
        private void BindToFirstPage()
        {
            // Despite its name it uses GetNavigationType, so a data source with a DAL processor
            // type and ROP guid rebinds the current position instead of the first page.
            ChangeLinks(true);
            BindPage(GetNavigationType());
        }

        //Postback - OnPageIndexChange
        private void RCGrid_PageIndexChanged(object sender, Infragistics.WebUI.UltraWebGrid.PageEventArgs e)
        {
            // Acts only for a paging postback. The new page index is parsed as a navigation value,
            // so the client sends the enum's number rather than a page number.
            if (CurrentEvent() != CONST_OPR_PAGE)
                return;            
            ChangeLinks(false);
            RCGridNavigation OprType = (RCGridNavigation)Enum.Parse(typeof(RCGridNavigation), e.NewPageIndex.ToString());
            BindPage(OprType);
        }
        
        /// <summary>
        /// The hidden value holds the first row's keys and the last row's keys separated by
        /// ResponseValueSep. A missing field returns false, and a value without the second part
        /// throws inside the try and also returns false.
        /// </summary>
        private bool GetPKValuesfromHdnInp(ref string PKVals, ref string PKValsLastRow)
        {
            PKVals = "";
            PKValsLastRow = "";
            try
            {
                string HdnVal = this.Page.Request[GetClientID() + PagingHdnFldSfx];
                if (RCCoreLib.NotAssigned(HdnVal))
                    return false;
                PKVals = HdnVal.Split(ResponseValueSep)[0];
                PKValsLastRow = HdnVal.Split(ResponseValueSep)[1];
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sends both key sets only on postbacks and only when both are present, joined by
        /// ResponseValueSep to match the split in GetPKValuesfromHdnInp.
        /// </summary>
        private void AddPKValuesToClientReponse(object PKVals, object PKValsLastRow)
        {            
            if (Page.IsPostBack && RCCoreLib.Assigned(PKVals) && RCCoreLib.Assigned(PKValsLastRow))
                AddClientResponse(PagingPKVals, PKVals.ToString() + ResponseValueSep + PKValsLastRow.ToString());
        }

        /// <summary>
        /// Sends the position as its enum number: through the XmlHttp response for async requests,
        /// or as a startup script on the first request; other postbacks send nothing.
        /// </summary>
        private void SetPGPosValueToHdnFld(PGPOSStat posStat)
        {
            string strPosStat = Convert.ToInt32(posStat).ToString();
            if (fRCGrid.IsXmlHttpRequest)
            {
                AddClientResponse(PagingPOSStat, strPosStat);
                return;
            }
            if ((!Page.IsPostBack) && (!IsPagingPostBack()))
            {
                string JS = JSObjName() + ".SetPGPosValue('" + strPosStat + "');";
                RCWEBCoreLib.RegisterStartupScript(this, JSObjName() + "PGPosVal", JS);
            }
        }

        /// <summary>
        /// Only the Normal state (data opened or selected) sends the first and last row keys to the client and marks
        /// DataRetrieved. Paging postbacks skip the link script.
        /// </summary>
        void fFlatDS_PageChange(Dorlevel.Database.RCDataState currentState, DataTable dataTable)
        {
            if (RCCoreLib.Assigned(dataTable))
            {
                if (currentState == RCDataState.Normal)
                {
                    // Key values come from the data table's extended properties and go to the
                    // client, which posts them back in the hidden field for the next Prior, Next
                    // or Current request.
                    AddPKValuesToClientReponse(dataTable.ExtendedProperties["__$RCDMPKVALUES__"], dataTable.ExtendedProperties["__$RCDMPKVALUESLAST__"]);
                    DataRetrieved = true;
                    if (!IsPagingPostBack())
                        RegisterChangeLinks();
                }
            }            
        }

        /// <summary>
        /// First and Last also send BOF or EOF to the client. Prior continues from the first row's
        /// keys and Next from the last row's keys. Current searches for the first row's keys.
        /// Without posted keys each falls back to plain navigation. The applied filter and sort are
        /// passed every time, and IsBound is set afterwards.
        /// </summary>
        private void BindPage(RCGridNavigation OprType)
        {
            string PKVals = "";
            string PKValsLastRow = "";
            switch (OprType)
            {
                case RCGridNavigation.rcnFirst:
                    SetPGPosValueToHdnFld(PGPOSStat.ppBOF);
                    fFlatDS.Prepare(DBNavigation.First, AppliedFilter, AppliedSort);
                    break;
                case RCGridNavigation.rcnPrior:
                    if (GetPKValuesfromHdnInp(ref PKVals, ref PKValsLastRow))
                        fFlatDS.Prepare(DBNavigation.Prior, DALUtils.DeSerializePKValuesAsArray(this, PKVals), AppliedFilter, AppliedSort);
                    else
                        fFlatDS.Prepare(DBNavigation.Prior, AppliedFilter, AppliedSort);
                    break;
                case RCGridNavigation.rcnNext:
                    if (GetPKValuesfromHdnInp(ref PKVals, ref PKValsLastRow))
                        fFlatDS.Prepare(DBNavigation.Next, DALUtils.DeSerializePKValuesAsArray(this, PKValsLastRow), AppliedFilter, AppliedSort);
                    else
                        fFlatDS.Prepare(DBNavigation.Next, AppliedFilter, AppliedSort);
                    break;
                case RCGridNavigation.rcnLast:
                    SetPGPosValueToHdnFld(PGPOSStat.ppEOF);
                    fFlatDS.Prepare(DBNavigation.Last, AppliedFilter, AppliedSort);
                    break;
                case RCGridNavigation.rcnCurrent:
                    if (GetPKValuesfromHdnInp(ref PKVals, ref PKValsLastRow))
                        fFlatDS.Prepare(DBNavigation.FindKey, DALUtils.DeSerializePKValuesAsArray(this, PKVals), AppliedFilter, AppliedSort);
                    else
                        fFlatDS.Prepare(GetDBNavigationType(), AppliedFilter, AppliedSort);
                    break;
            }
            IsBound = true;
        }

        /// <summary>
        /// A postback counts as paging when the event target starts with the grid's UniqueID.
        /// </summary>
        private bool IsPagingPostBack()
        {
            return Page.IsPostBack && Page.Request["__EVENTTARGET"].StartsWith(fRCGrid.UniqueID);
        }

        /// <summary>
        /// Rebinds at the current navigation position, then registers the link script right away.
        /// </summary>
        private void RefreshPaging()
        {
            BindPage(GetNavigationType());
            ChangeLinks(false);
            RegisterChangeLinks();
        }

        /// <summary>
        /// Not persisted; Internal_Databind resets it after one forced bind from the start page.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public bool ForceBindToFirstPage
        {
            get
            {
                return fForceBindtoFirstPage;
            }
            set
            {
                fForceBindtoFirstPage = value;
            }
        }

        bool fForceBindtoFirstPage = false;

        /// <summary>
        /// Kept in ViewState; set by every BindPage so later postbacks refresh instead of rebinding
        /// from the start page.
        /// </summary>
        [Browsable(false)]
        public bool IsBound
        {
            get
            {
                return RCWEBCoreLib.GetValue<bool>(ViewState, "IsBound");
            }
            set
            {
                ViewState.Add("IsBound", value);
            }
        }

        /// <summary>
        /// A plain field, so a value set in code must be set again on each request.
        /// </summary>
        [DefaultValue(true)]
        [DorlevelCategory]
        public bool AllowPaging
        {
            get
            {
                return fAllowPaging;
            }
            set
            {
                fAllowPaging = value;
            }
        }

        bool fAllowPaging = true;
        #endregion

        #region IPostBackEventHandler Members
        /// <summary>
        /// Handles image-button postbacks whose argument is "POPKey:CommandName": "Pop1:Open"
        /// raises ClickCellButton with command name "Open" and argument "Pop1". Cell arguments are
        /// null here, and only the first two colon-separated parts are used.
        /// </summary>
        public void RaisePostBackEvent(string eventArgument)
        {
            if (RCCoreLib.NotAssigned(fClickCellButton))
                return;
            string[] requestSplits = eventArgument.Split(':');
            CommandEventArgs ceArgs = new CommandEventArgs(requestSplits[1], requestSplits[0]);
            fClickCellButton(this, null, ceArgs);
        }
        #endregion
    }        
}
