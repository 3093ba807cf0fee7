#region Using
using System;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Database.DAL.CustomForms;
using static Dorlevel.DAL.Common.CommonDALFields;
#endregion

namespace Dorlevel.DAL.Customization
{
    /// <summary>
    /// DAL entity class to be used in database I/O operations for the table TBLRCEKFORM.
    /// Entity Type: TableProper
    /// </summary>
    [Serializable()]
    [RCDesc(0, "TBLRCEKFORM")]
    [NECODALClass(PackageType.ptDorlevelCustom, 0, "TBLRCEKFORM", "TBLRCEKFORM", new Int32[] { 1020 })]
    public class TblRCEkFormDAL : RCEkFormListeDAL, IInsertUpdateStdColumn, IInsertStdColumns, IUpdateStdColumns, IUpdateDateColumn, IDALSystemFields
    {
        /// <summary>
        /// Gets/Sets the value of the database column SURUM.
        /// </summary>
        [NECODALStrProperty(2, "SURUM", 20)]
        public String SerializationVersion
        {
            // The attribute limits SURUM to 20 characters. Ordinal 2 is the one this class adds
            // below the inherited ordinal 3.
            get { return this.GetFieldStringValue(2); }
            set { this.SetFieldValue(2, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column FORMXML.
        /// </summary>
        [NECODALProperty(6, "FORMXML")]
        public Byte[] FormSerializedString
        {
            // Despite the property name, the serialized form is a byte array read through
            // GetFieldImageValue, not a string.
            get { return this.GetFieldImageValue(6); }
            set { this.SetFieldValue(6, value); }
        }


        /// <summary>
        /// A virtual container for serialized data
        /// </summary>
        [NECODALProperty(7, "CUSTOMFORM", IsVirtual = true)]
        public CustomForm CustomForm
        {
            // Ordinal 7 is flagged IsVirtual, yet it still occupies a slot between FORMXML (6) and
            // FORMNAME (8) in the inherited class, so no column may reuse it. Both accessors use
            // the generic overload typed to CustomForm.
            get { return GetValue<CustomForm>(7); }
            set
            {
                SetFieldValue<CustomForm>(7, value);
            }
        }


        #region Standard Columns
        #region InsertDateTime - Kaydın eklendiği zaman
        /// <summary>
        /// Gets/Sets the value of the database column KAYIT_TARIHI.
        /// </summary>
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            // The standard columns reuse ordinals 1000 to 1003 with the same roles as the other
            // entities here. They sit far above the form's own ordinals 2 to 9.
            get { return this.GetFieldDateValue(1001); }
            set { this.SetFieldValue(1001, value); }
        }
        #endregion

        #region InsertOwner - Kaydı ekleyen kullanıcı kodu/id
        /// <summary>
        /// Gets/Sets the value of the database column INCKEYUSER.
        /// </summary>
        [InsertUser]
        public String InsertOwner
        {
            get { return this.GetFieldStringValue(1000); }
            set { this.SetFieldValue(1000, value); }
        }
        #endregion



        #region UpdateDateTime - Kaydın değiştirildiği zaman
        /// <summary>
        /// Gets/Sets the value of the database column GUNCELLEME_TARIHI.
        /// </summary>
        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return this.GetFieldDateValue(1003); }
            set { this.SetFieldValue(1003, value); }
        }
        #endregion

        #region UpdateOwner - Kaydı değiştiren kullanıcı kodu/id
        /// <summary>
        /// Gets/Sets the value of the database column INCKEYUSER_U.
        /// </summary>
        [UpdateUser]
        public String UpdateOwner
        {
            // Ordinal 1002 is the updating user and 1003 the update time, matching
            // TblPrgENetPrmDAL and TBLCRMANKSECENEKDAL.
            get { return this.GetFieldStringValue(1002); }
            set { this.SetFieldValue(1002, value); }
        }
        #endregion
        #endregion
    }






    #region Database Table/View: RCEKFORM

    /// <summary>
    /// DAL entity class to be used in database I/O operations for the view RCEKFORM.
    /// Entity Type: View
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.ptDorlevelCustom, 0, "RCEKFORM", "RCEKFORM", new Int32[] { 1020 })]
    public class RCEkFormDAL : TblRCEkFormDAL
    {

    }

    #endregion

}
