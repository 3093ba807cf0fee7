using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Committed sales of a CRM user for a date range: the user's own figure, the sub-users'
    /// figure and their total.
    /// </summary>
    [Serializable]
    public class IDOfCRMCommittedSales : NECOInputData
    {
        public double UserCommittedSales
        {
            get { return GetValue<double>("UserCommittedSales"); }
            set { SetValue<double>("UserCommittedSales", value); }
        }

        public double SubUsersCommittedSales
        {
            get { return GetValue<double>("SubUsersCommittedSales"); }
            set { SetValue<double>("SubUsersCommittedSales", value); }
        }

        public double TotalCommittedSales
        {
            get { return GetValue<double>("TotalCommittedSales"); }
            set { SetValue<double>("TotalCommittedSales", value); }
        }
    }
}
