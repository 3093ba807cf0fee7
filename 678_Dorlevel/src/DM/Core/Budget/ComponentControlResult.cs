namespace Dorlevel.DM.Core.Budget
{
    /// <summary>
    /// Result of ButceBilesenMasDM.ControlComponentforActiveStatus: NoChange when every component
    /// of the budget is prepared (DURUMU 2), ChangeToComplated when some still have to be
    /// completed, NoComponent when the budget has none (only reported when counting is asked).
    /// </summary>
    public enum ComponentControlResult
    {
        NoChange,
        ChangeToComplated,
        NoComponent
    }
}
