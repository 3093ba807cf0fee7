/*
 * Runs the customer aging calculation through a COM business object and turns its output into
 * contract lists, then builds a one-row summary table for one customer from those lists.
 * GetAgingInfo opens the COM wrapper and a bridge global built from the current logon detail, and
 * passes the input data to DoAging. It then copies each returned customer's transaction rows and
 * result rows into new contract objects. GetAgingSummaryInfo takes default aging input, narrows it
 * to a single customer code and calls GetAgingInfo. It reduces the first returned customer to
 * totals, laid out in a fixed column order.
 */
using System;
using System.Linq;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.NECO;
using System.Data;
using Dorlevel.IDM.Core.Customer;
using Dorlevel.DAL.Core.Customer.Reports;

namespace Dorlevel.BLL.Core.Customer
{
	public class CUSTOMERAgingBLL : DRAVEVIA
	{
        /// <summary>
        /// The COM wrapper and the bridge are disposed when the using blocks exit. Because the
        /// return sits inside them, that happens only after the whole list has been built. Callers
        /// get contract objects filled by field copies.
        /// </summary>
        public AgingInfoList GetAgingInfo(CustomerAgingCommonInputData IFData)
        {
            #region Parametreler

            AgingInfoList AgingInfoLC = new AgingInfoList();
            CustomerAgingInfo CustomerAgingInfoL;
            PAgingDALContract PAging;
            ResultAgingDALContract ResultAging;

            #endregion

            using (RCCOMObject<CARIXBLL.CariXBusinessClass> AgingLC = new RCCOMObject<CARIXBLL.CariXBusinessClass>())
            using (Forerunner.FrBridgeGlobal NECOGlobalLC = new Forerunner.FrBridgeGlobal(LogonDetail.currentLogonDetail))
            {
                // The result is cast directly, so DoAging must return a DALArrayList; any other
                // type throws InvalidCastException here.
                DALArrayList AgingL = (DALArrayList)AgingLC.COMObj.DoAging(NECOGlobalLC, IFData);

                // The foreach casts each element to AgingInfo. Each AgingInfo becomes one
                // CustomerAgingInfo, so the output order and count match the list from DoAging.
                foreach (AgingInfo item in AgingL)
                {

                    #region Customer Bilgisi Ekleniyor.
                    // A fresh object per customer keeps each customer's transaction and result
                    // rows apart. Its PAgingL and ResultAgingL lists must already exist, because
                    // rows are added to their Items without creating them.
                    CustomerAgingInfoL = new CustomerAgingInfo { CustomerCode = item.CustomerCode };
                    #endregion

                    #region Cari Hareketleri Ekleniyor.
                    foreach (PAgingDAL PPAgingLC in item.PAgingL)
                    {
                        // Fields are copied one by one from the DAL row to the contract. A field
                        // added to PAgingDAL reaches callers only if it is also copied here.
                        PAging = new PAgingDALContract();
                        PAging.Adat = PPAgingLC.Adat;
                        PAging.Amount = PPAgingLC.Amount;
                        PAging.B_A = PPAgingLC.B_A;
                        PAging.CustCode = PPAgingLC.CustCode;
                        PAging.Date = PPAgingLC.Date;
                        PAging.Day = PPAgingLC.Day;
                        PAging.Desc = PPAgingLC.Desc;
                        PAging.DocNo = PPAgingLC.DocNo;
                        PAging.FatDay = PPAgingLC.FatDay;
                        PAging.FXType = PPAgingLC.FXType;
                        PAging.Inc_Key_Number = PPAgingLC.Inc_Key_Number;
                        PAging.PlaCode = PPAgingLC.PlaCode;
                        PAging.ProjectCode = PPAgingLC.ProjectCode;
                        PAging.RealAmount = PPAgingLC.RealAmount;
                        PAging.RealFXAmount = PPAgingLC.RealFXAmount;
                        PAging.Reg = PPAgingLC.Reg;
                        PAging.ReportCode = PPAgingLC.ReportCode;
                        PAging.ReportCode2 = PPAgingLC.ReportCode2;
                        PAging.RiskAmount = PPAgingLC.RiskAmount;
                        PAging.TransactionType = PPAgingLC.TransactionType;
                        PAging.VDate = PPAgingLC.VDate;
                        CustomerAgingInfoL.PAgingL.Items.Add(PAging);
                    }
                    #endregion

                    #region Sonuctablosu Ekleniyor.
                    foreach (ResultAgingDAL RResultAgingLC in item.ResultAgingL)
                    {
                        // Only these seven result fields are copied; any other ResultAgingDAL
                        // field is dropped.
                        ResultAging = new ResultAgingDALContract();
                        ResultAging.FXType = RResultAgingLC.FXType;
                        ResultAging.PlaCode = RResultAgingLC.PlaCode;
                        ResultAging.ProjectCode = RResultAgingLC.ProjectCode;
                        ResultAging.TotalDelayDay = RResultAgingLC.TotalDelayDay;
                        ResultAging.TotalFAmount = RResultAgingLC.TotalFAmount;
                        ResultAging.TotalFatDay = RResultAgingLC.TotalFatDay;
                        ResultAging.VadesiGecmisToplam = RResultAgingLC.VadesiGecmisToplam;
                        CustomerAgingInfoL.ResultAgingL.Items.Add(ResultAging);
                    }
                    #endregion

                    AgingInfoLC.Items.Add(CustomerAgingInfoL);
                }

                return AgingInfoLC;
            }
        }

