/*
 * Abstract base that maps the TBLSTMUHDETAY table and is made concrete by StMuhDetayDAL. It holds
 * a detail code next to account codes for purchases, sales, their returns and up to eight other
 * sales accounts, plus spare columns. Every property reads and writes the base class by the field
 * index in its attribute, using the small-integer getter for short columns and the string getter
 * for the rest. Unlike TblStHacimDAL, it declares no standard audit or entity columns, so its
 * field indices run only from 2 to 30.
 */
using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Inventory
{
    /// <summary>
    /// Description: TBLSTMUHDETAY TableType for DAL (runtime) class
    /// </summary>
    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "TBLSTMUHDETAY", "TBLSTMUHDETAY", new int[] { 0, 2 })]
    public abstract class TblStMuhDetayDAL : NECODALRoot   
    {
        // Read through GetFieldSmallIntValue into a short, so the detail code fits in -32768 to
        // 32767, and any value that is set must fit the same range.
        [NECODALProperty(2, "MUH_DETAYKOD")]
        public short AccountDetailCode
        { get { return base.GetFieldSmallIntValue(2); } set { base.SetFieldValue(2, value); } }

        // The four main account columns run in the order purchase, sales return, sales, purchase
        // return at indices 3 to 6, rather than being grouped by direction.
        [NECODALProperty(3, "ALIS_HESABI")]
        public string PurchaseAccountCode
        { get { return base.GetFieldStringValue(3); } set { base.SetFieldValue(3, value); } }

        [NECODALProperty(4, "SATISTAN_IADE")]
        public string SalesReturnAccountCode
        { get { return base.GetFieldStringValue(4); } set { base.SetFieldValue(4, value); } }

        [NECODALProperty(5, "SATIS_HESABI")]
        public string SalesAccountCode
        { get { return base.GetFieldStringValue(5); } set { base.SetFieldValue(5, value); } }

        [NECODALProperty(6, "ALISTAN_IADE")]
        public string PurchaseReturnAccountCode
        { get { return base.GetFieldStringValue(6); } set { base.SetFieldValue(6, value); } }

        // The other-sales accounts are split: numbers 1 to 3 sit at indices 7 to 9, and numbers 4
        // to 8 sit at indices 26 to 30, after the spare columns.
        [NECODALProperty(7, "SATIS_DIGER_1")]
        public string SalesOther1
        { get { return base.GetFieldStringValue(7); } set { base.SetFieldValue(7, value); } }

        [NECODALProperty(8, "SATIS_DIGER_2")]
        public string SalesOther2
        { get { return base.GetFieldStringValue(8); } set { base.SetFieldValue(8, value); } }

        [NECODALProperty(9, "SATIS_DIGER_3")]
        public string SalesOther3
        { get { return base.GetFieldStringValue(9); } set { base.SetFieldValue(9, value); } }

        // Column S_YEDEK1 is exposed as Description, while S_YEDEK2 to S_YEDEK12 keep their column
        // names as property names.
        [NECODALProperty(10, "S_YEDEK1")]
        public string Description
        { get { return base.GetFieldStringValue(10); } set { base.SetFieldValue(10, value); } }

        [NECODALProperty(11, "S_YEDEK2")]
        public string S_YEDEK2
        { get { return base.GetFieldStringValue(11); } set { base.SetFieldValue(11, value); } }

        [NECODALProperty(12, "S_YEDEK3")]
        public string S_YEDEK3
        { get { return base.GetFieldStringValue(12); } set { base.SetFieldValue(12, value); } }

        [NECODALProperty(13, "S_YEDEK4")]
        public string S_YEDEK4
        { get { return base.GetFieldStringValue(13); } set { base.SetFieldValue(13, value); } }

        [NECODALProperty(14, "S_YEDEK5")]
        public string S_YEDEK5
        { get { return base.GetFieldStringValue(14); } set { base.SetFieldValue(14, value); } }

        [NECODALProperty(15, "S_YEDEK6")]
        public string S_YEDEK6
        { get { return base.GetFieldStringValue(15); } set { base.SetFieldValue(15, value); } }

        [NECODALProperty(16, "S_YEDEK7")]
        public string S_YEDEK7
        { get { return base.GetFieldStringValue(16); } set { base.SetFieldValue(16, value); } }

        [NECODALProperty(17, "S_YEDEK8")]
        public string S_YEDEK8
        { get { return base.GetFieldStringValue(17); } set { base.SetFieldValue(17, value); } }

        [NECODALProperty(18, "S_YEDEK9")]
        public string S_YEDEK9
        { get { return base.GetFieldStringValue(18); } set { base.SetFieldValue(18, value); } }

        [NECODALProperty(19, "S_YEDEK10")]
        public string S_YEDEK10
        { get { return base.GetFieldStringValue(19); } set { base.SetFieldValue(19, value); } }

        [NECODALProperty(20, "S_YEDEK11")]
        public string S_YEDEK11
        { get { return base.GetFieldStringValue(20); } set { base.SetFieldValue(20, value); } }

        [NECODALProperty(21, "S_YEDEK12")]
        public string S_YEDEK12
        { get { return base.GetFieldStringValue(21); } set { base.SetFieldValue(21, value); } }

        // Both I_YEDEK columns are short and are read with the small-integer getter, like the
        // detail code, unlike the int spare columns in TblStHacimDAL.
        [NECODALProperty(22, "I_YEDEK1")]
        public short I_YEDEK1
        { get { return base.GetFieldSmallIntValue(22); } set { base.SetFieldValue(22, value); } }

        [NECODALProperty(23, "I_YEDEK2")]
        public short I_YEDEK2
        { get { return base.GetFieldSmallIntValue(23); } set { base.SetFieldValue(23, value); } }

        // C_YEDEK1 and C_YEDEK2 are strings at indices 24 and 25, between the integer spares and
        // the later sales accounts.
        [NECODALProperty(24, "C_YEDEK1")]
        public string C_YEDEK1
        { get { return base.GetFieldStringValue(24); } set { base.SetFieldValue(24, value); } }

        [NECODALProperty(25, "C_YEDEK2")]
        public string C_YEDEK2
        { get { return base.GetFieldStringValue(25); } set { base.SetFieldValue(25, value); } }

        [NECODALProperty(26, "SATIS_DIGER_4")]
        public string SalesOther4
        { get { return base.GetFieldStringValue(26); } set { base.SetFieldValue(26, value); } }

        [NECODALProperty(27, "SATIS_DIGER_5")]
        public string SalesOther5
        { get { return base.GetFieldStringValue(27); } set { base.SetFieldValue(27, value); } }

        [NECODALProperty(28, "SATIS_DIGER_6")]
        public string SalesOther6
        { get { return base.GetFieldStringValue(28); } set { base.SetFieldValue(28, value); } }

        [NECODALProperty(29, "SATIS_DIGER_7")]
        public string SalesOther7
        { get { return base.GetFieldStringValue(29); } set { base.SetFieldValue(29, value); } }

        // Index 30 is the highest here; a new column needs an index not yet used in this class or
        // in StMuhDetayDAL.
        [NECODALProperty(30, "SATIS_DIGER_8")]
        public string SalesOther8
        { get { return base.GetFieldStringValue(30); } set { base.SetFieldValue(30, value); } }
    }
}
