namespace Dorlevel.Core.CRM.UI
{
    /// <summary>
    /// Open/closed state chosen in the customer selection's state list; each value is the index of its
    /// item (open, closed, all).
    /// </summary>
    public enum CandOppCloseDateState
    {
        OpenDate,
        CloseDate,
        All
    }
}
