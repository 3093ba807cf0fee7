/*
 * Data-access classes for CRMANKICERIK content rows and CRMAnketIcerikBilgi rows. UICRMANKICERIKDM
 * inserts and updates content through short-lived CRMANKICERIKDM instances. It also runs
 * parameterized SQL to check how content is used in CRMANK and whether it has valid options, and
 * loads content rows by key or by status and end date. Both display DMs load nine language
 * resources in DoBeginSetColumnRTMExpression and read them by index in DoSetColumnRTMExpression to
 * build expressions for the status, category type and answer type columns, so the begin hook must
 * fill the array before any column is handled. CRMAnketIcerikBilgiBaseDM adds a query returning
 * one code's rows sorted by ICERIKSIRA.
 */
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CRM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;


namespace Dorlevel.DM.Core.CRM
{
    public class UICRMANKICERIKDM : TBLCRMANKICERIKDM<UICRMANKICERIKDAL>
    {
        /// <summary>
        /// Filled by DoBeginSetColumnRTMExpression and read by position in
        /// DoSetColumnRTMExpression; each label's index follows the order in which the resource
        /// keys are added.
        /// </summary>
        private string[] langvalues;

        /// <summary>
        /// Entegratör 'den gönderilen bilgilere ile Anket içeriğini kaydeder.
        /// </summary>
        public void RegisterSurveyContent(CRMANKICERIKDAL icerikDAL)
        {
            // A fresh row is built and the caller's values are copied in through ItemArray, so
            // icerikDAL must have the same columns in the same order as CRMANKICERIKDAL. Both
            // objects are disposed when the insert returns.
            using (CRMANKICERIKDAL _Row = new CRMANKICERIKDAL())
            {
                using (CRMANKICERIKDM _DM = new CRMANKICERIKDM())
                {
                    _Row.StartNewRecord();
                    _Row.CurrentRow.ItemArray = icerikDAL.GetItemArray();
                    _Row.CommitNewRecord();

                    _DM.Insert(_Row);
                }
            }
        }

        /// <summary>
        /// Entegratör'den gönderilen bilgilere ile Anket içeriğini günceller
        /// </summary>
        public void UpdateSurveyContent(CRMANKICERIKDAL icerikDAL)
        {
            // The caller's DAL goes straight to a new CRMANKICERIKDM, which is disposed after the
            // update.
            using (CRMANKICERIKDM _DM = new CRMANKICERIKDM())
            {
                _DM.Update(icerikDAL);
            }
        }

        /// <summary>
        /// İçeriğin bir ankette kullanılıp kullanılmadığına bakar.
        /// </summary>
        public bool IsContentActive(string contentcode)
        {
            // Returns true when at least one CRMANK row joined to CRMANKSABIT has this ICERIKKODU;
            // only the row count is checked, not the DURUM values selected.
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT DURUM FROM CRMANK ");
            strSQL.AppendLine("INNER JOIN CRMANKSABIT ON (CRMANK.ANKETKODU = CRMANKSABIT.ANKETKODU)");
            strSQL.AppendLine("WHERE CRMANK.ICERIKKODU = " + RCDBCoreLib.GetParam("ICERIKKOD"));

            // The code is bound as a string parameter rather than written into the SQL text.
            List<BasicDBParameter> _qParams = new List<BasicDBParameter>();
            _qParams.Add(new BasicDBParameter() { Name = "ICERIKKOD", Value = contentcode, NativeType = typeof(string) });

            DataTable _Data = Fill(strSQL.ToString(), _qParams.ToArray());
            return (_Data.Rows.Count > 0);
        }

        /// <summary>
        /// İçeriğin bulunduğu anketlere yapılmış cevap var mı bakar
        /// </summary>
        public bool IsContentApplied(string contentcode)
        {
            // The subquery finds every ANKETKODU that uses this content, and the join keeps only
            // those with a CRMANKCEVAPMAS row. Any answer master for such a code therefore makes
            // the result true.
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT CRMANK.ANKETKODU FROM CRMANK ");
            strSQL.AppendLine("INNER  JOIN CRMANKCEVAPMAS ON(CRMANK.ANKETKODU=CRMANKCEVAPMAS.ANKETKODU)");
            strSQL.AppendLine("WHERE CRMANK.ANKETKODU IN(SELECT ANKETKODU FROM CRMANK WHERE ICERIKKODU = " + RCDBCoreLib.GetParam("ICERIKKOD") + ")");

            List<BasicDBParameter> _qParams = new List<BasicDBParameter>();
            _qParams.Add(new BasicDBParameter() { Name = "ICERIKKOD", Value = contentcode, NativeType = typeof(string) });

            DataTable _Data = Fill(strSQL.ToString(), _qParams.ToArray());
            return (_Data.Rows.Count > 0);
        }

