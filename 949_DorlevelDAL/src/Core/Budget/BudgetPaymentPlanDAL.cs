/*
 * Pairs one payment plan header row with one plan item row, each stored as a whole DAL object
 * under its own key.
 */
using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Budget
{
    [Serializable]
    public class BudgetPaymentPlanDAL : NECOSerializableData
    {
        public ButceOdePlanMasDAL PlanHeaderInfo { get { return this.GetValue<ButceOdePlanMasDAL>("PlanHeaderInfo"); } set { this.SetValue<ButceOdePlanMasDAL>("PlanHeaderInfo", value); } }
        public TBLButceOdePlanTraDAL PlanItemInfo { get { return this.GetValue<TBLButceOdePlanTraDAL>("PlanItemInfo"); } set { this.SetValue<TBLButceOdePlanTraDAL>("PlanItemInfo", value); } }

    }
}
