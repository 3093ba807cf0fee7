namespace Dorlevel.POPS.Core.Accounting
{
    /// <summary>
    /// Validation group names of the accounting screens. A field's check runs with the other checks
    /// of its page's group (ParamPOPS uses the same "AccountingParameters" group).
    /// </summary>
    public static class PageNames
    {
        public const string AccountingParameters = "AccountingParameters";
    }
}
