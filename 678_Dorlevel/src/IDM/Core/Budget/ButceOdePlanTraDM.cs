/*
 * Gives the budget income statement report its caption and report class, and manages payment plan
 * rows keyed by plan code. Plan rows are read by plan code. They are saved by deleting every
 * stored row of the plan and inserting the given rows, and they are joined with budget components
 * to list each component's installments. A grid manager first loads five translated texts and then
 * uses them to show the installment type as text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Packages;
using Dorlevel.Security;
using Dorlevel.IDM.Core.Common;
using Dorlevel.IDM.Core.Budget;
using Dorlevel.DM.Core.Budget;
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.IDM.Core.Budget
{
    public class IDMOfIncomeStatement : RDMOfTSCommon<IFDOfIncomeStatement>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(45, 559);//tandov gelirtablosu
        }

        public override string ReportClassName
        {
            // The report is bound to the budget income statement entry of the report catalog.
            get { return Dorlevel.Catalog.Catalogs.Report.Core.Budget.BUDGET_INCOME_STATEMENT; }
        }

        protected override void DoSetDefaultValues(IFDOfIncomeStatement inputData)
        {

        }
    }
}


namespace Dorlevel.DM.Core.Budget
{
    public abstract partial class ButceOdePlanTraBaseDM<gtDAL> : WFDM<gtDAL> where gtDAL : TBLButceOdePlanTraBaseDAL
    {
        public gtDAL GetPlanItemsByPlanCode(string PlanCode)
        {
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(false))
            {
                sqb.AddFilter(new SQLCondition("PLAN_KODU", SQLOperator.Equal, PlanCode));
                return FillBySelectQueryBuilder(sqb);
            }
        }

        public void SavePlanItems(gtDAL PlanItems)
        {
            // Replaces the whole plan. Rows already stored for PlanItems.PlanCode are deleted
            // first, so the rows inserted next are not removed by that delete. Stored rows left
            // out of PlanItems are gone after the save.
            DeleteByPlanId(PlanItems.PlanCode);
            Insert(PlanItems);
        }

        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            // Every manager built on this base validates with ButceOdePlanTraValidator, which adds
            // nothing before posting beyond the base step.
            return new ButceOdePlanTraValidator<gtDAL>();
        }

        public void DeleteByPlanId(string PlanCode)
        {
            using (Dorlevel.Database.RCCommand.IRCDBCommand cmd = DBConnection.CreateCommand() as Dorlevel.Database.RCCommand.IRCDBCommand)
            {
                // The plan code is passed as a parameter rather than placed as text in the SQL.
                cmd.CommandText = "DELETE FROM TBLBUTCEODEPLANTRA WHERE PLAN_KODU = " + RCDBCoreLib.GetParam("PKOD");
                cmd.AddParameter("PKOD", DbType.String, PlanCode);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The installments of the payment plan of each component of the budget.
        /// </summary>
        public List<ComponentPaymentInfo> GetComponentPaymentInfos(int BudgetId)
        {
            List<ComponentPaymentInfo> Result = new List<ComponentPaymentInfo>();
            using (Dorlevel.Database.RCCommand.IRCDBCommand cmd = DBConnection.CreateCommand() as Dorlevel.Database.RCCommand.IRCDBCommand)
            {
                // The inner join yields one row per pair of component and plan row, matching each
                // component's ODEME_KODU to PLAN_KODU. A component with no matching plan adds
                // nothing, and one whose plan has three rows adds three entries.
                cmd.CommandText = "SELECT MAS.INCKEYNO, TRA.VADE_TIPI, TRA.VADE_UZUNLUK, TRA.ODEME_ORANI FROM BUTCEBILESENMAS MAS" +
                    " JOIN TBLBUTCEODEPLANTRA TRA ON ( TRA.PLAN_KODU = MAS.ODEME_KODU )" +
                    " WHERE MAS.BUTCE_ID = " + RCDBCoreLib.GetParam("BID");
                cmd.AddParameter("BID", DbType.Int32, BudgetId);
                using (Dorlevel.Database.RCReader.RCDBReader reader = cmd.ExecuteReader() as Dorlevel.Database.RCReader.RCDBReader)
                {
                    while (reader.Read())
                    {
                        // Field indexes 0 to 3 follow the SELECT order. The stored installment
                        // type byte is turned into the InstallmentType enum.
                        Result.Add(new ComponentPaymentInfo()
                        {
                            ComponentId = reader.GetDBField(0).AsInt32,
                            InstallmentType = new DBInstallmentType(reader.GetDBField(1).AsByte).EnumValue,
                            InstallmentLength = reader.GetDBField(2).AsInt32,
                            InstallmentRate = reader.GetDBField(3).AsDouble
                        });
                    }
                }
            }
            return Result;
        }
    }

    public class ButceOdePlanTraValidator<gtDAL> : DALBaseValidation<gtDAL> where gtDAL : TBLButceOdePlanTraBaseDAL
    {
        protected override void DoBeforePost(gtDAL dalObject)
        {
            base.DoBeforePost(dalObject);
        }
    }

    public class ButceOdePlanTraDM : ButceOdePlanTraBaseDM<TBLButceOdePlanTraDAL>
    {
    }

    //This Manager for GridView
    public class UIButceOdePlanTraDM : ButceOdePlanTraBaseDM<UITBLButceOdePlanTraDAL>
    {
        #region RTM variables..........
        /// <summary>
        /// Filled by DoBeginSetColumnRTMExpression and read by index in DoSetColumnRTMExpression,
        /// so the begin step must run first.
        /// </summary>
        protected string[] values;
        #endregion

        #region RTM Methods..............
        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();
            List<LanguageResource> langResources = new List<LanguageResource>();

            langResources = new List<LanguageResource>();
            // The order of these five resources decides which text each installment type shows in
            // the grid.
            langResources.Add(new LanguageResource(45, 635));
            langResources.Add(new LanguageResource(2091));
            langResources.Add(new LanguageResource(2674));
            langResources.Add(new LanguageResource(2092));
            langResources.Add(new LanguageResource(45, 25));
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, langResources);
        }

        protected override string DoSetColumnRTMExpression(System.Data.DataColumn dc)
        {
            // None and any unlisted type show an empty text. Cash, Day, Week, Month
            // and Quarter map to values[0..4] in that order.
            if (dc.ColumnName.Equals("PLANTYPEASSTRING", StringComparison.InvariantCultureIgnoreCase))
                return RTMColumnExpressionAttribute.GetKeyValueExpression("VADE_TIPI", new byte[] { (byte)InstallmentType.None, 
                (byte)InstallmentType.Cash, (byte)InstallmentType.Day, (byte)InstallmentType.Week, (byte)InstallmentType.Month, 
                (byte)InstallmentType.Quarter }, new[] { string.Empty, values[0], values[1], values[2], values[3], values[4] }, string.Empty);

            return base.DoSetColumnRTMExpression(dc);
        }
        #endregion

    }
}
