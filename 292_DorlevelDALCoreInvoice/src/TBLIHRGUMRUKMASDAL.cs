/*
 * Maps rows of TBLIHRGUMRUKMAS onto typed properties. Each property reads and writes one slot of
 * the NECODALRoot field store by the integer index also given in its NECODALProperty attribute.
 * Table columns use slots 0, 1 and 7 through 16. The branch and the insert and update stamps use
 * slots 1010 and 1000 through 1003, as IBranchStdColumn and IInsertUpdateStdColumn require.
 * IHRGUMRUKMASDAL inherits every property unchanged and differs only in the table name in its own
 * attributes.
 */
namespace Dorlevel.DAL.Core.Invoice
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.Common;
    using static Dorlevel.Database.DAL.DALIUStdColumn;

    /// <summary>
    /// Tablo Açıklaması: TBLIHRGUMRUKMAS
    /// </summary>
    [Serializable]
    [RCDesc(0, "TBLIHRGUMRUKMAS")]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "TBLIHRGUMRUKMAS", "TBLIHRGUMRUKMAS", new int[] { 0 })]
    public class TBLIHRGUMRUKMASDAL : NECODALRoot, TSCommonDALFields.IBranchStdColumn, IInsertUpdateStdColumn
    {
        #region NECO Değişken Bildirimleri
        // Slot numbers follow the attribute, not the order of declaration, so the property after
        // slot 1 here is slot 7.
        [NECODALProperty(0, "GUMRUK_KODU")]
        public string GUMRUK_KODU
        {
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }
        [NECODALProperty(1, "GUMRUK_ISMI")]
        public string GUMRUK_ISMI
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }
        [NECODALProperty(7, "C_YEDEK1")]
        public string C_YEDEK1
        {
            get { return GetFieldStringValue(7); }
            set { SetFieldValue(7, value); }
        }
        [NECODALProperty(8, "C_YEDEK2")]
        public string C_YEDEK2
        {
            get { return GetFieldStringValue(8); }
            set { SetFieldValue(8, value); }
        }
        // The I_, F_ and D_ pairs go through the integer, double and date readers, so each slot
        // must hold a value of the matching kind.
        [NECODALProperty(9, "I_YEDEK1")]
        public int I_YEDEK1
        {
            get { return GetFieldIntegerValue(9); }
            set { SetFieldValue(9, value); }
        }
        [NECODALProperty(10, "I_YEDEK2")]
        public int I_YEDEK2
        {
            get { return GetFieldIntegerValue(10); }
            set { SetFieldValue(10, value); }
        }
        [NECODALProperty(11, "F_YEDEK1")]
        public double F_YEDEK1
        {
            get { return GetFieldDoubleValue(11); }
            set { SetFieldValue(11, value); }
        }
        [NECODALProperty(12, "F_YEDEK2")]
        public double F_YEDEK2
        {
            get { return GetFieldDoubleValue(12); }
            set { SetFieldValue(12, value); }
        }
        [NECODALProperty(13, "D_YEDEK1")]
        public DateTime D_YEDEK1
        {
            get { return GetFieldDateValue(13); }
            set { SetFieldValue(13, value); }
        }
        [NECODALProperty(14, "D_YEDEK2")]
        public DateTime D_YEDEK2
        {
            get { return GetFieldDateValue(14); }
            set { SetFieldValue(14, value); }
        }
        [NECODALProperty(15, "V_YEDEK1")]
        public string V_YEDEK1
        {
            get { return GetFieldStringValue(15); }
            set { SetFieldValue(15, value); }
        }
        [NECODALProperty(16, "V_YEDEK2")]
        public string V_YEDEK2
        {
            get { return GetFieldStringValue(16); }
            set { SetFieldValue(16, value); }
        }
        #endregion NECO Değişken Bildirimleri

        #region Standart Degiskenler
        [TSCommonDALFields.Branch]
        public int BranchId
        {
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }
        // The insert pair uses slot 1001 for the time and slot 1000 for the user, and the update
        // pair uses 1003 and 1002. The attributes, not the slot numbers, mark each role.
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }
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
    /// Declares no members of its own, so every property and slot index comes from
    /// TBLIHRGUMRUKMASDAL, and a slot change in the base applies to both table names.
    /// </summary>
    [Serializable]
    [RCDesc(0, "IHRGUMRUKMAS")]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "IHRGUMRUKMAS", "IHRGUMRUKMAS", new int[] { 0 })]
    public class IHRGUMRUKMASDAL : TBLIHRGUMRUKMASDAL
    {
        #region NECO Değişken Bildirimleri
        #endregion NECO Değişken Bildirimleri
    }
}
