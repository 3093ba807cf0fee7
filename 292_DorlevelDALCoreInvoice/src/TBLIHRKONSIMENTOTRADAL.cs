/*
 * Maps rows of TBLIHRKONSIMENTOTRA onto typed properties that read and write slots of the
 * NECODALRoot field store by integer index. Each index is the same one given in that property's
 * NECODALProperty attribute. Table columns take slots 0 through 8 and 10 through 19. The branch
 * and the insert and update stamps take slots 1010 and 1000 through 1003, as IBranchStdColumn and
 * IInsertUpdateStdColumn require. IHRKONSIMENTOTRADAL reuses all of it under a second table name
 * given in its own attributes. Any index change must be made in the attribute, the getter and the
 * setter alike.
 */
namespace Dorlevel.DAL.Core.Invoice
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.Common;
    using static Dorlevel.Database.DAL.DALIUStdColumn;

    /// <summary>
    /// Tablo Açıklaması: TBLIHRKONSIMENTOTRA
    /// </summary>
    [Serializable]
    [RCDesc(0, "TBLIHRKONSIMENTOTRA")]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "TBLIHRKONSIMENTOTRA", "TBLIHRKONSIMENTOTRA", new int[] { 0 })]
    public class TBLIHRKONSIMENTOTRADAL : NECODALRoot, TSCommonDALFields.IBranchStdColumn, IInsertUpdateStdColumn
    {
        #region NECO Değişken Bildirimleri
        // INCKEYNO is the only property in this file whose attribute passes a third argument,
        // true. Its accessors still read and write slot 0 like any other integer column.
        [NECODALProperty(0, "INCKEYNO", true)]
        public int INCKEYNO
        {
            get { return GetFieldIntegerValue(0); }
            set { SetFieldValue(0, value); }
        }
        [NECODALProperty(1, "IHRACATDOSYANO")]
        public string IHRACATDOSYANO
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }
        [NECODALProperty(2, "KONSIMENTO_NO")]
        public string KONSIMENTO_NO
        {
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }
        // KONSIMENTO_TARIHI is read with the date reader, so slot 3 must hold a date value.
        [NECODALProperty(3, "KONSIMENTO_TARIHI")]
        public DateTime KONSIMENTO_TARIHI
        {
            get { return GetFieldDateValue(3); }
            set { SetFieldValue(3, value); }
        }
        [NECODALProperty(4, "NAVLUN_ODEME_SEKLI")]
        public string NAVLUN_ODEME_SEKLI
        {
            get { return GetFieldStringValue(4); }
            set { SetFieldValue(4, value); }
        }
        [NECODALProperty(5, "MAL_CINSI")]
        public string MAL_CINSI
        {
            get { return GetFieldStringValue(5); }
            set { SetFieldValue(5, value); }
        }
        [NECODALProperty(6, "NOTLAR")]
        public string NOTLAR
        {
            get { return GetFieldStringValue(6); }
            set { SetFieldValue(6, value); }
        }
        // SAYFA_ASIL and SAYFA_NUSHA are plain integer slots 7 and 8, and these accessors check no
        // range.
        [NECODALProperty(7, "SAYFA_ASIL")]
        public int SAYFA_ASIL
        {
            get { return GetFieldIntegerValue(7); }
            set { SetFieldValue(7, value); }
        }
        [NECODALProperty(8, "SAYFA_NUSHA")]
        public int SAYFA_NUSHA
        {
            get { return GetFieldIntegerValue(8); }
            set { SetFieldValue(8, value); }
        }
        /// <summary>
        /// Kullanici1
        /// </summary>
        [NECODALProperty(10, "C_YEDEK1")]
        public string C_YEDEK1
        {
            // Numbering goes from 8 straight to 10 at C_YEDEK1. The same column names therefore
            // use different slot numbers here than in TBLIHRGUMRUKMASDAL, for example C_YEDEK1 at
            // slot 10 here versus slot 7 there.
            get { return GetFieldStringValue(10); }
            set { SetFieldValue(10, value); }
        }
        /// <summary>
        /// Kullanici2
        /// </summary>
        [NECODALProperty(11, "C_YEDEK2")]
        public string C_YEDEK2
        {
            get { return GetFieldStringValue(11); }
            set { SetFieldValue(11, value); }
        }
        /// <summary>
        /// Kullanici3
        /// </summary>
        [NECODALProperty(12, "I_YEDEK1")]
        public int I_YEDEK1
        {
            get { return GetFieldIntegerValue(12); }
            set { SetFieldValue(12, value); }
        }
        /// <summary>
        /// Kullanici4
        /// </summary>
        [NECODALProperty(13, "I_YEDEK2")]
        public int I_YEDEK2
        {
            get { return GetFieldIntegerValue(13); }
            set { SetFieldValue(13, value); }
        }
        /// <summary>
        /// Kullanici5
        /// </summary>
        [NECODALProperty(14, "F_YEDEK1")]
        public double F_YEDEK1
        {
            // F_YEDEK1 and F_YEDEK2 go through the double reader, so slots 14 and 15 carry
            // floating-point values.
            get { return GetFieldDoubleValue(14); }
            set { SetFieldValue(14, value); }
        }
        /// <summary>
        /// Kullanici6
        /// </summary>
        [NECODALProperty(15, "F_YEDEK2")]
        public double F_YEDEK2
        {
            get { return GetFieldDoubleValue(15); }
            set { SetFieldValue(15, value); }
        }
        /// <summary>
        /// Kullanici7
        /// </summary>
        [NECODALProperty(16, "D_YEDEK1")]
        public DateTime D_YEDEK1
        {
            // D_YEDEK1 and D_YEDEK2 use the date reader at slots 16 and 17, while the string pairs
            // at 10, 11, 18 and 19 use the string reader.
            get { return GetFieldDateValue(16); }
            set { SetFieldValue(16, value); }
        }
        /// <summary>
        /// Kullanici8
        /// </summary>
        [NECODALProperty(17, "D_YEDEK2")]
        public DateTime D_YEDEK2
        {
            get { return GetFieldDateValue(17); }
            set { SetFieldValue(17, value); }
        }
        /// <summary>
        /// Kullanici9
        /// </summary>
        [NECODALProperty(18, "V_YEDEK1")]
        public string V_YEDEK1
        {
            get { return GetFieldStringValue(18); }
            set { SetFieldValue(18, value); }
        }
        /// <summary>
        /// Kullanici10
        /// </summary>
        [NECODALProperty(19, "V_YEDEK2")]
        public string V_YEDEK2
        {
            get { return GetFieldStringValue(19); }
            set { SetFieldValue(19, value); }
        }
        #endregion NECO Değişken Bildirimleri

        #region Standart Degiskenler
        // Slot 1010 lies far above the table columns, so table slots numbered up to 19 cannot
        // collide with the branch slot.
        [TSCommonDALFields.Branch]
        public int BranchId
        {
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }
        // InsertOwner and UpdateOwner are strings at slots 1000 and 1002, each paired with the
        // date stamp in the next slot, 1001 and 1003.
        [InsertUser]
        public string InsertOwner
        {
            get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }
        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }
        [UpdateUser]
        public string UpdateOwner
        {
            get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }
        #endregion Standart Değişkenler
    }
    /// <summary>
    /// Adds no members, so all properties and slot indexes come from TBLIHRKONSIMENTOTRADAL, and
    /// only the table name in the attributes differs.
    /// </summary>
    [Serializable]
    [RCDesc(0, "IHRKONSIMENTOTRA")]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "IHRKONSIMENTOTRA", "IHRKONSIMENTOTRA", new int[] { 0 })]
    public class IHRKONSIMENTOTRADAL : TBLIHRKONSIMENTOTRADAL
    {
        #region NECO Değişken Bildirimleri
        #endregion NECO Değişken Bildirimleri
    }
}
