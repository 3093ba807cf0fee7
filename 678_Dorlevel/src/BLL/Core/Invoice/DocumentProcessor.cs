using System;
using System.Collections;
using System.Data;
using System.Linq;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.NECO;

namespace Dorlevel.BLL.Core.Invoice
{
    /// <summary>
    /// Business object of a document kept in a FATUIRS-like header with STHAR-like lines (orders,
    /// quotations and requests). The pages transfer the header as member "", the lines as
    /// "UISIPATRA", a line's descriptions as "TBLSSATIRAC" and its serials as "TBLSERITRA"; the
    /// column names are those of InvoiceProcessor. The lines are a BLLList over the line DAL.
    /// </summary>
    [Serializable]
    [PropertyMapping("UseType", "FTIRSIP", "")]
    [PropertyMapping("DocumentNumber", "FATIRS_NO", "")]
    [PropertyMapping("CustomerId", "CARI_KODU", "")]
    [PropertyMapping("Date", "TARIH", "")]
    [PropertyMapping("Total", "BRUTTUTAR", "")]
    [PropertyMapping("Description", "ACIKLAMA", "")]
    [PropertyMapping("ProjectCode", "PROJE_KODU", "")]
    [PropertyMapping("SalesRepresantative", "PLA_KODU", "")]
    [PropertyMapping("MasConditionCode", "KOSULKODU", "")]
    [PropertyMapping("CashCode", "KS_KODU", "")]
    [PropertyMapping("PaymentCode", "ODEKOD", "")]
    [PropertyMapping("PaymentDate", "ODEMETARIHI", "")]
    [PropertyMapping("DeliveryDate", "SIPARIS_TEST", "")]
    [PropertyMapping("DeliveryCurrentAccount", "CARI_KOD2", "")]
    [PropertyMapping("OrderNo", "STHAR_SIPNUM", "UISIPATRA")]
    [PropertyMapping("Code", "STOK_KODU", "UISIPATRA")]
    [PropertyMapping("DocumentNo", "FISNO", "UISIPATRA")]
    [PropertyMapping("OperationDate", "STHAR_TARIH", "UISIPATRA")]
    [PropertyMapping("Sthar_Description", "STHAR_ACIKLAMA", "UISIPATRA")]
    [PropertyMapping("DocumentType", "STHAR_FTIRSIP", "UISIPATRA")]
    [PropertyMapping("RecPos", "SIRA", "UISIPATRA")]
    [PropertyMapping("IOCode", "STHAR_GCKOD", "UISIPATRA")]
    [PropertyMapping("IOType", "STHAR_HTUR", "UISIPATRA")]
    [PropertyMapping("Quantity", "STHAR_GCMIK", "UISIPATRA")]
    [PropertyMapping("Total", "STHAR_BF", "UISIPATRA")]
    [PropertyMapping("Quantity2", "STHAR_GCMIK2", "UISIPATRA")]
    [PropertyMapping("Conversion", "CEVRIM", "UISIPATRA")]
    [PropertyMapping("NetTotal", "STHAR_NF", "UISIPATRA")]
    [PropertyMapping("STHAR_IAF", "STHAR_IAF", "UISIPATRA")]
    [PropertyMapping("VAT", "STHAR_KDV", "UISIPATRA")]
    [PropertyMapping("WHCode", "DEPO_KODU", "UISIPATRA")]
    [PropertyMapping("UOM", "OLCUBR", "UISIPATRA")]
    [PropertyMapping("LineDisc", "STHAR_SATISK", "UISIPATRA")]
    [PropertyMapping("GiftDiscount", "STHAR_MALFISK", "UISIPATRA")]
    [PropertyMapping("LineDisc2", "STHAR_SATISK2", "UISIPATRA")]
    [PropertyMapping("ListPrice", "LISTE_FIAT", "UISIPATRA")]
    [PropertyMapping("FXType", "STHAR_DOVTIP", "UISIPATRA")]
    [PropertyMapping("FXPrice", "STHAR_DOVFIAT", "UISIPATRA")]
    [PropertyMapping("ConditionCode", "KOSULKODU", "UISIPATRA")]
    [PropertyMapping("PaymentDay", "STHAR_ODEGUN", "UISIPATRA")]
    [PropertyMapping("LineDiscount3", "STRA_SATISK3", "UISIPATRA")]
    [PropertyMapping("LineDiscount4", "STRA_SATISK4", "UISIPATRA")]
    [PropertyMapping("LineDiscount5", "STRA_SATISK5", "UISIPATRA")]
    [PropertyMapping("LineDiscount6", "STRA_SATISK6", "UISIPATRA")]
    [PropertyMapping("STHAR_BGTIP", "STHAR_BGTIP", "UISIPATRA")]
    [PropertyMapping("Sthar_Code1", "Sthar_Code1", "UISIPATRA")]
    [PropertyMapping("Sthar_Code2", "Sthar_Code2", "UISIPATRA")]
    [PropertyMapping("LineCustomerCode", "STHAR_CARIKOD", "UISIPATRA")]
    [PropertyMapping("OrderType", "STHAR_SIP_TURU", "UISIPATRA")]
    [PropertyMapping("AdditionalField", "EKALAN", "UISIPATRA")]
    [PropertyMapping("AdditionalField1", "EKALAN1", "UISIPATRA")]
    [PropertyMapping("DueDate", "VADE_TARIHI", "UISIPATRA")]
    [PropertyMapping("LineDeliveryDate", "STHAR_TESTAR", "UISIPATRA")]
    [PropertyMapping("StHarProjectCode", "PROJE_KODU", "UISIPATRA")]
    [PropertyMapping("StHarReservedDate10", "D_YEDEK10", "UISIPATRA")]
    [PropertyMapping("ExtraFieldUse", "EKALAN_NEDEN", "UISIPATRA")]
    [PropertyMapping("RecordId", "INCKEYNO", "UISIPATRA")]
    [PropertyMapping("ExportType", "EXPORTTYPE", "UISIPATRA")]
    [PropertyMapping("ExportQuantity", "EXPORTMIK", "UISIPATRA")]
    [PropertyMapping("PharmacyDocType", "ECZA_FAT_TIP", "UISIPATRA")]
    [PropertyMapping("Description1", "ACIKLAMA1", "TBLSSATIRAC")]
    [PropertyMapping("Description2", "ACIKLAMA2", "TBLSSATIRAC")]
    [PropertyMapping("Description3", "ACIKLAMA3", "TBLSSATIRAC")]
    [PropertyMapping("Description4", "ACIKLAMA4", "TBLSSATIRAC")]
    [PropertyMapping("Description5", "ACIKLAMA5", "TBLSSATIRAC")]
    [PropertyMapping("Description6", "ACIKLAMA6", "TBLSSATIRAC")]
    [PropertyMapping("Description7", "ACIKLAMA7", "TBLSSATIRAC")]
    [PropertyMapping("Description8", "ACIKLAMA8", "TBLSSATIRAC")]
    [PropertyMapping("Description9", "ACIKLAMA9", "TBLSSATIRAC")]
    [PropertyMapping("Description10", "ACIKLAMA10", "TBLSSATIRAC")]
    [PropertyMapping("Code", "STOK_KODU", "TBLSERITRA")]
    [PropertyMapping("SerialNumber", "SERI_NO", "TBLSERITRA")]
    [PropertyMapping("Quantity", "MIKTAR", "TBLSERITRA")]
    [PropertyMapping("Description", "ACIK1", "TBLSERITRA")]
    public abstract class DocumentProcessor<T> : DALProcessor<T> where T : TBLFatuIrsBaseDAL
    {
        // Header properties pass straight through to fData, the header record, so they are only
        // meaningful once a record is committed, as both constructors ensure. MasConditionCode is
        // backed by fData.ConditionCode, not a member of its own name.
        public string UseType { get { return fData.UseType; } set { fData.UseType = value; } }
        public string DocumentNumber { get { return fData.DocumentNumber; } set { fData.DocumentNumber = value; } }
        public string CustomerId { get { return fData.CustomerId; } set { fData.CustomerId = value; } }
        public DateTime Date { get { return fData.Date; } set { fData.Date = value; } }
        public double Total { get { return fData.Total; } set { fData.Total = value; } }
        public string Description { get { return fData.Description; } set { fData.Description = value; } }
        public string ProjectCode { get { return fData.ProjectCode; } set { fData.ProjectCode = value; } }
        public string SalesRepresantative { get { return fData.SalesRepresantative; } set { fData.SalesRepresantative = value; } }
        public string MasConditionCode { get { return fData.ConditionCode; } set { fData.ConditionCode = value; } }
        public string CashCode { get { return fData.CashCode; } set { fData.CashCode = value; } }
        public string PaymentCode { get { return fData.PaymentCode; } set { fData.PaymentCode = value; } }
        public DateTime PaymentDate { get { return fData.PaymentDate; } set { fData.PaymentDate = value; } }
        public DateTime DeliveryDate { get { return fData.DeliveryDate; } set { fData.DeliveryDate = value; } }
        public string DeliveryCurrentAccount { get { return fData.DeliveryCurrentAccount; } set { fData.DeliveryCurrentAccount = value; } }

