/*
 * Turns a period type, a year and a period index into the first or last day of that period for CRM
 * monitoring. Both public methods fetch the CRM module parameters through the WCF page manager on
 * every call. They build the fiscal year start from the stored month and day placed in the
 * requested year. Week boundaries count from the fiscal year start; month, period (quarter) and
 * year boundaries follow the calendar, and week and period starts are raised to the fiscal year
 * start when they fall before it. An unknown period type gives DateTime.MinValue.
 */
namespace Dorlevel.BLL.Core.CRM
{
    public class CRMMonitoringBLL : Dorlevel.NECO.DRAVEVIA
    {
        #region Private Methods

        /// <summary>
        /// Reads the CRM_PARAM module parameter for the current logon and casts it to CRMParamDal;
        /// the as-cast gives null when the returned object is of another type. Its assigned state
        /// is then handed to RCCoreLib.Assert together with a CantBeEmpty message for the CRM
        /// parameters.
        /// </summary>
        private Dorlevel.DAL.Core.CRM.CRMParamDal GetCRMParam()
        {
            Dorlevel.DAL.Core.CRM.CRMParamDal CrmParam = null;

            using (Dorlevel.WCF.RCServiceFactory<Dorlevel.WCF.WFDMService.IPageBLLManager> BLLMan = Dorlevel.WCF.WFDMService.BllServiceFactory.CreateInstance<Dorlevel.WCF.WFDMService.IPageBLLManager>())
            {
                CrmParam = BLLMan.Channel.GetModuleParameter(Dorlevel.Database.LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as Dorlevel.DAL.Core.CRM.CRMParamDal;
            }

            Dorlevel.Core.RCCoreLib.Assert(!Dorlevel.Core.RCCoreLib.Assigned(CrmParam), Dorlevel.Resource.Common.TextResource.CantBeEmpty("CRM parameters"));

            return CrmParam;
        }

        private System.DateTime GetDateByPeriod(int StartDateIndex, System.DateTime fiscalyearstart)
        {
            if (fiscalyearstart.Month + 3 * StartDateIndex - 1 < 13)
            {
                return new System.DateTime(fiscalyearstart.Year, fiscalyearstart.Month + 3 * StartDateIndex, 1);
            }

            return new System.DateTime(fiscalyearstart.Year + 1, (fiscalyearstart.Month + 3 * StartDateIndex) - 12, 1);
        }

        #endregion

        #region Public Methods

        public System.DateTime GetStartDate(Dorlevel.DAL.Core.CRM.MonitoringPeriodType PeriodType, int Year, int StartPeriodValue)
        {

            Dorlevel.DAL.Core.CRM.CRMParamDal CrmParam = this.GetCRMParam();
            // Only the month and day of the stored fiscal start are used; the year comes from the
            // argument, so the same fiscal start is placed into each requested year.
            System.DateTime fiscalyearstart = new System.DateTime(Year, CrmParam.FiscalYearStart.Month, CrmParam.FiscalYearStart.Day);

            switch (PeriodType)
            {
                case Dorlevel.DAL.Core.CRM.MonitoringPeriodType.Week:
                    {
                        // Week n starts 7*(n-1) days after the Sunday of the fiscal start's week,
                        // because subtracting DayOfWeek (Sunday = 0) moves back to Sunday.
                        // Example: a fiscal start on a Wednesday (3) gives week 1 = start minus 3
                        // days, which is before the start and so is raised to the start; week 2 =
                        // start plus 4 days.
                        System.DateTime Date = fiscalyearstart.AddDays(7 * (StartPeriodValue - 1) - (System.Convert.ToInt32(fiscalyearstart.DayOfWeek)));
                        if (Date < fiscalyearstart)
                        {
                            return fiscalyearstart;
                        }
                        else
                        {
                            return Date;
                        }
                    }

                case Dorlevel.DAL.Core.CRM.MonitoringPeriodType.Month:
                    {
                        // StartPeriodValue is the month number and must be 1 to 12, or the
                        // DateTime constructor throws.
                        return new System.DateTime(Year, StartPeriodValue, 1);
                    }

                case Dorlevel.DAL.Core.CRM.MonitoringPeriodType.Period:
                    {
                        // Period n starts in calendar month 1 + 3*(n-1): 1 gives January, 2 April,
                        // 3 July, 4 October. A quarter that starts before the fiscal start begins
                        // at the fiscal start instead.
                        System.DateTime Date = new System.DateTime(Year, (1 +(3 * (StartPeriodValue - 1))), 1);
                        if (Date < fiscalyearstart)
                        {
                            return fiscalyearstart;
                        }
                        else
                        {
                            return Date;
                        }
                    }

                case Dorlevel.DAL.Core.CRM.MonitoringPeriodType.Year:
                    {
                        // The whole calendar year.
                        return new System.DateTime(Year, 1, 1);
                    }

                // Any other period type gives DateTime.MinValue, as GetEndDate does.
                default:
                    {
                        return System.DateTime.MinValue;
                    }
            }
        }

        public System.DateTime GetEndDate(Dorlevel.DAL.Core.CRM.MonitoringPeriodType PeriodType, int Year, int EndPeriodIndex)
        {

            Dorlevel.DAL.Core.CRM.CRMParamDal CrmParam = this.GetCRMParam();
            System.DateTime fiscalyearstart = new System.DateTime(Year, CrmParam.FiscalYearStart.Month, CrmParam.FiscalYearStart.Day);
            switch (PeriodType)
            {

                case Dorlevel.DAL.Core.CRM.MonitoringPeriodType.Week:
                    {
                        // Week n ends 7*n - DayOfWeek - 1 days after the fiscal start, on a
                        // Saturday; with a Wednesday start (3), week 1 ends 3 days later. No
                        // raising to the fiscal start is done here.
                        return fiscalyearstart.AddDays(7 * EndPeriodIndex - ((System.Convert.ToInt32(fiscalyearstart.DayOfWeek))) - 1);
                    }

                case Dorlevel.DAL.Core.CRM.MonitoringPeriodType.Month:
                    {
                        // Last day of month EndPeriodIndex: the first of the next month minus one
                        // day, so index 2 gives February 28 or 29.
                        System.DateTime Date = new System.DateTime(Year, EndPeriodIndex, 1);
                        System.DateTime AddMonth = Date.AddMonths(1);

                        return AddMonth.AddDays(-1);
                    }

                case Dorlevel.DAL.Core.CRM.MonitoringPeriodType.Period:
                    {
                        // Period n ends on the last day of month 3*n: 1 gives March 31, 4 gives
                        // December 31. An EndPeriodIndex above 4 pushes the month past 12, and the
                        // constructor throws.
                        return new System.DateTime(Year, 3 * EndPeriodIndex, 1).AddMonths(1).AddDays(-1);
                    }

                case Dorlevel.DAL.Core.CRM.MonitoringPeriodType.Year:
                    {
                        return new System.DateTime(Year, 12, 31);
                    }

                default:
                    {
                        return System.DateTime.MinValue;
                    }
            }
        }

        #endregion
    }
}
