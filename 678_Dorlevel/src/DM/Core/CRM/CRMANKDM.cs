/*
 * Reads and maintains survey content rows in TBLCRMANK. It fetches a survey's contents in sequence
 * order, rewrites their sequence numbers in one transaction, looks up the next free sequence
 * number and deletes rows by content code. On insert, CRMANKVALIDATOR asks a separate CRMANKDM for
 * the survey's next sequence number and stores it in SeqNo. CRMANKDM plugs that validator into the
 * insert path through GetDALValidationInstance.
 */
using System;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using System.Transactions;
using Dorlevel.Database.RCCommand;
using static Dorlevel.Database.RCDBCoreLib;
using System.Data;

namespace Dorlevel.DM.Core.CRM
{
    public class TBLCRMANKDM<gtDAL> : WFDM<gtDAL> where gtDAL : TBLCRMANKDAL
    {
        public gtDAL GetOrderedSurveyContents(string surveyCode)
        {
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(false))
            {
                // Only rows of the given survey are returned, ordered by SeqNo ascending, so
                // callers see the contents in their stored sequence.
                sqb.AddFilter(new SQLCondition(this.GetColumnByProp("SurveyCode"), SQLOperator.Equal, surveyCode));
                sqb.AddColumnSort(this.GetColumnByProp("SeqNo"), SQLSortType.Ascending);
                return FillBySelectQueryBuilder(sqb); ;
            }
        }

        public void UpdateSequenceNumbers(gtDAL SurveyDAL)
        {
            using (TransactionScope scope = new TransactionScope())
            {
                using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    // One command is reused for every row of SurveyDAL, so its parameters are
                    // cleared on each pass and the three named values never pile up. All updates
                    // run inside the TransactionScope, so if any row throws before Complete, none
                    // of them is committed.
                    SurveyDAL.WhileNotEOF(delegate(NECODALRoot dalRoot)
                    {
                        gtDAL ankDAL = dalRoot as gtDAL;
                        cmd.Parameters.Clear();
                        // A row is matched by survey code plus content code, and only SIRANO is
                        // changed.
                        cmd.CommandText = "UPDATE TBLCRMANK SET SIRANO = " + GetParam("SIRANO") + " WHERE ANKETKODU = " + GetParam("ANKETKODU")
                                                + " AND ICERIKKODU = " + GetParam("ICERIKKODU");
                        cmd.AddParameter("SIRANO", DbType.Int32, ankDAL.SeqNo);
                        cmd.AddParameter("ANKETKODU", DbType.String, ankDAL.SurveyCode);
                        cmd.AddParameter("ICERIKKODU", DbType.String, ankDAL.ContentCode);
                        cmd.ExecuteNonQuery();
                    });
                }
                scope.Complete();
            }
        }

        public int GetNewSequenceForNewContent(string SurveyCode)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // The next number is the survey's highest SIRANO plus one. For example, existing
                // values 1, 2 and 5 give 6, so gaps are not refilled.
                cmd.CommandText = "SELECT MAX(SIRANO) + 1 FROM TBLCRMANK WHERE ANKETKODU = " + GetParam("ANKETKODU");
                cmd.AddParameter("ANKETKODU", DbType.String, SurveyCode);
                return cmd.ExecuteScalarByDBField().AsInt32;
            }
        }

        public void DeleteContent(string ContentCode)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // The filter uses only the content code, so matching rows are removed from every
                // survey that holds that code.
                cmd.CommandText = "DELETE FROM TBLCRMANK WHERE ICERIKKODU = " + GetParam("ICERIKKODU");
                cmd.AddParameter("ICERIKKODU", DbType.String, ContentCode);

                cmd.ExecuteNonQuery();
            }
        }

        protected override Type GetDMLWFType()
        {
            return null;
        }
    }

    public class CRMANKDM : TBLCRMANKDM<CRMANKDAL>
    {
        protected override DALBaseValidation<CRMANKDAL> GetDALValidationInstance()
        {
            // Inserts made through this manager therefore get SeqNo assigned by CRMANKVALIDATOR.
            return new CRMANKVALIDATOR<CRMANKDAL>();
        }
        public void SaveCopiedSurveySingleRow(TBLCRMANKDAL ankDal)
        {
            // The copy is inserted through a short-lived generic manager, and that class does not
            // override GetDALValidationInstance here.
            using (TBLCRMANKDM<TBLCRMANKDAL> ankDM = new TBLCRMANKDM<TBLCRMANKDAL>())
            {
                ankDM.Insert(ankDal);
            }
        }
    }

    public class CRMANKVALIDATOR<gtDAL> : DALBaseValidation<gtDAL> where gtDAL : TBLCRMANKDAL
    {
        protected override void DoBeforeInsert(gtDAL dalObject)
        {
            // Any SeqNo the caller set is overwritten with the survey's next number, looked up
            // through a separate CRMANKDM.
            base.DoBeforeInsert(dalObject);
            using (CRMANKDM ankDM = new CRMANKDM())
            {
                dalObject.SeqNo = ankDM.GetNewSequenceForNewContent(dalObject.SurveyCode);
            }
        }
    }
}
