/*
 * Presents one invoice, held in an InvoiceEDAL, as flat properties that a mapping layer can reach
 * by name. Each PropertyMappingAttribute pairs a property name with a column and a table key.
 * Header properties read and write the EDAL directly. Description1 to Description16 read the
 * Supplemental record but write through supp, which creates that record on first write and copies
 * DocumentNumber, CustomerId and UseType into it, so those three should be set before any
 * description is written. Line-level keys are resolved by the GetMemberObject and
 * GetMemberRowIndex overrides: they return the Kalemler line wrapper, or the serials of the one
 * line matched by a UISTHAR constraint.
 */
using System;
using System.Linq;
using System.Collections;
using System.Data;

using Dorlevel;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.NECO;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DAL.Core;
using System.Runtime.CompilerServices;
using Dorlevel.BLL.Core.Inventory;

namespace Dorlevel.BLL.Core.Invoice
{
    // The same property name can appear under several table keys, such as Code under UISTHAR and
    // TBLSERITRA, or Description1 under TBLFATUEK and TBLSSATIRAC, so the third argument tells the
    // mappings apart. The keys UISTHAR, TBLSSATIRAC and TBLSERITRA match cases in GetMemberObject
    // below, which routes them to line objects. Other keys, including TBLFATUEK whose Description
    // properties are declared on this class, fall through to the base implementation.
    [Serializable]
    [PropertyMappingAttribute("OrderNo", "STHAR_SIPNUM", "UISTHAR")]
    [PropertyMappingAttribute("GeneralDiscount1Rate", "GEN_ISK1O", "")]
    [PropertyMappingAttribute("ExportType", "EXPORTTYPE", "")]
    [PropertyMappingAttribute("Description1", "ACIK1", "TBLFATUEK")]
    [PropertyMappingAttribute("Description2", "ACIK2", "TBLFATUEK")]
    [PropertyMappingAttribute("Description3", "ACIK3", "TBLFATUEK")]
    [PropertyMappingAttribute("Description4", "ACIK4", "TBLFATUEK")]
    [PropertyMappingAttribute("Description5", "ACIK5", "TBLFATUEK")]
    [PropertyMappingAttribute("Description6", "ACIK6", "TBLFATUEK")]
    [PropertyMappingAttribute("Description7", "ACIK7", "TBLFATUEK")]
    [PropertyMappingAttribute("Description8", "ACIK8", "TBLFATUEK")]
    [PropertyMappingAttribute("Description9", "ACIK9", "TBLFATUEK")]
    [PropertyMappingAttribute("Description10", "ACIK10", "TBLFATUEK")]
    [PropertyMappingAttribute("Description11", "ACIK11", "TBLFATUEK")]
    [PropertyMappingAttribute("Description12", "ACIK12", "TBLFATUEK")]
    [PropertyMappingAttribute("Description13", "ACIK13", "TBLFATUEK")]
    [PropertyMappingAttribute("Description14", "ACIK14", "TBLFATUEK")]
    [PropertyMappingAttribute("Description15", "ACIK15", "TBLFATUEK")]
    [PropertyMappingAttribute("Description16", "ACIK16", "TBLFATUEK")]
    [PropertyMappingAttribute("Code", "STOK_KODU", "UISTHAR")]
    [PropertyMappingAttribute("DocumentNo", "FISNO", "UISTHAR")]
    [PropertyMappingAttribute("OperationDate", "STHAR_TARIH", "UISTHAR")]
    [PropertyMappingAttribute("Sthar_Description", "STHAR_ACIKLAMA", "UISTHAR")]
    [PropertyMappingAttribute("DocumentType", "STHAR_FTIRSIP", "UISTHAR")]
    [PropertyMappingAttribute("RecPos", "SIRA", "UISTHAR")]
    [PropertyMappingAttribute("IOCode", "STHAR_GCKOD", "UISTHAR")]
    [PropertyMappingAttribute("IOType", "STHAR_HTUR", "UISTHAR")]
    [PropertyMappingAttribute("Quantity", "STHAR_GCMIK", "UISTHAR")]
    [PropertyMappingAttribute("Total", "STHAR_BF", "UISTHAR")]
    [PropertyMappingAttribute("Quantity2", "STHAR_GCMIK2", "UISTHAR")]
    [PropertyMappingAttribute("Conversion", "CEVRIM", "UISTHAR")]
    [PropertyMappingAttribute("NetTotal", "STHAR_NF", "UISTHAR")]
    [PropertyMappingAttribute("STHAR_IAF", "STHAR_IAF", "UISTHAR")]
    [PropertyMappingAttribute("VAT", "STHAR_KDV", "UISTHAR")]
    [PropertyMappingAttribute("WHCode", "DEPO_KODU", "UISTHAR")]
    [PropertyMappingAttribute("UOM", "OLCUBR", "UISTHAR")]
    [PropertyMappingAttribute("LineDisc", "STHAR_SATISK", "UISTHAR")]
    [PropertyMappingAttribute("GiftDiscount", "STHAR_MALFISK", "UISTHAR")]
    [PropertyMappingAttribute("LineDisc2", "STHAR_SATISK2", "UISTHAR")]
    [PropertyMappingAttribute("ListPrice", "LISTE_FIAT", "UISTHAR")]
    [PropertyMappingAttribute("FXType", "STHAR_DOVTIP", "UISTHAR")]
    [PropertyMappingAttribute("FXPrice", "STHAR_DOVFIAT", "UISTHAR")]
    [PropertyMappingAttribute("ConditionCode", "KOSULKODU", "UISTHAR")]
    [PropertyMappingAttribute("PaymentDay", "STHAR_ODEGUN", "UISTHAR")]
    [PropertyMappingAttribute("LineDiscount3", "STRA_SATISK3", "UISTHAR")]
    [PropertyMappingAttribute("LineDiscount4", "STRA_SATISK4", "UISTHAR")]
    [PropertyMappingAttribute("LineDiscount5", "STRA_SATISK5", "UISTHAR")]
    [PropertyMappingAttribute("LineDiscount6", "STRA_SATISK6", "UISTHAR")]
    [PropertyMappingAttribute("STHAR_BGTIP", "STHAR_BGTIP", "UISTHAR")]
    [PropertyMappingAttribute("Sthar_Code1", "Sthar_Code1", "UISTHAR")]
    [PropertyMappingAttribute("Sthar_Code2", "Sthar_Code2", "UISTHAR")]
    [PropertyMappingAttribute("LineCustomerCode", "STHAR_CARIKOD", "UISTHAR")]
    [PropertyMappingAttribute("OrderType", "STHAR_SIP_TURU", "UISTHAR")]
    [PropertyMappingAttribute("AdditionalField", "EKALAN", "UISTHAR")]
    [PropertyMappingAttribute("AdditionalField1", "EKALAN1", "UISTHAR")]
    [PropertyMappingAttribute("DueDate", "VADE_TARIHI", "UISTHAR")]
    [PropertyMappingAttribute("LineDeliveryDate", "STHAR_TESTAR", "UISTHAR")]
    [PropertyMappingAttribute("StHarProjectCode", "PROJE_KODU", "UISTHAR")]
    [PropertyMappingAttribute("StHarReservedDate10", "D_YEDEK10", "UISTHAR")]
    [PropertyMappingAttribute("ExtraFieldUse", "EKALAN_NEDEN", "UISTHAR")]
    [PropertyMappingAttribute("RecordId", "INCKEYNO", "UISTHAR")]
    [PropertyMappingAttribute("ExportType", "EXPORTTYPE", "UISTHAR")]
    [PropertyMappingAttribute("ExportQuantity", "EXPORTMIK", "UISTHAR")]
    [PropertyMappingAttribute("PharmacyDocType", "ECZA_FAT_TIP", "UISTHAR")]