        /// <summary>
        /// Returns a table named AGINGINFO with exactly one row. When the customer has no aging
        /// data, the row holds zeros plus the default monthly rate.
        /// </summary>
        public DataTable GetAgingSummaryInfo(string CustomerCode)
        {
            #region Parametreler
            DataTable ResultLC = new DataTable("AGINGINFO");
            // The Rows.Add call at the end fills these columns by position, so their order here
            // and the argument order there must change together.
            ResultLC.Columns.Add("TUTAR", typeof(double));
            ResultLC.Columns.Add("GUN", typeof(int));
            ResultLC.Columns.Add("ADAT", typeof(double));
            ResultLC.Columns.Add("TOPGECGUN", typeof(int));
            ResultLC.Columns.Add("FAIZORANI", typeof(double));
            ResultLC.Columns.Add("FAIZTUTAR", typeof(double));
            #endregion
            using (DebitCreditAgingListIDM CommCustWithProjOptIDM = new DebitCreditAgingListIDM())
            {
                // Setting both bounds to the same code limits the aging run to that one customer.
                IFDOfCustDebCreditAgingList CommCustWithProjOptIF = CommCustWithProjOptIDM.GetDefaultInputData();
                CommCustWithProjOptIF.CustomerCodeLowerBound = CustomerCode;
                CommCustWithProjOptIF.CustomerCodeUpperBound = CustomerCode;
                AgingInfoList AgingListLC = GetAgingInfo(CommCustWithProjOptIF);
                Double TUTAR = 0;
                Double ADAT = 0;
                // The rate is not computed; it is the MonthInterestRate of the default input data,
                // copied unchanged into FAIZORANI.
                Double FAIZORANI = CommCustWithProjOptIF.MonthInterestRate;
                Double FAIZTUTAR = 0;
                int GUN = 0;
                int TOPGECGUN = 0;
                if (AgingListLC.Items.Assigned() && AgingListLC.Items.Count > 0)
                {
                    // Only the first customer is read, which is the requested one given the equal
                    // bounds. TUTAR and ADAT are plain sums over all of its transaction rows; for
                    // example, amounts 100 and -40 give TUTAR 60.
                    if (AgingListLC.Items[0].PAgingL.Assigned() && AgingListLC.Items[0].PAgingL.Items.Assigned() && AgingListLC.Items[0].PAgingL.Items.Count > 0)
                    {
                        TUTAR = AgingListLC.Items[0].PAgingL.Items.Sum(pi => pi.Amount);
                        ADAT = AgingListLC.Items[0].PAgingL.Items.Sum(pi => pi.Adat);
                    }

                    if (AgingListLC.Items[0].ResultAgingL.Assigned() && AgingListLC.Items[0].ResultAgingL.Items.Assigned() && AgingListLC.Items[0].ResultAgingL.Items.Count > 0)
                    {
                        // Only the first result row is read. TotalDelayDay fills both GUN and
                        // TOPGECGUN, and TotalFAmount fills FAIZTUTAR.
                        ResultAgingDALContract ResultAgingLC = AgingListLC.Items[0].ResultAgingL.Items[0];

                        TOPGECGUN = ResultAgingLC.TotalDelayDay;
                        FAIZTUTAR = ResultAgingLC.TotalFAmount;
                        GUN = TOPGECGUN;
                    }
                }
                // The arguments follow the column order TUTAR, GUN, ADAT, TOPGECGUN, FAIZORANI,
                // FAIZTUTAR.
                ResultLC.Rows.Add(TUTAR, GUN, ADAT, TOPGECGUN, FAIZORANI, FAIZTUTAR);

                return ResultLC;
            }
        }
	}
}
