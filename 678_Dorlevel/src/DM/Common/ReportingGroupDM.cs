using System;
using System.Data;

using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL.Common;
using Dorlevel.Core.ObjectsRelationMapping;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.Common
{
    /// <summary>
    /// Shared data manager for reporting groups looked up by their GRUP_KOD code. Subclasses fix T
    /// to choose the DAL type.
    /// </summary>
    public class ReportingGroupDM<T>: WFDM<T>
        where T : ReportingGroupDAL
    {

        protected override DALBaseValidation<T> GetDALValidationInstance()
        {
            return new ReportingGroupValidator<T>();
        }


        /// <summary>
        /// CodeExists reads IsEmpty on this result, so a code with no match is expected to come
        /// back as an empty object, not null.
        /// </summary>
        public T GetReportingGroup(string groupCode)
        {
            using (SelectQueryBuilder sqB = GetNewSelectQueryBuilder(false))
            {
                sqB.AddFilter(new SQLCondition("GRUP_KOD", SQLOperator.Equal, groupCode));
                return FillBySelectQueryBuilder(sqB);
            }
        }

        /// <summary>
        /// True when a group with this code is already registered.
        /// </summary>
        public bool CodeExists(string groupCode)
        {
            return !GetReportingGroup(groupCode).IsEmpty;
        }

        /// <summary>
        /// Registers the code as a new group (codes typed on a card are added to their group list
        /// this way).
        /// </summary>
        public void RegisterCode(string groupCode)
        {
            // Order matters: the code is set after the record is prepared and before it is
            // committed and inserted. Nothing here checks for duplicates; CodeExists is the
            // separate check.
            T dal = PrepareNewDAL();
            dal.Code = groupCode;
            dal.CommitNewRecord();
            Insert(dal);
        }

        public ReportingGroupDM() : base() { }

        public ReportingGroupDM(IDbConnection dbConn) : base(dbConn) { }

        /// <summary>
        /// Returns null, so this manager supplies no type for this override.
        /// </summary>
        protected override Type GetDMLWFType()
        {
            return null;
        }
    }
}
