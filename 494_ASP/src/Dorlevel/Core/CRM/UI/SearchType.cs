namespace Dorlevel.Core.CRM.UI
{
    /// <summary>
    /// Record kind chosen in the customer selection's type list; each value is the index of its item
    /// (candidate, opportunity, all).
    /// </summary>
    public enum SearchType
    {
        Candidate,
        Opportunity,
        All
    }
}
