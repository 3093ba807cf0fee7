/*
 * Forwards invoice operations to the COM business object InvoiceXBusinessClass. Each public method
 * opens that object through RCCOMObject, together with an FrBridgeGlobal for the current logon. It
 * passes the existing key (docNumber, custCode) plus the target values from the ID object. The
 * nested using blocks dispose the global first, then the wrapper, whether the call returns or
 * throws. No state is kept between calls.
 */
namespace Dorlevel.BLL.Core.Invoice
{
	using System;
    using Dorlevel;
    using Dorlevel.NECO;
    using Dorlevel.DAL.Core.Invoice;
    using Dorlevel.DM.Core.Invoice;
    using Dorlevel.Core;
    using Dorlevel.Database.RCCommand;
    using Dorlevel.Database.DAL;
	using LogisticsXBLL;
    using Dorlevel.Forerunner;
    using Dorlevel.BLL.Core.Invoice.Common;
	
	/// <summary>
	/// Base business logic class of InvoiceOperations component.
	/// </summary>
	public class InvoiceOperationsBLL : DRAVEVIA
	{
		/// <summary>
		/// Sends operation code 1 with the invoice type, the old document key and the new key taken
		/// from newID.
		/// </summary>
		public void DocumentNumberChange(string docNumber,string custCode,InvoiceUseType type,IDOfInvoiceDocumentNumberChange newID)
		{	
			using (RCCOMObject<InvoiceXBusinessClass> BLL = new RCCOMObject<InvoiceXBusinessClass>())
			using (FrBridgeGlobal global = new FrBridgeGlobal(true, Dorlevel.Database.LogonDetail.currentLogonDetail))
            { 
				// The type goes through TypeToString and is then parsed, so a type whose string
				// form is not numeric makes Convert.ToInt32 throw FormatException before the COM
				// call is made.
				BLL.COMObj.DoInvoiceOperation(global, 1, Convert.ToInt32(InvoiceCommonBLL.TypeToString(type)) , docNumber, custCode, newID.DocumentNumber, newID.CustomerCode );
			}
		}
		
		public void CustomerCodeChange(string docNumber,string custCode,InvoiceUseType type,IDOfInvoiceCustomerCodeChange newID)
		{	
			using (RCCOMObject<InvoiceXBusinessClass> BLL = new RCCOMObject<InvoiceXBusinessClass>())
			using (FrBridgeGlobal global = new FrBridgeGlobal(true, Dorlevel.Database.LogonDetail.currentLogonDetail))
            { 
				// Same call as DocumentNumberChange except that operation code 2 is passed.
				BLL.COMObj.DoInvoiceOperation(global, 2, Convert.ToInt32(InvoiceCommonBLL.TypeToString(type)), docNumber, custCode, newID.DocumentNumber,newID.CustomerCode);
			}
		}
		
		public void Copy(string docNumber,string custCode,InvoiceUseType type,IDOfInvoiceCopy newID)
		{	
			using (RCCOMObject<InvoiceXBusinessClass> BLL = new RCCOMObject<InvoiceXBusinessClass>())
			using (FrBridgeGlobal global = new FrBridgeGlobal(true, Dorlevel.Database.LogonDetail.currentLogonDetail))
            { 
				BLL.COMObj.DoInvoiceOperation(global, 3, Convert.ToInt32(InvoiceCommonBLL.TypeToString(type)), docNumber, custCode, newID.DocumentNumber, newID.CustomerCode );
			}
		}

        public void WaybillInvoicing(string docNumber, string custCode, InvoiceUseType type, IDOfWaybillInvoicing newID)
        {
            using (RCCOMObject<InvoiceXBusinessClass> BLL = new RCCOMObject<InvoiceXBusinessClass>())
            using (FrBridgeGlobal global = new FrBridgeGlobal(true, Dorlevel.Database.LogonDetail.currentLogonDetail))
            { 
                // Calls DoWaybillInvoicing, which takes no operation code and gets the new
                // document number, date and cash code from newID instead of a customer code.
                BLL.COMObj.DoWaybillInvoicing(global, Convert.ToInt32(InvoiceCommonBLL.TypeToString(type)), docNumber, custCode
                    , newID.DocumentNumber, newID.DocumentDate, newID.CashCode);
            }
        }

        public void OrderToInvoicing(InvoiceUseType OrderType, string OrderdocNumber, string custCode, InvoiceUseType InvoiceType, IDOfWaybillInvoicing newID, string ExportRefNumber)
        {
            
        }

	}

}
