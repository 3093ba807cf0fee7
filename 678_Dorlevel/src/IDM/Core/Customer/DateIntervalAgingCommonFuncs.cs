/*
 * Fills the input fields that the customer aging reports share with starting values. These are a
 * 365-day year, a monthly interest rate read from the customer module parameter over a service
 * channel, and fixed report options. Both aging report IDMs call this first and then set their own
 * fields on top of it.
 */
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.Database;
namespace Dorlevel.IDM.Core.Customer
{
    class DateIntervalAgingCommonFuncs
    {
        public void PrepareDefaultCommonValues(CustomerAgingCommonInputData inputData)
        {
            //Gün/Ay Sayısı Varsayılan Atamaları
            inputData.DayInYear = 365;

            //Faiz Oranı Bilgilerinin Genel Parametre Tablosundan Getirilmesi
            CARIPARAMDAL cariParam = null;
            // The factory is disposed when the block ends, so the parameter is read and copied
            // into inputData while the channel is still open.
            using (Dorlevel.WCF.RCServiceFactory<Dorlevel.WCF.WFDMService.IPageBLLManager> factory =
                Dorlevel.WCF.WFDMService.BllServiceFactory.CreateInstance<Dorlevel.WCF.WFDMService.IPageBLLManager>())
            {
                // The module parameter comes back untyped and is cast with as, so it must really
                // be a CARIPARAMDAL for its Interest value to be read.
                cariParam = factory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail,
                    Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_PARAM) as CARIPARAMDAL;
                inputData.MonthInterestRate = cariParam.Interest;
            }

            //Rapor Alanları Kısmı Varsayılan Atamaları
            inputData.DebitCredit = DebitCredit.Debit;
            // The interval type and the listing type both start as PushBack.
            inputData.DateIntervalTypeKV = DateTypeKV.PushBack;
            inputData.AgingListingType = DateTypeKV.PushBack;
            inputData.IncludeUnderdueRecords = true;
            inputData.CariBakiyeBak = true;
            inputData.PrintCustomerSubCodes = false;
            inputData.GroupingOnProjectCode = false;
            inputData.CustomerReportCode = "";
        }
    }
}
