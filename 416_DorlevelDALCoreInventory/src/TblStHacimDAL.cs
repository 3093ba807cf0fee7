/*
 * Abstract base that maps the TBLSTHACIM table and is made concrete by StHacimDAL. Every property
 * reads from and writes to the base class by a fixed field index, using the typed getter that
 * matches the property's type: string, int, double or DateTime. Group fields and spare columns use
 * the small indices in their attributes. The entity and insert/update audit properties use indices
 * from 1000 up and are marked by attributes that go with the IEntityStdColumn and
 * IInsertUpdateStdColumn interfaces the class declares.
 */
using System;
using Dorlevel.Database.DAL;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.DAL.Core.Inventory
{
    /// <summary>
    /// Description: TBLSTHACIM TableType for DAL (runtime) class
    /// </summary>
    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "TBLSTHACIM", "TBLSTHACIM", new int[] { 1 })]
    public abstract class TblStHacimDAL : NECODALRoot, IEntityStdColumn, IInsertUpdateStdColumn
    {
        // The getter and the setter must use the same index; if they differ, a value that is set
        // is not the one read back.
        [NECODALProperty(1, "GRUP_KOD")]
        public string GroupCode
        { get { return base.GetFieldStringValue(1); } set { base.SetFieldValue(1, value); } }

        [NECODALProperty(2, "GRUP_ISIM")]
        public string GroupName
        { get { return base.GetFieldStringValue(2); } set { base.SetFieldValue(2, value); } }

        [NECODALProperty(7, "C_YEDEK1")]
        public string C_YEDEK1
        { get { return base.GetFieldStringValue(7); } set { base.SetFieldValue(7, value); } }

        [NECODALProperty(8, "C_YEDEK2")]
        public string C_YEDEK2
        { get { return base.GetFieldStringValue(8); } set { base.SetFieldValue(8, value); } }

        [NECODALProperty(9, "I_YEDEK3")]
        public int I_YEDEK3
        { get { return base.GetFieldIntegerValue(9); } set { base.SetFieldValue(9, value); } }

        [NECODALProperty(10, "I_YEDEK4")]
        public int I_YEDEK4
        { get { return base.GetFieldIntegerValue(10); } set { base.SetFieldValue(10, value); } }

        [NECODALProperty(11, "F_YEDEK5")]
        public double F_YEDEK5
        { get { return base.GetFieldDoubleValue(11); } set { base.SetFieldValue(11, value); } }

        [NECODALProperty(12, "F_YEDEK6")]
        public double F_YEDEK6
        { get { return base.GetFieldDoubleValue(12); } set { base.SetFieldValue(12, value); } }

        [NECODALProperty(13, "D_YEDEK7")]
        public DateTime D_YEDEK7
        { get { return base.GetFieldDateValue(13); } set { base.SetFieldValue(13, value); } }

        [NECODALProperty(14, "D_YEDEK8")]
        public DateTime D_YEDEK8
        { get { return base.GetFieldDateValue(14); } set { base.SetFieldValue(14, value); } }

        [NECODALProperty(15, "V_YEDEK10")]
        public string V_YEDEK10
        { get { return base.GetFieldStringValue(15); } set { base.SetFieldValue(15, value); } }

        [NECODALProperty(16, "V_YEDEK11")]
        public string V_YEDEK11
        { get { return base.GetFieldStringValue(16); } set { base.SetFieldValue(16, value); } }

        // The audit indices 1000 to 1003 and 1011 sit well above the table's own 1 to 16, which
        // keeps the standard columns apart from the table fields.
        [Entity]
        public int EntityId
        { get { return base.GetFieldIntegerValue(1011); } set { base.SetFieldValue(1011, value); } }

        // Insert user and time at 1000 and 1001 pair with update user and time at 1002 and 1003.
        [InsertDateTime]
        public DateTime InsertDateTime
        { get { return base.GetFieldDateValue(1001); } set { base.SetFieldValue(1001, value); } }

        [InsertUser]
        public string InsertOwner
        { get { return base.GetFieldStringValue(1000); } set { base.SetFieldValue(1000, value); } }

        [UpdateDateTime]
        public DateTime UpdateDateTime
        { get { return base.GetFieldDateValue(1003); } set { base.SetFieldValue(1003, value); } }

        [UpdateUser]
        public string UpdateOwner
        { get { return base.GetFieldStringValue(1002); } set { base.SetFieldValue(1002, value); } }
    }
}
