/*
 * Lays out a worksheet in which each term gets one column per provider data type, by overriding
 * the layout hooks of WorkSheetCreatorBase. The header rows first get empty leading cells. Then
 * each data type gets a letter cell and a caption cell, and summary captions follow the term
 * columns. When exactly three data types are configured, each row's quantity, price and amount
 * cells for a term are reconciled after those cells are added: the missing amount or price is
 * derived, and the result is added to running totals.
 */
#region Using Directives

using System;
using System.Web.UI.HtmlControls;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.WEB.UI.Common;

#endregion Using Directives

public abstract class MultipleColumnsWSBaseCreator : WorkSheetCreatorBase {
    protected override void InitRows() {
        // The letter and term-name rows open with one empty header spanning 3 columns. The QPA row
        // fills the same leading area with a number header, a one-column header and an FX type
        // caption.
        FLetterRow.Cells.Add(WorkSheetCellFactory.GetEmptyComponentHeader(3));
        FTermNameRow.Cells.Add(WorkSheetCellFactory.GetEmptyComponentHeader(3));
        FQPARow.Cells.Add(WorkSheetCellFactory.GetEmptyNumberHeader());
        FQPARow.Cells.Add(WorkSheetCellFactory.GetEmptyComponentHeader(1));
        FQPARow.Cells.Add(WorkSheetCellFactory.GetFXTypeCaptionCell(String.Empty));
    }

    /// <summary>
    /// A term header spans one column per data type, so three data types give colspan 3.
    /// </summary>
    protected override int GetTermNameCellColSpan() {
        return PDTypes.Length;
    }

    /// <summary>
    /// Each data-type column is 70 wide, so three data types give 210.
    /// </summary>
    protected override double GetTermNameCellWidth() {
        return 70 * PDTypes.Length;
    }
    /// <summary>
    /// The last three cells just added to CRow are read as quantity, price and amount, in that
    /// order. Each cell's first control is cast to RCDBNumberLabel.
    /// </summary>
    protected override void DoAfterAddPerTermColumns(HtmlTableRow CRow,int TermId) {
        if (PDTypes.Length == 3) {
            RCDBNumberLabel QtyTxt = (CRow.Cells[CRow.Cells.Count - 3].Controls[0] as RCDBNumberLabel);
            RCDBNumberLabel PriceTxt = (CRow.Cells[CRow.Cells.Count - 2].Controls[0] as RCDBNumberLabel);
            RCDBNumberLabel AmountTxt = (CRow.Cells[CRow.Cells.Count - 1].Controls[0] as RCDBNumberLabel);
            // Nothing is derived when quantity is zero, which also keeps the price division below
            // from dividing by zero.
            if (Convert.ToDouble(QtyTxt.GetValue()) != 0) {
                if (Convert.ToDouble(PriceTxt.GetValue()) != 0) {
                    // With quantity and price both set, amount = qty × price (for example 4 × 25 =
                    // 100). That amount is added to the provider-wide total for PDTypes[2] and to
                    // this term's total, and the term entry is created on first use.
                    AmountTxt.SetValue(Convert.ToDouble(QtyTxt.GetValue()) * Convert.ToDouble(PriceTxt.GetValue()));
                    FSumValueTable[GetColumnsKey(ProviderType, PDTypes[2])] = Convert.ToDouble(FSumValueTable[GetColumnsKey(ProviderType, PDTypes[2])]) + Convert.ToDouble(AmountTxt.GetValue());
                    if (!FTermSumValues.ContainsKey(GetTermSumKey(TermId, PDTypes[2]))) FTermSumValues.Add(GetTermSumKey(TermId, PDTypes[2]), Convert.ToDouble(AmountTxt.GetValue()));
                    else FTermSumValues[GetTermSumKey(TermId, PDTypes[2])] = Convert.ToDouble(FTermSumValues[GetTermSumKey(TermId, PDTypes[2])]) + Convert.ToDouble(AmountTxt.GetValue());
                }
                else if (Convert.ToDouble(AmountTxt.GetValue()) != 0) {
                    // With no price but an amount, price = amount / qty (for example 100 / 4 =
                    // 25). The price is written back and added to the PDTypes[1] column total;
                    // term totals are not changed in this branch. When both price and amount are
                    // zero, nothing happens.
                    PriceTxt.SetValue(Convert.ToDouble(AmountTxt.GetValue()) / Convert.ToDouble(QtyTxt.GetValue()));
                    FSumValueTable[GetColumnsKey(ProviderType, PDTypes[1])] = Convert.ToDouble(FSumValueTable[GetColumnsKey(ProviderType, PDTypes[1])]) + Convert.ToDouble(PriceTxt.GetValue());
                }
            }
        }
    }

    protected override int GetComponentCellBaseIndex() { return 3; }

    protected override int GetEditableRowBaseIndex() {
        return 3;
    }

    protected override void DoAfterPrepareTermColumnHeaders() {
        PrepareRowSummaryCells();
    }

    protected virtual void PrepareProviderCells(ProviderType PType) { }
    /// <summary>
    /// Subclasses can add provider-specific cells before the per-data-type cells; the base
    /// PrepareProviderCells adds nothing.
    /// </summary>
    protected override void PreparePDataAndLetterCells() {
        PrepareProviderCells(ProviderType);
        AddPDataAndLetterCells();
    }
    protected override void AddPDataAndLetterCells() {
        foreach (ProviderDataType pdt in PDTypes) {
            // The letter number is the row's current cell count minus FLetterCellBaseIndex, so it
            // advances with every cell already in the row.
            FLetterRow.Cells.Add(WorkSheetCellFactory.GetLetterCell(FLetterRow.Cells.Count - FLetterCellBaseIndex, GetLetterCellClass(), GetLetterCellColSpan()));
            FQPARow.Cells.Add(WorkSheetCellFactory.GetProviderDataTypeCell(pdt, APFRegistrationInfo.Terms.IncKeyNo));
        }
    }

    /// <summary>
    /// Adds one letter and one summary caption per data type after the term columns, mirroring the
    /// per-data-type header cells.
    /// </summary>
    protected override void PrepareRowSummaryCells() {
        foreach (ProviderDataType pdt in PDTypes) {
            FLetterRow.Cells.Add(WorkSheetCellFactory.GetLetterCell(FLetterRow.Cells.Count - FLetterCellBaseIndex, GetLetterCellClass(),GetLetterCellColSpan()));
            FQPARow.Cells.Add(WorkSheetCellFactory.GetSummaryCaptionCell(pdt));
        }
    }

    public MultipleColumnsWSBaseCreator() : base() { }
    public MultipleColumnsWSBaseCreator(ProviderType PType, ProviderDataType[] PDTypes) : base(PType, PDTypes) { }
}
