/*
 * Maps one row of the SIPANA table onto numbered slots of NECODALRoot and implements
 * IBranchEntityStdColumns alongside branch and entity columns. Slots 1 to 30 each pair a column
 * name with typed get and set accessors on the same number. This resembles NLDVBaseFatDAL, but the
 * numbering is its own and the two share no base class. BranchId and EntityId sit in slots 1010
 * and 1011, far from the column range, and EntityBranchId exposes them through a wrapper built
 * over this object on each access.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;
using Dorlevel.Core;


namespace Dorlevel.DAL.Core.Invoice
{
    /// <summary>
    /// NECODALClass lists slots 1, 2 and 10, which here are UseType (FTIRSIP), DocumentNumber
    /// (FATIRS_NO) and CustomerId (CARI_KODU).
    /// </summary>
    [Serializable]
    [RCDesc(0, "SIPANA")]
    [NECODALClass(PackageType.TEMELSET, 0, "SIPANA", "SIPANA", new int[]
    {
        1, 2, 10
    })]
    public class SIPANADAL : NECODALRoot, IBranchEntityStdColumns
    {
        #region Properties
        // Numbering starts at 1 here, not 0 as in NLDVBaseFatDAL. The attribute index and the
        // accessor index must stay equal when columns are added.
        [NECODALProperty(1, "FTIRSIP")]
        public string UseType { get { return GetFieldStringValue(1); } set { SetFieldValue(1, value); } }

        [NECODALProperty(2, "FATIRS_NO")]
        public string DocumentNumber { get { return GetFieldStringValue(2); } set { SetFieldValue(2, value); } }

        // Column names repeat those of NLDVBaseFatDAL at different slot numbers: TARIH is 3 here
        // and 1 there, and GENELTOPLAM is 17 here and 25 there. Slot numbers therefore cannot be
        // copied between the two classes.
        [NECODALProperty(3, "TARIH")]
        public DateTime Date { get { return GetFieldDateValue(3); } set { SetFieldValue(3, value); } }

        [NECODALProperty(4, "SIPARIS_TEST")]
        public DateTime DeliveryDate { get { return GetFieldDateValue(4); } set { SetFieldValue(4, value); } }

        // A plain byte with no enum wrapper, unlike the Type property that NLDVBaseFatDAL offers
        // for the same TIPI column.
        [NECODALProperty(5, "TIPI")]
        public byte DocType { get { return GetFieldByteValue(5); } set { SetFieldValue(5, value); } }

        [NECODALProperty(6, "KOD1")]
        public string SpecialCode1 { get { return GetFieldStringValue(6); } set { SetFieldValue(6, value); } }

        [NECODALProperty(7, "KOD2")]
        public string SpecialCode2 { get { return GetFieldStringValue(7); } set { SetFieldValue(7, value); } }

        [NECODALProperty(8, "ACIKLAMA")]
        public string Description { get { return GetFieldStringValue(8); } set { SetFieldValue(8, value); } }

        [NECODALProperty(9, "ODEMETARIHI")]
        public DateTime PaymentDate { get { return GetFieldDateValue(9); } set { SetFieldValue(9, value); } }

        [NECODALProperty(10, "CARI_KODU")]
        public string CustomerId { get { return GetFieldStringValue(10); } set { SetFieldValue(10, value); } }

        [NECODALProperty(11, "CARI_ISIM")]
        public string CustomerName { get { return GetFieldStringValue(11); } set { SetFieldValue(11, value); } }

        [NECODALProperty(12, "GRUP_KODU")]
        public string CustomerGroupCode { get { return GetFieldStringValue(12); } set { SetFieldValue(12, value); } }

        [NECODALProperty(13, "GRUP_ISIM")]
        public string CustomerGroupName { get { return GetFieldStringValue(13); } set { SetFieldValue(13, value); } }

        [NECODALProperty(14, "RAPOR_KODU1")]
        public string CustomerReportCode1 { get { return GetFieldStringValue(14); } set { SetFieldValue(14, value); } }

        [NECODALProperty(15, "RAPOR_KODU2")]
        public string CustomerReportCode2 { get { return GetFieldStringValue(15); } set { SetFieldValue(15, value); } }

        // Totals, discounts and VAT in slots 16, 17 and 20 to 27 are stored independently. Nothing
        // here recomputes FinalTotal when a discount or VAT value changes.
        [NECODALProperty(16, "BRUTTUTAR")]
        public double GrossTotal { get { return GetFieldDoubleValue(16); } set { SetFieldValue(16, value); } }

        [NECODALProperty(17, "GENELTOPLAM")]
        public double FinalTotal { get { return GetFieldDoubleValue(17); } set { SetFieldValue(17, value); } }

        [NECODALProperty(18, "PLA_KODU")]
        public string SalesRepresantative { get { return GetFieldStringValue(18); } set { SetFieldValue(18, value); } }

        [NECODALProperty(19, "CARI_KOD2")]
        public string DeliveryCurrentAccount { get { return GetFieldStringValue(19); } set { SetFieldValue(19, value); } }

        [NECODALProperty(20, "SAT_ISKT")]
        public double LineDiscountTotal { get { return GetFieldDoubleValue(20); } set { SetFieldValue(20, value); } }

        [NECODALProperty(21, "MFAZ_ISKT")]
        public double FreeGiftDiscount { get { return GetFieldDoubleValue(21); } set { SetFieldValue(21, value); } }

        [NECODALProperty(22, "GEN_ISK1T")]
        public double GeneralDiscount1 { get { return GetFieldDoubleValue(22); } set { SetFieldValue(22, value); } }

        [NECODALProperty(23, "GEN_ISK2T")]
        public double GeneralDiscount2 { get { return GetFieldDoubleValue(23); } set { SetFieldValue(23, value); } }

        [NECODALProperty(24, "GEN_ISK3T")]
        public double GeneralDiscount3 { get { return GetFieldDoubleValue(24); } set { SetFieldValue(24, value); } }

        [NECODALProperty(25, "KDV")]
        public double VAT { get { return GetFieldDoubleValue(25); } set { SetFieldValue(25, value); } }

        [NECODALProperty(26, "FAT_ALTM1")]
        public double Cost1 { get { return GetFieldDoubleValue(26); } set { SetFieldValue(26, value); } }

        [NECODALProperty(27, "FAT_ALTM2")]
        public double Cost2 { get { return GetFieldDoubleValue(27); } set { SetFieldValue(27, value); } }

        [NECODALProperty(28, "DOVIZTIP")]
        public byte FXType { get { return GetFieldByteValue(28); } set { SetFieldValue(28, value); } }

        [NECODALProperty(29, "DOVIZTUT")]
        public double FXValue { get { return GetFieldDoubleValue(29); } set { SetFieldValue(29, value); } }

        [NECODALProperty(30, "PROJE_KODU")]
        public string ProjectCode { get { return GetFieldStringValue(30); } set { SetFieldValue(30, value); } }
        #endregion
        #region TSCommonDALFields
        // Branch and entity ids use slots 1010 and 1011, outside the 1 to 30 column range. They
        // carry Branch and Entity attributes instead of NECODALProperty.
        [Branch]
        public int BranchId { get { return GetFieldIntegerValue(1010); } set { SetFieldValue(1010, value); } }
        [Entity]
        public int EntityId { get { return GetFieldIntegerValue(1011); } set { SetFieldValue(1011, value); } }

        // Has no backing field, so its state is whatever the EntityBranchId wrapper reads from and
        // writes to this record.
        [EntityBranchIdExpression]
        public EntityBranchId EntityBranchId
        {
            // Each read builds a new wrapper over this record, so two reads return distinct
            // objects.
            get { return new EntityBranchId(this); }
            // Builds another wrapper through the getter and hands the incoming value to its
            // Assign.
            set { EntityBranchId.Assign(value); }
        }
        #endregion
    }

}
