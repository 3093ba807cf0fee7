/*
 * Maps each column of the TBLFATUEK table to a typed property that reads and writes a numbered
 * slot in the NECODALRoot field store, so each property's NECODALProperty index and the number
 * passed to its getter and setter must stay equal. The field numbers run from 1 to 30 with no slot
 * 0, and the class attribute's list 1, 2, 3 names the slots of FKOD, FATIRSNO and CKOD. BranchId
 * sits apart at slot 1010, the number its Branch attribute ties to IBranchStdColumn. No property
 * converts or checks its value, so this type only moves data between the record and the rest of
 * the program.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;


namespace Dorlevel.DAL.Core.Invoice
{
    /// <summary>
    /// FATUEK table DAL class.
    /// </summary>
    [Guid("4CB82C30-4EC0-4938-9769-0907877AB008")]
    [NECODALClass(PackageType.TEMELSET, 0, "FATUEK", "TBLFATUEK", new int[] { 1, 2, 3 })]
    [Serializable]
    public class FatuEkDAL : NECODALRoot,
        IBranchStdColumn,
        IDALSystemFields
    {
        #region props

        /// <summary>
        /// Sistemdeki kullanım amacı.
        /// </summary>
        [NECODALProperty(1, "FKOD")]
        public string UseType
        {
            // FKOD comes back as a raw string with no DBInvoiceUseType conversion, so a caller
            // that needs the InvoiceUseType enum has to convert it.
            get { return GetFieldStringValue(1); }
            // Whatever string is given is stored as is; no length or code check is done here.
            set { SetFieldValue(1, value); }
        }

        /// <summary>
        /// Sistemdeki belge seri no.
        /// </summary>
        [NECODALProperty(2, "FATIRSNO")]
        public string DocumentNumber
        {
            // Slot 2 matches the index in the attribute above; if one of the two numbers changes
            // without the other, this property reads another column's data.
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }

        /// <summary>
        /// Cari kodu.
        /// </summary>
        [NECODALProperty(3, "CKOD")]
        public string CustomerId
        {
            // Slot 3 is the last entry in the class attribute's list 1, 2, 3, so this field is
            // grouped with the use type and document number.
            get { return GetFieldStringValue(3); }
            set { SetFieldValue(3, value); }
        }

        /// <summary>
        /// Açıklama 1.
        /// </summary>
        [NECODALProperty(4, "ACIK1")]
        public string Description1
        {
            // Description1 to Description16 fill slots 4 to 19, so each DescriptionN uses slot N +
            // 3; for example, Description10 reads slot 13.
            get { return GetFieldStringValue(4); }
            set { SetFieldValue(4, value); }
        }

        /// <summary>
        /// Açıklama 2.
        /// </summary>
        [NECODALProperty(5, "ACIK2")]
        public string Description2
        {
            get { return GetFieldStringValue(5); }
            set { SetFieldValue(5, value); }
        }

        /// <summary>
        /// Açıklama 3.
        /// </summary>
        [NECODALProperty(6, "ACIK3")]
        public string Description3
        {
            get { return GetFieldStringValue(6); }
            set { SetFieldValue(6, value); }
        }

        /// <summary>
        /// Açıklama 4.
        /// </summary>
        [NECODALProperty(7, "ACIK4")]
        public string Description4
        {
            get { return GetFieldStringValue(7); }
            set { SetFieldValue(7, value); }
        }

        /// <summary>
        /// Açıklama 5.
        /// </summary>
        [NECODALProperty(8, "ACIK5")]
        public string Description5
        {
            get { return GetFieldStringValue(8); }
            set { SetFieldValue(8, value); }
        }

        /// <summary>
        /// Açıklama 6.
        /// </summary>
        [NECODALProperty(9, "ACIK6")]
        public string Description6
        {
            get { return GetFieldStringValue(9); }
            set { SetFieldValue(9, value); }
        }

        /// <summary>
        /// Açıklama 7.
        /// </summary>
        [NECODALProperty(10, "ACIK7")]
        public string Description7
        {
            get { return GetFieldStringValue(10); }
            set { SetFieldValue(10, value); }
        }

        /// <summary>
        /// Açıklama 8.
        /// </summary>
        [NECODALProperty(11, "ACIK8")]
        public string Description8
        {
            get { return GetFieldStringValue(11); }
            set { SetFieldValue(11, value); }
        }

        /// <summary>
        /// Açıklama 9.
        /// </summary>
        [NECODALProperty(12, "ACIK9")]
        public string Description9
        {
            get { return GetFieldStringValue(12); }
            set { SetFieldValue(12, value); }
        }

        /// <summary>
        /// Açıklama 10.
        /// </summary>
        [NECODALProperty(13, "ACIK10")]
        public string Description10
        {
            get { return GetFieldStringValue(13); }
            set { SetFieldValue(13, value); }
        }

        /// <summary>
        /// Açıklama 11.
        /// </summary>
        [NECODALProperty(14, "ACIK11")]
        public string Description11
        {
            get { return GetFieldStringValue(14); }
            set { SetFieldValue(14, value); }
        }

        /// <summary>
        /// Açıklama 12.
        /// </summary>
        [NECODALProperty(15, "ACIK12")]
        public string Description12
        {
            get { return GetFieldStringValue(15); }
            set { SetFieldValue(15, value); }
        }

        /// <summary>
        /// Açıklama 13.
        /// </summary>
        [NECODALProperty(16, "ACIK13")]
        public string Description13
        {
            get { return GetFieldStringValue(16); }
            set { SetFieldValue(16, value); }
        }

        /// <summary>
        /// Açıklama 14.
        /// </summary>
        [NECODALProperty(17, "ACIK14")]
        public string Description14
        {
            get { return GetFieldStringValue(17); }
            set { SetFieldValue(17, value); }
        }

        /// <summary>
        /// Açıklama 15.
        /// </summary>
        [NECODALProperty(18, "ACIK15")]
        public string Description15
        {
            get { return GetFieldStringValue(18); }
            set { SetFieldValue(18, value); }
        }

        /// <summary>
        /// Açıklama 16.
        /// </summary>
        [NECODALProperty(19, "ACIK16")]
        public string Description16
        {
            get { return GetFieldStringValue(19); }
            set { SetFieldValue(19, value); }
        }

        /// <summary>
        /// Yedek alan 1.
        /// </summary>
        [NECODALProperty(20, "S_YEDEK1")]
        public string RESERVEDVARCHAR1
        {
            // The four reserved strings use slots 20 to 23, the next free numbers after the last
            // description at slot 19.
            get { return GetFieldStringValue(20); }
            set { SetFieldValue(20, value); }
        }

        /// <summary>
        /// Yedek alan 2.
        /// </summary>
        [NECODALProperty(21, "S_YEDEK2")]
        public string RESERVEDVARCHAR2
        {
            get { return GetFieldStringValue(21); }
            set { SetFieldValue(21, value); }
        }

        /// <summary>
        /// Yedek alan 3.
        /// </summary>
        [NECODALProperty(22, "S_YEDEK3")]
        public string RESERVEDVARCHAR3
        {
            get { return GetFieldStringValue(22); }
            set { SetFieldValue(22, value); }
        }

        /// <summary>
        /// Yedek alan 4.
        /// </summary>
        [NECODALProperty(23, "S_YEDEK4")]
        public string RESERVEDVARCHAR4
        {
            get { return GetFieldStringValue(23); }
            set { SetFieldValue(23, value); }
        }

        /// <summary>
        /// Yedek alan 5.
        /// </summary>
        [NECODALProperty(24, "F_YEDEK5")]
        public double RESERVEDDOUBLE5
        {
            // The reserved doubles keep their column numbers 5 to 8 and use slots 24 to 27, so the
            // column suffix is not the slot number; here F_YEDEK5 is slot 24.
            get { return GetFieldDoubleValue(24); }
            // A double argument selects the double overload of SetFieldValue; changing the
            // property type would change which overload the setter calls.
            set { SetFieldValue(24, value); }
        }

        /// <summary>
        /// Yedek alan 6.
        /// </summary>
        [NECODALProperty(25, "F_YEDEK6")]
        public double RESERVEDDOUBLE6
        {
            get { return GetFieldDoubleValue(25); }
            set { SetFieldValue(25, value); }
        }

        /// <summary>
        /// Yedek alan 7.
        /// </summary>
        [NECODALProperty(26, "F_YEDEK7")]
        public double RESERVEDDOUBLE7
        {
            get { return GetFieldDoubleValue(26); }
            set { SetFieldValue(26, value); }
        }

        /// <summary>
        /// Yedek alan 8.
        /// </summary>
        [NECODALProperty(27, "F_YEDEK8")]
        public double RESERVEDDOUBLE8
        {
            get { return GetFieldDoubleValue(27); }
            set { SetFieldValue(27, value); }
        }

        /// <summary>
        /// Yedek alan 9.
        /// </summary>
        [NECODALProperty(28, "I_YEDEK9")]
        public short RESERVEDINT9
        {
            // I_YEDEK columns go through the small-integer getter and are exposed as short, so
            // values outside -32768 to 32767 cannot be stored through this property.
            get { return GetFieldSmallIntValue(28); }
            set { SetFieldValue(28, value); }
        }

        /// <summary>
        /// Yedek alan 10.
        /// </summary>
        [NECODALProperty(29, "I_YEDEK10")]
        public short RESERVEDINT10
        {
            get { return GetFieldSmallIntValue(29); }
            set { SetFieldValue(29, value); }
        }

        /// <summary>
        /// Yedek alan 11.
        /// </summary>
        [NECODALProperty(30, "G_YEDEK11")]
        public int RESERVEDINT11
        {
            // Unlike the I_YEDEK slots, G_YEDEK11 goes through the full integer getter and is
            // exposed as int, so it holds a wider range than slots 28 and 29.
            get { return GetFieldIntegerValue(30); }
            // Passing an int picks the int overload of SetFieldValue, which keeps this slot's type
            // the same as the getter's.
            set { SetFieldValue(30, value); }
        }
        #endregion

        #region IBranchStdColumn Members
        /// <summary>
        /// Branch Id (Sube Kodu)
        /// </summary>
        [Branch]
        public int BranchId
        {
            // The branch slot is 1010, apart from the table's 1 to 30, so growing the column list
            // never reaches it; it has to stay at the number the Branch attribute uses.
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }
        #endregion

        #region ctors
        /// <summary>
        /// Initializes a new instance of the <see cref="FatuEkDAL"></see> class.
        /// </summary>
        public FatuEkDAL() : base() { }
        #endregion
    }
}
