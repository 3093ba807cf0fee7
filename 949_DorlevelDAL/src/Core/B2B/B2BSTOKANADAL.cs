/*
 * Row mapping for the B2BSTOKANA table that extends STOKANADAL with group and code description
 * columns, an info text, a list price and the four insert/update audit columns. Each property
 * reads and writes a numbered field slot through the base getters and SetFieldValue, and the
 * attribute on the property binds that slot to its column name.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Core.B2B
{
    /// <summary>
    /// B2BSTOKANA Tablosu için DAl class'ý
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "B2BSTOKANA", "B2BSTOKANA", new int[] { 0 })]
    public class B2BSTOKANADAL : STOKANADAL, IInsertUpdateStdColumn
    {
        #region IInsertUpdateStdColumn Members
        // Audit slots follow a fixed numbering: 1000 is the insert user, 1001 the insert time,
        // 1002 the update user and 1003 the update time. The marker attributes let the audit
        // interface find them.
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
        #endregion

        #region GroupDesc
        // Slots 400 to 405 hold description text, each declared with a column length of 30 in its
        // attribute.
        [NECODALStrProperty(400, "STGRUP_ISIM", 30)]
        public string GroupDesc
        {
            get { return GetFieldStringValue(400); }
            set { SetFieldValue(400, value); }
        }
        #endregion

        #region Code1Desc
        [NECODALStrProperty(401, "KOD1_ISIM", 30)]
        public string Code1Desc
        {
            get { return GetFieldStringValue(401); }
            set { SetFieldValue(401, value); }
        }
        #endregion

        #region Code2Desc
        [NECODALStrProperty(402, "KOD2_ISIM", 30)]
        public string Code2Desc
        {
            get { return GetFieldStringValue(402); }
            set { SetFieldValue(402, value); }
        }
        #endregion

        #region Code3Desc
        [NECODALStrProperty(403, "KOD3_ISIM", 30)]
        public string Code3Desc
        {
            get { return GetFieldStringValue(403); }
            set { SetFieldValue(403, value); }
        }
        #endregion

        #region Code4Desc
        [NECODALStrProperty(404, "KOD4_ISIM", 30)]
        public string Code4Desc
        {
            get { return GetFieldStringValue(404); }
            set { SetFieldValue(404, value); }
        }
        #endregion

        #region Code5Desc
        [NECODALStrProperty(405, "KOD5_ISIM", 30)]
        public string Code5Desc
        {
            get { return GetFieldStringValue(405); }
            set { SetFieldValue(405, value); }
        }
        #endregion

        #region ItemInfo
        // Declared with the plain property attribute, so no length is given, and read through the
        // generic GetValue<string> instead of GetFieldStringValue.
        [NECODALProperty(406, "BILGI")]
        public string ItemInfo
        {
            get { return GetValue<string>(406); }
            set { SetFieldValue<string>(406, value); }
        }
        #endregion
        
        #region ListPrice1
        // Slot 407 holds a double read through GetFieldDoubleValue.
        [NECODALProperty(407, "LISTEFIAT1")]
        public double ListPrice1
        {
            get { return GetFieldDoubleValue(407); }
            set { SetFieldValue(407, value); }
        }
        #endregion

    }
}
