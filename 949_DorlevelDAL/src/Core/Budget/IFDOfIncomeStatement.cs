using System;

namespace Dorlevel.DAL.Core.Budget
{
    /// <summary>
    /// Adds two independent flags to the base budget report filter, so detail level and period mode
    /// combine in four ways.
    /// </summary>
    [Serializable]
    public class IFDOfIncomeStatement : IFDOfBudgetReportBase
    {
        /// <summary>
        /// Hesap seviyeleri ayrıntılı mı? Koyulmazsa özet.
        /// </summary>
        public Boolean IsDetailed
        {
            get { return GetValue<Boolean>("IsDetailed"); }
            set { SetValue("IsDetailed", value); }
        }

        /// <summary>
        /// Dönem kümülatif mi? Koyulmazsa aylık
        /// </summary>
        public Boolean IsCumulative
        {
            get { return GetValue<Boolean>("IsCumulative"); }
            set { SetValue("IsCumulative", value); }
        }
    }
}
