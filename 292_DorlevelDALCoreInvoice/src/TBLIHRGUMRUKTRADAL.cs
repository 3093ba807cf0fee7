/*
 * Maps a TBLIHRGUMRUKTRA table row onto properties backed by numbered field slots in the
 * NECODALRoot base. Each getter calls the reader that matches the property's type (integer,
 * string, date or double), and each setter passes the value to SetFieldValue with the same index.
 * Table columns use slots 0 to 30, and branch and insert/update bookkeeping uses slots 1000 to
 * 1003 and 1010. The standard-column interfaces and attributes mark that bookkeeping group. An
 * empty subclass registers the same layout under the IHRGUMRUKTRA name.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;


namespace Dorlevel.DAL.Core.Invoice
{
    /// <summary>
    /// The class attribute ties this type to the TBLIHRGUMRUKTRA name in the TEMELSET package; the
    /// index in each property attribute has to match the slot its accessors use, or the value would
    /// go to another column.
    /// </summary>
    [Serializable]
    [NECODALClass(Packages.PackageType.TEMELSET, 0, "TBLIHRGUMRUKTRA", "TBLIHRGUMRUKTRA", new int[] { 0 })]
    [RCDesc(0, "TBLIHRGUMRUKTRA")]
    public class TBLIHRGUMRUKTRADAL : Dorlevel.Database.DAL.NECODALRoot, TSCommonDALFields.IBranchStdColumn, DALIUStdColumn.IInsertUpdateStdColumn, DALIUStdColumn.IInsertStdColumns, DALIUStdColumn.IUpdateStdColumns, DALIUStdColumn.IUpdateDateColumn, IDALSystemFields
    {
        // INCKEYNO is the only property here whose attribute passes true as a third argument; it
        // is read from slot 0 as an integer, and IHRACATDOSYANO follows in slot 1 as in the bank
        // table class.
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

        [NECODALProperty(2, "GUMRUK_KODU")]
        public string GUMRUK_KODU
        {
            get { return GetFieldStringValue(2); }
            set { this.SetFieldValue(2, value); }
        }

        [NECODALProperty(3, "NOTLAR")]
        public string NOTLAR
        {
            get { return GetFieldStringValue(3); }
            set { this.SetFieldValue(3, value); }
        }

        // GB_TARIHI, GB_INTAC_TARIHI and GB_GELIS_TARIHI are read with GetFieldDateValue and are
        // non-nullable DateTime properties, so callers get a DateTime value rather than null.
        [NECODALProperty(4, "GB_TARIHI")]
        public DateTime GB_TARIHI
        {
            get { return GetFieldDateValue(4); }
            set { this.SetFieldValue(4, value); }
        }

        [NECODALProperty(5, "GB_NUMARA")]
        public string GB_NUMARA
        {
            get { return GetFieldStringValue(5); }
            set { this.SetFieldValue(5, value); }
        }

        [NECODALProperty(6, "GUMRUKCU_KODU")]
        public string GUMRUKCU_KODU
        {
            get { return GetFieldStringValue(6); }
            set { this.SetFieldValue(6, value); }
        }

        [NECODALProperty(7, "GB_INTAC_TARIHI")]
        public DateTime GB_INTAC_TARIHI
        {
            get { return GetFieldDateValue(7); }
            set { this.SetFieldValue(7, value); }
        }

        // GB_GELDI, TEV_ODENDI and ETIKETVAR are typed as strings and read with
        // GetFieldStringValue, not bool, so any check on them compares text.
        [NECODALProperty(8, "GB_GELDI")]
        public string GB_GELDI
        {
            get { return GetFieldStringValue(8); }
            set { this.SetFieldValue(8, value); }
        }

        [NECODALProperty(9, "GB_GELIS_TARIHI")]
        public DateTime GB_GELIS_TARIHI
        {
            get { return GetFieldDateValue(9); }
            set { this.SetFieldValue(9, value); }
        }

        [NECODALProperty(10, "TEV_ODENDI")]
        public string TEV_ODENDI
        {
            get { return GetFieldStringValue(10); }
            set { this.SetFieldValue(10, value); }
        }

        [NECODALProperty(11, "ATR_NO")]
        public string ATR_NO
        {
            get { return GetFieldStringValue(11); }
            set { this.SetFieldValue(11, value); }
        }

        [NECODALProperty(12, "EUR1_NO")]
        public string EUR1_NO
        {
            get { return GetFieldStringValue(12); }
            set { this.SetFieldValue(12, value); }
        }

        [NECODALProperty(13, "MENSE_NO")]
        public string MENSE_NO
        {
            get { return GetFieldStringValue(13); }
            set { this.SetFieldValue(13, value); }
        }

        [NECODALProperty(14, "GB_IMALATCI")]
        public string GB_IMALATCI
        {
            get { return GetFieldStringValue(14); }
            set { this.SetFieldValue(14, value); }
        }

        [NECODALProperty(15, "GB_IHRACATCI")]
        public string GB_IHRACATCI
        {
            get { return GetFieldStringValue(15); }
            set { this.SetFieldValue(15, value); }
        }

        [NECODALProperty(16, "IMALATCI")]
        public string IMALATCI
        {
            get { return GetFieldStringValue(16); }
            set { this.SetFieldValue(16, value); }
        }

        [NECODALProperty(17, "IHRACATCI")]
        public string IHRACATCI
        {
            get { return GetFieldStringValue(17); }
            set { this.SetFieldValue(17, value); }
        }

        [NECODALProperty(18, "ETIKETVAR")]
        public string ETIKETVAR
        {
            get { return GetFieldStringValue(18); }
            set { this.SetFieldValue(18, value); }
        }

        // ETIKETTIP takes slot 19 and the next property takes slot 21, so no property in this
        // class reads or writes slot 20.
        [NECODALProperty(19, "ETIKETTIP")]
        public string ETIKETTIP
        {
            get { return GetFieldStringValue(19); }
            set { this.SetFieldValue(19, value); }
        }

        [NECODALProperty(21, "C_YEDEK1")]
        public string C_YEDEK1
        {
            get { return GetFieldStringValue(21); }
            set { this.SetFieldValue(21, value); }
        }

        [NECODALProperty(22, "C_YEDEK2")]
        public string C_YEDEK2
        {
            get { return GetFieldStringValue(22); }
            set { this.SetFieldValue(22, value); }
        }

        // Each pair of YEDEK columns uses the reader named by its getter: I_ pairs read integers,
        // F_ pairs read doubles, D_ pairs read dates, and C_ and V_ pairs read strings. A type
        // change must update the property type and the reader together.
        [NECODALProperty(23, "I_YEDEK1")]
        public int I_YEDEK1
        {
            get { return GetFieldIntegerValue(23); }
            set { this.SetFieldValue(23, value); }
        }

        [NECODALProperty(24, "I_YEDEK2")]
        public int I_YEDEK2
        {
            get { return GetFieldIntegerValue(24); }
            set { this.SetFieldValue(24, value); }
        }

        [NECODALProperty(25, "F_YEDEK1")]
        public double F_YEDEK1
        {
            get { return GetFieldDoubleValue(25); }
            set { this.SetFieldValue(25, value); }
        }

        [NECODALProperty(26, "F_YEDEK2")]
        public double F_YEDEK2
        {
            get { return GetFieldDoubleValue(26); }
            set { this.SetFieldValue(26, value); }
        }

        [NECODALProperty(27, "D_YEDEK1")]
        public DateTime D_YEDEK1
        {
            get { return GetFieldDateValue(27); }
            set { this.SetFieldValue(27, value); }
        }

        [NECODALProperty(28, "D_YEDEK2")]
        public DateTime D_YEDEK2
        {
            get { return GetFieldDateValue(28); }
            set { this.SetFieldValue(28, value); }
        }

        [NECODALProperty(29, "V_YEDEK1")]
        public string V_YEDEK1
        {
            get { return GetFieldStringValue(29); }
            set { this.SetFieldValue(29, value); }
        }

        [NECODALProperty(30, "V_YEDEK2")]
        public string V_YEDEK2
        {
            get { return GetFieldStringValue(30); }
            set { this.SetFieldValue(30, value); }
        }

        // BranchId has no NECODALProperty attribute; the Branch attribute and IBranchStdColumn
        // mark it, and slot 1010 sits apart from the table columns.
        [TSCommonDALFields.Branch]
        public int BranchId
        {
            get { return GetFieldIntegerValue(1010); }
            set { this.SetFieldValue(1010, value); }
        }

        // The insert pair uses slot 1001 for the time and 1000 for the owner, and the update pair
        // uses 1003 and 1002 in the same way.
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
    /// Declares no members of its own; every property and slot comes from TBLIHRGUMRUKTRADAL, and
    /// only the registered IHRGUMRUKTRA name differs.
    /// </summary>
    [Serializable]
    [NECODALClass(Packages.PackageType.TEMELSET, 0, "IHRGUMRUKTRA", "IHRGUMRUKTRA", new int[] { 0 })]
    [RCDesc(0, "IHRGUMRUKTRA")]
    public class IHRGUMRUKTRADAL : TBLIHRGUMRUKTRADAL
    {
    }
}
