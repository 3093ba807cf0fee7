/*
 * Maps one row of the TBLNVSLOGONDETAILS table onto typed properties. Each getter and setter
 * passes a fixed field index to the NECODALRoot helpers, and the same index appears in the
 * property's attribute next to the column name. The package type is stored as a raw byte and also
 * exposed as PackageType through DBBytePackageType. The last two members hold no data and only
 * carry image-button attributes keyed on RECORDID.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Common
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "LogonDetails for Dorlevel Visa Security", "TBLNVSLOGONDETAILS", 1)]
    public class TblNVSLogonDetailsDAL:NECODALRoot
    {
        [NECODALProperty(0, "PARENTID")]
        public int ParentId
        {
            get { return base.GetFieldIntegerValue(0); }
            set { base.SetFieldValue(0, value); }
        }

        /// <summary>
        /// Index 1 carries the extra true flag that ParentId at index 0 lacks. RECORDID is also the
        /// column that both button attributes point at.
        /// </summary>
        [NECODALProperty(1, "RECORDID", true)]
        public int RecordId
        {
            get { return base.GetFieldIntegerValue(1); }
            set { base.SetFieldValue(1, value); }
        }

        [NECODALProperty(2, "PACKAGETYPE")]
        public byte InternalPackType
        {
            get { return base.GetFieldByteValue(2); }
            set { base.SetFieldValue(2, value); }
        }

		/// <summary>
		/// This is a computed view over the same PACKAGETYPE column at index 2. The getter wraps
		/// the stored byte and casts it out. The setter builds the wrapper from the enum through
		/// its constructor, not through the switch operator, and writes ObjectValue back into
		/// InternalPackType.
		/// </summary>
		[EnumColExpression(3, "PACKTYPE", "PACKAGETYPE", typeof(DBBytePackageType))]
		public PackageType PackType
		{
			get { return (PackageType)new DBBytePackageType(this.InternalPackType); }
            set { InternalPackType = new DBBytePackageType(value).ObjectValue; }
		}

        [NECODALStrProperty(4, "DBNAME", 100)]
        public string DbName
        {
            get { return base.GetFieldStringValue(4); }
            set { base.SetFieldValue(4, value); }
        }

        [NECODALStrProperty(5, "SEGMENTVALUE", 100)]
        public string SegmentValue
        {
            get { return base.GetFieldStringValue(5); }
            set { base.SetFieldValue(5, value); }
        }

        [NECODALStrProperty(6, "USERNAME", 12)]
        public string UserName
        {
            get { return base.GetFieldStringValue(6); }
            set { base.SetFieldValue(6, value); }
        }

        [NECODALProperty(7, "CHECKPASSWORD")]
        public bool CheckPassword
        {
            get { return base.GetFieldBooleanValue(7); }
            set { base.SetFieldValue(7, value); }
        }

        [NECODALStrProperty(8, "ENTITYVALUE", 100)]
        public string EntityValue
        {
            get { return base.GetFieldStringValue(8); }
            set { base.SetFieldValue(8, value); }
        }

        /// <summary>
        /// The property always returns an empty string. What sets it apart is declared in the
        /// attribute: an image path and RECORDID given twice.
        /// </summary>
        [ImgButtonExpression(9, "BTNUPDATE", "'NImages/go.png'", "RECORDID", "RECORDID")]
        public string BtnUpdate { get { return string.Empty; } }


        [ImgButtonExpression(10, "BTNDELETE", "'NImages/NButtons/companydelete.gif'", "RECORDID", "RECORDID")]
        public string BtnDelete { get { return string.Empty; } }
    }
}
