/*
 * Sets the defaults shared by the date-interval aging reports on a CustomerAgingCommonInputData.
 * These are a 365-day year, the debit side, due date for both interval and listing type, underdue
 * records included, main-currency amounts, and no sub-code printing or project-code grouping. No
 * dates are set here; each report adds its own afterwards.
 */
using Dorlevel.IDM.Core.Common;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Common;
using Dorlevel.WCF.WFDMService;
using Dorlevel.DAL.Core.Customer.Reports.Common;

namespace Dorlevel.IDM.Core.Customer
{
        internal class DateIntervalAgingCommonFuncs
        {
                public void PrepareDefaultCommonValues(CustomerAgingCommonInputData inputData)
                {

                        inputData.DayInYear = 365;
                        inputData.DebitCredit = DebitCredit.Debit;
                        inputData.DateIntervalTypeKV = DateTypeKV.DueDate;
                        inputData.AgingListingType = DateTypeKV.DueDate;
                        inputData.IncludeUnderdueRecords = true;
                        inputData.CariBakiyeBak = true;
                        inputData.FXType = (byte)Dorlevel.DAL.Core.Accounting.FXType.MainCurrency;
                        inputData.PrintCustomerSubCodes = false;
                        inputData.GroupingOnProjectCode = false;

                }
        }
}
