#region Using
using System;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using static Dorlevel.DAL.Common.CommonDALFields;
#endregion

namespace Dorlevel.DAL.Core.B2B
{
    #region Database Table: TBLPRGENETPRM

    /// <summary>
    /// DAL entity class to be used in database I/O operations for the table TBLPRGENETPRM.
    /// Entity Type: TableProper
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLPRGENETPRM", "TBLPRGENETPRM", new int[] { 0, 1 })]
    [RCDescAttribute(0, "E-Dorlevel Parameters Table")]
    public abstract class TblPrgENetPrmDAL : NECODALRoot, IInsertUpdateStdColumn, IInsertStdColumns, IUpdateStdColumns, IUpdateDateColumn, IDALSystemFields
    {
        /// <summary>
        /// Gets/Sets the value of the database column SUBE_KODU.
        /// </summary>
        [NECODALProperty(0, "SUBE_KODU")]
        public Int16 BranchCode
        {
            // BranchCode and Key, ordinals 0 and 1, are the two entries of the class attribute's
            // index list {0, 1}. Renumbering either property means changing that list as well.
            get { return this.GetFieldSmallIntValue(0); }
            // The setter must use the same ordinal as the getter and the NECODALProperty
            // attribute. If they differ, writes land in a different field slot from the one that
            // is read.
            set { this.SetFieldValue(0, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column ANAHTAR.
        /// </summary>
        [NECODALProperty(1, "ANAHTAR")]
        public String Key
        {
            get { return this.GetFieldStringValue(1); }
            set { this.SetFieldValue(1, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column DEGER.
        /// </summary>
        [NECODALProperty(2, "DEGER")]
        public String Value
        {
            get { return this.GetFieldStringValue(2); }
            set { this.SetFieldValue(2, value); }
        }


       


        /// <summary>
        /// Gets/Sets the value of the database column YEDEK1.
        /// </summary>
        [NECODALProperty(7, "YEDEK1")]
        public String Reserved1
        {
            // Ordinals jump from 2 to 7. Each property binds to its column by the number in its
            // attribute, not by its place in the class, so the numbers need not be contiguous but
            // must stay unique.
            get { return this.GetFieldStringValue(7); }
            set { this.SetFieldValue(7, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column YEDEK2.
        /// </summary>
        [NECODALProperty(8, "YEDEK2")]
        public String Reserved2
        {
            get { return this.GetFieldStringValue(8); }
            set { this.SetFieldValue(8, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column YEDEK3.
        /// </summary>
        [NECODALProperty(9, "YEDEK3")]
        public Int32 Reserved3
        {
            // The getter helper follows the property type: Int16 uses GetFieldSmallIntValue, Int32
            // GetFieldIntegerValue, Double GetFieldDoubleValue and DateTime GetFieldDateValue.
            // Changing a property's type means changing its helper too.
            get { return this.GetFieldIntegerValue(9); }
            set { this.SetFieldValue(9, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column YEDEK4.
        /// </summary>
        [NECODALProperty(10, "YEDEK4")]
        public Int32 Reserved4
        {
            get { return this.GetFieldIntegerValue(10); }
            set { this.SetFieldValue(10, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column YEDEK5.
        /// </summary>
        [NECODALProperty(11, "YEDEK5")]
        public Double Reserved5
        {
            get { return this.GetFieldDoubleValue(11); }
            set { this.SetFieldValue(11, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column YEDEK6.
        /// </summary>
        [NECODALProperty(12, "YEDEK6")]
        public Double Reserved6
        {
            get { return this.GetFieldDoubleValue(12); }
            set { this.SetFieldValue(12, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column YEDEK7.
        /// </summary>
        [NECODALProperty(13, "YEDEK7")]
        public DateTime Reserved7
        {
            // Reserved7 and Reserved8 are non-nullable DateTime, so the property cannot report a
            // missing value. Callers see whatever GetFieldDateValue returns for an empty column.
            get { return this.GetFieldDateValue(13); }
            set { this.SetFieldValue(13, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column YEDEK8.
        /// </summary>
        [NECODALProperty(14, "YEDEK8")]
        public DateTime Reserved8
        {
            get { return this.GetFieldDateValue(14); }
            set { this.SetFieldValue(14, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column YEDEK9.
        /// </summary>
        [NECODALProperty(15, "YEDEK9")]
        public String Reserved9
        {
            get { return this.GetFieldStringValue(15); }
            set { this.SetFieldValue(15, value); }
        }


        /// <summary>
        /// Gets/Sets the value of the database column YEDEK10.
        /// </summary>
        [NECODALProperty(16, "YEDEK10")]
        public String Reserved10
        {
            get { return this.GetFieldStringValue(16); }
            set { this.SetFieldValue(16, value); }
        }



        #region Standard Columns


        #region InsertDateTime (DateTime!) - Kaydın eklendiği zaman
        /// <summary>
        /// Gets/Sets the value of the database column KAYIT_TARIHI.
        /// </summary>
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            // The standard columns use ordinals 1000 to 1003, with the same numbers for the same
            // roles in every entity here. This keeps them well clear of the table's own ordinals 0
            // to 16.
            get { return this.GetFieldDateValue(1001); }
            set { this.SetFieldValue(1001, value); }
        }
        #endregion

        #region InsertOwner (String!) - Kaydı ekleyen kullanıcı kodu
        /// <summary>
        /// Gets/Sets the value of the database column INCKEYUSER.
        /// </summary>
        [InsertUser]
        public String InsertOwner
        {
            // Ordinal 1000 is the inserting user in every entity shown, paired with 1001 for the
            // insert time.
            get { return this.GetFieldStringValue(1000); }
            set { this.SetFieldValue(1000, value); }
        }
        #endregion


        #region UpdateDateTime (DateTime!) - Kaydın değiştirildiği zaman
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

        #region UpdateOwner (String!) - Kaydı değiştiren kullanıcı kodu
        /// <summary>
        /// Gets/Sets the value of the database column INCKEYUSER_U.
        /// </summary>
        [UpdateUser]
        public String UpdateOwner
        {
            // Ordinal 1002 is the updating user, paired with 1003 for the update time, as in the
            // other entities.
            get { return this.GetFieldStringValue(1002); }
            set { this.SetFieldValue(1002, value); }
        }
        #endregion
        #endregion

    }
    #endregion

    /// <summary>
    /// DAL entity class to be used in database I/O operations for the view PRGENETPRM.
    /// EDorlevel View Type 
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "PRGENETPRM", "PRGENETPRM", new int[] { 0, 1 })]
    [RCDescAttribute(0, "E-Dorlevel Parameters View")]
    public class PrgENetPrmDAL : TblPrgENetPrmDAL
    {
    }

}
