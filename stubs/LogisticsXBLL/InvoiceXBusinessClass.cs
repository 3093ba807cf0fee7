// Stand-in for LogisticsXBLL, the COM type library of the Win32 logistics business core (invoices,
// waybills, orders), which no registry serves: only the members this project calls, written from
// its callers. The core is an engine that is not rebuilt here: every document operation that only
// the core carries out (calculation, saving, deleting, printing, numbering and type changes,
// conversions between orders, waybills and invoices) refuses with NotSupportedException.
using System;
using RCFRBridge;

namespace LogisticsXBLL
{
    public class InvoiceXBusinessClass
    {
        private static Exception CoreMissing(string operation)
        {
            return new NotSupportedException(operation + " needs the Win32 logistics business core, which is not installed.");
        }

        /// <summary>Calculation options the next Calculate or Save applies.</summary>
        public bool DoCalculateByCondition { get; set; }

        public bool DoCalculateByItemCard { get; set; }

        public bool DoCalculateByPriceSystem { get; set; }

        public void Calculate(IRCGlobal bridge, object invoice)
        {
            throw CoreMissing("Invoice calculation");
        }

        public void Save(IRCGlobal bridge, object invoice)
        {
            throw CoreMissing("Saving an invoice");
        }

        public void UpdateInvoice(IRCGlobal bridge, object invoice)
        {
            throw CoreMissing("Updating an invoice");
        }

        public void Delete(IRCGlobal bridge, string documentType, string documentNumber, string customerCode)
        {
            throw CoreMissing("Deleting an invoice");
        }

        public void Print(IRCGlobal bridge, object invoice, object printInputData)
        {
            throw CoreMissing("Printing an invoice");
        }

        public void PrintSavedDocument(IRCGlobal bridge, string documentType, string documentNumber, string customerCode, object printInputData)
        {
            throw CoreMissing("Printing a saved document");
        }

        /// <summary>Operation 1 changes the document number, 2 the customer code, 3 copies.</summary>
        public void DoInvoiceOperation(IRCGlobal bridge, int operation, int documentType, string documentNumber, string customerCode, string newDocumentNumber, string newCustomerCode)
        {
            throw CoreMissing("Invoice operation " + operation);
        }

        public void DoWaybillInvoicing(IRCGlobal bridge, int documentType, string documentNumber, string customerCode, string newDocumentNumber, DateTime newDocumentDate, string cashCode)
        {
            throw CoreMissing("Waybill invoicing");
        }

        public void ConfirmOrder(IRCGlobal bridge, bool isConfirm, string documentType, string documentNumber, string customerCode)
        {
            throw CoreMissing("Order confirmation");
        }

        public void OrderToWaybill(IRCGlobal bridge, object items, string orderType, string newDocumentNumber, DateTime newDocumentDate, object waybill)
        {
            throw CoreMissing("Order to waybill conversion");
        }
    }
}
