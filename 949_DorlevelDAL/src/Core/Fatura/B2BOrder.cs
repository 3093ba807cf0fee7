/*
 * Maps records named SIPANA to thirty-two typed properties, one per column. Each property reads
 * and writes its value by a field index from 0 to 31 through the base class. Each property name
 * repeats its column name, and each getter calls the base helper that matches the property's type:
 * small int, string, date, byte or double. Beyond these field accesses the class holds no logic,
 * conversion or validation.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Fatura
{
    /// <summary>
    /// The trailing numbers 0, 1, 2 and 3 are the indexes of SUBE_KODU, FTIRSIP, FATIRS_NO and
    /// TARIH. Renumbering those properties without updating this list breaks that correspondence.
    /// </summary>
    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "SIPANA", "SIPANA",
        0, 1, 2, 3)]
    [RCDesc(0, "SIPANA")]
    public class B2BOrder : NECODALRoot
    {
        /// <summary>
        /// Int16 property read through GetFieldSmallIntValue. Changing the property's type means
        /// changing the helper as well, since each helper is chosen per type.
        /// </summary>
        [NECODALProperty(0, "SUBE_KODU")]
        public System.Int16 SUBE_KODU 
        {
            get { return GetFieldSmallIntValue(0); }
            set { SetFieldValue(0, value); }
        }
        [NECODALProperty(1, "FTIRSIP")]
        public System.String FTIRSIP 
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }
        [NECODALProperty(2, "FATIRS_NO")]
        public System.String FATIRS_NO
        {
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }
        /// <summary>
        /// TARIH and SIPARIS_TEST are both DateTime fields read through GetFieldDateValue.
        /// </summary>
        [NECODALProperty(3, "TARIH")]
        public System.DateTime TARIH
        {
            get { return GetFieldDateValue(3); }
            set { SetFieldValue(3, value); }
        }
        [NECODALProperty(4, "SIPARIS_TEST")]
        public System.DateTime SIPARIS_TEST
        {
            get { return GetFieldDateValue(4); }
            set { SetFieldValue(4, value); }
        }
        /// <summary>
        /// Byte field read through GetFieldByteValue; DOVIZTIP at index 28 follows the same
        /// pattern.
        /// </summary>
        [NECODALProperty(5, "TIPI")]
        public System.Byte TIPI 
        {
            get { return GetFieldByteValue(5); }
            set { SetFieldValue(5, value); }
        }
        [NECODALProperty(6, "KOD1")]
        public System.String KOD1 
        {
            get { return GetFieldStringValue(6); }
            set { SetFieldValue(6, value); }
        }
        [NECODALProperty(7, "KOD2")]
        public System.String KOD2 
        {
            get { return GetFieldStringValue(7); }
            set { SetFieldValue(7, value); }
        }
        [NECODALProperty(8, "ACIKLAMA")]
        public System.String ACIKLAMA 
        {
            get { return GetFieldStringValue(8); }
            set { SetFieldValue(8, value); }
        }
        /// <summary>
        /// Third date field, at index 9, read through the same date helper.
        /// </summary>
        [NECODALProperty(9, "ODEMETARIHI")]
        public System.DateTime ODEMETARIHI 
        {
            get { return GetFieldDateValue(9); }
            set { SetFieldValue(9, value); }
        }
        /// <summary>
        /// CARI_KODU at index 10 and CARI_KOD2 at index 19 are separate string fields.
        /// </summary>
        [NECODALProperty(10, "CARI_KODU")]
        public System.String CARI_KODU 
        {
            get { return GetFieldStringValue(10); }
            set { SetFieldValue(10, value); }
        }
        [NECODALProperty(11, "CARI_ISIM")]
        public System.String CARI_ISIM 
        {
            get { return GetFieldStringValue(11); }
            set { SetFieldValue(11, value); }
        }
        [NECODALProperty(12, "GRUP_KODU")]
        public System.String GRUP_KODU 
        {
            get { return GetFieldStringValue(12); }
            set { SetFieldValue(12, value); }
        }
        [NECODALProperty(13, "GRUP_ISIM")]
        public System.String GRUP_ISIM 
        {
            get { return GetFieldStringValue(13); }
            set { SetFieldValue(13, value); }
        }
        [NECODALProperty(14, "RAPOR_KODU1")]
        public System.String RAPOR_KODU1 
        {
            get { return GetFieldStringValue(14); }
            set { SetFieldValue(14, value); }
        }
        [NECODALProperty(15, "RAPOR_KODU2")]
        public System.String RAPOR_KODU2 
        {
            get { return GetFieldStringValue(15); }
            set { SetFieldValue(15, value); }
        }
        /// <summary>
        /// The amounts from here on are System.Double values read with GetFieldDoubleValue. They
        /// carry binary floating-point rounding; for example, 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        [NECODALProperty(16, "BRUTTUTAR")]
        public System.Double BRUTTUTAR 
        {
            get { return GetFieldDoubleValue(16); }
            set { SetFieldValue(16, value); }
        }
        [NECODALProperty(17, "GENELTOPLAM")]
        public System.Double GENELTOPLAM 
        {
            get { return GetFieldDoubleValue(17); }
            set { SetFieldValue(17, value); }
        }
        [NECODALProperty(18, "PLA_KODU")]
        public System.String PLA_KODU 
        {
            get { return GetFieldStringValue(18); }
            set { SetFieldValue(18, value); }
        }
        [NECODALProperty(19, "CARI_KOD2")]
        public System.String CARI_KOD2 
        {
            get { return GetFieldStringValue(19); }
            set { SetFieldValue(19, value); }
        }
        /// <summary>
        /// Five double fields in a row, at indexes 20 to 24.
        /// </summary>
        [NECODALProperty(20, "SAT_ISKT")]
        public System.Double SAT_ISKT 
        {
            get { return GetFieldDoubleValue(20); }
            set { SetFieldValue(20, value); }
        }
        [NECODALProperty(21, "MFAZ_ISKT")]
        public System.Double MFAZ_ISKT 
        {
            get { return GetFieldDoubleValue(21); }
            set { SetFieldValue(21, value); }
        }
        [NECODALProperty(22, "GEN_ISK1T")]
        public System.Double GEN_ISK1T 
        {
            get { return GetFieldDoubleValue(22); }
            set { SetFieldValue(22, value); }
        }
        [NECODALProperty(23, "GEN_ISK2T")]
        public System.Double GEN_ISK2T 
        {
            get { return GetFieldDoubleValue(23); }
            set { SetFieldValue(23, value); }
        }
        [NECODALProperty(24, "GEN_ISK3T")]
        public System.Double GEN_ISK3T 
        {
            get { return GetFieldDoubleValue(24); }
            set { SetFieldValue(24, value); }
        }
        [NECODALProperty(25, "KDV")]
        public System.Double KDV 
        {
            get { return GetFieldDoubleValue(25); }
            set { SetFieldValue(25, value); }
        }
        [NECODALProperty(26, "FAT_ALTM1")]
        public System.Double FAT_ALTM1 
        {
            get { return GetFieldDoubleValue(26); }
            set { SetFieldValue(26, value); }
        }
        [NECODALProperty(27, "FAT_ALTM2")]
        public System.Double FAT_ALTM2 
        {
            get { return GetFieldDoubleValue(27); }
            set { SetFieldValue(27, value); }
        }
        [NECODALProperty(28, "DOVIZTIP")]
        public System.Byte DOVIZTIP 
        {
            get { return GetFieldByteValue(28); }
            set { SetFieldValue(28, value); }
        }
        /// <summary>
        /// DOVIZTUT is a double, separate from the byte DOVIZTIP just before it.
        /// </summary>
        [NECODALProperty(29, "DOVIZTUT")]
        public System.Double DOVIZTUT 
        {
            get { return GetFieldDoubleValue(29); }
            set { SetFieldValue(29, value); }
        }
        /// <summary>
        /// Second Int16 field, again read through GetFieldSmallIntValue.
        /// </summary>
        [NECODALProperty(30, "ISLETME_KODU")]
        public System.Int16 ISLETME_KODU 
        {
            get { return GetFieldSmallIntValue(30); }
            set { SetFieldValue(30, value); }
        }
        /// <summary>
        /// Index 31 is the last one. A new column takes the next free index so that existing
        /// indexes keep their columns.
        /// </summary>
        [NECODALProperty(31, "PROJE_KODU")]
        public System.String PROJE_KODU 
        {
            get { return GetFieldStringValue(31); }
            set { SetFieldValue(31, value); }
        }
    }
}