    [PropertyMappingAttribute("Description1", "ACIKLAMA1", "TBLSSATIRAC")]
    [PropertyMappingAttribute("Description2", "ACIKLAMA2", "TBLSSATIRAC")]
    [PropertyMappingAttribute("Description3", "ACIKLAMA3", "TBLSSATIRAC")]
    [PropertyMappingAttribute("Description4", "ACIKLAMA4", "TBLSSATIRAC")]
    [PropertyMappingAttribute("Description5", "ACIKLAMA5", "TBLSSATIRAC")]
    [PropertyMappingAttribute("Description6", "ACIKLAMA6", "TBLSSATIRAC")]
    [PropertyMappingAttribute("Description7", "ACIKLAMA7", "TBLSSATIRAC")]
    [PropertyMappingAttribute("Description8", "ACIKLAMA8", "TBLSSATIRAC")]
    [PropertyMappingAttribute("Description9", "ACIKLAMA9", "TBLSSATIRAC")]
    [PropertyMappingAttribute("Description10", "ACIKLAMA10", "TBLSSATIRAC")]

    //Seri no
    [PropertyMappingAttribute("Code", "STOK_KODU", "TBLSERITRA")]
    [PropertyMappingAttribute("SerialNumber", "SERI_NO", "TBLSERITRA")]
    [PropertyMappingAttribute("Quantity", "MIKTAR", "TBLSERITRA")]
    [PropertyMappingAttribute("Description", "ACIK1", "TBLSERITRA")]

