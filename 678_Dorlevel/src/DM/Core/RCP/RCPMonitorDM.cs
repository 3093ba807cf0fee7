/*
 * Data modules for RCP monitor records. Both concrete modules find a record id by exact TRACEDATA
 * match, and the UI variant also turns TRACESTATUS and TRACEID codes into localized text columns.
 * DoBeginSetColumnRTMExpression must run before DoSetColumnRTMExpression, because the latter reads
 * the values array that the former fills.
 */
using System;
using System.Collections.Generic;

using System.Data;

using Dorlevel.DAL.Core.Common.RCP;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DAL.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Resource;
using Dorlevel.Resource.Common;


namespace Dorlevel.DM.Core.RCP
{
    public class RCPMonitorValidation<gtDAL> : DALBaseValidation<gtDAL> where gtDAL : RCPMonitorDAL
    {
    }

    public class RCPMonitorBaseDM<gtDAL> : WFDM<gtDAL> where gtDAL : RCPMonitorDAL
    {
    }

    public class RCPMonitorDM : RCPMonitorBaseDM<RCPMonitorDAL>
    {
        /// <summary>
        /// Builds a query filtered on TRACEDATA equal to the argument and returns the RecId of the
        /// DAL object filled from it.
        /// </summary>
        public int GetRecordId(string TRACEDATA)
        {
            using (SelectQueryBuilder sqlBuilder = GetNewSelectQueryBuilder(false))
            {
                sqlBuilder.AddFilter(new SQLCondition("TRACEDATA", SQLOperator.Equal, TRACEDATA));

                RCPMonitorDAL rcconsTraceDAL = FillBySelectQueryBuilder(sqlBuilder);

                return rcconsTraceDAL.RecId;
            }
        }
    }
    public class UIRCPMonitorDM : RCPMonitorBaseDM <UIRCPMonitorDAL>
    {
        public int GetRecordId(string TRACEDATA)
        {
            using (SelectQueryBuilder sqlBuilder = GetNewSelectQueryBuilder(false))
            {
                sqlBuilder.AddFilter(new SQLCondition("TRACEDATA", SQLOperator.Equal, TRACEDATA));

                UIRCPMonitorDAL rcconsTraceDAL = FillBySelectQueryBuilder(sqlBuilder);

                return rcconsTraceDAL.RecId;
            }
        }

        #region RTM

        /// <summary>
        /// Localized texts are stored in the order of the resource list. The expression builder
        /// below reads them by index, so the list and the indexes must change together.
        /// </summary>
        string[] values;

        protected override void DoBeginSetColumnRTMExpression()
        {
            List<LanguageResource> resources = new List<LanguageResource>()
            {
                new LanguageResource(1262),
                new LanguageResource(1974),
                new LanguageResource(3916),
                new LanguageResource(3914),
                new LanguageResource(3915),
                new LanguageResource(3919),
                new LanguageResource(3912),
                new LanguageResource(3913),
                new LanguageResource(3918),
                new LanguageResource(3917),
                new LanguageResource(117),
                new LanguageResource(3911)
            };

            // Resolved through LanguageContext for the current logon, giving twelve strings.
            values = LanguageContext.GetResources(Database.LogonDetail.currentLogonDetail, resources);
        }

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            if (dc.ColumnName.Equals("TRACESTATUSASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                // TRACESTATUS 0 pairs with values[0] and 1 pairs with values[1]; values[0] is also
                // passed again as the last argument.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("TRACESTATUS", new byte[] { 0, 1 }, new string[] { values[0], values[1] }, values[0]);
            }

            else if (dc.ColumnName.Equals("TRACEENUMVALUEASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                // The ten TRACEID keys are powers of two from 1 to 512, paired by position with
                // values[2] through values[11]. For example, TRACEID 8 is the fourth key and pairs
                // with values[5]. values[2] is also passed as the last argument.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("TRACEID", new int[]{
                1,2,4,8,16,32,64,128,256,512},new string[]{
                values[2],
                values[3],
                values[4],
                values[5],
                values[6],
                values[7],
                values[8],
                values[9],
                values[10],
                values[11],},values[2]);
            }

            else
                return base.DoSetColumnRTMExpression(dc);
        }

        #endregion
    }
}