        // Seçenek sayısı en az 2 ve ağırlık toplamı 0 veya 100 ise true
        public bool HasComponents(string contentcode)
        {
            // When KATEGORITIPI is 1 and CEVAPTIPI is not 3, both figures come from CRMANKSECENEK;
            // otherwise the query returns the fixed pair 2 and 0, which always passes the check
            // below.
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT (CASE WHEN (KATEGORITIPI=1 AND CEVAPTIPI<>3)");
            strSQL.AppendLine(" THEN (SELECT COUNT(*) FROM CRMANKSECENEK WHERE CRMANKSECENEK.ICERIKKODU = " + RCDBCoreLib.GetParam("ICERIKKOD") + ")");
            strSQL.AppendLine(" ELSE 2 END ) SECENEKSAY,");
            strSQL.AppendLine("(CASE WHEN KATEGORITIPI=1 AND CEVAPTIPI<>3");
            strSQL.AppendLine(" THEN (SELECT SUM(AGIRLIK) FROM CRMANKSECENEK WHERE  ICERIKKODU = " + RCDBCoreLib.GetParam("ICERIKKOD") + ")");
            strSQL.AppendLine(" ELSE 0 END) AGIRLIKTOP");
            strSQL.AppendLine(" FROM CRMANKICERIK WHERE ICERIKKODU = " + RCDBCoreLib.GetParam("ICERIKKOD"));

            // A single named parameter serves all three ICERIKKOD placeholders.
            List<BasicDBParameter> _qParams = new List<BasicDBParameter>();
            _qParams.Add(new BasicDBParameter() { Name = "ICERIKKOD", Value = contentcode, NativeType = typeof(string) });

            DataTable _Data = Fill(strSQL.ToString(), _qParams.ToArray());

            // The first row is read without a check, so the content code must exist in
            // CRMANKICERIK. Example: three options weighted 30, 30 and 40 give 3 and 100, so true;
            // one option gives 1, so false; two options weighted 50 and 40 give 90, so false.
            DataRow _Row = _Data.Rows[0];
            return ((Convert.ToInt32(_Row["SECENEKSAY"]) >= 2) && (Convert.ToInt32(_Row["AGIRLIKTOP"]) == 0 || Convert.ToInt32(_Row["AGIRLIKTOP"]) == 100));
        }

        /// <summary>
        /// Anket içerik satırını dondurur
        /// </summary>
        public CRMANKICERIKDAL FindByContentCodeKey(string fActiveContentCode)
        {
            // Looks the row up by its single primary-key value; the filled result is returned
            // after the DM that produced it is disposed.
            CRMANKICERIKDAL _Result = null;
            using (CRMANKICERIKDM _DM = new CRMANKICERIKDM())
            {
                var _ANKETCODEKEY = fActiveContentCode;
                object[] PPKeyValues = new object[] { _ANKETCODEKEY };
                _Result = _DM.fillByPKValues(PPKeyValues);
            }
            return _Result;
        }


        public CRMANKICERIKDAL FindContentsForSurvey(DateTime surveyAnswerMasterDate)
        {
            // Selects rows whose DURUM is 'A' and whose BITTARIH is null or not earlier than the
            // given date, sorted by GRUPKODU.
            StringBuilder strSQL = new StringBuilder("SELECT GRUPKODU,ICERIKKODU,KONU FROM CRMANKICERIK ");

            strSQL.Append(" WHERE DURUM = " + RCDBCoreLib.GetParam("status"));
            strSQL.Append(" AND ((BITTARIH IS NULL) OR (BITTARIH >= " + RCDBCoreLib.GetParam("answerMasDate") + "))");
            strSQL.Append(" ORDER BY GRUPKODU");

            using (IRCDBCommand _DBCommand = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // 'A' is passed as a char with DbType.AnsiString for the DURUM comparison.
                _DBCommand.AddParameter("status", DbType.AnsiString, 'A');
                _DBCommand.AddParameter("answerMasDate", DbType.DateTime, surveyAnswerMasterDate);
                _DBCommand.CommandText = strSQL.ToString();

                return fillByCommand(_DBCommand);
            }
        }

        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();

            // Order matters: positions 0 to 2 feed AnswerTypeAsString, 3 to 5 CategoryTypeAsString
            // and 6 to 8 StatusAsString, so reordering these lines changes the label each column
            // shows.
            List<LanguageResource> _languagekeys = new List<LanguageResource>();
            _languagekeys.Add(new LanguageResource(42, 1140));
            _languagekeys.Add(new LanguageResource(42, 1141));
            _languagekeys.Add(new LanguageResource(42, 950));
            _languagekeys.Add(new LanguageResource(42, 1139));
            _languagekeys.Add(new LanguageResource(42, 32));
            _languagekeys.Add(new LanguageResource(42, 439));
            _languagekeys.Add(new LanguageResource(42, 54));
            _languagekeys.Add(new LanguageResource(42, 1137));
            _languagekeys.Add(new LanguageResource(42, 1138));
            langvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, _languagekeys);
        }

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            if (dc.ColumnName.Equals("StatusAsString", StringComparison.InvariantCultureIgnoreCase))
            {
                string[] _keys = new string[] { "A", "I", "U" };

                return RTMColumnExpressionAttribute.GetKeyValueExpression("DURUM", _keys, new string[]{ langvalues[6],
                    langvalues[7],
                    langvalues[8]}, langvalues[8]);
            }
            else if (dc.ColumnName.Equals("CategoryTypeAsString", StringComparison.InvariantCultureIgnoreCase))
            {
                // KATEGORITIPI values 1, 2 and 3 take the fourth to sixth labels, with the fourth
                // as the final argument.
                byte[] _keys = new byte[] { 1, 2, 3 };
                return RTMColumnExpressionAttribute.GetKeyValueExpression("KATEGORITIPI", _keys, new string[]{
                    langvalues[3],
                    langvalues[4],
                    langvalues[5]}, langvalues[3]);
            }
            else if (dc.ColumnName.Equals("AnswerTypeAsString", StringComparison.InvariantCultureIgnoreCase))
            {
                // CEVAPTIPI values 1, 2 and 3 take the first three labels, with the third as the
                // final argument.
                byte[] _keys = new byte[] { 1, 2, 3 };
                return RTMColumnExpressionAttribute.GetKeyValueExpression("CEVAPTIPI", _keys, new string[]{
                    langvalues[0],
                    langvalues[1],
                    langvalues[2]}, langvalues[2]);
            }

