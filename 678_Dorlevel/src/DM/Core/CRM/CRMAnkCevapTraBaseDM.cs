using System.Text;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CRM;
using System;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// Satýþ ve Pazarlama - CRM Anket Cevaplarý Hareket Nesneleri Veri Tabaný Ýþlemlerini Yapan sýnýfýn 
    /// veri tabaný iþlemlerinden bir kýsmýný içerir.
    /// </summary>
    /// <typeparam name="gtDAL">Ýlgili veri tabaný iþlemlerini yapan sýnýf</typeparam>
    public class TBLCRMAnkCevapTraBaseDM<gtDAL> : WFDM<gtDAL>
        where gtDAL : TblCrmAnkCevapTraDAL, new()
    {
        /// <summary>
        /// Returning null supplies no DML workflow type for this DM.
        /// </summary>
        protected override Type GetDMLWFType()
        {
            return null;
        }
        /// <summary>
        /// Ýlgili anket cevap mas kaydýna ait hareketlerini alýr.
        /// </summary>
        /// <param name="surveyAnswerMasInckeyNo">Anket cevap kaydýnýn internal anahtar bilgisi.</param>
        /// <returns>Ýlgili olduðu master kaydýn hareket listesi.</returns>
        public gtDAL GetAnswerListofSurvey(int surveyAnswerMasInckeyNo)
        {
            using (SelectQueryBuilder builder = GetNewSelectQueryBuilder(true))
            {
                // Selects all answer rows that belong to the given survey-answer master record.
                builder.AddFilter(new SQLCondition("ANKCEVMASINCKEYNO", SQLOperator.Equal, surveyAnswerMasInckeyNo));
                return FillBySelectQueryBuilder(builder);
            }
        }

        /// <summary>
        /// Anket cevap mas kaydýna ait hareket kayýtlarýný siler.
        /// </summary>
        /// <param name="masInckeyNo">Anket cevap mas kaydýnýn internal anahtarý</param>
        /// <param name="contentCode">Ýçerik kodu, boþ ise filtre uygulanmaz</param>
        /// <param name="selectionCode">Seçenek kodu, boþ ise filtre uygulanmaz</param>
        public void DeleteBySurveyAnswerMasInckeyNo(int masInckeyNo, string contentCode, string selectionCode)
        {
            // This relies on CreateCommand returning an IRCDBCommand; otherwise the as cast gives
            // null and the first AddParameter throws.
            using (IRCDBCommand command = DBConnection.CreateCommand() as IRCDBCommand)
            {
                StringBuilder queryStr = new StringBuilder("DELETE FROM CRMANKCEVAPTRA ");
                queryStr.Append(" WHERE ANKCEVMASINCKEYNO = " + RCDBCoreLib.GetParam("masInckeyNo"));
                command.AddParameter("masInckeyNo", DbType.Int32, masInckeyNo);

                // A null or empty contentCode adds no condition, so the rows are deleted for every
                // content code of the master.
                if (RCCoreLib.Assigned(contentCode) && !contentCode.Equals(String.Empty))
                {
                    queryStr.Append(" AND ICERIKKODU = " + RCDBCoreLib.GetParam("contentCode"));
                }
                command.AddParameter("contentCode", DbType.AnsiString, contentCode);

                // The same rule applies to selectionCode. With both codes empty, every row of the
                // master is deleted.
                if (RCCoreLib.Assigned(selectionCode) && !selectionCode.Equals(String.Empty))
                {
                    queryStr.Append(" AND SECENEKKODU = " + RCDBCoreLib.GetParam("selectionCode"));
                }
                command.AddParameter("selectionCode", DbType.AnsiString, selectionCode);

                // The text is set only after all optional conditions have been added. With both
                // codes given it reads: WHERE ANKCEVMASINCKEYNO = p AND ICERIKKODU = p AND
                // SECENEKKODU = p.
                command.CommandText = queryStr.ToString();
                try
                {
                    command.ExecuteNonQuery();
                }
                catch (Exception anException)
                {
                    // Any database failure is passed on through RaiseErr as
                    // RCException<CrmAnkCevapTraDM>, with only the original message.
                    RCCoreLib.RaiseErr(this,
                        typeof(RCException<CrmAnkCevapTraDM>), anException.Message);
                }
            }
        }
    }

    /// <summary>
    /// Satýþ ve Pazarlama - CRM Anket Cevaplarý Hareket Nesneleri Veri Tabaný Ýþlemlerini Yapan sýnýf.
    /// </summary>
    public class TblCrmAnkCevapTraDM : TBLCRMAnkCevapTraBaseDM<TblCrmAnkCevapTraDAL>
    {
    }
}
