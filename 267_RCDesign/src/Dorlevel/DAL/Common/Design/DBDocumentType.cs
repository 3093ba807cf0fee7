/*
 * Wraps the DocumentType enum as an integer database value by deriving from DBEnum<DocumentType,
 * int>. The private constants are the stored codes, and the GetEnumValues override supplies them
 * to the base class. Values come in through the int or DocumentType constructors, or through
 * implicit conversions from byte and from DocumentType. The enum conversion first turns the enum
 * into a byte and then reuses the byte conversion. The explicit conversion back to DocumentType
 * reads the base's EnumValue.
 */
using System;
using System.Collections.Generic;

namespace Dorlevel.DAL.Common.Design
{
    public class DBDocumentType : DBEnum<DocumentType, int>
    {
        /// <summary>
        /// There are 31 codes, 0 to 30 with no gaps and no repeats. GetEnumValues yields each of
        /// them once, in this ascending order, so a new code has to be added both here and there.
        /// </summary>
        private const int SalesInvoices = 0;
        private const int PurchaseInvoices = 1;
        private const int SalesWaybills = 2;
        private const int PurchaseWaybills = 3;
        private const int SalesOrders = 4;
        private const int PurchaseOrders = 5;
        private const int WarehouseTransfer = 6;
        private const int WarehouseIssueOrReceive = 7;
        private const int ProducerReceipt = 8;
        private const int ExportInvoice = 9;
        private const int CompanyCheck = 10;
        private const int CustomerPromissoryNotes = 11;
        private const int CashExtre = 12;
        private const int GeneralStatementReceipt = 13;
        private const int CompanyPromissoryNotes = 14;
        private const int ReceivedSlipPrintings = 15;
        private const int PrintWorkOrd = 16;
        private const int CashbookPrint = 17;
        private const int IssuedSlipPrints = 18;
        private const int ScaleVoucherPrints = 19;
        private const int RemittancePrinting = 20;
        private const int ShippingOrderPrinting = 21;
        private const int LoadingOrderPrints = 22;
        private const int CustomerInquiries = 23;
        private const int PurchaseRequisitions = 24;
        private const int CustomerQuatations = 25;
        private const int PurchaseQuatation = 26;
        private const int EndOfManufacturingRecords = 27;
        private const int PrintQualityControlDocument = 28;
        private const int RegularJournalVoucher = 29;
        private const int MachineMaintenance = 30;

        public DBDocumentType() { }
        /// <summary>
        /// Passes the raw stored code unchanged to the base constructor.
        /// </summary>
        public DBDocumentType(System.Int32 value) : base(value) { }
        public DBDocumentType(DocumentType value) : base(value) { }

        /// <summary>
        /// A byte widens implicitly to Int32, so this call resolves to the int constructor and not
        /// the DocumentType one. For example, byte 4 produces a wrapper for code 4, the SalesOrders
        /// constant.
        /// </summary>
        public static implicit operator DBDocumentType(System.Byte value)
        {
            return new DBDocumentType(value);
        }

        /// <summary>
        /// Convert.ToByte takes the enum's numeric value, and the byte cast then goes through the
        /// byte operator above. An enum value outside 0 to 255 makes Convert.ToByte throw
        /// OverflowException instead of producing a wrapper.
        /// </summary>
        public static implicit operator DBDocumentType(DocumentType value)
        {
            return (DBDocumentType)(Convert.ToByte(value));
        }

        /// <summary>
        /// This is explicit and returns the base's EnumValue. Converting a null wrapper throws
        /// NullReferenceException because the property is read directly.
        /// </summary>
        public static explicit operator DocumentType(DBDocumentType value)
        {
            return value.EnumValue;
        }

        /// <summary>
        /// The codes are yielded lazily in declaration order. Each enumeration restarts from
        /// SalesInvoices (0), and yield break ends the sequence after MachineMaintenance (30).
        /// </summary>
        protected override IEnumerable<int> GetEnumValues()
        {
            yield return DBDocumentType.SalesInvoices;
            yield return DBDocumentType.PurchaseInvoices;
            yield return DBDocumentType.SalesWaybills;
            yield return DBDocumentType.PurchaseWaybills;
            yield return DBDocumentType.SalesOrders;
            yield return DBDocumentType.PurchaseOrders;
            yield return DBDocumentType.WarehouseTransfer;
            yield return DBDocumentType.WarehouseIssueOrReceive;
            yield return DBDocumentType.ProducerReceipt;
            yield return DBDocumentType.ExportInvoice;
            yield return DBDocumentType.CompanyCheck;
            yield return DBDocumentType.CustomerPromissoryNotes;
            yield return DBDocumentType.CashExtre;
            yield return DBDocumentType.GeneralStatementReceipt;
            yield return DBDocumentType.CompanyPromissoryNotes;
            yield return DBDocumentType.ReceivedSlipPrintings;
            yield return DBDocumentType.PrintWorkOrd;
            yield return DBDocumentType.CashbookPrint;
            yield return DBDocumentType.IssuedSlipPrints;
            yield return DBDocumentType.ScaleVoucherPrints;
            yield return DBDocumentType.RemittancePrinting;
            yield return DBDocumentType.ShippingOrderPrinting;
            yield return DBDocumentType.LoadingOrderPrints;
            yield return DBDocumentType.CustomerInquiries;
            yield return DBDocumentType.PurchaseRequisitions;
            yield return DBDocumentType.CustomerQuatations;
            yield return DBDocumentType.PurchaseQuatation;
            yield return DBDocumentType.EndOfManufacturingRecords;
            yield return DBDocumentType.PrintQualityControlDocument;
            yield return DBDocumentType.RegularJournalVoucher;
            yield return DBDocumentType.MachineMaintenance;
            yield break;
        }
    }
}
