using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Invoice
{
    /// <summary>
    /// Kullan&#305;m t&#252;r&#252; say&#305;lamaya izin veren serbest say&#305;lamalardan biri. 
    /// </summary>
    /// <remarks>Database enumerations. Enum derleme/serbest say&#305;lama.</remarks>
    [Guid("5BE55CD1-14CB-4D54-851A-8126054FDDE6")]
    public class DBInvoiceUseType : DBEnum<InvoiceUseType, char>
    {
        /// <summary>
        /// Sat&#305;&#351; Faturas&#305;.
        /// </summary>
        private const char fChar_iutSaleInvoice = '1';
        /// <summary>
        /// Al&#305;&#351; Faturas&#305;.
        /// </summary>
        private const char fChar_iutPurchaseInvoice = '2';
        /// <summary>
        /// Sat&#305;&#351; &#304;rsaliyesi.
        /// </summary>
        private const char fChar_iutSaleWayBill = '3';
        /// <summary>
        /// Al&#305;&#351; &#304;rsaliyesi.
        /// </summary>
        private const char fChar_iutPurchaseWayBill = '4';
        /// <summary>
        /// Ambar Transferi.
        /// </summary>
        private const char fChar_iutWarehouseTransfer = '8';
        /// <summary>
        /// Ambar Transferi.
        /// </summary>
        private const char fChar_iutLocalWarehouseTransfer = '8';
        /// <summary>
        /// Sat&#305;n Alma Sipari&#351;i.
        /// </summary>
        private const char fChar_iutPurchaseOrder = '7';
        /// <summary>
        /// Sat&#305;&#351; Sipari&#351;i.
        /// </summary>
        private const char fChar_iutSaleOrder = '6';
        /// <summary>
        /// &#304;th. Malzeme F&#351;.
        /// </summary>
        private const char fChar_iutWarehouseReceiveSlip = '9';
        /// <summary>
        /// &#304;hr. Malzeme F&#351;.
        /// </summary>
        private const char fChar_iutWarehouseIssueSlip = '8';
        /// <summary>
        /// Serbest Say.Sat. &#304;rs.
        /// </summary>
        private const char fChar_iutSavedSaleWayBill = 'A';
        /// <summary>
        /// Serbest Say.Al. &#304;rs.
        /// </summary>
        private const char fChar_iutSavedPurchaseWayBill = 'B';
        /// <summary>
        /// Sat&#305;n Alma &#304;stemi.
        /// </summary>
        private const char fChar_iutPurchaseRequisition = 'C';
        /// <summary>
        /// Sat&#305;n Alma Teklifi.
        /// </summary>
        private const char fChar_iutPurchaseQuotation = 'D';
        /// <summary>
        /// M&#252;&#351;teri &#304;ste&#287;i.
        /// </summary>
        private const char fChar_iutCustomerInquiry = 'G';
        /// <summary>
        /// M&#252;&#351;teri Teklifi.
        /// </summary>
        private const char fChar_iutCustomerQuotation = 'H';
        /// <summary>
        /// S. Say. Par. Bl&#252;. Sat. &#304;rs.
        /// </summary>
        private const char fChar_iutSavedSplittedSaleWayBill = 'E';
        /// <summary>
        /// S. Say. Par. Bl&#252;. Al. &#304;rs.
        /// </summary>
        private const char fChar_iutSavedSplittedPurchaseWayBill = 'F';

        /// <summary>
        /// Createss the new instance of the enum class with default value (Sat&#305;&#351; Faturas&#305;).
        /// </summary>
        public DBInvoiceUseType() : base() { }

        /// <summary>
        /// Createss the new instance of the enum class with the specified value.
        /// </summary>
        /// <param name="value">
        /// Enum value of fatura kullan&#305;m tipi.
        /// </param>
        public DBInvoiceUseType(char value) : base(value) { }

        /// <summary>
        /// Createss the new instance of the enum class with the specified object value.
        /// </summary>
        /// <param name="value">
        /// Enum value.
        /// </param>
        public DBInvoiceUseType(InvoiceUseType value) : base(value) { }

        /// <summary>
        /// Wraps the stored char as it is; no mapping is applied here, unlike the conversion from
        /// InvoiceUseType below.
        /// </summary>
        public static implicit operator DBInvoiceUseType(char value)
        {
            return new DBInvoiceUseType(value);
        }

        public static implicit operator DBInvoiceUseType(InvoiceUseType value)
        {
            // Maps each InvoiceUseType to the char kept in the database. Each case returns a char,
            // which the char conversion above then wraps. Example: iutPurchaseOrder is stored as
            // '7' and iutCustomerQuotation as 'H'.
            switch (value)
            {
                case InvoiceUseType.iutSaleInvoice: return fChar_iutSaleInvoice;
                case InvoiceUseType.iutPurchaseInvoice: return fChar_iutPurchaseInvoice;
                case InvoiceUseType.iutSaleWayBill: return fChar_iutSaleWayBill;
                case InvoiceUseType.iutPurchaseWayBill: return fChar_iutPurchaseWayBill;
                case InvoiceUseType.iutWarehouseTransfer: return fChar_iutWarehouseTransfer;
                case InvoiceUseType.iutLocalWarehouseTransfer: return fChar_iutLocalWarehouseTransfer;
                case InvoiceUseType.iutPurchaseOrder: return fChar_iutPurchaseOrder;
                case InvoiceUseType.iutSaleOrder: return fChar_iutSaleOrder;
                case InvoiceUseType.iutWarehouseReceiveSlip: return fChar_iutWarehouseReceiveSlip;
                case InvoiceUseType.iutWarehouseIssueSlip: return fChar_iutWarehouseIssueSlip;
                case InvoiceUseType.iutSavedSaleWayBill: return fChar_iutSavedSaleWayBill;
                case InvoiceUseType.iutSavedPurchaseWayBill: return fChar_iutSavedPurchaseWayBill;
                case InvoiceUseType.iutPurchaseRequisition: return fChar_iutPurchaseRequisition;
                case InvoiceUseType.iutPurchaseQuotation: return fChar_iutPurchaseQuotation;
                case InvoiceUseType.iutCustomerInquiry: return fChar_iutCustomerInquiry;
                case InvoiceUseType.iutCustomerQuotation: return fChar_iutCustomerQuotation;
                case InvoiceUseType.iutSavedSplittedSaleWayBill: return fChar_iutSavedSplittedSaleWayBill;
                case InvoiceUseType.iutSavedSplittedPurchaseWayBill: return fChar_iutSavedSplittedPurchaseWayBill;
                // An InvoiceUseType not listed here falls back to '1', the sale invoice code. That
                // is also the default the parameterless constructor documents, so a new enum
                // member stored before it gets a case here is saved as a sale invoice.
                default: return fChar_iutSaleInvoice;
            }
        }

        /// <summary>
        /// Reads EnumValue from the DBEnum base, so a null argument throws NullReferenceException.
        /// </summary>
        public static explicit operator InvoiceUseType(DBInvoiceUseType value)
        {
            return value.EnumValue;
        }

        /// <summary>
        /// These are the chars this class declares as valid codes. A new constant has to be added
        /// both here and in the switch above; otherwise it is either missing from the valid codes
        /// or never produced from InvoiceUseType.
        /// </summary>
        protected override IEnumerable<char> GetEnumValues()
        {
            yield return fChar_iutSaleInvoice;
            yield return fChar_iutPurchaseInvoice;
            yield return fChar_iutSaleWayBill;
            yield return fChar_iutPurchaseWayBill;
            yield return fChar_iutWarehouseTransfer;
            yield return fChar_iutLocalWarehouseTransfer;
            yield return fChar_iutPurchaseOrder;
            yield return fChar_iutSaleOrder;
            yield return fChar_iutWarehouseReceiveSlip;
            yield return fChar_iutWarehouseIssueSlip;
            yield return fChar_iutSavedSaleWayBill;
            yield return fChar_iutSavedPurchaseWayBill;
            yield return fChar_iutPurchaseRequisition;
            yield return fChar_iutPurchaseQuotation;
            yield return fChar_iutCustomerInquiry;
            yield return fChar_iutCustomerQuotation;
            yield return fChar_iutSavedSplittedSaleWayBill;
            yield return fChar_iutSavedSplittedPurchaseWayBill;
        }
    }
}