            // Any other column uses the base class's expression.
            return base.DoSetColumnRTMExpression(dc);
        }
    }

    /// <summary>
    /// Shared by DMs whose DAL derives from CRMAnketIcerikBilgiBaseDAL.
    /// </summary>
    public class CRMAnketIcerikBilgiBaseDM<gtDAL> : WFDM<gtDAL>
        where gtDAL : CRMAnketIcerikBilgiBaseDAL
    {

        /// <summary>
        /// Parametre olarak verilen anket kodundaki içerikleri içerik sıra kolonuna göre
        /// sıralı olarak getirir.
        /// </summary>
        /// <param name="surveyCode">İçerikleri getirilmek istenen anket kodu</param>
        /// <returns>Anket içerikleri</returns>
        public gtDAL GetOrderedSurveyContents(string surveyCode)
        {
            // Filters ANKETKODU by the given code and sorts by ICERIKSIRA ascending; the builder
            // is disposed once the fill returns.
            using (var _qBuilder = GetNewSelectQueryBuilder(false))
            {
                _qBuilder.AddFilter(new SQLCondition(GetColumnByProp("ANKETKODU"), SQLOperator.Equal, surveyCode));
                _qBuilder.AddColumnSort(GetColumnByProp("ICERIKSIRA"), SQLSortType.Ascending);
                return FillBySelectQueryBuilder(_qBuilder);
            }
        }


    }

    public class CRMAnketIcerikBilgiDM : CRMAnketIcerikBilgiBaseDM<CRMAnketIcerikBilgiDAL>
    {
        /// <summary>
        /// Holds the same nine resources as UICRMANKICERIKDM in a different order, so the indexes
        /// below differ from that class.
        /// </summary>
        private string[] languageValues;

        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();

            // Positions 0 to 2 feed ContentStatusAsString, 3 to 5 ContentTypeAsString and 6 to 8
            // AnswerTypeAsString.
            List<LanguageResource> _languagekeys = new List<LanguageResource>();
            _languagekeys.Add(new LanguageResource(42, 54));
            _languagekeys.Add(new LanguageResource(42, 1137));
            _languagekeys.Add(new LanguageResource(42, 1138));
            _languagekeys.Add(new LanguageResource(42, 1139));
            _languagekeys.Add(new LanguageResource(42, 32));
            _languagekeys.Add(new LanguageResource(42, 439));
            _languagekeys.Add(new LanguageResource(42, 1140));
            _languagekeys.Add(new LanguageResource(42, 1141));
            _languagekeys.Add(new LanguageResource(42, 950));

            languageValues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, _languagekeys);
        }

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            StringComparison _stc = StringComparison.InvariantCultureIgnoreCase;
            if (dc.ColumnName.Equals("ContentStatusAsString", _stc))
            {
                string[] _keys = new string[] { "A", "I", "U" };
                return RTMColumnExpressionAttribute.GetKeyValueExpression("DURUM", _keys, new string[]{languageValues[0], 
                    languageValues[1], languageValues[2] }, languageValues[2]);
            }
            else if (dc.ColumnName.Equals("ContentTypeAsString", _stc))
            {
                // KATEGORITIPI values 1 to 3 take positions 3 to 5, with position 3 as the final
                // argument.
                byte[] _keys = new byte[] { 1, 2, 3 };
                return RTMColumnExpressionAttribute.GetKeyValueExpression("KATEGORITIPI", _keys, new string[]{
                    languageValues[3],languageValues[4],languageValues[5]}, languageValues[3]);
            }
            else if (dc.ColumnName.Equals("AnswerTypeAsString", _stc))
            {
                // CEVAPTIPI values 1 to 3 take positions 6 to 8. Here the final argument is the
                // first answer label, while UICRMANKICERIKDM passes its third.
                byte[] _keys = new byte[] { 1, 2, 3 };
                return RTMColumnExpressionAttribute.GetKeyValueExpression("CEVAPTIPI", _keys, new string[]{
                    languageValues[6],languageValues[7],languageValues[8]}, languageValues[6]);
            }
            // Other columns fall through to the base class.
            return base.DoSetColumnRTMExpression(dc);
        }
    }
}
