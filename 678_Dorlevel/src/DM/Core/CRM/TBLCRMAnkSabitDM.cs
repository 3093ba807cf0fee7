/*
 * Manages header rows of the CRM survey table keyed by ANKETKODU. New codes are derived from the
 * highest stored code between A000000000 and A999999999, lookups and status changes load a row by
 * primary key, and status changes write it back with Update. Other members check group-code use,
 * test a date against a row's begin and end dates and return filtered rows as a DataTable;
 * CRMSurveyDefEDM adds a header-to-items relation on ANKETKODU.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CRM;
using System.Workflow.Activities;

namespace Dorlevel.DM.Core.CRM
{
    public class TBLCRMAnkSabitDM<gtDAL> : WFDM<gtDAL> where gtDAL : TBLCRMANKSABITDAL, new()
    {
        /// <summary>
        /// Keeps the first character and increments the rest as a nine-digit number: "A000000041"
        /// gives 41 and returns "A000000042". A shorter tail is padded on the right first, so "A12"
        /// becomes 120000000 and returns "A120000001"; "A999999999" returns the eleven-character
        /// "A1000000000", and a non-numeric tail makes Convert.ToInt32 throw.
        /// </summary>
        private string getNextCode(string baseCode)
        {
            string code = baseCode.Substring(1, baseCode.Length - 1);
            int detail = Convert.ToInt32(code.PadRight(9, '0'));

            return baseCode.Substring(0, 1) + (detail + 1).ToString().PadLeft(9, '0');
        }

        protected override System.Type GetDMLWFType()
        {
            return null;
        }

        public string GetNewSurveyCode()
        {
            const int digitCount = 10;
            string min = "A".PadRight(digitCount, '0');
            string max = "A".PadRight(digitCount, '9');

            using (IRCDBCommand dbCommand = DBConnection.CreateCommand() as IRCDBCommand)
            {
                dbCommand.CommandText = "SELECT MAX(ANKETKODU) FROM TBLCRMANKSABIT WHERE ANKETKODU BETWEEN " +
                    RCDBCoreLib.GetParam("MIN") + " AND " + RCDBCoreLib.GetParam("MAX");

                dbCommand.AddParameter("MIN", DbType.String, min);
                dbCommand.AddParameter("MAX", DbType.String, max);
                // MAX compares text, so the highest code follows character order, which matches
                // numeric order only among codes of the same length.
                string baseCode = dbCommand.ExecuteScalarByDBField().AsString;

                // With no code in range the first code handed out is min itself.
                if (RCCoreLib.NotAssigned(baseCode))
                {
                    return min;
                }
                else
                {
                    return getNextCode(baseCode);
                }
            }
        }

        /// <summary>
        /// Returns the subject of the loaded row, or null when the loaded object is not a
        /// CRMANKSABITDAL or is not assigned.
        /// </summary>
        public string ControlSurveyCode(string surveyCode)
        {
            CRMANKSABITDAL dal = fillByPKValues(surveyCode) as CRMANKSABITDAL;
            if (RCCoreLib.Assigned(dal))
            {
                return dal.SurveySubject;
            }
            return null;
        }

        public gtDAL GetSurveyViaCode(string surveyCode)
        {
            return fillByPKValues(surveyCode);
        }

        /// <summary>
        /// Loads by primary key, changes only Status and saves the row through Update.
        /// </summary>
        private void InternalSetSurveyStatus(string SurveyCode, CRMANKSABITStatus Status)
        {
            gtDAL dal = fillByPKValues(SurveyCode);
            dal.Status = Status;
            this.Update(dal);
        }

        public void SetActive(string SurveyCode)
        {
            InternalSetSurveyStatus(SurveyCode, CRMANKSABITStatus.Active);
        }

        public void SetInActive(string SurveyCode)
        {
            InternalSetSurveyStatus(SurveyCode, CRMANKSABITStatus.Inactive);
        }

        public void SetUpdating(string SurveyCode)
        {
            InternalSetSurveyStatus(SurveyCode, CRMANKSABITStatus.Editing);
        }

        /// <summary>
        /// Anket grup kodunun mevcut kullanımda olan anketlere atanmış olduğunu kontrol eder
        /// </summary>
        public bool IsGroupCodeUsedInExistingSurveys(string groupCode)
        {
            StringBuilder surveyControlSQLBuilder = new StringBuilder("SELECT GRUPKODU FROM CRMANKSABIT ");

            surveyControlSQLBuilder.Append(" WHERE GRUPKODU = " + RCDBCoreLib.GetParam("groupCode"));

            IRCDBCommand dbCommand = DBConnection.CreateCommand() as IRCDBCommand;
            try
            {
                dbCommand.AddParameter("groupCode", System.Data.DbType.AnsiString, groupCode);
                dbCommand.CommandText = surveyControlSQLBuilder.ToString();

                try
                {
                    // Any failure while filling is reported through RaiseErr with the exception
                    // message; false is returned only if RaiseErr comes back without throwing, and
                    // the finally disposes the command either way.
                    gtDAL surveyDAL = fillByCommand(dbCommand);
                    return !surveyDAL.IsEmpty;
                }
                catch (Exception ex)
                {
                    RCCoreLib.RaiseErr(this, typeof(RCException<CRMAnkSabitDM>), ex.Message);
                    return false;
                }
            }
            finally
            {
                if (dbCommand != null)
                    dbCommand.Dispose();
            }
        }

        /// <summary>
        /// Anketlerin mevcut tarih aralığında geçerli olup olmadığını kontrol eder.
        /// </summary>
        /// <param name="ParticipationDate">Anketin geçerli olduğunu öğrenmek için sorgunaca tarih aralığında olup olmadığına dair tarih bilgisi</param>
        /// <returns>Anket verilen tarihde yapılması gereken bir anket ise true, değilse false döndürür</returns>
        public bool IsValidForSurveyDateInterval(string SurveyCode, DateTime ParticipationDate)
        {
            gtDAL dal = fillByPKValues(SurveyCode);

            // An unset begin date means no lower bound and an unset end date no upper bound; both
            // checks are inclusive and compare full DateTime values, so with end 31 March 00:00 a
            // participation at 31 March 10:00 returns false.
            if (RCCoreLib.NotAssigned(dal.BeginDate) || dal.BeginDate <= ParticipationDate)
            {
                return (RCCoreLib.NotAssigned(dal.EndDate) || dal.EndDate >= ParticipationDate);
            }
            else
            {
                return false;
            }
        }

        public DataTable GetDataTableByFilter(SQLFilter filter, int maxRecord)
        {
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            {
                // maxRecord goes to the builder unchanged; a null filter leaves the query
                // unfiltered.
                sqb.MaxRecord = maxRecord;

                if (RCCoreLib.Assigned(filter))
                    sqb.AddFilter(filter);

                gtDAL dal = FillBySelectQueryBuilder(sqb);
                return dal.GetInternalDataTable();
            }
        }

        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new CRMAnketSabitValidator<gtDAL>();
        }
    }

    public class CRMSurveyDefEDM : TBLCRMAnkSabitDM<CRMSurveyDefEDAL>
    {
        /// <summary>
        /// Yields one relation from the header table's ANKETKODU column to the same column of the
        /// Items table.
        /// </summary>
        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            DataColumn[] ColMas = new DataColumn[] {
            this.DALMetaData.GetInternalDataTable().Columns["ANKETKODU"]};

            DataColumn[] ColTra = new DataColumn[] {
            this.DALMetaData.Items.GetInternalDataTable().Columns["ANKETKODU"]};

            yield return new RCDataRelation(ColMas, ColTra);
        }
    }
}
