/*
 * Lays out a worksheet with a single value column per term. For most data types it also annotates
 * account rows and term cells with percentage ratios. The header rows get a cell holding BtnTable,
 * plus a former-year caption when price registration is off. Editable rows then get former-year
 * value cells, depending on the user's role. After the base row sums, PrepareRowRatios walks the
 * rows bottom-up and computes each account's share of its parent, or of the grand total for rows
 * without a parent. It also computes each term's share of its row, and then adjusts one nonzero
 * ratio per group so that the group adds up to 100.
 */
#region Using Directives

using System;
using System.Collections;
using System.Reflection;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Core = Dorlevel.Core;

#endregion Using Directives

public abstract class SingleColumnBaseWSCreator : WorkSheetCreatorBase {
    private RCDBNumberLabel RatioValTxt = new RCDBNumberLabel();
    private RCNumericEdit TotalValTxt = new RCNumericEdit();
    private RCDBNumberLabel TotalRatTxt = new RCDBNumberLabel();
    /// <summary>
    /// This must be assigned before InitRows runs, because DrawAmountTable sets its Visible
    /// property and adds it to a cell.
    /// </summary>
    public HtmlTable BtnTable = null;
    /// <summary>
    /// This is the cell index of the editable sum for rows below index 3; rows 0–3 use the fixed
    /// indices in the accessors below.
    /// </summary>
    private int RowEditableSumCellIndex = 4;
    protected abstract int GetAmountCellRowSpan();
    private void DrawAmountTable() {
        HtmlTableCell FCell;

        FCell = new HtmlTableCell();
        // The cell is one column wider without price registration, the same condition under which
        // a former-year caption is appended below.
        FCell.ColSpan = HasPriceRegistration() ? 3 : 4;
        FCell.Attributes["class"] = "stEmpty";
        FLetterRow.Cells.Add(FCell);

        FCell = new HtmlTableCell();
        FCell.ColSpan = 2;
        FCell.Attributes["class"] = "stEmpty";
        FLetterRow.Cells.Add(FCell);
        FCell.Align = "left";
        BtnTable.Visible = true;
        FCell.Controls.Add(BtnTable);

        // FCell is already in the letter row. ASP.NET moves a control to the newest collection it
        // is added to, so the BtnTable cell ends up in the term-name row.
        FTermNameRow.Cells.Add(FCell);
        FTermNameRow.Cells.Add(WorkSheetCellFactory.GetFXTypeCaptionCell(""));

        if (!HasPriceRegistration()) FTermNameRow.Cells.Add(WorkSheetCellFactory.GetFormerYearCaptionCell(false));
    }

    private double GetSumEditValue(int ind) {
        // Rows above index 3 read from RowEditableSumCellIndex and header rows read from cell 4.
        // Both resolve to cell 4 while the field keeps its initial value.
        return ind > 3 ? Convert.ToDouble((SheetTable.Rows[ind].Cells[RowEditableSumCellIndex].Controls[0] as RCNumericEdit).GetValue()) : Convert.ToDouble((SheetTable.Rows[ind].Cells[4].Controls[0] as RCNumericEdit).GetValue());
    }
    private RCDBNumberLabel GetSumEditTxt(int ind) {
        // Header rows (index ≤ 3) use cell 2 instead of RowEditableSumCellIndex.
        return SheetTable.Rows[ind].Cells[ind > 3 ? RowEditableSumCellIndex : 2].Controls[0] as RCDBNumberLabel;
    }
    private RCNumericEdit GetRatioEditTxt(int ind) {
        // Header rows use cell 1; other rows use the cell just before the editable sum, which is
        // cell 3 by default.
        return SheetTable.Rows[ind].Cells[ind > 3 ? RowEditableSumCellIndex - 1 : 1].Controls[0] as RCNumericEdit;
    }
    private RCDBNumberLabel GetSumValueEditTxt(int ind) {
        // Returns the row's last cell, the row total. The as cast gives null when that control is
        // another type, so callers check the result before use.
        return SheetTable.Rows[ind].Cells[SheetTable.Rows[ind].Cells.Count-1].Controls[0] as RCDBNumberLabel;
    }

