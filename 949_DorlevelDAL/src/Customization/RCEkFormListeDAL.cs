/*
 * Entity for the RCEKFORMLISTE form list. It holds the record id at field 1020, the package number
 * byte at field 3 exposed as PackageType, a UI class name, a form name and a description.
 * TblRCEkFormDAL derives from this class and adds the version, the serialized form and the
 * standard columns.
 */
#region Using
using System;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using static Dorlevel.DAL.Common.CommonDALFields;
#endregion

namespace Dorlevel.DAL.Customization
{/// <summary>
    /// DAL entity class to be used in database I/O operations for the table RCEKFORMLISTE.
    /// Entity Type: Table
    /// </summary>
    [Serializable()]
    [RCDesc(0, "RCEKFORMLISTE")]
    [NECODALClass(PackageType.ptDorlevelCustom, 0, "RCEKFORMLISTE", "RCEKFORMLISTE", new Int32[] { 1020 })]
    public class RCEkFormListeDAL : NECODALRoot
    {
        /// <summary>
        /// Gets/Sets the value of the database column INCKEYNO.
        /// </summary>
        [RecId("INCKEYNO")]
        public Int32 RecordId
        {
            // Index 1020 is the same index passed in the NECODALClass attribute's array.
            get { return this.GetFieldIntegerValue(1020); }
            set
            {
                this.SetFieldValue(1020, value);
            }
        }


        /// <summary>
        /// Gets/Sets the value of the database column PAKETNO.
        /// </summary>
        [NECODALProperty(3, "PAKETNO")]
        private Byte InternalPackageId
        {
            // Only the PackageType property uses this private byte, so callers never see the raw
            // stored number.
            get { return GetValue<Byte>(3); }
            set
            {
                SetFieldValue(3, value);
            }
        }

        // Declares a column expression at index 4, derived from PAKETNO, with DBPackageType as its
        // converter type.
        [EnumColExpression(4, "PERSISTENCYPACKAGETYPE", "PAKETNO", typeof(DBPackageType))]
        public PackageType PackageType
        {
            // Reading wraps the stored byte in a DBPackageType and returns its EnumValue. Writing
            // goes the other way, storing the ObjectValue byte of a DBPackageType built from the
            // enum, so both directions pass through the same converter.
            get { return new DBPackageType(InternalPackageId).EnumValue; }
            set { InternalPackageId = new DBPackageType(value).ObjectValue; }
        }

        [NECODALProperty(5, "UISINIFADI")]
        public String UIClassName
        {
            // UIClassName, FormName and FormDescription use indexes 5, 8 and 9. The derived
            // TblRCEkFormDAL uses 2, 6 and 7, so a new column here must avoid all of these.
            get { return this.GetFieldStringValue(5); }
            set { this.SetFieldValue(5, value); }
        }

        [NECODALProperty(8, "FORMNAME")]
        public String FormName
        {
            get { return this.GetFieldStringValue(8); }
            set { this.SetFieldValue(8, value); }
        }

        [NECODALProperty(9, "FORMDESC")]
        public String FormDescription
        {
            get { return this.GetFieldStringValue(9); }
            set { this.SetFieldValue(9, value); }
        }
    }

}
