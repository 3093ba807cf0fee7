/*
 * Concrete consumer-user transaction data modules. One is generic and keeps the inherited
 * validator; the other works over RCPConsUserTraWithUserDAL, inserts records and loads one record
 * by master id.
 */
using System;


using Dorlevel.DAL.Core.Common.RCP;
using Dorlevel.DM.Common.RCP;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;
using Dorlevel.Resource.Common;

namespace Dorlevel.DM.Core.RCP
{
    public class RCPConsUserTraValidation<gtDAL> : BaseRCPConsUserValidation<gtDAL> where gtDAL : RCPConsUserTraDAL
    {
    }

    public class RCPConsUserTraDM<gtDAL> : TblRCPConsUserTraDM<gtDAL> where gtDAL : RCPConsUserTraDAL
    {
        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            // Defers to the base chain, where BaseRCPConsUserTraDM supplies
            // BaseRCPConsUserValidation.
            return base.GetDALValidationInstance();
        }
    }

    public class RCPConsUserTraWithUserDM : TblRCPConsUserTraDM<RCPConsUserTraWithUserDAL>
    {
        public void InsertRecord(RCPConsUserTraWithUserDAL rcpconsUserTraDAL)
        {
            base.Insert(rcpconsUserTraDAL);
        }

        public RCPConsUserTraWithUserDAL GetUserConsByMasId(Guid MasID)
        {
            using (SelectQueryBuilder sqlBuilder = GetNewSelectQueryBuilder(false))
            {
                // Filters on the MASID column equal to the given id; FillBySelectQueryBuilder
                // returns one DAL object for the match.
                sqlBuilder.AddFilter(new SQLCondition("MASID", SQLOperator.Equal, MasID));

                RCPConsUserTraWithUserDAL ccTransDAL = FillBySelectQueryBuilder(sqlBuilder);

                return ccTransDAL;
            }
        }
    }
}