    //Aktarým Property'leri
    [PropertyMappingAttribute("CashCode", "KS_KODU", "")]
    [PropertyMappingAttribute("DocumentNumber", "FATIRS_NO", "")]
    [PropertyMappingAttribute("CustomerId", "CARI_KODU", "")]
    [PropertyMappingAttribute("Date", "TARIH", "")]
    [PropertyMappingAttribute("Total", "BRUTTUTAR", "")]
    [PropertyMappingAttribute("DeliveryCurrentAccount", "CARI_KOD2", "")]
    [PropertyMappingAttribute("DeliveryDate", "SIPARIS_TEST", "")]
    [PropertyMappingAttribute("SpecialCode1", "KOD1", "")]
    [PropertyMappingAttribute("SpecialCode2", "KOD2", "")]
    [PropertyMappingAttribute("MasOrderType", "TIPI", "")]
    [PropertyMappingAttribute("MasConditionCode", "KOSULKODU", "")]
    [PropertyMappingAttribute("MasVAT", "KDV", "")]
    [PropertyMappingAttribute("MasPaymentDay", "ODEMEGUNU", "")]
    [PropertyMappingAttribute("UseType", "FTIRSIP", "")]
    [PropertyMappingAttribute("IncludeVATAsChar", "KDV_DAHILMI", "")]
    [PropertyMappingAttribute("PaymentDate", "ODEMETARIHI", "")]

    //Ýhracat Özelinde Eklenen Property'ler
    [PropertyMappingAttribute("ExportRefNo", "EXPORTREFNO", "")]
    //Proje ve Satýþ Temsilcisi Özelinde Eklenen Property'ler
    [PropertyMappingAttribute("ProjectCode", "PROJE_KODU", "")]
    [PropertyMappingAttribute("GeneralDiscount1", "GEN_ISK1T", "")] //Belgeye Ýskonto

    [PropertyMappingAttribute("Cost1", "FAT_ALTM1", "")] //Sat_Masraflar
    [PropertyMappingAttribute("Description", "ACIKLAMA", "")]
    [PropertyMappingAttribute("SalesRepresantative", "PLA_KODU", "")]

    [PropertyMappingAttribute("PaymentCode", "ODEKOD", "")]
    [PropertyMappingAttribute("ReservedDate10", "D_YEDEK10", "")]
    [PropertyMappingAttribute("ReservedInt8", "I_YEDEK8", "")]
    [PropertyMappingAttribute("PriceDate", "FIYATTARIHI", "")]
    public class InvoiceProcessor : DALProcessor<InvoiceEDAL>
    {
        // Left out of serialization, so after deserialization this starts unset and the Kalemler
        // getter builds a new wrapper over the current Items table.
        [NonSerialized]
        private Kalemler fKalemler;

        // Typed view of the base's fData; every header property below reads and writes through it.
        private InvoiceEDAL Data
        {
            get { return this.fData; }
        }

