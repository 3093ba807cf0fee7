using System;
using System.Data;

using Dorlevel.Core;
using Dorlevel.Core.Date.DAL;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCBroker;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL.Common;
using Dorlevel.Core.ObjectsRelationMapping;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.Common
{
    public class ReportingGroupDM<T>: WFDM<T>
        where T : ReportingGroupDAL
    {

        protected override DALBaseValidation<T> GetDALValidationInstance()
        {
            return new ReportingGroupValidator<T>();
        }


        public T GetReportingGroup(string groupCode)
        {
            using (SelectQueryBuilder sqB = GetNewSelectQueryBuilder(false))
            {
                sqB.AddFilter(new SQLCondition("GRUP_KOD", SQLOperator.Equal, groupCode));
                return FillBySelectQueryBuilder(sqB);
            }
        }

        public ReportingGroupDM() : base() { }

        public ReportingGroupDM(IDbConnection dbConn) : base(dbConn) { }

        protected override Type GetDMLWFType()
        {
            return null;
        }
    }
}
