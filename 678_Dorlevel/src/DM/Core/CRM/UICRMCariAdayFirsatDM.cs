/*
 * Lists a customer's candidates and opportunities in one result and shows coded columns as text.
 * GetCustomerCandOppList joins CRMADAY rows, tagged TIP 0, with CRMFIRSAT rows, tagged TIP 1,
 * using UNION ALL. It can narrow both halves by open or closed state. In the UI data manager,
 * DoBeginSetColumnRTMExpression loads the label texts. DoSetColumnRTMExpression then turns the TIP
 * and DURUM codes, and the code-plus-name pairs, into column expressions. The labels must be
 * loaded before any expression is built.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using System.Data;
using Dorlevel.Database;
using System.ServiceModel;
using Dorlevel.WCF.WFDMService;
using Dorlevel.Database.RCCommand;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMCariAdayFirsatBaseDM<gtDAL> : WFDM<gtDAL> where gtDAL : CRMCariAdayFirsatDAL
    {
        public gtDAL GetCustomerCandOppList(string cari_kod, byte durum, byte recordType)
        {
            // An empty filter keeps rows of every state.
            string stateFilter = "";
            System.Text.StringBuilder builder = new StringBuilder("");
            RecordState statu = (RecordState)durum;
            // rsOpen keeps DURUM 'O' and rsClosed keeps every other DURUM. Any other value adds no
            // state condition.
            switch (statu)
            {
                case RecordState.rsOpen:
                    stateFilter = "AND DURUM='O' ";
                    break;
                case RecordState.rsClosed:
                    stateFilter = "AND DURUM<>'O' ";
                    break;
                default:
                    break;
            }

            builder.AppendLine("SELECT 0 TIP, ADAYKOD KOD,SATASAMAKOD,KAPANISTARIHI, OLASILIK,DURUM ,PAZAKTKOD,SATISDEGER,KAYIPNEDENKOD FROM CRMADAY ");
            // With recordType equal to rtOpportunity this half returns no rows. The opportunity
            // half likewise returns none for rtCandidate, and any other value keeps both halves.
            builder.AppendLine("WHERE CARI_KOD = " + RCDBCoreLib.GetParam("CARI_KOD") + " AND " + RCDBCoreLib.GetParam("RECORDTYPE") + " <> " + (byte)CandOppRecordType.rtOpportunity + " ");
            // The same state filter is added to both halves, so candidates and opportunities are
            // narrowed alike.
            builder.Append(stateFilter);
            builder.AppendLine("UNION ALL ");
            builder.AppendLine("SELECT 1 TIP, FIRSATKOD KOD,SATASAMAKOD,KAPANISTARIHI, OLASILIK,DURUM ,PAZAKTKOD,SATISDEGER,KAYIPNEDENKOD FROM CRMFIRSAT ");
            builder.AppendLine("WHERE CARI_KOD = " + RCDBCoreLib.GetParam("CARI_KOD") + " AND " + RCDBCoreLib.GetParam("RECORDTYPE") + " <> " + (byte)CandOppRecordType.rtCandidate + " ");
            builder.Append(stateFilter);

            using (IDbCommand cmd = base.DBConnection.CreateCommand())
            {
                var com = cmd as IRCDBCommand;

                com.CommandText = builder.ToString();
                // CARI_KOD and RECORDTYPE each appear in both halves of the SQL text but are bound
                // once by name.
                com.AddParameter("CARI_KOD", DbType.AnsiStringFixedLength, cari_kod);
                com.AddParameter("RECORDTYPE", DbType.Byte, recordType);

                return base.fillByCommand(com);
            }

        }
    }

    public class CRMCariAdayFirsatDM : CRMCariAdayFirsatBaseDM<CRMCariAdayFirsatDAL>
    {
    }

    public class UICRMCariAdayFirsatDM : CRMCariAdayFirsatBaseDM<UICRMCariAdayFirsatDAL>
    {
        /// <summary>
        /// Both arrays are filled in DoBeginSetColumnRTMExpression and read in
        /// DoSetColumnRTMExpression.
        /// </summary>
        string[] langResValues;
        string[] langResUIStatusExp;

        protected override void DoBeginSetColumnRTMExpression()
        {
            List<LanguageResource> langResList = new List<LanguageResource>();
            langResList.Add(new LanguageResource(42, 106));//cari
            langResList.Add(new LanguageResource(42, 107));//aday
            langResList.Add(new LanguageResource(42, 602));//Fırsat
            langResList.Add(new LanguageResource(42, 184));//Açık
            langResList.Add(new LanguageResource(42, 185));//Kapalı
            langResList.Add(new LanguageResource(42, 1252));//Beklemede
            langResList.Add(new LanguageResource(42, 1253));//Kazanıldı
            langResList.Add(new LanguageResource(42, 1254));//Kaybedildi
            langResValues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, langResList);

            // Builds the three closed-state labels as the closed text plus a sub-state in
            // brackets, using indices 5, 6 and 7. For example, with closed "X" and sub-state "Y"
            // the label is "X(Y)".
            langResUIStatusExp = new string[] { langResValues[4] + "(" + langResValues[5] + ")", langResValues[4] + "(" + langResValues[6] + ")", langResValues[4] + "(" + langResValues[7] + ")" };
        }
        /// <summary>
        /// Column names are compared without regard to case. DURUM 'S', 'L' and 'Q' get the three
        /// closed labels, while 'O' and any other code get the open text.
        /// </summary>
        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            // TIP 0 and 1 map to indices 1 and 2. Any other value shows index 2.
            if (dc.ColumnName.Equals("RECORDTYPEASSTRING", System.StringComparison.InvariantCultureIgnoreCase))
                return RTMColumnExpressionAttribute.GetKeyValueExpression("TIP", new int[] { 0, 1 }, new string[] { langResValues[1], langResValues[2] }, langResValues[2]);
            else if (dc.ColumnName.Equals("STATUSASSTRING", System.StringComparison.InvariantCultureIgnoreCase))
                return RTMColumnExpressionAttribute.GetKeyValueExpression("DURUM", new char[] { 'S', 'L', 'Q', 'O' }, new string[] { langResUIStatusExp[0], langResUIStatusExp[1], langResUIStatusExp[2], langResValues[3] }, langResValues[3]);
            else if (dc.ColumnName.Equals("SALESLEVELCODEDESC", System.StringComparison.InvariantCultureIgnoreCase))
                return "SATASAMAKOD + '-' + SATASAMASI";
            else if (dc.ColumnName.Equals("CAUSEOFLOSSCODEDESC", System.StringComparison.InvariantCultureIgnoreCase))
                return "KAYIPNEDENKOD + '-' +KAYIPNEDENI";
            // Columns not named above keep the expression from the base class.
            return base.DoSetColumnRTMExpression(dc);
        }
    }

}
