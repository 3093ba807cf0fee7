/*
 * Fills in the defaults shared by the debit/credit aging reports on an IFDOfCustDebCreditAgingBase
 * input. These cover a base date of today, a limit date at year end, a 365-day year, main-currency
 * amounts, the debit side, due-date based intervals and listing, underdue records included and
 * 7-day intervals. The monthly interest rate is the one value not fixed in code: it comes from the
 * customer module parameter, read through a BLL service client, and its Interest value is copied
 * in.
 */
using System;
using Dorlevel.IDM.Core.Common;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Common;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.Core.Date;

namespace Dorlevel.IDM.Core.Customer
{
        internal class CustDebCreditAgingCommonFuncs
        {
                public void PrepareDefaultCommonValues(IFDOfCustDebCreditAgingBase inputData)
                {
                        inputData.BaseDate = DateTime.Today;
                        inputData.LimitDate = DateCoreLib.EndOfYear;
                        inputData.DayInYear = 365;
                        Dorlevel.DAL.Core.Customer.CARIPARAMDAL paraminfo = null;
                        inputData.FXType = (byte)Dorlevel.DAL.Core.Accounting.FXType.MainCurrency;
                        // The using block disposes the service client once the parameter has been
                        // read and the rate copied.
                        using (RCServiceFactory<IPageBLLManager> avBllClient = BllServiceFactory.CreateInstance<IPageBLLManager>())
                        {
                                paraminfo = avBllClient.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalogs.DM.Core.Customer.CUSTOMER_PARAM) as Dorlevel.DAL.Core.Customer.CARIPARAMDAL;
                                inputData.MonthInterestRate = paraminfo.Interest;
                        }
                        inputData.DebitCredit = DebitCredit.Debit;
                        inputData.DateIntervalTypeKV = DateTypeKV.DueDate;
                        inputData.AgingListingType = DateTypeKV.DueDate;
                        inputData.IncludeUnderdueRecords = true;
                        inputData.DayCountInInterval = 7;
                }

        }
}