        // Getter with a side effect: on first use it adds and commits the supplemental record
        // before returning it, so the Description setters always have a record to write into.
        private FatuEkDAL supp
        {
            get
            {
                // Header values are copied only when the record is created; later changes to
                // DocumentNumber, CustomerId or UseType are not copied by this getter.
                if (this.Data.Supplemental.IsEmpty)
                {
                    // Uses the same StartNewRecord then CommitNewRecord pair as the constructors
                    // to leave one committed record in place.
                    this.Data.Supplemental.StartNewRecord();
                    this.Data.Supplemental.DocumentNumber = DocumentNumber;
                    this.Data.Supplemental.CustomerId = CustomerId;
                    this.Data.Supplemental.UseType = UseType;
                    this.Data.Supplemental.CommitNewRecord();
                }
                return this.Data.Supplemental;
            }
        }

        public string UseType
        {
            get { return this.Data.UseType; }
            set { this.Data.UseType = value; }
        }

        public string DocumentNumber
        {
            get { return this.Data.DocumentNumber; }
            set { this.Data.DocumentNumber = value; }
        }

        public string CustomerId
        {
            get { return this.Data.CustomerId; }
            set { this.Data.CustomerId = value; }
        }

        public DateTime Date
        {
            get { return this.Data.Date; }
            set { this.Data.Date = value; }
        }

        public double Total
        {
            get { return this.Data.Total; }
            set { this.Data.Total = value; }
        }

        public string DeliveryCurrentAccount
        {
            get { return this.Data.DeliveryCurrentAccount; }
            set
            {
                this.Data.DeliveryCurrentAccount = value;
            }
        }

        public DateTime DeliveryDate
        {
            get { return this.Data.DeliveryDate; }
            set
            {
                this.Data.DeliveryDate = value;
            }
        }

        public string Description
        {
            get { return this.Data.Description; }
            set
            {
                this.Data.Description = value;
            }
        }

        // Only one character is stored: setting "AB" stores 'A', and the getter then returns "A".
        // A null or empty value leaves the stored code unchanged rather than clearing it.
        public string SpecialCode1
        {
            get { return this.Data.SpecialCode1.ToString(); }
            set
            {
                if (RCCoreLib.Assigned(value) && value.Length > 0)
                    this.Data.SpecialCode1 = value.ToCharArray()[0];
            }
        }

        // Same single-character rule as SpecialCode1: only the first character of a non-empty
        // value is kept.
        public string SpecialCode2
        {
            get { return this.Data.SpecialCode2.ToString(); }
            set
            {
                if (RCCoreLib.Assigned(value) && value.Length > 0)
                    this.Data.SpecialCode2 = value.ToCharArray()[0];
            }
        }

        // The text is parsed with Convert.ToByte, so "3" stores 3 and null stores 0. Non-numeric
        // text throws FormatException, and values above 255 such as "256" throw OverflowException.
        public string MasOrderType
        {
            get { return this.Data.TypeAsByte.ToString(); }
            set
            {
                this.Data.TypeAsByte = Convert.ToByte(value);
            }
        }

        public string ProjectCode
        {
            get { return this.Data.ProjectCode; }
            set
            {
                this.Data.ProjectCode = value;
            }
        }

        public string MasConditionCode
        {
            get { return this.Data.ConditionCode; }
            set
            {
                this.Data.ConditionCode = value;
            }
        }

        public string SalesRepresantative
        {
            get { return this.Data.SalesRepresantative; }
            set
            {
                this.Data.SalesRepresantative = value;
            }
        }

        public string Cost1
        {
            get { return this.Data.Cost1.ToString(); }
            set
            {
                this.Data.Cost1 = Convert.ToDouble(value);
            }
        }

        public string PaymentCode
        {
            get { return this.Data.PaymentCode; }
            set
            {
                this.Data.PaymentCode = value;
            }
        }

        public DateTime ReservedDate10
        {
            get { return this.Data.ReservedDate10; }
            set
            {
                this.Data.ReservedDate10 = value;
            }
        }

        public short ReservedInt8
        {
            get { return this.Data.ReservedInt8; }
            set
            {
                this.Data.ReservedInt8 = value;
            }
        }

