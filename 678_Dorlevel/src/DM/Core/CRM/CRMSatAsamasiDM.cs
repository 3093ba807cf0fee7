/*
 * Gives data access to sales stages. One class only binds the reporting-group base to
 * TBLCRMSatAsamasiDAL. The other can list every stage from CRMSATASAMASI sorted by code, or read
 * the probability stored for one stage code.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;
using Dorlevel.DAL;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Common;
using Dorlevel.NECO;
using Dorlevel.Database.RCCommand;

namespace Dorlevel.DM.Core.CRM
{
    public class TBLCRMSatAsamasiDM : Dorlevel.DM.Common.ReportingGroupDM<TBLCRMSatAsamasiDAL>
    {
    }

    public class CRMSatAsamasiDM : Dorlevel.DM.Common.ReportingGroupDM<CRMSatAsamasiDAL>
    {
        public CRMSatAsamasiDAL GetAllSaleLevelCodes()
        {
            // Plain SQL returns all columns of every stage, sorted by SATASAMAKOD.
            return this.FillBySql("SELECT * FROM CRMSATASAMASI ORDER BY SATASAMAKOD");
        }

        public double GetProbabilityOnSaleLevel(short saleLevelCode)
        {
            using (var selectQueryBuilder = GetNewSelectQueryBuilder(false))
            {
                selectQueryBuilder.AddFilter(new SQLCondition("SATASAMAKOD", SQLOperator.Equal, saleLevelCode));
                // The probability is read from the DAL filled for that code; its value when no
                // stage matches depends on that DAL.
                return this.FillBySelectQueryBuilder(selectQueryBuilder).Probability;
            }
        }
    }
}
