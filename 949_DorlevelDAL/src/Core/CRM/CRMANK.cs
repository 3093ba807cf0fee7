/*
 * Maps one table's columns onto typed properties. Each property reads and writes a numbered field
 * slot through the base class's GetField…Value and SetFieldValue helpers, and its attribute names
 * the column. Slots 0–4 hold the named columns, slots 9–22 hold spare string, small-int, double
 * and date columns, and slots 1000–1003 hold the insert and update user and time columns. The
 * subclass at the end inherits every property and registers them under a second name.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// The int array passes slots 0 and 1, the survey code and content code, to the class
    /// attribute.
    /// </summary>
    [Serializable()]
    [RCDesc(0, "TBLCRMANK")]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "TBLCRMANK", "TBLCRMANK", new int[] { 0, 1 })]
    public class TBLCRMANKDAL : NECODALRoot, IInsertUpdateStdColumn
    {
        #region Properties

        // The getter and setter use the literal slot number, not the attribute, so both must
        // change together with the attribute's first argument if a slot is renumbered; the 15 is
        // the declared column length.
        [NECODALStrProperty(0, "ANKETKODU", 15)]
        public string SurveyCode { get { return this.GetFieldStringValue(0); } set { SetFieldValue(0, value); } }

        [NECODALStrProperty(1, "ICERIKKODU", 15)]
        public string ContentCode { get { return this.GetFieldStringValue(1); } set { SetFieldValue(1, value); } }

        [NECODALProperty(2, "SIRANO")]
        public int SeqNo { get { return this.GetFieldIntegerValue(2); } set { SetFieldValue(2, value); } }

        // Unlike slots 0 and 1, this string column uses the plain property attribute, which gives
        // no length.
        [NECODALProperty(3, "ONAYTIPI")]
        public string WorkPlaceApprovalType { get { return this.GetFieldStringValue(3); } set { SetFieldValue(3, value); } }

        // Read and written as an int through the integer helpers, while slot 3 beside it is a
        // string.
        [NECODALProperty(4, "ONAYNUM")]
        public int WorkPlaceApprovalID { get { return this.GetFieldIntegerValue(4); } set { SetFieldValue(4, value); } }

        // Numbering jumps from 4 to 9, so slots 5–8 are not mapped in this class.
        [NECODALProperty(9, "C_YEDEK1")]
        public string C_YEDEK1 { get { return this.GetFieldStringValue(9); } set { SetFieldValue(9, value); } }

        [NECODALProperty(10, "C_YEDEK2")]
        public string C_YEDEK2 { get { return this.GetFieldStringValue(10); } set { SetFieldValue(10, value); } }

        // Spare small-int columns are exposed as Int16 through GetFieldSmallIntValue, so values
        // outside −32768 to 32767 do not fit.
        [NECODALProperty(11, "I_YEDEK1")]
        public Int16 I_YEDEK1 { get { return this.GetFieldSmallIntValue(11); } set { SetFieldValue(11, value); } }

        [NECODALProperty(12, "I_YEDEK2")]
        public Int16 I_YEDEK2 { get { return this.GetFieldSmallIntValue(12); } set { SetFieldValue(12, value); } }

        [NECODALProperty(13, "I_YEDEK3")]
        public Int16 I_YEDEK3 { get { return this.GetFieldSmallIntValue(13); } set { SetFieldValue(13, value); } }

        [NECODALProperty(14, "I_YEDEK4")]
        public Int16 I_YEDEK4 { get { return this.GetFieldSmallIntValue(14); } set { SetFieldValue(14, value); } }

        // Each spare float getter casts the helper's result to double before returning it.
        [NECODALProperty(15, "F_YEDEK1")]
        public double F_YEDEK1 { get { return (double)this.GetFieldDoubleValue(15); } set { SetFieldValue(15, value); } }

        [NECODALProperty(16, "F_YEDEK2")]
        public double F_YEDEK2 { get { return (double)this.GetFieldDoubleValue(16); } set { SetFieldValue(16, value); } }

        [NECODALProperty(17, "F_YEDEK3")]
        public double F_YEDEK3 { get { return (double)this.GetFieldDoubleValue(17); } set { SetFieldValue(17, value); } }

        [NECODALProperty(18, "F_YEDEK4")]
        public double F_YEDEK4 { get { return (double)this.GetFieldDoubleValue(18); } set { SetFieldValue(18, value); } }

        // Spare date columns come back as DateTime through GetFieldDateValue.
        [NECODALProperty(19, "D_YEDEK1")]
        public DateTime D_YEDEK1 { get { return this.GetFieldDateValue(19); } set { SetFieldValue(19, value); } }

        [NECODALProperty(20, "D_YEDEK2")]
        public DateTime D_YEDEK2 { get { return this.GetFieldDateValue(20); } set { SetFieldValue(20, value); } }

        [NECODALProperty(21, "D_YEDEK3")]
        public DateTime D_YEDEK3 { get { return this.GetFieldDateValue(21); } set { SetFieldValue(21, value); } }

        [NECODALProperty(22, "D_YEDEK4")]
        public DateTime D_YEDEK4 { get { return this.GetFieldDateValue(22); } set { SetFieldValue(22, value); } }

        #region Standart Insert Update Based Columns
        // These four slots sit at 1000–1003, far from the table's own column numbers. Each carries
        // a marker attribute in place of a column name, next to the class's IInsertUpdateStdColumn
        // interface.
        [InsertUser]
        public string InsertOwner { get { return this.GetFieldStringValue(1000); } set { SetFieldValue(1000, value); } }

        [InsertDateTime]
        public DateTime InsertDateTime { get { return this.GetFieldDateValue(1001); } set { SetFieldValue(1001, value); } }

        [UpdateUser]
        public string UpdateOwner { get { return this.GetFieldStringValue(1002); } set { SetFieldValue(1002, value); } }

        [UpdateDateTime]
        public DateTime UpdateDateTime { get { return this.GetFieldDateValue(1003); } set { SetFieldValue(1003, value); } }
        #endregion

        #endregion Properties

    }

    /// <summary>
    /// Adds no members. It registers the same fields under CRMANK, and keeps the 0 and 1 index
    /// array.
    /// </summary>
    [Serializable()]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "CRMANK", "CRMANK", new int[] { 0, 1 })]
    public class CRMANKDAL : TBLCRMANKDAL
    {

    }


}