        public DateTime PriceDate
        {
            get { return this.Data.PriceDate; }
            set
            {
                this.Data.PriceDate = value;
            }
        }

        public int MasPaymentDay
        {
            get { return this.Data.PaymentDay; }
            set
            {
                this.Data.PaymentDay = value;
            }
        }

        public DateTime PaymentDate
        {
            get { return this.Data.PaymentDate; }
            set
            {
                this.Data.PaymentDate = value;
            }
        }

        public double GeneralDiscount1
        {
            get { return this.Data.GeneralDiscount1; }
            set
            {
                this.Data.GeneralDiscount1 = value;
            }
        }

        // Maps to the header's GenDisc1Ratio, the rate counterpart of the GeneralDiscount1 amount
        // above.
        public double GeneralDiscount1Rate
        {
            get { return this.Data.GenDisc1Ratio; }
            set
            {
                this.Data.GenDisc1Ratio = value;
            }
        }

        public string CashCode
        {
            get { return this.Data.CashCode; }
            set
            {
                this.Data.CashCode = value;
            }
        }

        public double MasVAT
        {
            get { return this.Data.VAT; }
            set
            {
                this.Data.VAT = value;
            }
        }

        public char IncludeVATAsChar
        {
            get { return this.Data.IncludeVATAsChar; }
            set
            {
                this.Data.IncludeVATAsChar = value;
            }
        }

        public string ExportRefNo
        {
            get { return this.Data.ExportRefNo; }
            set { this.Data.ExportRefNo = value; }
        }

        public byte ExportType
        {
            get { return this.Data.ExportType; }
            set { this.Data.ExportType = value; }
        }


        // Reads go straight to Data.Supplemental and never create the record. Writes go through
        // supp, so the first write to any Description property creates the supplemental record.
        public string Description1 { get { return this.Data.Supplemental.Description1; } set { supp.Description1 = value; } }
        public string Description2 { get { return this.Data.Supplemental.Description2; } set { supp.Description2 = value; } }
        public string Description3 { get { return this.Data.Supplemental.Description3; } set { supp.Description3 = value; } }
        public string Description4 { get { return this.Data.Supplemental.Description4; } set { supp.Description4 = value; } }
        public string Description5 { get { return this.Data.Supplemental.Description5; } set { supp.Description5 = value; } }
        public string Description6 { get { return this.Data.Supplemental.Description6; } set { supp.Description6 = value; } }
        public string Description7 { get { return this.Data.Supplemental.Description7; } set { supp.Description7 = value; } }
        public string Description8 { get { return this.Data.Supplemental.Description8; } set { supp.Description8 = value; } }
        public string Description9 { get { return this.Data.Supplemental.Description9; } set { supp.Description9 = value; } }
        public string Description10 { get { return this.Data.Supplemental.Description10; } set { supp.Description10 = value; } }
        public string Description11 { get { return this.Data.Supplemental.Description11; } set { supp.Description11 = value; } }
        public string Description12 { get { return this.Data.Supplemental.Description12; } set { supp.Description12 = value; } }
        public string Description13 { get { return this.Data.Supplemental.Description13; } set { supp.Description13 = value; } }
        public string Description14 { get { return this.Data.Supplemental.Description14; } set { supp.Description14 = value; } }
        public string Description15 { get { return this.Data.Supplemental.Description15; } set { supp.Description15 = value; } }
        public string Description16 { get { return this.Data.Supplemental.Description16; } set { supp.Description16 = value; } }

        // Built lazily over the items table and the header EDAL, then cached. Every later call
        // returns the same wrapper until the field is cleared, for example by deserialization.
        public Kalemler Kalemler
        {
            get
            {
                // The NotAssigned check also covers a deserialized instance, where the
                // non-serialized field starts unset.
                if (RCCoreLib.NotAssigned(fKalemler))
                    fKalemler = new Kalemler(this.Data.Items,this.Data);
                return fKalemler;
            }
        }

