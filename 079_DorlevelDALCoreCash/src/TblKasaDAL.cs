/*
 * Maps each TBLKASA column to a typed property, storing every value in the root field store under
 * a numeric id rather than in backing fields. Physical fields carry their column name and, for
 * strings, a maximum length given to the attribute. Two virtual totals are computed from physical
 * fields on every read. The insert, update and branch columns use fixed ids 1000 to 1003 and 1010
 * to satisfy the two implemented interfaces.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Core.Cash
{
    [Serializable]
    [RCDesc(0, "TBLKASA")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLKASA", "TBLKASA", (int)FieldNames.Sequence)]
    [System.Runtime.InteropServices.Guid("4F9130AC-AE42-416d-89C3-6065CF52A49C")]
    public partial class TblKasaDAL : NECODALRoot, IInsertUpdateStdColumn, Common.TSCommonDALFields.IBranchStdColumn
    {
        #region Physical fields

        /// <summary>
        /// Length 8 is the limit given for KSMAS_KOD, and TblKasaNumDAL uses the same limit on its
        /// master code.
        /// </summary>
        [NECODALStrProperty((int)FieldNames.MasterCode, "KSMAS_KOD", 8)]
        public string CashMasterCode
        {
            get { return GetFieldStringValue((int)FieldNames.MasterCode); }
            set { SetFieldValue((int)FieldNames.MasterCode, value); }
        }

        /// <summary>
        /// DateTimeFormat.Date is passed for TARIH, while the time of day is kept separately as an
        /// 8-character string in Time.
        /// </summary>
        [NECODALDateProperty((int)FieldNames.Date, "TARIH", DateTimeFormat.Date)]
        public DateTime Date
        {
            get { return GetFieldDateValue((int)FieldNames.Date); }
            set { SetFieldValue((int)FieldNames.Date, value); }
        }

        /// <summary>
        /// Holds up to 15 characters in FISNO, the same column name and length that TblKasaNumDAL
        /// exposes as VoucherID.
        /// </summary>
        [NECODALStrProperty((int)FieldNames.VoucherNo, "FISNO", 15)]
        public string VoucherNo
        {
            get { return GetFieldStringValue((int)FieldNames.VoucherNo); }
            set { SetFieldValue((int)FieldNames.VoucherNo, value); }
        }

        /// <summary>
        /// IO and Type are single characters read with GetFieldCharValue, and this class does not
        /// check their values.
        /// </summary>
        [NECODALProperty((int)FieldNames.IO, "IO")]
        public char IO
        {
            get { return GetFieldCharValue((int)FieldNames.IO); }
            set { SetFieldValue((int)FieldNames.IO, value); }
        }

        [NECODALProperty((int)FieldNames.Type, "TIP")]
        public char Type
        {
            get { return GetFieldCharValue((int)FieldNames.Type); }
            set { SetFieldValue((int)FieldNames.Type, value); }
        }

        [NECODALStrProperty((int)FieldNames.Description, "ACIKLAMA", 50)]
        public string Description
        {
            get { return GetFieldStringValue((int)FieldNames.Description); }
            set { SetFieldValue((int)FieldNames.Description, value); }
        }

        /// <summary>
        /// Amount is the local total that TaxableAmount starts from; FXValue plays the same role
        /// for TaxableFxAmount.
        /// </summary>
        [NECODALProperty((int)FieldNames.Amount, "TUTAR")]
        public double Amount
        {
            get { return GetFieldDoubleValue((int)FieldNames.Amount); }
            set { SetFieldValue((int)FieldNames.Amount, value); }
        }

        /// <summary>
        /// Stored as a raw char in CARI_MUH. No enum conversion is applied here, so callers receive
        /// the character itself.
        /// </summary>
        [NECODALProperty((int)FieldNames.CustomerLedgerCode, "CARI_MUH")]
        public char CustomerLedgerCode
        {
            get { return GetFieldCharValue((int)FieldNames.CustomerLedgerCode); }
            set { SetFieldValue((int)FieldNames.CustomerLedgerCode, value); }
        }

        /// <summary>
        /// Code allows 35 characters, more than any other code column in this class.
        /// </summary>
        [NECODALStrProperty((int)FieldNames.Code, "KOD", 35)]
        public string Code
        {
            get { return GetFieldStringValue((int)FieldNames.Code); }
            set { SetFieldValue((int)FieldNames.Code, value); }
        }

        [NECODALProperty((int)FieldNames.FXValue, "DOVIZTUT")]
        public double FXValue
        {
            get { return GetFieldDoubleValue((int)FieldNames.FXValue); }
            set { SetFieldValue((int)FieldNames.FXValue, value); }
        }

        /// <summary>
        /// Stored as given. Nothing here recalculates FXValue or Amount when the rate changes, so
        /// keeping them consistent is the caller's job.
        /// </summary>
        [NECODALProperty((int)FieldNames.ExchangeRate, "KUR")]
        public double ExchangeRate
        {
            get { return GetFieldDoubleValue((int)FieldNames.ExchangeRate); }
            set { SetFieldValue((int)FieldNames.ExchangeRate, value); }
        }

        [NECODALStrProperty((int)FieldNames.SalesmanCode, "PLASIYER_KODU", 8)]
        public string SalesmanCode
        {
            get { return GetFieldStringValue((int)FieldNames.SalesmanCode); }
            set { SetFieldValue((int)FieldNames.SalesmanCode, value); }
        }

        [NECODALProperty((int)FieldNames.PaymentType, "ODEMETURU")]
        public int PaymentType
        {
            get { return GetFieldIntegerValue((int)FieldNames.PaymentType); }
            set { SetFieldValue((int)FieldNames.PaymentType, value); }
        }

        [NECODALProperty((int)FieldNames.UpdateCode, "UPDATE_KODU")]
        public char UpdateCode
        {
            get { return GetFieldCharValue((int)FieldNames.UpdateCode); }
            set { SetFieldValue((int)FieldNames.UpdateCode, value); }
        }

        [NECODALStrProperty((int)FieldNames.Time, "ZAMAN", 8)]
        public string Time
        {
            get { return GetFieldStringValue((int)FieldNames.Time); }
            set { SetFieldValue((int)FieldNames.Time, value); }
        }

        /// <summary>
        /// Read with GetFieldSmallIntValue, so the value is limited to the range of a short.
        /// </summary>
        [NECODALProperty((int)FieldNames.UserID, "KULL_ID")]
        public short UserID
        {
            get { return GetFieldSmallIntValue((int)FieldNames.UserID); }
            set { SetFieldValue((int)FieldNames.UserID, value); }
        }

        /// <summary>
        /// The only property whose attribute passes the extra true argument. FieldNames.Sequence is
        /// also the id given to the class attribute.
        /// </summary>
        [NECODALProperty((int)FieldNames.Sequence, "SIRA", true)]
        public int Sequence
        {
            get { return GetFieldIntegerValue((int)FieldNames.Sequence); }
            set { SetFieldValue((int)FieldNames.Sequence, value); }
        }

        /// <summary>
        /// KasaCekSenEkrDAL routes its check and note number aliases through this property, so they
        /// all share this 50-character column.
        /// </summary>
        [NECODALStrProperty((int)FieldNames.CreditCardNo, "KREDI_KART_NO", 50)]
        public string CreditCardNo
        {
            get { return GetFieldStringValue((int)FieldNames.CreditCardNo); }
            set { SetFieldValue((int)FieldNames.CreditCardNo, value); }
        }

        [NECODALProperty((int)FieldNames.TaxRate, "KDV_ORAN")]
        public double TaxRate
        {
            get { return GetFieldDoubleValue((int)FieldNames.TaxRate); }
            set { SetFieldValue((int)FieldNames.TaxRate, value); }
        }

        [NECODALProperty((int)FieldNames.TaxIncluded, "KDV_DAHIL")]
        public char TaxIncluded
        {
            get { return GetFieldCharValue((int)FieldNames.TaxIncluded); }
            set { SetFieldValue((int)FieldNames.TaxIncluded, value); }
        }

        [NECODALStrProperty((int)FieldNames.Reserved1, "YEDEK1", 8)]
        public string Reserved1
        {
            get { return GetFieldStringValue((int)FieldNames.Reserved1); }
            set { SetFieldValue((int)FieldNames.Reserved1, value); }
        }

        [NECODALStrProperty((int)FieldNames.Reserved2, "YEDEK2", 8)]
        public string Reserved2
        {
            get { return GetFieldStringValue((int)FieldNames.Reserved2); }
            set { SetFieldValue((int)FieldNames.Reserved2, value); }
        }

        [NECODALProperty((int)FieldNames.Reserved3, "YEDEK3")]
        public double Reserved3
        {
            get { return GetFieldDoubleValue((int)FieldNames.Reserved3); }
            set { SetFieldValue((int)FieldNames.Reserved3, value); }
        }

        /// <summary>
        /// FxVatAmount and VatAmount live in YEDEK4 and YEDEK5. The property names, not the column
        /// names, show their use, and they feed the two taxable totals below.
        /// </summary>
        [NECODALProperty((int)FieldNames.FxVatAmount, "YEDEK4")]
        public double FxVatAmount
        {
            get { return GetFieldDoubleValue((int)FieldNames.FxVatAmount); }
            set { SetFieldValue((int)FieldNames.FxVatAmount, value); }
        }

        [NECODALProperty((int)FieldNames.VatAmount, "YEDEK5")]
        public double VatAmount
        {
            get { return GetFieldDoubleValue((int)FieldNames.VatAmount); }
            set { SetFieldValue((int)FieldNames.VatAmount, value); }
        }

        /// <summary>
        /// CheckBForm reads YEDEK6 through the Reserved6 id, and ConfirmUpdate reads YEDEK7 through
        /// the Reserved7 id. The attribute column name, not the property name, decides where the
        /// value is stored.
        /// </summary>
        [NECODALProperty((int)FieldNames.Reserved6, "YEDEK6")]
        public char CheckBForm
        {
            get { return GetFieldCharValue((int)FieldNames.Reserved6); }
            set { SetFieldValue((int)FieldNames.Reserved6, value); }
        }

        [NECODALProperty((int)FieldNames.Reserved7, "YEDEK7")]
        public byte ConfirmUpdate
        {
            get { return GetFieldByteValue((int)FieldNames.Reserved7); }
            set { SetFieldValue((int)FieldNames.Reserved7, value); }
        }

        [NECODALProperty((int)FieldNames.Reserved8, "YEDEK8")]
        public short Reserved8
        {
            get { return GetFieldSmallIntValue((int)FieldNames.Reserved8); }
            set { SetFieldValue((int)FieldNames.Reserved8, value); }
        }

        [NECODALProperty((int)FieldNames.Reserved9, "YEDEK9")]
        public int Reserved9
        {
            get { return GetFieldIntegerValue((int)FieldNames.Reserved9); }
            set { SetFieldValue((int)FieldNames.Reserved9, value); }
        }

        /// <summary>
        /// Passes no DateTimeFormat argument, unlike Date, which passes DateTimeFormat.Date.
        /// </summary>
        [NECODALProperty((int)FieldNames.Reserved10, "YEDEK10")]
        public System.DateTime Reserved10
        {
            get { return GetFieldDateValue((int)FieldNames.Reserved10); }
            set { SetFieldValue((int)FieldNames.Reserved10, value); }
        }

        [NECODALStrProperty((int)FieldNames.ProjectCode, "PROJE_KODU", 15)]
        public string ProjectCode
        {
            get { return GetFieldStringValue((int)FieldNames.ProjectCode); }
            set { SetFieldValue((int)FieldNames.ProjectCode, value); }
        }

        [NECODALProperty((int)FieldNames.ConfirmationType, "ONAYTIPI")]
        public char ConfirmationType
        {
            get { return GetFieldCharValue((int)FieldNames.ConfirmationType); }
            set { SetFieldValue((int)FieldNames.ConfirmationType, value); }
        } 

        [NECODALProperty((int)FieldNames.ConfirmationNumber, "ONAYNUM")]
        public int ConfirmationNumber
        {
            get { return GetFieldIntegerValue((int)FieldNames.ConfirmationNumber); }
            set { SetFieldValue((int)FieldNames.ConfirmationNumber, value); }
        }

        [NECODALProperty((int)FieldNames.Source, "KAYNAK")]
        public byte Source
        {
            get { return GetFieldByteValue((int)FieldNames.Source); }
            set { SetFieldValue((int)FieldNames.Source, value); }
        }

        [NECODALStrProperty((int)FieldNames.EntegRefKey, "ENTEGREFKEY", 50)]
        public string EntegRefKey
        {
            get { return GetFieldStringValue((int)FieldNames.EntegRefKey); }
            set { SetFieldValue((int)FieldNames.EntegRefKey, value); }
        } 
      
        [NECODALProperty((int)FieldNames.KRTSOZMASINCKEYNO, "KRTSOZMASINCKEYNO")]
        public int KRTSOZMASINCKEYNO
        {
        get { return GetFieldIntegerValue((int)FieldNames.KRTSOZMASINCKEYNO); }
        set { SetFieldValue((int)FieldNames.KRTSOZMASINCKEYNO, value); }
        } 


        /// <summary>
        /// Installment is a short, so it is bounded by that type's range.
        /// </summary>
        [NECODALProperty((int)FieldNames.Installment, "TAKSIT")]
        public short Installment
        {
            get { return GetFieldSmallIntValue((int)FieldNames.Installment); }
            set { SetFieldValue((int)FieldNames.Installment, value); }
        }

        [NECODALProperty((int)FieldNames.Valid, "GECERLI")]
        public char Valid
        {
            get { return GetFieldCharValue((int)FieldNames.Valid); }
            set { SetFieldValue((int)FieldNames.Valid, value); }
        }

        /// <summary>
        /// Limited to 15 characters. The matching name text is carried separately in
        /// KasaEkrBaseDAL.BFormCustomerName.
        /// </summary>
        [NECODALStrProperty((int)FieldNames.BFormCustomerCode, "BFORMCARIKODU", 15)]
        public string BFormCustomerCode
        {
            get { return GetFieldStringValue((int)FieldNames.BFormCustomerCode); }
            set { SetFieldValue((int)FieldNames.BFormCustomerCode, value); }
        }

        [NECODALStrProperty((int)FieldNames.ReferenceCode, "REFKOD", 15)]
        public string ReferenceCode
        {
            get { return GetFieldStringValue((int)FieldNames.ReferenceCode); }
            set { SetFieldValue((int)FieldNames.ReferenceCode, value); }
        }


        #endregion

        #region Virtual fields

        /// <summary>
        /// Computed on each read as Amount minus VatAmount, with no setter and no stored value. For
        /// example, Amount 118 and VatAmount 18 give 100, and a VatAmount of 0 gives Amount
        /// unchanged.
        /// </summary>
        [NECODALProperty((int)FieldNames.TaxableAmount, "TAXABLEAMOUNT", IsVirtual = true)]
        public double TaxableAmount
        {
            get
            {
                return Amount - VatAmount;
            }
        }

        /// <summary>
        /// Same rule in foreign currency: FXValue 59 and FxVatAmount 9 give 50. Both operands are
        /// doubles, so the result carries ordinary floating-point rounding.
        /// </summary>
        [NECODALProperty((int)FieldNames.TaxableFxAmount, "TAXABLEFXAMOUNT", IsVirtual = true)]
        public double TaxableFxAmount
        {
            get
            {
                return FXValue - FxVatAmount;
            }
        }
        #endregion

        #region IInsertUpdateStdColumn Member
        /// <summary>
        /// The audit columns use fixed ids instead of FieldNames entries: 1000 for the insert user,
        /// 1001 for the insert time, 1002 for the update user and 1003 for the update time. The
        /// attributes mark the role each one fills for IInsertUpdateStdColumn.
        /// </summary>
        [InsertDateTime()]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }

        [InsertUser()]
        public string InsertOwner
        {
            get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }

        [UpdateDateTime()]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }

        [UpdateUser()]
        public string UpdateOwner
        {
            get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }
        #endregion

        #region IBranchStdColumn Member
        /// <summary>
        /// The branch id is kept under fixed id 1010 and marked with the Branch attribute to
        /// satisfy IBranchStdColumn.
        /// </summary>
        [Common.TSCommonDALFields.Branch()]
        public int BranchId
        {
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }
        #endregion
    }
}
