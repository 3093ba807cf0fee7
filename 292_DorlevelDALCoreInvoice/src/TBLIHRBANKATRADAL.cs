/*
 * Maps a TBLIHRBANKATRA table row onto properties that read and write numbered field slots held by
 * the NECODALRoot base. Each getter uses the typed reader for its column kind, and each setter
 * hands the value to the one shared SetFieldValue. The table's own columns use slots 0 to 18.
 * Branch and insert/update bookkeeping columns use slots 1000 to 1003 and 1010 and are tagged by
 * attributes that pair with the standard-column interfaces the class implements. A second, empty
 * class registers the same layout under another name.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;


namespace Dorlevel.DAL.Core.Invoice
{
    /// <summary>
    /// Every property below must use the same index in its NECODALProperty attribute and in its
    /// accessors, or a value would be read or written in a slot other than the one registered for
    /// that column name.
    /// </summary>
    [Serializable]
    [NECODALClass(Packages.PackageType.TEMELSET, 0, "TBLIHRBANKATRA", "TBLIHRBANKATRA", new int[] { 0 })]
    [RCDesc(0, "TBLIHRBANKATRA")]
    public class TBLIHRBANKATRADAL : Dorlevel.Database.DAL.NECODALRoot, TSCommonDALFields.IBranchStdColumn, DALIUStdColumn.IInsertUpdateStdColumn, DALIUStdColumn.IInsertStdColumns, DALIUStdColumn.IUpdateStdColumns, DALIUStdColumn.IUpdateDateColumn, IDALSystemFields
    {
        // INCKEYNO is the only property in this class whose NECODALProperty attribute passes a
        // third argument, set to true.
        [NECODALProperty(0, "INCKEYNO", true)]
        public int INCKEYNO
        {
            get { return GetFieldIntegerValue(0); }
            set { this.SetFieldValue(0, value); }
        }

        [NECODALProperty(1, "IHRACATDOSYANO")]
        public string IHRACATDOSYANO
        {
            get { return GetFieldStringValue(1); }
            set { this.SetFieldValue(1, value); }
        }

        [NECODALProperty(2, "BANKAKODU")]
        public string BANKAKODU
        {
            get { return GetFieldStringValue(2); }
            set { this.SetFieldValue(2, value); }
        }

        [NECODALProperty(3, "HESAPKODU")]
        public string HESAPKODU
        {
            get { return GetFieldStringValue(3); }
            set { this.SetFieldValue(3, value); }
        }

        [NECODALProperty(4, "IBANNO")]
        public string IBANNO
        {
            get { return GetFieldStringValue(4); }
            set { this.SetFieldValue(4, value); }
        }

        [NECODALProperty(5, "SWIFTKODU")]
        public string SWIFTKODU
        {
            get { return GetFieldStringValue(5); }
            set { this.SetFieldValue(5, value); }
        }

        [NECODALProperty(6, "KREDI_NOTU")]
        public string KREDI_NOTU
        {
            get { return GetFieldStringValue(6); }
            set { this.SetFieldValue(6, value); }
        }

        // Slot numbering jumps from 7 to 9 after this property, so no property in this class uses
        // slot 8.
        [NECODALProperty(7, "GONDERIM_TARIHI")]
        public DateTime GONDERIM_TARIHI
        {
            get { return GetFieldDateValue(7); }
            set { this.SetFieldValue(7, value); }
        }

        [NECODALProperty(9, "C_YEDEK1")]
        public string C_YEDEK1
        {
            get { return GetFieldStringValue(9); }
            set { this.SetFieldValue(9, value); }
        }

        [NECODALProperty(10, "C_YEDEK2")]
        public string C_YEDEK2
        {
            get { return GetFieldStringValue(10); }
            set { this.SetFieldValue(10, value); }
        }

        [NECODALProperty(11, "I_YEDEK1")]
        public int I_YEDEK1
        {
            get { return GetFieldIntegerValue(11); }
            set { this.SetFieldValue(11, value); }
        }

        [NECODALProperty(12, "I_YEDEK2")]
        public int I_YEDEK2
        {
            get { return GetFieldIntegerValue(12); }
            set { this.SetFieldValue(12, value); }
        }

        [NECODALProperty(13, "F_YEDEK1")]
        public double F_YEDEK1
        {
            get { return GetFieldDoubleValue(13); }
            set { this.SetFieldValue(13, value); }
        }

        [NECODALProperty(14, "F_YEDEK2")]
        public double F_YEDEK2
        {
            get { return GetFieldDoubleValue(14); }
            set { this.SetFieldValue(14, value); }
        }

        [NECODALProperty(15, "D_YEDEK1")]
        public DateTime D_YEDEK1
        {
            get { return GetFieldDateValue(15); }
            set { this.SetFieldValue(15, value); }
        }

        [NECODALProperty(16, "D_YEDEK2")]
        public DateTime D_YEDEK2
        {
            get { return GetFieldDateValue(16); }
            set { this.SetFieldValue(16, value); }
        }

        [NECODALProperty(17, "V_YEDEK1")]
        public string V_YEDEK1
        {
            get { return GetFieldStringValue(17); }
            set { this.SetFieldValue(17, value); }
        }

        [NECODALProperty(18, "V_YEDEK2")]
        public string V_YEDEK2
        {
            get { return GetFieldStringValue(18); }
            set { this.SetFieldValue(18, value); }
        }

        // BranchId has no NECODALProperty column name; the Branch attribute marks it, and slot
        // 1010 keeps it outside the range used by the table columns.
        [TSCommonDALFields.Branch]
        public int BranchId
        {
            get { return GetFieldIntegerValue(1010); }
            set { this.SetFieldValue(1010, value); }
        }

        // The four bookkeeping properties come in pairs: insert uses slots 1000 (owner, a string)
        // and 1001 (time), and update uses slots 1002 and 1003 in the same pattern.
        [DALIUStdColumn.InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(1001); }
            set { this.SetFieldValue(1001, value); }
        }

        [DALIUStdColumn.InsertUser]
        public string InsertOwner
        {
            get { return GetFieldStringValue(1000); }
            set { this.SetFieldValue(1000, value); }
        }

        [DALIUStdColumn.UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { this.SetFieldValue(1003, value); }
        }

        [DALIUStdColumn.UpdateUser]
        public string UpdateOwner
        {
            get { return GetFieldStringValue(1002); }
            set { this.SetFieldValue(1002, value); }
        }
    }


    /// <summary>
    /// Adds no members and inherits every property and slot of TBLIHRBANKATRADAL, so the same
    /// layout is registered under the IHRBANKATRA name and any change to the base reaches both
    /// classes.
    /// </summary>
    [Serializable]
    [NECODALClass(Packages.PackageType.TEMELSET, 0, "IHRBANKATRA", "IHRBANKATRA", new int[] { 0 })]
    [RCDesc(0, "IHRBANKATRA")]
    public class IHRBANKATRADAL : TBLIHRBANKATRADAL
    {

    }
}
