namespace Dorlevel.POPS.Core.Budget
{
    /// <summary>
    /// Names used by the payment plan screens (ButceOdePlanMasBasePOPS): the property names of
    /// TBLButceOdePlanMasDAL under which the fields are registered, and the table column that the
    /// plan code lookup returns.
    /// </summary>
    public static class TBLButceOdePlanMas
    {
        /// <summary>Plan code column of TBLBUTCEODEPLANMAS, returned by the plan code lookup.</summary>
        public const string PLAN_KOD = "PLAN_KOD";

        public const string PlanCode = "PlanCode";
        public const string PlanName = "PlanName";
        public const string Description = "Description";
        public const string Locked = "Locked";
    }
}