        /// <summary>The line list, built over the header's line DAL.</summary>
        protected abstract IList Lines { get; }

        /// <summary>The line DAL whose rows the lines wrap.</summary>
        protected abstract NECODALRoot LinesDAL { get; }

        /// <summary>The serial list of the line at the given row index.</summary>
        protected abstract object GetLineSerials(int lineIndex);

        // Wraps a DAL supplied by the caller. Its current record is only touched when it is still
        // a pending new record.
        protected DocumentProcessor(T dal)
            : base(dal)
        {
            // A DAL handed over mid-insert gets that record committed here. This way the object,
            // like one from the parameterless constructor, always starts on a committed header
            // record. It is also marked not disposable.
            if (dal.InNewRecord)
            {
                dal.CommitNewRecord();
                dal.IsNowDisposable = false;
            }
        }

        /// <summary>A fresh object starts with one committed header record.</summary>
        protected DocumentProcessor()
            : base()
        {
            // Only an empty DAL gets a record. A DAL that already holds data keeps it unchanged.
            if (fData.IsEmpty)
            {
                // The steps are start, commit, then mark not disposable. The header properties are
                // read only after the record is committed.
                fData.StartNewRecord();
                fData.CommitNewRecord();
                fData.IsNowDisposable = false;
            }
        }

