/*
 * Extends the common customer filter with project and salesman filters, grouping switches and
 * branch-transaction flags. Each value is stored in the inherited keyed storage through GetValue
 * and SetValue, under a key equal to its property name.
 */
namespace Dorlevel.DAL.Core.Customer.Reports.Common
{
    using System;
    using System.Runtime.InteropServices;

    using Dorlevel.Core;

    /// <summary>
    /// [Serializable] is repeated because the attribute is not inherited from
    /// CommonCustomerFilterInputData; the Guid fixes what Type.GUID reports.
    /// </summary>
    [Guid("854AA180-1660-4FB4-8B36-9C8666BFEA45"), Serializable]
    [RCDesc(0, "Common customer filter input data and project options fields")]
    public class CommCustWithProjOptID : CommonCustomerFilterInputData
    {
        public bool IncludeBranchTrans
        {
            get { return GetValue<bool>("IncludeBranchTrans"); }
            set { SetValue("IncludeBranchTrans", value); }
        }

        /// <summary>
        /// A single ProjectCode sits beside the lower and upper bounds as three independent keys,
        /// and nothing here decides which one a query uses.
        /// </summary>
        public string ProjectCode
        {
            get { return GetValue<string>("ProjectCode"); }
            set { SetValue("ProjectCode", value); }
        }

        public string ProjectCodeLowerBound
        {
            get { return GetValue<string>("ProjectCodeLowerBound"); }
            set { SetValue("ProjectCodeLowerBound", value); }
        }

        public string ProjectCodeUpperBound
        {
            get { return GetValue<string>("ProjectCodeUpperBound"); }
            set { SetValue("ProjectCodeUpperBound", value); }
        }

        public string SalesManCodeLowerBound
        {
            get { return GetValue<string>("SalesManCodeLowerBound"); }
            set { SetValue("SalesManCodeLowerBound", value); }
        }

        public string SalesManCodeUpperBound
        {
            get { return GetValue<string>("SalesManCodeUpperBound"); }
            set { SetValue("SalesManCodeUpperBound", value); }
        }

        public bool GroupingOnProjectCode
        {
            get { return GetValue<bool>("GroupingOnProjectCode"); }
            set { SetValue("GroupingOnProjectCode", value); }
        }

        public bool GroupingOnSalesManCode
        {
            get { return GetValue<bool>("GroupingOnSalesManCode"); }
            set { SetValue("GroupingOnSalesManCode", value); }
        }

        /// <summary>
        /// Held under its own key, separate from IncludeBranchTrans; setting one does not change
        /// the other.
        /// </summary>
        public bool NotIncludeBranchTrans
        {
            get { return GetValue<bool>("NotIncludeBranchTrans"); }
            set { SetValue("NotIncludeBranchTrans", value); }
        }
    }
}
