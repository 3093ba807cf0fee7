/*
 * UI data managers for leads that show coded columns as localized text.
 * DoBeginSetColumnRTMExpression loads eight language resources into values.
 * DoSetColumnRTMExpression then picks from that array by fixed index to build code-to-text
 * expressions for three string columns, so the begin step must run before any column is mapped.
 * UICRMAdayDM uses the UI validator and adds a query for open rows of one CRM user and customer.
 */
using System.Collections.Generic;
using System.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Database.RCCommand;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMAdayBaseUIDM<gtDAL> : CRMAdayBaseDM<gtDAL> where gtDAL : UICrmAdayFirsatBaseDAL
    {

        /// <summary>
        /// Filled in the order the resources are added below. Every index used in
        /// DoSetColumnRTMExpression depends on that order.
        /// </summary>
        string[] values;

        protected override void DoBeginSetColumnRTMExpression()
        {
            List<LanguageResource> lr = new List<LanguageResource>();

            lr.Add(new LanguageResource(42, 1252));
            lr.Add(new LanguageResource(42, 1253));
            lr.Add(new LanguageResource(42, 1254));
            lr.Add(new LanguageResource(42, 184));

            lr.Add(new LanguageResource(42, 1313));

            lr.Add(new LanguageResource(42, 1314));

            lr.Add(new LanguageResource(42, 267));
            // This is the same resource pair as the fourth entry, so values[3] and values[7] hold
            // the same text.
            lr.Add(new LanguageResource(42, 184));

            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, lr);
        }


        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            // The column name is matched without regard to case. GIZLI codes 'E' and 'H' map to
            // values[6] and values[7], and any other code falls back to values[7].
            if (dc.ColumnName.Equals("PRIVATEASSTRING", System.StringComparison.InvariantCultureIgnoreCase))
            {
                var kv1 = "GIZLI";
                var kv2 = new char[2] { 'E', 'H' };
                return RTMColumnExpressionAttribute.GetKeyValueExpression(kv1, kv2, new string[] { values[6], values[7] }, values[7]);
            }
            else if (dc.ColumnName.Equals("RECORDVALUETYPEASSTRING", System.StringComparison.InvariantCultureIgnoreCase))
            {
                // KAYITDEGTIP codes 'W' and 'R' map to values[4] and values[5], with values[5] as
                // the fallback.
                var kv1 = "KAYITDEGTIP";
                var kv2 = new char[2] { 'W', 'R' };
                return RTMColumnExpressionAttribute.GetKeyValueExpression(kv1, kv2, new string[] { values[4], values[5] }, values[5]);
            }
            else if (dc.ColumnName.Equals("STATUSASSTRING", System.StringComparison.InvariantCultureIgnoreCase))
            {
                // DURUM codes 'S', 'L', 'Q' and 'O' map to values[0] through values[3], in that
                // order. Unknown codes show values[0].
                return RTMColumnExpressionAttribute.GetKeyValueExpression("DURUM", new char[4] { 'S', 'L', 'Q', 'O' }, new string[] { values[0], values[1], values[2], values[3] }, values[0]);
            }

            // All other columns keep the base mapping.
            return base.DoSetColumnRTMExpression(dc);

        }

    }
    public class UICRMAdayDM : CRMAdayBaseUIDM<UICrmAdayDAL>
    {
        protected override DALBaseValidation<UICrmAdayDAL> GetDALValidationInstance()
        {
            return new UICRMCandidateValidator();
        }

        public UICrmAdayDAL GetSyncronizationRecords(string CrmUserCode, string CustomerCode)
        {

            using (SelectQueryBuilder SQB = GetNewSelectQueryBuilder(true))
            {
                SQLAndGroup AndGrp = new SQLAndGroup();
                // The three conditions are ANDed: CRM user code, CARI_KOD equal to the customer
                // code, and DURUM equal to 'O'.
                AndGrp.Filters.Add(new SQLCondition("CRMKULKOD", SQLOperator.Equal, CrmUserCode));
                AndGrp.Filters.Add(new SQLCondition("CARI_KOD", SQLOperator.Equal, CustomerCode));
                AndGrp.Filters.Add(new SQLCondition("DURUM", SQLOperator.Equal, 'O'));


                SQB.AddFilter(AndGrp);
                return FillBySelectQueryBuilder(SQB);
            }
        }


    }
}