        /// <summary>
        /// A line is found by the "UISIPATRA" constraint, used as a DataTable.Select filter that
        /// must match one line; -1 when there is no constraint.
        /// </summary>
        protected override int GetMemberRowIndex(string memberName, Hashtable membersInfo)
        {
            // Only the line member is resolved here. The header and every other member use the
            // base lookup.
            if (memberName == "UISIPATRA")
            {
                if (RCCoreLib.Assigned(membersInfo) && RCCoreLib.Assigned(membersInfo["UISIPATRA"]))
                {
                    EDALMemberConstraint membInfo = membersInfo["UISIPATRA"] as EDALMemberConstraint;
                    // The constraint is a DataTable.Select filter and must match at most one line.
                    // SingleOrDefault throws on two or more matches. With no match, row stays null
                    // and IndexOf returns -1. Select and IndexOf use the same internal table, so
                    // the index is a row position in LinesDAL.
                    DataRow row = LinesDAL.GetInternalDataTable().Select(membInfo.Constraint).SingleOrDefault();
                    return LinesDAL.GetInternalDataTable().Rows.IndexOf(row);
                }
                // A missing membersInfo or constraint is reported as -1, meaning no line, rather
                // than as an error.
                return -1;
            }
            return base.GetMemberRowIndex(memberName, membersInfo);
        }

        protected override object GetMemberObject(string memberName, object[] parentKey, Hashtable membersInfo)
        {
            switch (memberName)
            {
                // Descriptions are properties of each Kalem, which creates its description record
                // on demand. So the description member is served by the very same line list.
                case "UISIPATRA":
                case "TBLSSATIRAC":
                    return Lines;
                case "TBLSERITRA":
                    // Serials belong to one line, so a TBLSERITRA request needs the UISIPATRA
                    // constraint in membersInfo to pick it. The hard cast throws if that entry is
                    // not an EDALMemberConstraint.
                    return GetLineSerials(GetMemberIndex(LinesDAL.GetInternalDataTable(), (EDALMemberConstraint)membersInfo["UISIPATRA"]));
                default:
                    return base.GetMemberObject(memberName, parentKey, membersInfo);
            }
        }
    }
}