    private void PrepareRowRatios() {
        // Maps each parent id to the sum of its children's ratios; the second pass uses it to
        // correct each group to 100.
        Hashtable ratios = new Hashtable();
        double trat = 0d;
        // This is the number of terms. Term cells run from index 4 to rcnt + 3, so 12 terms give
        // cells 4–15.
        int rcnt = APFRegistrationInfo.Terms.GetInternalDataTable().Rows.Count;
        double rat = 0d;
        double head = 0d;
        int pid = -1;
        RCDBNumberLabel SumEdit = null;
        RCDBNumberLabel SheetEdit = null;
        // The last row holds the grand total, which is the denominator for rows without a parent.
        RCDBNumberLabel TRTot = GetSumValueEditTxt(SheetTable.Rows.Count - 1);
        for (int ind = SheetTable.Rows.Count-2; ind >= PDTypeRowIndex; ind--) {
            pid = Convert.ToInt32(SheetTable.Rows[ind].Cells[1].Attributes["PId"]);
            if (pid > 0) {//row of an account
                // The parent is the nearest row above whose CId equals this row's PId and whose
                // total label exists.
                for (int cind = ind - 1; cind >= PDTypeRowIndex; cind--) //to find parent account
                    if (SheetTable.Rows[ind].Cells[1].Attributes["PId"] == SheetTable.Rows[cind].Cells[1].Attributes["CId"]) {//add ratios to parent txt
                            SumEdit = GetSumValueEditTxt(cind);//parent
                            if (Core.RCCoreLib.Assigned(SumEdit)) {
                                head = Convert.ToDouble(SumEdit.GetValue());
                                SumEdit = GetSumValueEditTxt(ind);//detail
                                // The share of the parent is a percentage rounded to 4 decimals,
                                // so 250 of 1000 gives 25. A parent total of zero or less gives 0.
                                rat = head > 0 ? Math.Round(Convert.ToDouble(SumEdit.GetValue()) / head * 100d, 4) : 0;
                                if (Core.RCCoreLib.Assigned(ratios[pid])) 
                                    ratios[pid] = Math.Round(Convert.ToDouble(ratios[pid]) + rat, 4);
                                else ratios[pid] = Math.Round(Convert.ToDouble(rat), 4);
                                SumEdit.Attributes["Ratio"] = rat.ToString();
                                SumEdit.ToolTip = WorkSheetCellFactory.AccountRatio + " %" + rat.ToString();
                                break;
                            }
                    }
            }
            else {//row pid=-1 means the parent acc. account is a parent item
                SumEdit = GetSumValueEditTxt(ind);
                if (Core.RCCoreLib.Assigned(SumEdit)) {
                    // Rows with PId ≤ 0 take their share of the grand total, and all of them are
                    // grouped under their own PId key in ratios.
                    rat = Convert.ToDouble(TRTot.GetValue()) > 0 ? Math.Round(Convert.ToDouble(SumEdit.GetValue()) / Convert.ToDouble(TRTot.GetValue()) * 100d, 4) : 0;
                    if (Core.RCCoreLib.Assigned(ratios[pid]))
                        ratios[pid] = Math.Round(Convert.ToDouble(ratios[pid]) + rat, 4);
                    else ratios[pid] = Math.Round(Convert.ToDouble(rat), 4);
                    SumEdit.Attributes["Ratio"] = rat.ToString();
                    SumEdit.ToolTip = WorkSheetCellFactory.AccountRatio + " %" + rat.ToString();
                }
            }
            // The account ratio is mirrored onto the name cell and appended to its title.
            SheetTable.Rows[ind].Cells[1].Attributes["Ratio"] = rat.ToString();
            SheetTable.Rows[ind].Cells[1].Attributes["title"] = SheetTable.Rows[ind].Cells[1].Attributes["title"] + " " + WorkSheetCellFactory.AccountRatio + " %" + rat.ToString();
            trat = 0;
            // Each term cell's share of the row total is computed and summed into trat. For
            // example, 100/100/100 of 300 gives 33.3333 each, so trat is 99.9999.
            for (int val = 4; val <= rcnt + 3; val++) {//add ratios to term sums
                SumEdit = GetSumValueEditTxt(ind);
                if (Core.RCCoreLib.Assigned(SumEdit)) {
                    head = Convert.ToDouble(SumEdit.GetValue());
                    SheetEdit = SheetTable.Rows[ind].Cells[val].Controls[0] as RCDBNumberLabel;
                    rat = head > 0 ? Math.Round(Convert.ToDouble(SheetEdit.GetValue()) / head * 100d, 4) : 0;
                    trat = Math.Round(trat+rat, 4);
                    SheetEdit.Attributes["Ratio"] = rat.ToString();
                    SheetEdit.ToolTip = WorkSheetCellFactory.TermRatio + " %" + rat.ToString();
                }
            }
            // Rounding drift is added to the rightmost nonzero term: with trat 99.9999 it gets
            // +0.0001. Its tooltip is rebuilt from the text before TermRatio.
            if (trat != 0 && trat != 100) {
                for (int val = rcnt + 3; val >= 4; val--) {
                    SheetEdit = SheetTable.Rows[ind].Cells[val].Controls[0] as RCDBNumberLabel;
                    if (Convert.ToDouble(SheetEdit.Attributes["Ratio"]) != 0) {
                        SheetEdit.Attributes["Ratio"] = (Convert.ToDouble(SheetEdit.Attributes["Ratio"]) + Math.Round(100 - trat, 4)).ToString();
                        SheetEdit.ToolTip = SheetEdit.ToolTip.Split(new String[] { WorkSheetCellFactory.TermRatio }, StringSplitOptions.RemoveEmptyEntries)[0] + WorkSheetCellFactory.TermRatio + " %" + SheetEdit.Attributes["Ratio"];
                        break;
                    }
                }
            }
        }
        // Second pass: for each parent group whose ratios sum to more than 0 but not 100, the
        // difference goes to the lowest row in the table with a nonzero ratio. The group is then
        // removed, so each group is corrected once.
        trat = 0;
        for (int ind = SheetTable.Rows.Count-2; ind >= PDTypeRowIndex; ind--) {
            // Stops once every group has been handled.
            if (ratios.Count == 0) return;
            pid = Convert.ToInt32(SheetTable.Rows[ind].Cells[1].Attributes["PId"]);
            if (Core.RCCoreLib.Assigned(ratios[pid])) {
                trat = Math.Round(Convert.ToDouble(ratios[pid]), 4);
                if (trat > 0 && trat != 100) {
                    for (int ind1 = SheetTable.Rows.Count-2; ind1 >= PDTypeRowIndex; ind1--) {
                        if (Convert.ToInt32(SheetTable.Rows[ind1].Cells[1].Attributes["PId"]) == pid) {
                            SumEdit = GetSumValueEditTxt(ind1);
                            if (Core.RCCoreLib.Assigned(SumEdit)) {
                                if (Convert.ToDouble(SumEdit.Attributes["Ratio"]) != 0) {
                                    rat = Convert.ToDouble(SumEdit.Attributes["Ratio"]) + Math.Round(100 - trat, 4);
                                    SumEdit.Attributes["Ratio"] = rat.ToString();
                                    SumEdit.ToolTip = WorkSheetCellFactory.AccountRatio + " %" + rat.ToString();
                                    SheetTable.Rows[ind1].Cells[1].Attributes["Ratio"] = rat.ToString();
                                    // The title is cut at the first AccountRatio label so that the
                                    // corrected ratio replaces the one appended in the first pass.
                                    SheetTable.Rows[ind1].Cells[1].Attributes["title"] = SheetTable.Rows[ind1].Cells[1].Attributes["title"].Split(new String[] { WorkSheetCellFactory.AccountRatio }, StringSplitOptions.RemoveEmptyEntries)[0] + WorkSheetCellFactory.AccountRatio + " %" + rat.ToString();
                                    ratios.Remove(pid);
                                    break;
                                }
                            }
                        }
                    }
                }
                else ratios.Remove(pid);
            }
        }
    }
    
