/*
 * Declares NLDVMSIPDAL, whose read-only properties carry image-button attributes, along with the
 * input types and enums used by invoice operations. Each button attribute passes the FATIRS_NO and
 * CARI_KODU column values of a row. Each input class keeps its values in the inherited
 * NECOInputData store, under a string key equal to the property name.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using System;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.Invoice
{
	[NECODALClass((Dorlevel.Packages.PackageType)1, 0, "NLDVMSIP", "NLDVMSIP", 0, 9)]
	[RCDescAttribute(0, "NLDVMSIP")]
	[Serializable]
	public class NLDVMSIPDAL : NLDVBaseSipDAL
	{
        /// <summary>
        /// Each button property returns an empty string, so the attribute holds all of the button's
        /// settings. The quoted image path and action name are literals. The last argument joins
        /// FATIRS_NO and CARI_KODU with a comma, so document A1 with customer C7 gives "A1,C7".
        /// </summary>
        [ImgButtonExpression(101, "SELECTRECORD", "'NImages/go.png'", "'SELECTRECORD'", "FATIRS_NO+','+CARI_KODU")]
        public string SelectRecord
        {
            get
            {
                return string.Empty;
            }
		}

        /// <summary>
        /// Unlike the other buttons, this one passes only CARI_KODU and leaves out the document
        /// number.
        /// </summary>
        [ImgButtonExpression(102, "CUSTOMERTRANSACTION", "'NImages/Invoice/cari_hareket_kayitlari.png'", "'CUSTOMERTRANSACTION'", "CARI_KODU")]
        public string DoCustomerTrans
        {
            get
            {
                return string.Empty;
            }
        }

        [ImgButtonExpression(103, "DOCNUMBERCHANGE", "'NImages/Invoice/numara_degisikligi.png'", "'DOCNUMBERCHANGE'", "FATIRS_NO+','+CARI_KODU")]
        public string DoChangeDocumentNumber
        {
            get
            {
                return string.Empty;
            }
        }

		[ImgButtonExpression(104, "CUSTCODECHANGE", "'NImages/Invoice/kod_degisikligi.png'", "'CUSTCODECHANGE'", "FATIRS_NO+','+CARI_KODU")]
		public string DoChangeCustomerCode
        {
            get
            {
                return string.Empty;
            }
        }

		[ImgButtonExpression(105, "COPYRECORD", "'NImages/Invoice/kopyala.png'", "'COPYRECORD'", "FATIRS_NO+','+CARI_KODU")]
		public string DoCopy
        {
            get
            {
                return string.Empty;
            }
        }

		[ImgButtonExpression(106, "PRINTDOCUMENT", "'NImages/NButtons/print_16x16.png'", "'PRINTDOCUMENT'", "FATIRS_NO+','+CARI_KODU")]
		public string DOPRINT
		{
			get
			{
				return string.Empty;
			}
		}
	}

	/// <summary>
	/// Base input for the document-number change, customer-code change and copy operations. A
	/// getter and its setter must use the same key string; if they differ, the getter reads a
	/// different entry from the one the setter wrote.
	/// </summary>
	[Serializable]
	public class IDOfInvoiceOperations : NECOInputData
    {
        public string DocumentNumber
        {
            get
            {
                return GetValue<string>("DocumentNumber");
            }
            set
            {
                SetValue("DocumentNumber", value);
            }
        }

        public string CustomerCode
        {
            get
            {
                return GetValue<string>("CustomerCode");
            }
            set
            {
                SetValue("CustomerCode", value);
            }
        }

		public bool NotChangeDeliveryCurrentAccount
		{
			get
			{
				return GetValue<bool>("NotChangeDeliveryCurrentAccount");
			}
			set
			{
				SetValue("NotChangeDeliveryCurrentAccount", value);
			}
		}
	}

    /// <summary>
    /// The three subclasses add no members, so only the class type tells which operation the input
    /// is for.
    /// </summary>
    [Serializable]
    public class IDOfInvoiceDocumentNumberChange : IDOfInvoiceOperations { }

    [Serializable]
	public class IDOfInvoiceCustomerCodeChange : IDOfInvoiceOperations
	{
	}

	[Serializable]
	public class IDOfInvoiceCopy : IDOfInvoiceOperations { }

	/// <summary>
	/// Holds the document number, date and cash code under keys named like the properties. It does
	/// not derive from IDOfInvoiceOperations, so it has no CustomerCode.
	/// </summary>
	[Serializable]
	public class IDOfWaybillInvoicing : NECOInputData
    {
        public string DocumentNumber
        {
            get
            {
                return GetValue<string>("DocumentNumber");
            }
            set
            {
                SetValue("DocumentNumber", value);
            }
        }

        public DateTime DocumentDate
        {
            get
            {
                return GetValue<DateTime>("DocumentDate");
            }
            set
            {
                SetValue("DocumentDate", value);
            }
        }

        public string CashCode
        {
            get
            {
                return GetValue<string>("CashCode");
            }
            set
            {
                SetValue("CashCode",value);
            }
        }
    }

	/// <summary>
	/// EnumMember lets data-contract serialization carry each value by name. The values are
	/// implicit, 0 to 3, so inserting a member shifts the numbers of every member after it.
	/// </summary>
	[Serializable]
	[DataContract]
	public enum InvoicingFxType
	{
		[EnumMember]
		FxBuy,
		[EnumMember]
		FxSell,
		[EnumMember]
		CashBuy,
		[EnumMember]
		CashSell
	}

	/// <summary>
	/// Members take the implicit values 0 to 4 in declaration order, with WaybillCode as 0.
	/// </summary>
	[Serializable]
	[DataContract]
	public enum InvoicingSubTotalType
	{
		[EnumMember]
		WaybillCode,
		[EnumMember]
		DeliveryCurrentAccountCode,
		[EnumMember]
		Description,
		[EnumMember]
		CurrentAccountCode,
		[EnumMember]
		ConditionCode
	}
}
