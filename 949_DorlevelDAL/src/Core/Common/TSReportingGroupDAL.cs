/*
 * Adds branch and entity columns in slots 1010 and 1011 to the group record of ReportingGroupDAL,
 * so subclasses such as TBLCustomerGroupDAL carry them too.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Common
{
    /// <summary>
    /// TSReportingGroupDAL
    /// </summary>
    [Serializable]
    public class TSReportingGroupDAL : ReportingGroupDAL, TSCommonDALFields.IBranchEntityStdColumns
    {
        public TSReportingGroupDAL() { }

        [TSCommonDALFields.Branch] public Int32 BranchId { get { return GetFieldIntegerValue(1010); } set { SetFieldValue(1010, value); } }
        [TSCommonDALFields.Entity] public Int32 EntityId { get { return GetFieldIntegerValue(1011); } set { SetFieldValue(1011, value); } }
        /// <summary>
        /// The wrapper is rebuilt over this record on each get, and a set goes through Assign on
        /// such a wrapper.
        /// </summary>
        [EntityBranchIdExpression] public EntityBranchId EntityBranchId { get { return new EntityBranchId(this); } set { EntityBranchId.Assign(value); } }
    }
}
