/*
 * Builds an HTML budget worksheet from an APFRegistrationDAL: a header with term columns, one row
 * per component with a cell per term and data type, a row-sum column, a footer of term totals, and
 * parent rows that add up their children. Set SheetTable and APFRegistrationInfo, then call
 * PrepareTable once. That call runs header, content, footer and roll-up in that fixed order.
 * Subclasses fill in the abstract and virtual hooks: cell widths, base indexes, letter and
 * data-type cells, extra rows. Shared Hashtables carry running sums from the row drawing to the
 * footer and to the sum cells.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Dorlevel.Core.RCCoreLib;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.UI.Budget
{
    public abstract class WorkSheetCreatorBase : IWorkSheetCreator
    {
        /// <summary>
        /// Provider whose columns are drawn. Together with each data type it forms the column keys
        /// used in every lookup table.
        /// </summary>
        protected ProviderType ProviderType;
        /// <summary>
        /// Data types shown per term, in column order. HasPriceRegistration and its siblings use
        /// Array.BinarySearch on this array, so it must be sorted by enum value and hold no
        /// duplicates.
        /// </summary>
        protected ProviderDataType[] PDTypes;
        /// <summary>
        /// Sums for the row being drawn, keyed by GetColumnsKey. InitSumValues resets them to zero
        /// for each editable row, and AddSumValueCell reads them.
        /// </summary>
        protected Hashtable FSumValueTable;
        /// <summary>
        /// First cell index of the numeric data cells in a component row. Supplied by the subclass.
        /// </summary>
        protected int FComponentCellBaseIndex;
        /// <summary>
        /// Index of the first component row in SheetTable. It is the upper limit of the parent
        /// search in PrepareRowSums.
        /// </summary>
        protected int EditableRowBaseIndex;
        private Hashtable _resultValuePropNames;
        private Hashtable _infoPropNames;
        private HtmlTable _sheetTable;
        private APFRegistrationDAL _pfRegistrationInfo;
        /// <summary>
        /// Totals over all GS component rows, per term and data type, keyed by GetTermSumKey.
        /// PrepareFooterRow reads them.
        /// </summary>
        protected Hashtable FTermSumValues = new Hashtable();
        /// <summary>
        /// One-based running number of the component row. It is shown in the index cell and goes up
        /// after each row.
        /// </summary>
        protected int ComponentCount = 1;

        protected int FLetterCellBaseIndex = 1;

        protected HtmlTableRow FLetterRow = new HtmlTableRow();
        protected HtmlTableRow FQPARow = new HtmlTableRow();
        protected HtmlTableRow FTermNameRow = new HtmlTableRow();
        protected HtmlTableRow FPTypeRow = new HtmlTableRow();
        protected RCNumericEdit FormerYearValTxt = null;
        /// <summary>
        /// Child list and type of each component, keyed by ComponentId. They are filled once per
        /// component, so duplicate ids make Hashtable.Add throw.
        /// </summary>
        public Hashtable ChildComponents = new Hashtable();
        public Hashtable ComponentTypes = new Hashtable();
        /// <summary>
        /// ComponentIds of depth-1 components drawn with write rights. GetTopItemsArray joins them.
        /// </summary>
        protected List<string> TopComponentsList = new List<string>();
        /// <summary>
        /// Lowest row index that PrepareRowSums treats as a possible child row.
        /// </summary>
        protected int PDTypeRowIndex = 2;

        /// <summary>
        /// The lookup tables are built before ProviderType is set. GetColumnsKey takes the provider
        /// as an argument, so the keys do not depend on this instance's provider.
        /// </summary>
        public WorkSheetCreatorBase()
        {
            InitializeInternalData();
        }

        public WorkSheetCreatorBase(ProviderType PType, ProviderDataType[] PDTypes)
        {
            InitializeInternalData();
            ProviderType = PType;
            this.PDTypes = PDTypes;
        }

        /// <summary>
        /// Needs at least one entry. Several ids are joined bare, as in "12,15", while a single id
        /// is quoted, as in "'12'".
        /// </summary>
        public string GetTopItemsArray()
        {
            return TopComponentsList.Count > 1 ? String.Join(",", TopComponentsList.ToArray()) : "'" + TopComponentsList[0] + "'";
        }

        /// <summary>
        /// The order matters. Sum tables and base indexes must exist before rows are drawn. The
        /// footer reads FTermSumValues filled during content drawing. The roll-up walks the rows
        /// already added. A second call would throw, because PrepareSumValuesTable adds the same
        /// keys again.
        /// </summary>
        public void PrepareTable()
        {
            InitializePrivateData();
            PrepareTableHeader();
            PrepareTableContent();
            PrepareFooterRow();
            PrepareCumulativeValues();
        }

        /// <summary>
        /// Maps a column key, such as "Actual&amp;AmountPD", to the ComponentInfoTable entry
        /// holding that column's provider info. Amount and price columns of a provider share one
        /// entry.
        /// </summary>
        private Hashtable GetInfoPropNames()
        {
            return new Hashtable()
                {
                    {this.GetColumnsKey(ProviderType.Actual,ProviderDataType.QuantityPD),"ActualQuantityInfo"},
                    {GetColumnsKey(ProviderType.Actual,ProviderDataType.AmountPD),"ActualAPInfo"},
                    {GetColumnsKey(ProviderType.Actual,ProviderDataType.PricePD),"ActualAPInfo"},
                    {GetColumnsKey(ProviderType.Actual,ProviderDataType.FXApportioned),"ActualFXAPInfo"},
                    {GetColumnsKey(ProviderType.Actual,ProviderDataType.FXAmountPD),"ActualFXAPInfo"},
                    {GetColumnsKey(ProviderType.Actual,ProviderDataType.FirmFXApportioned),"ActualFirmFXAPInfo"},
                    {GetColumnsKey(ProviderType.Actual,ProviderDataType.FirmFXAmountPD),"ActualFirmFXAPInfo"},
                    {GetColumnsKey(ProviderType.Plan,ProviderDataType.QuantityPD),"PlanQuantityInfo"},
                    {GetColumnsKey(ProviderType.Plan,ProviderDataType.AmountPD),"PlanAPInfo"},
                    {GetColumnsKey(ProviderType.Plan,ProviderDataType.PricePD),"PlanAPInfo"},
                    {GetColumnsKey(ProviderType.Estimate,ProviderDataType.QuantityPD),"EstimateQuantityInfo"},
                    {GetColumnsKey(ProviderType.Estimate,ProviderDataType.AmountPD),"EstimateAPInfo"},
                    {GetColumnsKey(ProviderType.Estimate,ProviderDataType.PricePD),"EstimateAPInfo"},
                    {GetColumnsKey(ProviderType.Estimate,ProviderDataType.FirmFXApportioned),"EstimateFirmFXAPInfo"},
                    {GetColumnsKey(ProviderType.Estimate,ProviderDataType.FirmFXAmountPD),"EstimateFirmFXAPInfo"}
               };
        }

        /// <summary>
        /// Maps a column key to the name of an APFRegistrationInfo property. AddInfoValueCell reads
        /// that property by reflection to get the stored term values. Plan has no FX keys here.
        /// </summary>
        private Hashtable GetResultValuesPropTable()
        {
            Hashtable ht = new Hashtable();
            ht = new Hashtable();
            ht.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.QuantityPD), "ActualQuantityValues");
            ht.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.AmountPD), "ActualAmountValues");
            ht.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.PricePD), "ActualPriceValues");
            ht.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FXApportioned), "ActualPriceValues");
            ht.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FXAmountPD), "ActualAmountValues");
            ht.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FirmFXApportioned), "ActualPriceValues");
            ht.Add(GetColumnsKey(ProviderType.Actual, ProviderDataType.FirmFXAmountPD), "ActualAmountValues");
            ht.Add(GetColumnsKey(ProviderType.Plan, ProviderDataType.QuantityPD), "PlanQuantityValues");
            ht.Add(GetColumnsKey(ProviderType.Plan, ProviderDataType.AmountPD), "PlanAmountValues");
            ht.Add(GetColumnsKey(ProviderType.Plan, ProviderDataType.PricePD), "PlanPriceValues");
            ht.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.QuantityPD), "EstimateQuantityValues");
            ht.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.AmountPD), "EstimateAmountValues");
            ht.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.PricePD), "EstimatePriceValues");
            ht.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.FirmFXAmountPD), "EstimateAmountValues");
            ht.Add(GetColumnsKey(ProviderType.Estimate, ProviderDataType.FirmFXApportioned), "EstimatePriceValues");

            return ht;
        }

        /// <summary>
        /// True when any price-like type (PricePD, FXApportioned, FirmFXApportioned) is present.
        /// These columns are averaged rather than summed.
        /// </summary>
        protected bool HasPriceRegistration()
        {
            return ((Array.BinarySearch(PDTypes, ProviderDataType.PricePD) >= 0 || Array.BinarySearch(PDTypes, ProviderDataType.FXApportioned) >= 0) ||
                    Array.BinarySearch(PDTypes, ProviderDataType.FirmFXApportioned) >= 0);
        }

        private bool HasAmountRegistration()
        {
            return ((Array.BinarySearch(PDTypes, ProviderDataType.AmountPD) >= 0 || Array.BinarySearch(PDTypes, ProviderDataType.FXAmountPD) >= 0) ||
                    Array.BinarySearch(PDTypes, ProviderDataType.FirmFXAmountPD) >= 0);
        }

        private bool HasQuantityRegistration()
        {
            return Array.BinarySearch(PDTypes, ProviderDataType.QuantityPD) >= 0;
        }

        virtual protected Double GetSumCellCaptionWidth()
        {
            return GetTermNameCellWidth();
        }

        virtual protected int GetSumCellCaptionColSpan()
        {
            return GetTermNameCellColSpan();
        }

        /// <summary>
        /// Only depth-1 components are recorded as top-level items.
        /// </summary>
        private void PrepareEditableRowSumValue(ComponentAPFRegistrationDAL FComponent)
        {
            if (FComponent.Depth == 1)
                TopComponentsList.Add(FComponent.ComponentId.ToString());
        }

        /// <summary>
        /// Walks the Terms cursor from the first term. For each term it adds a term-name cell and
        /// then lets the subclass add its letter and data-type cells. A final caption cell heads
        /// the row-sum column.
        /// </summary>
        private void PrepareColumnHeaders()
        {
            APFRegistrationInfo.Terms.MoveFirst();
            while (!APFRegistrationInfo.Terms.EOF)
            {
                FTermNameRow.Cells.Add(WorkSheetCellFactory.GetTermNameCell(APFRegistrationInfo.Terms.TermName,
                    APFRegistrationInfo.Terms.IncKeyNo, GetTermNameCellColSpan(), GetTermNameCellWidth()));

                PreparePDataAndLetterCells();

                PrepareColumnHeaderPerTerm();

                APFRegistrationInfo.Terms.MoveNext();
            }
            FTermNameRow.Cells.Add(WorkSheetCellFactory.GetTermNameCell(GetSumCellCaptionColSpan(), GetSumCellCaptionWidth()));
            DoAfterPrepareTermColumnHeaders();
        }

        /// <summary>
        /// At this point FSumValueTable is new and empty, so each key is added with a null value. A
        /// duplicate data type would make Add throw.
        /// </summary>
        private void PrepareSumValuesTable()
        {
            foreach (ProviderDataType PDType in PDTypes)
                FSumValueTable.Add(GetColumnsKey(ProviderType, PDType), FSumValueTable[GetColumnsKey(ProviderType, PDType)]);
        }

        /// <summary>
        /// The letter row goes in before the term-name row. The default DoAfterAddTermNameRow then
        /// appends the FQPARow as the third header row.
        /// </summary>
        private void PrepareTableHeader()
        {
            InitRows();
            PrepareColumnHeaders();
            SheetTable.Rows.Add(FLetterRow);
            SheetTable.Rows.Add(FTermNameRow);
            DoAfterAddTermNameRow();
        }

        private void InitializePrivateData()
        {
            FComponentCellBaseIndex = GetComponentCellBaseIndex();
            PrepareSumValuesTable();
            EditableRowBaseIndex = GetEditableRowBaseIndex();
        }

        protected abstract double GetTermNameCellWidth();

        protected abstract int GetTermNameCellColSpan();

        /// <summary>
        /// Sets every column sum of the current row to 0 before that row's terms are walked.
        /// </summary>
        private void InitSumValues()
        {
            foreach (ProviderDataType PDType in PDTypes)
                FSumValueTable[GetColumnsKey(ProviderType, PDType)] = 0;
        }

        /// <summary>
        /// Returns the first term entry whose TermNumber matches TermId. It returns null when none
        /// matches or when the provider info is not assigned.
        /// </summary>
        protected TermInfoDAL GetProviderTermInfoDAL(ComponentProviderInfoDAL FInfoDal, int TermId)
        {
            if (FInfoDal.Assigned())
                return FInfoDal.Terms.Where(TInfo => TInfo.TermNumber == TermId).FirstOrDefault();
            else
                return null;
        }

        /// <summary>
        /// Shows the stored value only when the term is fed by a manual provider. Otherwise the
        /// cell keeps the value it was created with.
        /// </summary>
        protected void DoForManualProvider(RCDBNumberLabel FNumberTxt, TermInfoDAL TInfo)
        {
            if (TInfo.DataProvider is ManualProviderInfoDAL)
                (FNumberTxt as RCDBLabel).SetValue((TInfo.DataProvider as ManualProviderInfoDAL).TermValue);
        }

        /// <summary>
        /// Writes the manual value into an edit box only when the term info exists, its provider
        /// type equals this column's type, and the component has no children.
        /// </summary>
        protected void DoForManualProvider(RCNumericEdit FNumberTxt, TermInfoDAL TInfo, ProviderDataType PDType, bool HasChild)
        {
            if (TInfo.Assigned() &&
                TInfo.DataProvider.GetDataType() == PDType &&
                !HasChild && TInfo.DataProvider is ManualProviderInfoDAL)
                FNumberTxt.SetValue((TInfo.DataProvider as ManualProviderInfoDAL).TermValue);
        }

        /// <summary>
        /// Concatenated without separators. For example, term 3, Plan and AmountPD give
        /// "3PlanAmountPD".
        /// </summary>
        protected string GetTermSumKey(int TermId, ProviderDataType PDType)
        {
            return TermId.ToString() + ProviderType.ToString() + PDType.ToString();
        }

        virtual protected string GetNumberCssClassName()
        {
            return "numtext";
        }

        /// <summary>
        /// Position of the newest row counted from the first component row.
        /// </summary>
        virtual protected int GetCrdntRowIndex()
        {
            return SheetTable.Rows.Count - EditableRowBaseIndex;
        }

        protected abstract int GetComponentCellBaseIndex();

        #region Add

        /// <summary>
        /// Adds one cell per data type for one term of a component row. The stored value comes from
        /// a reflected property laid out as Hashtable[ComponentId] → Hashtable[TermId]. It is 0
        /// when the component has no entry. While doing this, it adds to the row sum and, for GS
        /// rows, to the per-term footer totals.
        /// </summary>
        private void AddInfoValueCell(HtmlTableRow CRow, ComponentAPFRegistrationDAL FComponent, int TermId)
        {
            string ColKey = String.Empty;
            System.Reflection.PropertyInfo prprtMember = null;
            Hashtable ht = null;
            TermInfoDAL TInfo = null;
            HtmlTableCell SizedControl = null;
            RCDBNumberLabel DBNumberTextBox = null;
            Double Val = 0;

            foreach (ProviderDataType PDType in PDTypes)
            {
                ColKey = GetColumnsKey(ProviderType, PDType);

                // Reflection by name: the property named in ResultValuePropNames must exist on the
                // runtime type of APFRegistrationInfo.
                prprtMember = APFRegistrationInfo.GetType().GetProperty(ResultValuePropNames[ColKey].ToString());

                ht = ((prprtMember.GetValue(APFRegistrationInfo, null) as Hashtable)[FComponent.ComponentId] as Hashtable);
                TInfo = GetProviderTermInfoDAL(((APFRegistrationInfo.ComponentInfoTable[InfoPropNames[ColKey]
                    .ToString()] as Hashtable)[FComponent.ComponentId] as ComponentProviderInfoDAL), TermId);

                Val = ht.Assigned() ? Convert.ToDouble(ht[TermId]) : 0;

                DoBeforeAddNumericCell(CRow, FComponent, TermId);
                // The column position passed is relative to the first data cell. GS components get
                // the "numtext" class and all others get "disnumtext".
                SizedControl = WorkSheetCellFactory.GetNumericEditCell(FComponent,
                    TermId ,PDType, Val, CRow.Cells.Count - FComponentCellBaseIndex, TInfo, ComponentCount
                    , HasQuantityRegistration(), HasAmountRegistration(), HasPriceRegistration()
                    , (FComponent.ComponentGSType == ComponentType.GS_ComponentType) ? "numtext" : "disnumtext"
                    );
                DBNumberTextBox = SizedControl.Controls[0] as RCDBNumberLabel;

                if (FComponent.ComponentGSType == ComponentType.GS_ComponentType)
                {
                    if (TInfo.Assigned())
                    {
                        if (TInfo.DataProvider.GetDataType() == PDType)
                            this.DoForManualProvider(DBNumberTextBox, TInfo);
                        else
                        {
                            // When the provider feeds a different type and at most two types are
                            // shown, the value is derived from the quantity provider. For a price
                            // column, amount 500 ÷ quantity 20 shows 25. For other columns, 25 ×
                            // 20 shows 500.
                            if (PDTypes.Length < 3)
                            {
                                TermInfoDAL ATInfo = this.GetProviderTermInfoDAL(((APFRegistrationInfo.ComponentInfoTable[InfoPropNames[GetColumnsKey(ProviderType, 
                                    ProviderDataType.QuantityPD)].ToString()] as Hashtable)[FComponent.ComponentId] as ComponentProviderInfoDAL), TermId);
                                if (ATInfo.Assigned() && ATInfo.DataProvider is ManualProviderInfoDAL && TInfo.DataProvider is ManualProviderInfoDAL)
                                {
                                    double Amount = (ATInfo.DataProvider as ManualProviderInfoDAL).TermValue;
                                    // A zero quantity skips the division and falls into the
                                    // multiplication branch.
                                    if ((PDType == ProviderDataType.PricePD ||
                                        PDType == ProviderDataType.FirmFXApportioned || PDType == ProviderDataType.FXApportioned) && Amount != 0)
                                        (DBNumberTextBox as RCDBLabel).SetValue((TInfo.DataProvider as ManualProviderInfoDAL).TermValue / Amount);
                                    else
                                        (DBNumberTextBox as RCDBLabel).SetValue((TInfo.DataProvider as ManualProviderInfoDAL).TermValue * Amount);
                                }
                                    
                            }
                        }
                    }
                }
                // Adds the displayed value to the row sum, including price cells that are then
                // replaced below. The sum cell later divides price sums by the term count.
                FSumValueTable[GetColumnsKey(ProviderType, PDType)] = Convert.ToDouble(FSumValueTable[GetColumnsKey(ProviderType, PDType)])
                                                                         + Convert.ToDouble(DBNumberTextBox.GetValue());
                // Price-like cells are kept only on GS rows. Elsewhere an empty cell takes their
                // place and the whole row is styled as disabled.
                if (!(PDType == ProviderDataType.PricePD || PDType == ProviderDataType.FirmFXApportioned || PDType == ProviderDataType.FXApportioned) ||
                   FComponent.ComponentGSType == ComponentType.GS_ComponentType)
                {
                    if (FComponent.ComponentGSType == ComponentType.GS_ComponentType)
                    {
                        // Only GS rows add to the footer totals, so parent or non-GS rows are not
                        // counted twice.
                        if (!FTermSumValues.ContainsKey(GetTermSumKey(TermId, PDType)))
                            FTermSumValues.Add(GetTermSumKey(TermId, PDType), Convert.ToDouble(DBNumberTextBox.GetValue()));
                        else
                            FTermSumValues[GetTermSumKey(TermId, PDType)] = Convert.ToDouble(FTermSumValues[GetTermSumKey(TermId,
                                PDType)]) + Convert.ToDouble(DBNumberTextBox.GetValue());
                        
                    }
                    CRow.Cells.Add(SizedControl);
                }
                else
                {
                    CRow.Cells.Add(WorkSheetCellFactory.GetEmptyNumericCell());
                    CRow.Attributes["class"] = "disableRow";
                }
            }
            if (FComponent.ComponentGSType == ComponentType.GS_ComponentType)
                DoAfterAddPerTermColumns(CRow, TermId);
        }

        protected virtual void DoAfterAddPerTermColumns(HtmlTableRow CRow, int TermId)
        {

        }

        /// <summary>
        /// Adds the row-sum cells. A price-like column shows the average over all terms, for
        /// example (25+30+35) ÷ 3 = 30, and only on GS rows. Other columns show their total. Roles
        /// without edit rights get a single empty cell instead of one per data type.
        /// </summary>
        private void AddSumValueCell(HtmlTableRow CRow, ComponentAPFRegistrationDAL FComponent)
        {
            if (FComponent.UserRole == BudgetUserRole.Admin || FComponent.UserRole == BudgetUserRole.Control 
                || FComponent.UserRole == BudgetUserRole.Write)
                foreach (ProviderDataType PDType in PDTypes)
                {
                    if (PDType == ProviderDataType.PricePD || PDType == ProviderDataType.FirmFXApportioned || PDType == ProviderDataType.FXApportioned)
                    {
                        if (FComponent.ComponentGSType == ComponentType.GS_ComponentType)
                            CRow.Cells.Add(WorkSheetCellFactory.GetSummationCell(FComponent.ComponentId, PDType, 
                                Convert.ToDouble(FSumValueTable[GetColumnsKey(ProviderType, PDType)])/APFRegistrationInfo.Terms.GetInternalDataTable().Rows.Count));
                        else
                            CRow.Cells.Add(WorkSheetCellFactory.GetEmptyNumericCell());
                    }
                    else
                        CRow.Cells.Add(WorkSheetCellFactory.GetSummationCell(FComponent.ComponentId, PDType,
                            Convert.ToDouble(FSumValueTable[GetColumnsKey(ProviderType, PDType)])));
                }
            else
                CRow.Cells.Add(WorkSheetCellFactory.GetEmptyNumericCell());
        }

        /// <summary>
        /// The row sums must be reset before the term loop, because AddInfoValueCell adds to them
        /// term by term. AddSumValueCell then reads the finished totals.
        /// </summary>
        private void DrawEditableRow(HtmlTableRow CRow, ComponentAPFRegistrationDAL FComponent)
        {
            APFRegistrationInfo.Terms.MoveFirst();
            this.InitSumValues();

            while (!APFRegistrationInfo.Terms.EOF)
            {
                AddInfoValueCell(CRow, FComponent, APFRegistrationInfo.Terms.IncKeyNo);
                // Hook for extra per-term cells, added after that term's data cells.
                DrawEditableComponentsperTerm(CRow, FComponent, APFRegistrationInfo.Terms.IncKeyNo);
                APFRegistrationInfo.Terms.MoveNext();
            }

            AddSumValueCell(CRow, FComponent);

            CRow.Attributes["onmouseover"] = "javascript:doHover(this);";
            CRow.Attributes["onmouseout"] = "javascript:doHoverExit(this);";
        }

        /// <summary>
        /// The default after-hook records depth-1 components as top items, so only rows with edit
        /// rights are recorded.
        /// </summary>
        private void DrawComponentRowContent(HtmlTableRow CRow, ComponentAPFRegistrationDAL FComponent)
        {
            DoBeforeDrawEditableRow(CRow, FComponent);
            this.DrawEditableRow(CRow, FComponent);
            DoAfterDrawEditableRow(FComponent);
        }

        /// <summary>
        /// Keeps the same column layout as an editable row: one no-right cell per term and data
        /// type. No values are read or summed here.
        /// </summary>
        private void DrawNoRightRow(HtmlTableRow CRow, ComponentAPFRegistrationDAL FComponent)
        {
            DoBeforeDrawEditableRow(CRow, FComponent);
            APFRegistrationInfo.Terms.MoveFirst();
            while (!APFRegistrationInfo.Terms.EOF)
            {
                foreach (ProviderDataType PDType in PDTypes)
                    CRow.Cells.Add(WorkSheetCellFactory.GetNoRightCell());

                APFRegistrationInfo.Terms.MoveNext();
            }
            AddSumValueCell(CRow, FComponent);
        }

        #endregion Add

        private void InitializeInternalData()
        {
            // Builds the per-row sum table and both column-key → property-name maps that the
            // drawing methods look up.
            FSumValueTable = new Hashtable();
            ResultValuePropNames = GetResultValuesPropTable();
            InfoPropNames = GetInfoPropNames();
        }

        virtual protected void PrepareTableWidth()
        {
            // 70 px per data cell plus 265 px for the leading columns. For example, 12 terms with
            // 2 types give 12 × 2 × 70 + 265 = 1945 px.
            int Width = APFRegistrationInfo.Terms.GetInternalDataTable().Rows.Count * PDTypes.Length * 70 + 265;
            SheetTable.Width = Width.ToString() + "px";
        }

        private void SetRowStyleForComponentStatus(HtmlTableRow CRow, ComponentStatus Status)
        {
            if (Status == ComponentStatus.InvalidStatus)
                CRow.Attributes["class"] = "disableRow";
        }

        /// <summary>
        /// Adds one row per component in the order of APFRegistrationInfo.Components. Each row
        /// starts with an index cell and a name cell; the name cell receives the index the row will
        /// take in SheetTable. Admin, Control and Write roles get value cells, and every other role
        /// gets placeholders.
        /// </summary>
        private void PrepareTableContent()
        {
            HtmlTableRow CompRow = null;
            foreach (ComponentAPFRegistrationDAL FComponent in this.APFRegistrationInfo.Components)
            {
                CompRow = new HtmlTableRow();
                SetRowStyleForComponentStatus(CompRow, FComponent.ComponentStatus);
                CompRow.Cells.Add(WorkSheetCellFactory.GetRowIndexCell(ComponentCount));
                CompRow.Cells.Add(WorkSheetCellFactory.GetComponentNameCell(FComponent, SheetTable.Rows.Count, PDTypes.Length));

                ChildComponents.Add(FComponent.ComponentId, FComponent.ChildComponents);
                ComponentTypes.Add(FComponent.ComponentId, FComponent.ComponentType);
                    

                switch (FComponent.UserRole)
                {
                    case BudgetUserRole.Admin:
                    case BudgetUserRole.Control:
                    case BudgetUserRole.Write:
                        DrawComponentRowContent(CompRow, FComponent);
                        break;
                    default:
                        DrawNoRightRow(CompRow, FComponent);
                        break;
                }
                SheetTable.Rows.Add(CompRow);
                ComponentCount++;
            }

            PrepareTableWidth();
        }

        /// <summary>
        /// Cell 3 + j is the j-th data-type cell of the first term: index, name and FX caption
        /// cells come before it. Adds the child's edit-box value into the parent's edit box,
        /// treating empty text as 0.
        /// </summary>
        private void PrepareFormerSums(int childind, int parentind)
        {
            RCNumericEdit txt = null;
            Double SumVal = 0, FormerVal = 0;

            for (int j = 0; j < PDTypes.Length; j++)
            {
                txt = SheetTable.Rows[parentind].Cells[3 + j].Controls[0] as RCNumericEdit;
                FormerVal = 0;
                if (txt.Assigned())
                {
                    SumVal = txt.GetValue().ToString() != String.Empty ? Convert.ToDouble(txt.GetValue()) : 0;
                    if (SheetTable.Rows[childind].Cells[3 + j].Controls[0] is RCNumericEdit)
                        FormerVal = (SheetTable.Rows[childind].Cells[3 + j].Controls[0] as RCNumericEdit).GetValue().ToString() != String.Empty ?
                            Convert.ToDouble((SheetTable.Rows[childind].Cells[3 + j].Controls[0] as RCNumericEdit).GetValue()) : 0;
                    else
                        FormerVal = 0;
                    txt.SetValue(SumVal + FormerVal);
                }
            }
        }

        /// <summary>
        /// Walks rows from the second-last up to PDTypeRowIndex. For each row it finds the nearest
        /// row above whose CId equals the row's PId and adds the row into it. Going bottom-up makes
        /// a grandchild land in its child before that child is added to its parent. So with A &gt;
        /// B &gt; C, C goes into B, then B, already including C, goes into A.
        /// </summary>
        private void PrepareRowSums()
        {

            //Component cell index'i=1, index cell index'i = 0 
            for (int i = SheetTable.Rows.Count - 2; i >= PDTypeRowIndex; i--) 
            {
                for (int J = i - 1; J >= EditableRowBaseIndex ; J--)
                {
                    if (SheetTable.Rows[i].Cells[1].Attributes["PId"] == SheetTable.Rows[J].Cells[1].Attributes["CId"])
                    {
                        this.PrepareParentRowValues(i, J);
                        this.PrepareFormerSums(i, J);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Covers every cell from the first data cell up to the cell count of the second component
        /// row. Label values of the child are added to the parent's label, and cells that are not
        /// RCDBNumberLabel are skipped.
        /// </summary>
        virtual protected void PrepareParentRowValues(int childind, int parentind)
        {
            RCDBNumberLabel txt = null;
            

            for (int j = this.FComponentCellBaseIndex; j < SheetTable.Rows[this.EditableRowBaseIndex + 1].Cells.Count; j++)
            {
                txt = SheetTable.Rows[parentind].Cells[j].Controls[0] as RCDBNumberLabel;
                if (txt.Assigned())
                {
                    if (SheetTable.Rows[childind].Cells[j].Controls[0] is RCDBNumberLabel)
                        (txt as RCDBLabel).SetValue(Convert.ToDouble((txt as RCDBLabel).GetValue()) + Convert.ToDouble((SheetTable.Rows[childind]
                        .Cells[j].Controls[0] as RCDBNumberLabel).GetValue()));
                }
            }
        }

        /// <summary>
        /// Skipped when the only data type is price-like, since averages are not added up, and also
        /// when there are no data types.
        /// </summary>
        private void PrepareCumulativeValues()
        {
            if ((PDTypes.Length == 1 && !HasPriceRegistration()) || PDTypes.Length > 1)
            {
                PrepareRowSums();
                DoAfterPrepareRowSums();
            }
        }

        /// <summary>
        /// Skipped when the only data type is price-like. The first cell spans the leading columns.
        /// Each term then gets a total for each non-price type, and price columns get empty cells.
        /// The row ends with grand totals per type across all terms.
        /// </summary>
        private void PrepareFooterRow()
        {
            if (!HasPriceRegistration() || (PDTypes.Length > 1 && HasPriceRegistration()))
            {
                Hashtable ht = new Hashtable();
                HtmlTableRow CRow = new HtmlTableRow();
                Double TermSumVal = 0;

                CRow.Cells.Add(WorkSheetCellFactory.GetFooterAmountCell(FComponentCellBaseIndex));
                APFRegistrationInfo.Terms.MoveFirst();
                int Index = 0;
                while (!APFRegistrationInfo.Terms.EOF)
                {
                    foreach (ProviderDataType PDType in PDTypes)
                    {
                        if (!(PDType == ProviderDataType.PricePD || PDType == ProviderDataType.FirmFXApportioned || PDType == ProviderDataType.FXApportioned))
                        {
                            TermSumVal = Convert.ToDouble(FTermSumValues[GetTermSumKey(APFRegistrationInfo.Terms.IncKeyNo, PDType)]);
                            if (!ht.ContainsKey(ProviderType.ToString() + PDType.ToString()))
                                ht.Add(ProviderType.ToString() + PDType.ToString(), TermSumVal);
                            else
                                ht[ProviderType.ToString() + PDType.ToString()] =
                                Convert.ToDouble(ht[ProviderType.ToString() + PDType.ToString()]) + TermSumVal;

                            CRow.Cells.Add(WorkSheetCellFactory.GetFooterSumCell(APFRegistrationInfo.Terms.IncKeyNo, PDType,
                            TermSumVal, GetFooterCellColSpan(), GetFooterCellWidth()));

                            // Index is the zero-based term position handed to the subclass hook.
                            DoAfterTermSumAdded(Index, TermSumVal);
                        }
                        else
                        {
                            CRow.Cells.Add(WorkSheetCellFactory.GetEmptyNumericCell());
                        }
                    }


                    Index++;
                    APFRegistrationInfo.Terms.MoveNext();
                }
                // Grand totals are accumulated in ht under ProviderType + PDType, summed over the
                // terms visited above.
                foreach (ProviderDataType PDType in PDTypes)
                {
                    if (!(PDType == ProviderDataType.PricePD || PDType == ProviderDataType.FirmFXApportioned || PDType == ProviderDataType.FXApportioned))
                        CRow.Cells.Add(WorkSheetCellFactory.GetFooterSumCell(0, PDType, Convert.ToDouble(ht[ProviderType.ToString() + PDType.ToString()]),
                            GetFooterSumCellColSpan(), 70));
                    else
                        CRow.Cells.Add(WorkSheetCellFactory.GetEmptyNumericCell());
                }
                SheetTable.Rows.Add(CRow);
            }
        }

        protected Hashtable ResultValuePropNames
        {
            get
            {
                return _resultValuePropNames;
            }
            set
            {
                _resultValuePropNames = value;
            }
        }

        protected Hashtable InfoPropNames
        {
            get
            {
                return _infoPropNames;
            }
            set
            {
                _infoPropNames = value;
            }
        }

        virtual protected void InitRows()
        {
        }

        virtual protected void DoBeforeAddNumericCell(HtmlTableRow CRow, ComponentAPFRegistrationDAL FComponent, int TermId)
        {

        }

        virtual protected int GetFooterCellColSpan()
        {
            return 1;
        }

        virtual protected int GetFooterCellWidth()
        {
            return 70;
        }

        virtual protected int GetFooterSumCellColSpan()
        {
            return 1;
        }

        virtual protected int GetLetterCellColSpan()
        {
            return 1;
        }

        virtual protected void DoAfterTermSumAdded(int TermIndex, double Value)
        {
        }

        virtual protected void PrepareColumnHeaderPerTerm()
        {
        }

        abstract protected void DoAfterPrepareTermColumnHeaders();

        /// <summary>
        /// The default adds the FQPARow directly after the term-name row.
        /// </summary>
        virtual protected void DoAfterAddTermNameRow()
        {
            SheetTable.Rows.Add(FQPARow);
        }

        virtual protected void DoBeforeAddTermNameRow()
        {
        }

        /// <summary>
        /// The default puts the FX name cell third in every component row. PrepareFormerSums relies
        /// on that when it starts data columns at index 3.
        /// </summary>
        virtual protected void DoBeforeDrawEditableRow(HtmlTableRow CRow, ComponentAPFRegistrationDAL FComponent)
        {
            CRow.Cells.Add(WorkSheetCellFactory.GetFXTypeCaptionCell(FComponent.FXName));
        }

        virtual protected void DoAfterDrawEditableRow(ComponentAPFRegistrationDAL FComponent)
        {
            PrepareEditableRowSumValue(FComponent);
        }

        virtual protected void DrawEditableComponentsperTerm(HtmlTableRow CRow, ComponentAPFRegistrationDAL FComponent, int TermId)
        {
        }

        abstract protected void PreparePDataAndLetterCells();

        abstract protected void AddPDataAndLetterCells();

        abstract protected int GetEditableRowBaseIndex();

        abstract protected void PrepareRowSummaryCells();

        virtual protected void DoAfterPrepareRowSums()
        {
        }

        /// <summary>
        /// For example, Plan and AmountPD give "Plan&amp;AmountPD". This is the key format for
        /// every column table.
        /// </summary>
        protected string GetColumnsKey(ProviderType PType, ProviderDataType PDataType)
        {
            return PType.ToString() + '&' + PDataType.ToString();
        }

        virtual protected string GetLetterCellClass()
        {
            return "tletter";
        }

        /// <summary>
        /// Must be set before PrepareTable. All rows are appended to it and the roll-up reads back
        /// from it.
        /// </summary>
        public HtmlTable SheetTable
        {
            get
            {
                return _sheetTable;
            }
            set
            {
                _sheetTable = value;
            }
        }

        /// <summary>
        /// Source of terms, components and stored values. Its Terms cursor is rewound with
        /// MoveFirst before each walk.
        /// </summary>
        public APFRegistrationDAL APFRegistrationInfo
        {
            get
            {
                return _pfRegistrationInfo;
            }
            set
            {
                _pfRegistrationInfo = value;
            }
        }
    }
}