        // Starts with a fresh InvoiceEDAL and makes sure it holds one committed record, so the
        // header properties have a row to read and write.
        public InvoiceProcessor()
            : base(new InvoiceEDAL())
        {
            // Runs only when the EDAL is empty; a record that already exists is left untouched.
            if (this.Data.IsEmpty)
            {
                this.Data.StartNewRecord();
                this.Data.CommitNewRecord();
                // Set together with the commit of the initial record, as the other constructor
                // also does.
                this.Data.IsNowDisposable = false;
            }
        }

        // Wraps an existing EDAL. A record that was started but not yet committed is committed
        // here, so the processor never works on a pending record.
        public InvoiceProcessor(InvoiceEDAL dal)
            : base(dal)
        {
            if (dal.InNewRecord)
            {
                dal.CommitNewRecord();
                dal.IsNowDisposable = false;
            }
        }

        // Returns the KalemSerials of one line rather than the line itself. The line is picked by
        // the index that base.GetMemberIndex finds in the items table for the UISTHAR constraint,
        // so membersInfo must carry a UISTHAR entry.
        private object InternalGetMemberObject(Hashtable membersInfo)
        {
            return this.Kalemler[base.GetMemberIndex(this.Data.Items.GetInternalDataTable(), (EDALMemberConstraint)membersInfo["UISTHAR"])].KalemSerials;
        }

        // Same line lookup as InternalGetMemberObject, but returns the Kalemler entry itself
        // instead of its serials.
        private object GetItemMemberObject(Hashtable membersInfo)
        {
            return this.Kalemler[base.GetMemberIndex(this.Data.Items.GetInternalDataTable(), (EDALMemberConstraint)membersInfo["UISTHAR"])];
        }

        //Yardýmcý Bir Metod Olan GetMemberRowIndex Bazý Stok Hareketleri Ýçin Özellikle Ezilmiþtir...
        protected override int GetMemberRowIndex(string memberName, Hashtable membersInfo)
        {
            // UISTHAR rows are located by filtering the items table with the constraint's
            // expression, instead of using the base lookup.
            switch (memberName)
            {
                case "UISTHAR":
                    // Without membersInfo or a UISTHAR entry there is no filter to apply, so the
                    // method reports -1, meaning no row.
                    if (RCCoreLib.Assigned(membersInfo) && RCCoreLib.Assigned(membersInfo["UISTHAR"]))
                    {
                        EDALMemberConstraint membInfo = membersInfo["UISTHAR"] as EDALMemberConstraint;
                        // SingleOrDefault allows at most one match: two or more matching rows
                        // throw InvalidOperationException, and no match yields null.
                        DataRow row = this.Data.Items.GetInternalDataTable().Select(membInfo.Constraint).SingleOrDefault();
                        // DataRowCollection.IndexOf returns -1 for a null row, so an unmatched
                        // constraint gives -1, the same as a missing entry.
                        return this.Data.Items.GetInternalDataTable().Rows.IndexOf(row);
                    }
                    return -1;
                default:
                    // Every other table key keeps the base class's row lookup.
                    return base.GetMemberRowIndex(memberName, membersInfo);
            }
        }

        // Maps a table key to the object that holds that table's properties. The invoice's line
        // and serial tables are answered from Kalemler, and everything else is left to the base
        // class.
        protected override object GetMemberObject(string memberName, object[] parentKey, Hashtable membersInfo)
        {
            switch (memberName)
            {
                // Columns of the stock movement lines are reached through the whole Kalemler
                // collection.
                case "UISTHAR":
                    return this.Kalemler;
                // Line descriptions resolve to the same Kalemler collection as UISTHAR, so both
                // tables reach the same line wrappers.
                case "TBLSSATIRAC":
                    return this.Kalemler;
                // Serials belong to one specific line, so this case needs the UISTHAR constraint
                // in membersInfo to choose which line's KalemSerials to return.
                case "TBLSERITRA":
                    return InternalGetMemberObject(membersInfo);
                default:
                    return base.GetMemberObject(memberName, parentKey, membersInfo);
            }
        }

        // Hands the base class a new, empty InvoiceEDAL whenever it asks for one. Unlike the
        // parameterless constructor, it adds and commits no record.
        protected override Dorlevel.DAL.Core.Invoice.InvoiceEDAL GetNewEDAL()
        {
            return new InvoiceEDAL();
        }
    }
}
