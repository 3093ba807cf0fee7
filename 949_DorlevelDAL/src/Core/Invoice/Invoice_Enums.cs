/*
 * Declares two invoice value sets: the invoice kind, and the document use type, which lists sale
 * and purchase invoices, waybills, orders, warehouse slips, requisitions, quotations and
 * inquiries. Both are data contracts with fixed COM GUIDs and implicit numbering from 0.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.Invoice
{
     
        #region InvoiceType
        [DataContract]
        [Guid("4D649D17-AE7C-4216-AF9F-AD2FEABF2BC7")]
        public enum InvoiceType
        {
            /// <summary>
            /// Empty is 0 and the default; InterNational is last at 8.
            /// </summary>
            [EnumMember]
            Empty,
            [EnumMember]
            Close,
            [EnumMember]
            Open,
            [EnumMember]
            Miscel,
            [EnumMember]
            Return,
            [EnumMember]
            DamagedReturn,
            [EnumMember]
            ExportImport,
            [EnumMember]
            National,
            [EnumMember]
            InterNational
        }
        #endregion
    
        #region InvoiceUseType 
        [DataContract]
        [Guid("7FDB9280-BC02-4D00-9A13-0D6661105265")]
        public enum InvoiceUseType
        {
            /// <summary>
            /// There are eighteen use types, numbered 0 to 17, and iutSaleInvoice is 0 and the
            /// default. The saved waybills are 10 and 11, and the saved splitted waybills are 16
            /// and 17. Only adding members at the end keeps the existing numbers.
            /// </summary>
            [EnumMember]
            iutSaleInvoice,
            [EnumMember]
            iutPurchaseInvoice,
            [EnumMember]
            iutSaleWayBill,
            [EnumMember]
            iutPurchaseWayBill,
            [EnumMember]
            iutWarehouseTransfer,
            [EnumMember]
            iutLocalWarehouseTransfer,
            [EnumMember]
            iutPurchaseOrder,
            [EnumMember]
            iutSaleOrder,
            [EnumMember]
            iutWarehouseReceiveSlip,
            [EnumMember]
            iutWarehouseIssueSlip,
            [EnumMember]
            iutSavedSaleWayBill,
            [EnumMember]
            iutSavedPurchaseWayBill,
            [EnumMember]
            iutPurchaseRequisition,
            [EnumMember]
            iutPurchaseQuotation,
            [EnumMember]
            iutCustomerInquiry,
            [EnumMember]
            iutCustomerQuotation,
            [EnumMember]
            iutSavedSplittedSaleWayBill,
            [EnumMember]
            iutSavedSplittedPurchaseWayBill
        }
        #endregion
	    
}
