using System;
using Dorlevel.NECO;
using Dorlevel.Core;
using Dorlevel.Database;

using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DAL.Core.Inventory;
using LogisticsXBLL;
using Dorlevel.Forerunner;
using Dorlevel.DAL.Core;

namespace Dorlevel.BLL.Core.Invoice
{
    public class OrderBLL : DRAVEVIA
    {
        /// <summary>
        /// Siparisi onaylar veya onayi kaldirir
        /// </summary>
        /// <param name="isConfirm"></param>
        /// <param name="docType"></param>
        /// <param name="docNumber"></param>
        /// <param name="custCode"></param>
        public static void ConfirmOrder(bool isConfirm, string docType,
            string docNumber, string custCode)

        {
            // The bridge is disposed before the COM object because it is created inside that
            // object's using block.
            using (RCCOMObject<InvoiceXBusinessClass> comDM = new RCCOMObject<InvoiceXBusinessClass>())
            {
                using (FrBridgeGlobal frBridge = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
                {
                    comDM.COMObj.ConfirmOrder(frBridge, isConfirm, docType, docNumber, custCode);
                }
            }
        }

        /// <summary>
        /// The record is started new before the COM call fills it. Any exception from the
        /// conversion is passed on to the caller, and no record is returned.
        /// </summary>
        public TBLFatuIrsBaseDAL OrderToWaybill(
            TBLStHarBaseDAL itemsDAL,
            string orderType,
            string newDocNumber,
            DateTime newDocDate)
        {
            TBLFatuIrsDAL fatuIrsDAL = new TBLFatuIrsDAL();
            fatuIrsDAL.StartNewRecord();
            using (RCCOMObject<InvoiceXBusinessClass> comDM = new RCCOMObject<InvoiceXBusinessClass>())
            {
                using (FrBridgeGlobal frBridge = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
                {
                    try
                    {
                        comDM.COMObj.OrderToWaybill(frBridge, 
                            itemsDAL,
                            orderType,
                            newDocNumber,
                            newDocDate,
                            fatuIrsDAL);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            return fatuIrsDAL;
        }
    }
}