    protected override int GetComponentCellBaseIndex() { return 4; }
    protected override void PreparePDataAndLetterCells() {
        AddPDataAndLetterCells();
    }
    protected override void DoAfterAddTermNameRow() {
    }
    protected override void AddPDataAndLetterCells() {
        FLetterRow.Cells.Add(WorkSheetCellFactory.GetLetterCell(FLetterRow.Cells.Count - FLetterCellBaseIndex,GetLetterCellClass(),GetLetterCellColSpan()));
        // Only PDTypes[0] gets a term column; the other data types appear only in the former-year
        // cells.
        FQPARow.Cells.Add(WorkSheetCellFactory.GetTermSumCell(APFRegistrationInfo.Terms.IncKeyNo, PDTypes[0]));
    }

    protected override void PrepareRowSummaryCells() {
        FLetterRow.Cells.Add(WorkSheetCellFactory.GetLetterCell(FLetterRow.Cells.Count - FLetterCellBaseIndex,"tsumletter",1));
        FQPARow.Cells.Add(WorkSheetCellFactory.GetEmptyNumericCell());
    }

    protected override void DoAfterPrepareTermColumnHeaders() {
        PrepareRowSummaryCells();
    }

    protected override int GetEditableRowBaseIndex() {
        return 2;
    }

