namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// Page an RCGrid moves to; the pager posts the value as its page index.
    /// </summary>
    public enum RCGridNavigation
    {
        rcnFirst,
        rcnPrior,
        rcnNext,
        rcnLast,
        rcnCurrent
    }
}
