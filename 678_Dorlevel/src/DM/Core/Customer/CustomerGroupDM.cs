/*
 * Customer group data manager: applies the reporting-group lookup, existence check and code
 * registration from ReportingGroupDM to CustomerGroupDAL, under the security program id in its
 * mapping.
 */
using System.Data;
using Dorlevel.Core;
using Dorlevel.Core.ObjectsRelationMapping;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.DM.Core.Customer
{
    [EntityMapping(SecurityProgramId = 1267)]
    public class CustomerGroupDM: DM.Common.ReportingGroupDM<CustomerGroupDAL>
    {
        #region Constructors
        public CustomerGroupDM() : base() { }
        public CustomerGroupDM(IDbConnection dbConn) : base(dbConn) { }
        #endregion Constructors
    }
}