    protected override void InitRows() {
        DrawAmountTable();
    }
    protected override void DoAfterPrepareRowSums() {
        base.DoAfterPrepareRowSums();

        // Ratios are computed after the base hook, and only when the first data type is not
        // quantity, percentage or program satisfaction.
        if (PDTypes[0]!=ProviderDataType.Quantity && PDTypes[0]!=ProviderDataType.Percentage && PDTypes[0] != ProviderDataType.ProgramSatisfaction)
            PrepareRowRatios();
    }

    protected override void DoBeforeDrawEditableRow(HtmlTableRow CRow, ComponentAPFRegistrationDAL FComponent) {
        base.DoBeforeDrawEditableRow(CRow, FComponent);
        
        // Without price registration, definer, confirmer and actualizer rows get one former-year
        // cell per data type. Other roles get a single empty numeric cell instead.
        if (!HasPriceRegistration()) {
            if (FComponent.UserRole == BudgetUserRole.Definer || FComponent.UserRole == BudgetUserRole.Confirmer || FComponent.UserRole == BudgetUserRole.Actualizer) {
                string ResultValueKey = String.Empty;
                PropertyInfo PInfo = null;
                Hashtable HTable = null;
                foreach (ProviderDataType pdt in PDTypes) {
                    ResultValueKey = GetColumnsKey(ProviderType, pdt);
                    // ResultValuePropNames maps the provider/data-type key to a property name on
                    // APFRegistrationInfo, which is read through reflection. A key with no entry
                    // throws on ToString.
                    PInfo = APFRegistrationInfo.GetType().GetProperty(ResultValuePropNames[ResultValueKey].ToString());
                    // The property's hashtable is indexed by component id, and the inner table by
                    // 0. A missing component entry puts 0 in the edit.
                    HTable = (PInfo.GetValue(APFRegistrationInfo, null) as Hashtable)[FComponent.ComponentId] as Hashtable;
                    FormerYearValTxt = new RCNumericEdit() { };
                    FormerYearValTxt.SetValue(Core.RCCoreLib.Assigned(HTable) ? Convert.ToDouble(HTable[0]) : 0);
                    // DoForManualProvider gets term 0 of the component's provider info, looked up
                    // through InfoPropNames with the same key.
                    DoForManualProvider(FormerYearValTxt, GetProviderTermInfoDAL((APFRegistrationInfo.ComponentInfoTable[InfoPropNames[ResultValueKey].ToString()] as Hashtable)[FComponent.ComponentId] as ComponentProviderInfoDAL, 0), pdt, false);
                    CRow.Cells.Add(WorkSheetCellFactory.GetFormerYearValueCell(FormerYearValTxt, FComponent.ComponentId, pdt));
                }
            }
            else CRow.Cells.Add(WorkSheetCellFactory.GetEmptyNumericCell());
        }
    }
    private void DoForEditableRowSums(int parentind, int childind) {
        // Adds the child's editable sum to the parent's, but only when both cells hold an
        // RCDBNumberLabel.
        if (SheetTable.Rows[parentind].Cells[RowEditableSumCellIndex].Controls[0] is RCDBNumberLabel) {
            RCDBNumberLabel ParentTxt = SheetTable.Rows[parentind].Cells[RowEditableSumCellIndex].Controls[0] as RCDBNumberLabel;
            if (SheetTable.Rows[childind].Cells[RowEditableSumCellIndex].Controls[0] is RCDBNumberLabel) ParentTxt.SetValue(Convert.ToDouble(ParentTxt.GetValue()) + Convert.ToDouble((SheetTable.Rows[childind].Cells[RowEditableSumCellIndex].Controls[0] as RCDBNumberLabel).GetValue()));
        }
    }
    protected override void DoAfterTermSumAdded(int TermIndex, double Value) { }
    protected override string GetLetterCellClass() { return "tsletter"; }
    protected override int GetLetterCellColSpan() { return 1; }
    protected override void DoBeforeAddNumericCell(HtmlTableRow CRow, ComponentAPFRegistrationDAL FComponent, int TermId) { }
    protected override int GetFooterCellColSpan() { return 1; }
    protected override int GetCrdntRowIndex() { 
        // Shifts the row index computed by the base class up by one.
        return base.GetCrdntRowIndex() - 1; 
    }
    protected override string GetNumberCssClassName() { return "numtext"; }

    public SingleColumnBaseWSCreator() : base() { }
    public SingleColumnBaseWSCreator(ProviderType PType, ProviderDataType[] PDTypes) : base(PType, PDTypes) { }
}
