using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.BLL.Core.CommandLog;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DirectMessaging;
using Dorlevel.Packages;
using Dorlevel.Security;
using RCInterfaces;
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
            get { return Dorlevel.Catalog.Catalogs.Report.Core.Budget.BUDGET_INCOME_STATEMENT; }
        }

        /// <summary>
        /// No defaults are set, so input data is used as supplied.
        /// </summary>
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

        /// <summary>
        /// Items already stored under the plan code are removed before the new set is inserted. The
        /// call therefore replaces the plan's items rather than merging them.
        /// </summary>
        public void SavePlanItems(gtDAL PlanItems)
        {
            DeleteByPlanId(PlanItems.PlanCode);
            Insert(PlanItems);
        }

        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new ButceOdePlanTraValidator<gtDAL>();
        }
    }

    public class ButceOdePlanTraValidator<gtDAL> : DALBaseValidation<gtDAL> where gtDAL : TBLButceOdePlanTraBaseDAL
    {
        /// <summary>
        /// Adds no rules beyond the base validation.
        /// </summary>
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
        protected string[] values;
        #endregion

        #region RTM Methods..............
        /// <summary>
        /// Order matters: values[0..4] feed the VADE_TIPI mapping below.
        /// </summary>
        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();
            List<LanguageResource> langResources = new List<LanguageResource>();

            langResources = new List<LanguageResource>();
            langResources.Add(new LanguageResource(45, 635));
            langResources.Add(new LanguageResource(2091));
            langResources.Add(new LanguageResource(2674));
            langResources.Add(new LanguageResource(2092));
            langResources.Add(new LanguageResource(45, 25));
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, langResources);
        }

        protected override string DoSetColumnRTMExpression(System.Data.DataColumn dc)
        {
            // Abstract and any unlisted plan type show an empty text. Tandov, Monthly, Bimonthly,
            // Quarterly and Other map to values[0..4] in that order.
            if (dc.ColumnName.Equals("PLANTYPEASSTRING", StringComparison.InvariantCultureIgnoreCase))
                return RTMColumnExpressionAttribute.GetKeyValueExpression("VADE_TIPI", new byte[] { (byte)PaymentPlanType.Abstract, 
                (byte)PaymentPlanType.Tandov, (byte)PaymentPlanType.Monthly, (byte)PaymentPlanType.Bimonthly, (byte)PaymentPlanType.Quarterly, 
                (byte)PaymentPlanType.Other }, new[] { string.Empty, values[0], values[1], values[2], values[3], values[4] }, string.Empty);

            return base.DoSetColumnRTMExpression(dc);
        }
        #endregion

    }
}
