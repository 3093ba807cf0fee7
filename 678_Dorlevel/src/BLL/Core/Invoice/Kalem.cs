using System;
using System.Data;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.BLL.Core.Invoice
{
    /// <summary>
    /// One item line of a document (an STHAR-like row of the line DAL: invoice, order or quotation
    /// lines). The properties read and write that row directly, by the column names the
    /// processors' PropertyMapping attributes name; the line's description record (TBLSSATIRAC,
    /// the row's "Items" child) and its serials (TBLSERITRA, the "Serials" child) hang on the row.
    /// </summary>
    [Serializable]
    public class Kalem
    {
        /// <summary>
        /// Internal so KalemSerial can reach the row's "Serials" child. Every property reads and
        /// writes this row directly, with no copy in the wrapper.
        /// </summary>
        internal DataRow fItemRow;
        /// <summary>
        /// Not serialized, so it is null after deserialization and KalemSerials rebuilds it on
        /// first access.
        /// </summary>
        [NonSerialized]
        private KalemSerials fKalemSerials;

        /// <summary>
        /// The row's table must contain every column the properties name, including the "Items" and
        /// "Serials" children. Otherwise the first access throws.
        /// </summary>
        public Kalem(DataRow itemRow)
        {
            fItemRow = itemRow;
        }

        /// <summary>A null column reads as the type's default value.</summary>
        protected T GetField<T>(string columnName)
        {
            // A missing column throws. A null column gives null for strings, 0 for numbers, '\0'
            // for char and DateTime.MinValue for dates. Other values are converted to the property
            // type: a SIRA stored as short 3 reads as int 3. A string read as char must be exactly
            // one character, or the read throws FormatException.
            object value = fItemRow[columnName];
            return DALUtils.IsNull(value) ? default(T) : (T)Convert.ChangeType(value, typeof(T));
        }

        protected void SetField(string columnName, object value)
        {
            // Only null is turned into DBNull.Value, and only string properties can pass null.
            // Setting a value-typed property to its default therefore stores 0 or
            // DateTime.MinValue, not DBNull.
            fItemRow[columnName] = value ?? DBNull.Value;
        }

        /// <summary>
        /// The line's description record, started on first use and keyed like the relation of the
        /// extended data manager: BGTIP, FATNO, CKOD and SIRANO take the line's STHAR_FTIRSIP,
        /// FISNO, STHAR_ACIKLAMA and SIRA.
        /// </summary>
        private SSatiracDAL Details
        {
            get
            {
                // The "Items" column must hold an SSatiracDAL, or the cast throws. Even a read of
                // a description creates the record when none exists.
                SSatiracDAL details = (SSatiracDAL)fItemRow["Items"];
                if (details.IsEmpty)
                {
                    details.StartNewRecord();
                    // The keys are copied once, when the record is created. Later changes to the
                    // line's FISNO, SIRA, STHAR_FTIRSIP or STHAR_ACIKLAMA are not carried over to
                    // an existing description record.
                    details.DocType = DocumentType;
                    details.InvoiceNo = DocumentNo;
                    details.CustomerCode = Sthar_Description;
                    details.RecPos = RecPos;
                    details.CommitNewRecord();
                }
                return details;
            }
        }

        /// <summary>
        /// For value-typed properties a null column and a stored zero read the same.
        /// </summary>
        public string OrderNo { get { return GetField<string>("STHAR_SIPNUM"); } set { SetField("STHAR_SIPNUM", value); } }
        public string Code { get { return GetField<string>("STOK_KODU"); } set { SetField("STOK_KODU", value); } }
        public string DocumentNo { get { return GetField<string>("FISNO"); } set { SetField("FISNO", value); } }
        public DateTime OperationDate { get { return GetField<DateTime>("STHAR_TARIH"); } set { SetField("STHAR_TARIH", value); } }
        public string Sthar_Description { get { return GetField<string>("STHAR_ACIKLAMA"); } set { SetField("STHAR_ACIKLAMA", value); } }
        public string DocumentType { get { return GetField<string>("STHAR_FTIRSIP"); } set { SetField("STHAR_FTIRSIP", value); } }
        public int RecPos { get { return GetField<int>("SIRA"); } set { SetField("SIRA", value); } }
        public char IOCode { get { return GetField<char>("STHAR_GCKOD"); } set { SetField("STHAR_GCKOD", value); } }
        public char IOType { get { return GetField<char>("STHAR_HTUR"); } set { SetField("STHAR_HTUR", value); } }
        public double Quantity { get { return GetField<double>("STHAR_GCMIK"); } set { SetField("STHAR_GCMIK", value); } }
        public double Total { get { return GetField<double>("STHAR_BF"); } set { SetField("STHAR_BF", value); } }
        public double Quantity2 { get { return GetField<double>("STHAR_GCMIK2"); } set { SetField("STHAR_GCMIK2", value); } }
        public double Conversion { get { return GetField<double>("CEVRIM"); } set { SetField("CEVRIM", value); } }
        public double NetTotal { get { return GetField<double>("STHAR_NF"); } set { SetField("STHAR_NF", value); } }
        public double STHAR_IAF { get { return GetField<double>("STHAR_IAF"); } set { SetField("STHAR_IAF", value); } }
        public double VAT { get { return GetField<double>("STHAR_KDV"); } set { SetField("STHAR_KDV", value); } }
        public short WHCode { get { return GetField<short>("DEPO_KODU"); } set { SetField("DEPO_KODU", value); } }
        public byte UOM { get { return GetField<byte>("OLCUBR"); } set { SetField("OLCUBR", value); } }
        public double LineDisc { get { return GetField<double>("STHAR_SATISK"); } set { SetField("STHAR_SATISK", value); } }
        public double GiftDiscount { get { return GetField<double>("STHAR_MALFISK"); } set { SetField("STHAR_MALFISK", value); } }
        public double LineDisc2 { get { return GetField<double>("STHAR_SATISK2"); } set { SetField("STHAR_SATISK2", value); } }
        public byte ListPrice { get { return GetField<byte>("LISTE_FIAT"); } set { SetField("LISTE_FIAT", value); } }
        public int FXType { get { return GetField<int>("STHAR_DOVTIP"); } set { SetField("STHAR_DOVTIP", value); } }
        public double FXPrice { get { return GetField<double>("STHAR_DOVFIAT"); } set { SetField("STHAR_DOVFIAT", value); } }
        public string ConditionCode { get { return GetField<string>("KOSULKODU"); } set { SetField("KOSULKODU", value); } }
        public short PaymentDay { get { return GetField<short>("STHAR_ODEGUN"); } set { SetField("STHAR_ODEGUN", value); } }
        public double LineDiscount3 { get { return GetField<double>("STRA_SATISK3"); } set { SetField("STRA_SATISK3", value); } }
        public double LineDiscount4 { get { return GetField<double>("STRA_SATISK4"); } set { SetField("STRA_SATISK4", value); } }
        public double LineDiscount5 { get { return GetField<double>("STRA_SATISK5"); } set { SetField("STRA_SATISK5", value); } }
        public double LineDiscount6 { get { return GetField<double>("STRA_SATISK6"); } set { SetField("STRA_SATISK6", value); } }
        public string STHAR_BGTIP { get { return GetField<string>("STHAR_BGTIP"); } set { SetField("STHAR_BGTIP", value); } }
        public string Sthar_Code1 { get { return GetField<string>("STHAR_KOD1"); } set { SetField("STHAR_KOD1", value); } }
        public string Sthar_Code2 { get { return GetField<string>("STHAR_KOD2"); } set { SetField("STHAR_KOD2", value); } }
        public string LineCustomerCode { get { return GetField<string>("STHAR_CARIKOD"); } set { SetField("STHAR_CARIKOD", value); } }
        public string OrderType { get { return GetField<string>("STHAR_SIP_TURU"); } set { SetField("STHAR_SIP_TURU", value); } }
        public string AdditionalField { get { return GetField<string>("EKALAN"); } set { SetField("EKALAN", value); } }
        public string AdditionalField1 { get { return GetField<string>("EKALAN1"); } set { SetField("EKALAN1", value); } }
        public DateTime DueDate { get { return GetField<DateTime>("VADE_TARIHI"); } set { SetField("VADE_TARIHI", value); } }
        public DateTime LineDeliveryDate { get { return GetField<DateTime>("STHAR_TESTAR"); } set { SetField("STHAR_TESTAR", value); } }
        public string StHarProjectCode { get { return GetField<string>("PROJE_KODU"); } set { SetField("PROJE_KODU", value); } }
        public DateTime StHarReservedDate10 { get { return GetField<DateTime>("D_YEDEK10"); } set { SetField("D_YEDEK10", value); } }
        public string ExtraFieldUse { get { return GetField<string>("EKALAN_NEDEN"); } set { SetField("EKALAN_NEDEN", value); } }
        public int RecordId { get { return GetField<int>("INCKEYNO"); } set { SetField("INCKEYNO", value); } }
        public byte ExportType { get { return GetField<byte>("EXPORTTYPE"); } set { SetField("EXPORTTYPE", value); } }
        public double ExportQuantity { get { return GetField<double>("EXPORTMIK"); } set { SetField("EXPORTMIK", value); } }
        public byte PharmacyDocType { get { return GetField<byte>("ECZA_FAT_TIP"); } set { SetField("ECZA_FAT_TIP", value); } }

        /// <summary>
        /// Each access goes through Details. Touching any description creates the line's
        /// description record if it is missing.
        /// </summary>
        public string Description1 { get { return Details.Description1; } set { Details.Description1 = value; } }
        public string Description2 { get { return Details.Description2; } set { Details.Description2 = value; } }
        public string Description3 { get { return Details.Description3; } set { Details.Description3 = value; } }
        public string Description4 { get { return Details.Description4; } set { Details.Description4 = value; } }
        public string Description5 { get { return Details.Description5; } set { Details.Description5 = value; } }
        public string Description6 { get { return Details.Description6; } set { Details.Description6 = value; } }
        public string Description7 { get { return Details.Description7; } set { Details.Description7 = value; } }
        public string Description8 { get { return Details.Description8; } set { Details.Description8 = value; } }
        public string Description9 { get { return Details.Description9; } set { Details.Description9 = value; } }
        public string Description10 { get { return Details.Description10; } set { Details.Description10 = value; } }

        /// <summary>Serial numbers of this line, built once per line wrapper.</summary>
        public KalemSerials KalemSerials
        {
            get
            {
                // Created on first access and then reused for as long as this Kalem lives.
                if (fKalemSerials == null)
                    fKalemSerials = new KalemSerials(this);
                return fKalemSerials;
            }
        }
    }
}
