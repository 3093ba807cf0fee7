/*
 * Maps a TBLIHRTEMSILCIMAS table row onto properties whose getters and setters read and write
 * numbered slots in the NECODALRoot base through typed readers and a shared SetFieldValue. Table
 * columns use slots 0, 1 and 7 to 16. Branch and insert/update bookkeeping uses slots 1000 to 1003
 * and 1010. An empty subclass registers the same layout under the IHRTEMSILCIMAS name.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;


namespace Dorlevel.DAL.Core.Invoice
{
    /// <summary>
    /// Unlike the two table classes that use INCKEYNO, no property here passes a third argument to
    /// NECODALProperty, and the first column is the string TEMSILCI_KODU in slot 0.
    /// </summary>
    [Serializable]
    [NECODALClass(Packages.PackageType.TEMELSET, 0, "TBLIHRTEMSILCIMAS", "TBLIHRTEMSILCIMAS", new int[] { 0 })]
    [RCDesc(0, "TBLIHRTEMSILCIMAS")]
    public class TBLIHRTEMSILCIMASDAL : Dorlevel.Database.DAL.NECODALRoot, TSCommonDALFields.IBranchStdColumn, DALIUStdColumn.IInsertUpdateStdColumn, DALIUStdColumn.IInsertStdColumns, DALIUStdColumn.IUpdateStdColumns, DALIUStdColumn.IUpdateDateColumn, IDALSystemFields
    {
        [NECODALProperty(0, "TEMSILCI_KODU")]
        public string TEMSILCI_KODU
        {
            get { return GetFieldStringValue(0); }
            set { this.SetFieldValue(0, value); }
        }

        [NECODALProperty(1, "TEMSILCI_ISMI")]
        public string TEMSILCI_ISMI
        {
            get { return GetFieldStringValue(1); }
            set { this.SetFieldValue(1, value); }
        }

        // Numbering jumps from 1 to 7 here, so slots 2 to 6 are not read or written by any
        // property in this class.
        [NECODALProperty(7, "C_YEDEK1")]
        public string C_YEDEK1
        {
            get { return GetFieldStringValue(7); }
            set { this.SetFieldValue(7, value); }
        }

        [NECODALProperty(8, "C_YEDEK2")]
        public string C_YEDEK2
        {
            get { return GetFieldStringValue(8); }
            set { this.SetFieldValue(8, value); }
        }

        // The getter type follows the column's name prefix: I_ columns are integers, F_ columns
        // are doubles, D_ columns are dates, and C_ and V_ columns are strings.
        [NECODALProperty(9, "I_YEDEK1")]
        public int I_YEDEK1
        {
            get { return GetFieldIntegerValue(9); }
            set { this.SetFieldValue(9, value); }
        }

        [NECODALProperty(10, "I_YEDEK2")]
        public int I_YEDEK2
        {
            get { return GetFieldIntegerValue(10); }
            set { this.SetFieldValue(10, value); }
        }

        [NECODALProperty(11, "F_YEDEK1")]
        public double F_YEDEK1
        {
            get { return GetFieldDoubleValue(11); }
            set { this.SetFieldValue(11, value); }
        }

        [NECODALProperty(12, "F_YEDEK2")]
        public double F_YEDEK2
        {
            get { return GetFieldDoubleValue(12); }
            set { this.SetFieldValue(12, value); }
        }

        [NECODALProperty(13, "D_YEDEK1")]
        public DateTime D_YEDEK1
        {
            get { return GetFieldDateValue(13); }
            set { this.SetFieldValue(13, value); }
        }

        [NECODALProperty(14, "D_YEDEK2")]
        public DateTime D_YEDEK2
        {
            get { return GetFieldDateValue(14); }
            set { this.SetFieldValue(14, value); }
        }

        [NECODALProperty(15, "V_YEDEK1")]
        public string V_YEDEK1
        {
            get { return GetFieldStringValue(15); }
            set { this.SetFieldValue(15, value); }
        }

        [NECODALProperty(16, "V_YEDEK2")]
        public string V_YEDEK2
        {
            get { return GetFieldStringValue(16); }
            set { this.SetFieldValue(16, value); }
        }

        // BranchId is found through the Branch attribute and IBranchStdColumn rather than a column
        // name, and it uses slot 1010.
        [TSCommonDALFields.Branch]
        public int BranchId
        {
            get { return GetFieldIntegerValue(1010); }
            set { this.SetFieldValue(1010, value); }
        }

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
    /// Adds no members and inherits every property and slot of TBLIHRTEMSILCIMASDAL, so both names
    /// share one layout.
    /// </summary>
    [Serializable]
    [NECODALClass(Packages.PackageType.TEMELSET, 0, "IHRTEMSILCIMAS", "IHRTEMSILCIMAS", new int[] { 0 })]
    [RCDesc(0, "IHRTEMSILCIMAS")]
    public class IHRTEMSILCIMASDAL : TBLIHRTEMSILCIMASDAL
    {

    }
}
