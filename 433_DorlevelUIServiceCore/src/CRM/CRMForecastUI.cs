/*
 * Serves the sales forecast screen through the CRM forecast catalog. It builds forecast tables for
 * the current CRM user or for the users under a given CRM code within a date range, saves a
 * finished forecast, and reads the current user's CRM code.
 */
using System;
using System.Data;
using Dorlevel.Catalog;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMForecastUI : NECOUI<CRMForecastPOPS>
    {
        #region Properties

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.CRM.CRM_FORECASTDM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(42,351);} //Satış Tahmini
        }
        #endregion

        #region Methods
        /// <summary>
        /// The arguments go to InvokeBll positionally in this order, so adding or reordering
        /// parameters must match the business method's signature exactly.
        /// </summary>
        public void InsertSalesForecast(double WeightedTotal, double Total, double Realized, double Target, double Worst, double Forecast, double Best,MonitoringPeriodType PeriodType, DateTime BeginningOfPeriod,DateTime EndOfPeriod)
        {
            InvokeBll(this.BusinessObjectTypeName, "InsertSalesForecast",WeightedTotal,Total,Realized, Target, Worst, Forecast,Best,PeriodType,BeginningOfPeriod,EndOfPeriod);
        }

        public DataTable PrepareSalesForecastForCurrentCrmUser(DateTime BeginningOfPeriod, DateTime EndOfPeriod)
        {
            // The period bounds are passed through without checks, so any ordering or
            // inclusiveness rule belongs to the business side; a result that is not a DataTable
            // comes back as null.
            return InvokeBll(this.BusinessObjectTypeName, "PrepareSalesForecastForCurrentCrmUser", BeginningOfPeriod, EndOfPeriod) as DataTable;
        }


         /// <summary>
         /// Unlike the current-user variant, this one needs the CRM user code, for example the
         /// value from GetCurrentUserCRMCode.
         /// </summary>
         public DataTable PrepareSalesForecastForSubUsers(DateTime BeginningOfPeriod, DateTime EndOfPeriod,string CrmUserCode)
        {
            return InvokeBll(this.BusinessObjectTypeName, "PrepareSalesForecastForSubUsers", BeginningOfPeriod, EndOfPeriod, CrmUserCode) as DataTable;
        }


        public string GetCurrentUserCRMCode()
        {
            // ToString is called on the raw result, so a null result throws
            // NullReferenceException.
            return InvokeBll(Catalogs.BLL.Core.CRM.CRM_USERS, "GetCurrentUserCRMCode").ToString();
        }
        #endregion
    }
}
