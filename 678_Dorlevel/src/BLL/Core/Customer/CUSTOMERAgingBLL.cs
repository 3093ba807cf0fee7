/*
 * Runs customer aging through a COM business object and rebuilds the result as a new
 * AgingInfoList. Each customer that comes back becomes a new CustomerAgingInfo holding its code
 * and its two detail lists. Both COM wrappers are disposed when the method returns.
 */
namespace Dorlevel.BLL.Core.Customer
{
    using Dorlevel.DAL.Core.Customer;
    using Dorlevel.NECO;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.DAL.Core.Customer.Reports.Common;

    public class CUSTOMERAgingBLL :DRAVEVIA
    {
        public AgingInfoList GetAgingInfo(CustomerAgingCommonInputData IFData)
        {
            AgingInfoList AgingListInfo = new AgingInfoList();
            CustomerAgingInfo AgingInfo;

            using (RCCOMObject<CARIXBLL.CariXBusinessClass> CariXBLL = new RCCOMObject<CARIXBLL.CariXBusinessClass>())
            using (Forerunner.FrBridgeGlobal RCBasisClass = new Forerunner.FrBridgeGlobal(LogonDetail.currentLogonDetail))
            {
                // The foreach casts each element of the COM result to CustomerAgingInfo, so an
                // element of any other type throws InvalidCastException.
                Dorlevel.DAL.Common.DALArrayList Result = CariXBLL.COMObj.DoAging(RCBasisClass, IFData);              
                foreach (CustomerAgingInfo item in Result)
                {
                    // A new wrapper object is built for each customer, but the PAgingDAL and
                    // ResultAgingDAL items are added by reference and are not cloned.
                    AgingInfo = new CustomerAgingInfo();
                    AgingInfo.CustomerCode = item.CustomerCode;
                    foreach (PAgingDAL Pitem in item.PAgingL)
                    {

                        AgingInfo.PAgingL.Items.Add(Pitem);
                    }
                    foreach (ResultAgingDAL Ritem in item.ResultAgingL)
                    {
                        AgingInfo.ResultAgingL.Items.Add(Ritem);
                    }
                    AgingListInfo.Items.Add(AgingInfo);
                }
                // An empty COM result gives an empty list.
                return AgingListInfo;
            }
        }
    }
}
