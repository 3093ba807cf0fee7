/*
 * A concrete single-column creator that fixes its sizes: each term header, sum caption and footer
 * cell spans one column 70 wide, and the amount cell row span is 4.
 */
#region Using Directives

using Dorlevel.DAL.Core.Budget;

#endregion Using Directives

public class SingleColumnWSCreator : SingleColumnBaseWSCreator {
    protected override int GetAmountCellRowSpan() { return 4; }
    protected override double GetTermNameCellWidth() { return 70; }
    protected override int GetTermNameCellColSpan() { return 1; }
    protected override int GetSumCellCaptionColSpan() { return 1; }
    protected override double GetSumCellCaptionWidth() { return 70; }
    protected override int GetFooterCellWidth() { return 70; }
    public SingleColumnWSCreator() : base() { }
    public SingleColumnWSCreator(ProviderType PType, ProviderDataType[] PDTypes) : base(PType, PDTypes) {}
}
