/*
 * Maps one row of the table named in the class attributes onto typed properties. Each property
 * reads and writes one slot of the field store inherited from NECODALRoot, addressed by an integer
 * index. That index matches the number in the property's NECODALProperty or NECODALStrProperty
 * attribute, so the attribute, getter and setter must change together. The branch property uses
 * slot 1010, apart from the table's own slots 1 through 8, and is exposed through
 * IBranchStdColumn.
 */
namespace Dorlevel.DAL.Core.Invoice
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.Common;

    /// <summary>
    /// Tablo Açıklaması: Belgeleme Degerleri
    /// </summary>
    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "FATREHBER", "FATREHBER", new int[] { 1, 2, 4 })]
    [RCDesc(0, "Table of Invoice Book")]
    public class FatRehberDAL : NECODALRoot, TSCommonDALFields.IBranchStdColumn
    {
        #region NECO Değişken Bildirimleri
        /// <summary>
        /// Fatura - İrsaliye Kodu
        /// </summary>
        [NECODALProperty(1, "FTIRSIP")]
        public char InvoiceWaybillType
        {
            // Slot 1 is read with the char reader rather than the string reader, so it yields a
            // single character; ConfirmationType at slot 8 works the same way.
            get { return GetFieldCharValue(1); }
            set { SetFieldValue(1, value); }
        }
        /// <summary>
        /// Fatura - İrsaliye Numarası
        /// </summary>
        [NECODALStrProperty(2, "FATIRS_NO", 15)]
        public string InvoiceWaybillID
        {
            // The 15 passed to NECODALStrProperty stays on the attribute; this getter just reads
            // slot 2 as a string and checks no length.
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }
        /// <summary>
        /// Tarih
        /// </summary>
        [NECODALProperty(3, "TARIH")]
        public DateTime Date
        {
            get { return GetFieldDateValue(3); }
            set { SetFieldValue(3, value); }
        }
        /// <summary>
        /// Cari Kodu
        /// </summary>
        [NECODALStrProperty(4, "CARI_KODU", 15)]
        public string CustomerCode
        {
            get { return GetFieldStringValue(4); }
            set { SetFieldValue(4, value); }
        }
        /// <summary>
        /// Cari Ismi
        /// </summary>
        [NECODALStrProperty(5, "CARI_ISIM", 100)]
        public string CustomerName
        {
            get { return GetFieldStringValue(5); }
            set { SetFieldValue(5, value); }
        }
        /// <summary>
        /// Açıklama
        /// </summary>
        [NECODALStrProperty(6, "ACIKLAMA", 20)]
        public string Description
        {
            get { return GetFieldStringValue(6); }
            set { SetFieldValue(6, value); }
        }
        /// <summary>
        /// Tipi
        /// </summary>
        [NECODALProperty(7, "TIPI")]
        public byte Type
        {
            // Read with the byte reader, so this property can only carry values from 0 to 255.
            get { return GetFieldByteValue(7); }
            set { SetFieldValue(7, value); }
        }
        /// <summary>
        /// Onay Tipi
        /// </summary>
        [NECODALProperty(8, "ONAYTIPI")]
        public char ConfirmationType
        {
            get { return GetFieldCharValue(8); }
            set { SetFieldValue(8, value); }
        }
        #endregion NECO Değişken Bildirimleri

        #region Standart Degiskenler
        /// <summary>
        /// Şube Kodu
        /// </summary>
        [TSCommonDALFields.Branch]
        public int BranchId
        {
            // Slot 1010 lies well above the table-column slots 1 to 8, so it cannot collide with
            // them.
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }
        #endregion Standart Değişkenler
    }
}
