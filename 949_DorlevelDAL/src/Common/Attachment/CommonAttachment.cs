/*
 * Converts document types between the DocumentType enum and a one-byte stored code, and maps the
 * document table's columns onto typed properties. DBDocumentType supplies the conversions in both
 * directions. The header class reads and writes each column by the ordinal its attribute declares,
 * and routes DocumentType through that wrapper. The derived class adds the binary content column.
 * Concrete subclasses must supply the table type through GetTableType.
 */
namespace Dorlevel.DAL.Common.Attachment
{
    using System;
    using Dorlevel.DAL.Core.Common;
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using System.Collections.Generic;

    #region DBDocumentType

    /// <summary>
    /// Stored code 0 stands for a picture and 1 for every other document type. The private
    /// constants hold these codes so that both conversion directions and GetEnumValues use the same
    /// values.
    /// </summary>
    public class DBDocumentType : DBEnum<DocumentType, byte>
    {
        private const byte DOCUMENT_PICTURE = 0;
        private const byte DOCUMENT_OTHER = 1;

        public DBDocumentType()
        {

        }

        public DBDocumentType(byte value)
            : base(value)
        {
        }

        public DBDocumentType(DocumentType value)
            : base(value)
        {
        }

        public static implicit operator DBDocumentType(byte value)
        {
            return new DBDocumentType(value);
        }

        /// <summary>
        /// Returning a byte constant here goes through the byte operator above, so the result is
        /// built with the byte constructor. DocumentType.Picture becomes 0, and any other member
        /// falls to the default branch and becomes 1, so several enum members can share code 1.
        /// </summary>
        public static implicit operator DBDocumentType(DocumentType value)
        {
            switch (value)
            {
                case DocumentType.Picture:
                    return DBDocumentType.DOCUMENT_PICTURE;
                default:
                    return DBDocumentType.DOCUMENT_OTHER;
            }
        }

        /// <summary>
        /// A null wrapper throws NullReferenceException here, because EnumValue is read without a
        /// check.
        /// </summary>
        public static explicit operator DocumentType(DBDocumentType value)
        {
            return value.EnumValue;
        }

        /// <summary>
        /// Yields the stored codes in order: picture first, then other.
        /// </summary>
        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return DBDocumentType.DOCUMENT_PICTURE;
            yield return DBDocumentType.DOCUMENT_OTHER;                          
        }
    }

    #endregion

    #region TblEvrakHeaderDAL

    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLEVRAKDAL", "TBLEVRAKDAL", 1)]
    public abstract class TblBaseEvrakHeaderDAL : NECODALRoot
    {
        /// <summary>
        /// Each property passes the same ordinal to its getter and setter as its attribute
        /// declares. Changing one of the three without the others points the property at a
        /// different field.
        /// </summary>
        [NECODALProperty(1, "KAYITNO", true)]
        public int RecordId
        {
            get { return GetFieldIntegerValue(1); }
            set { SetFieldValue(1, value); }
        }

        /// <summary>
        /// Read-only. The value comes from the subclass's GetTableType rather than a stored field,
        /// so each concrete table class fixes its own code.
        /// </summary>
        [NECODALProperty(2, "TABLOTIPI", false, true)]
        public byte TableId
        {
            get { return GetTableType(); }
        }

        [NECODALStrProperty(3, "KOD", 50)]
        public string Code
        {
            get { return GetFieldStringValue(3); }
            set { SetFieldValue(3, value); }
        }

        /// <summary>
        /// Holds the raw byte. The public DocumentType property is the typed view of this same
        /// field, so writing either one changes both.
        /// </summary>
        [NECODALProperty(4, "EVRAKTIPI")]
        protected byte InternalDocumentType
        {
            get { return GetFieldByteValue(4); }
            set { SetFieldValue(4, value); }
        }

        /// <summary>
        /// Both accessors go through DBDocumentType, so a Picture written here is stored as 0 and
        /// read back as Picture.
        /// </summary>
        [EnumColExpression(5, "DocumentType", "EVRAKTIPI", typeof(DBDocumentType))]
        public DocumentType DocumentType
        {
            get { return new DBDocumentType(InternalDocumentType).EnumValue; }
            set { InternalDocumentType = new DBDocumentType(value).ObjectValue; }
        }

        [NECODALStrProperty(6, "ACIKLAMA", 200)]
        public string Description
        {
            get { return GetFieldStringValue(6); }
            set { SetFieldValue(6, value); }
        }

        [NECODALStrProperty(7, "DOSYAADI", 255)]
        public string DocumentName
        {
            get { return GetFieldStringValue(7); }
            set { SetFieldValue(7, value); }
        }

        [NECODALProperty(8, "BILGIBOYUT")]
        public int DocumentSize
        {
            get { return GetFieldIntegerValue(8); }
            set { SetFieldValue(8, value); }
        }

        [NECODALProperty(9, "KAYITTAR")]
        public DateTime CreatedDate
        {
            get { return GetValue<DateTime>(9); }
            set { SetFieldValue<DateTime>(9, value); }
        }

        [NECODALProperty(10, "DUZELTTAR")]
        public DateTime ModifiedDate
        {
            get { return GetValue<DateTime>(10); }
            set { SetFieldValue<DateTime>(10, value); }
        }

        [NECODALProperty(11, "KULID")]
        public int UserId
        {
            get { return GetFieldIntegerValue(11); }
            set { SetFieldValue(11, value); }
        }

        /// <summary>
        /// Every concrete subclass must return the code that TableId reports.
        /// </summary>
        protected abstract byte GetTableType();
    }
    #endregion

    #region TblEvrakDAL

    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLEVRAKDAL", "TBLEVRAKDAL", 1)]
    public abstract class TblBaseEvrakDAL : TblBaseEvrakHeaderDAL
    {
        /// <summary>
        /// Adds the file bytes at ordinal 12, after the header's ordinals 1 to 11. The header class
        /// on its own has no content column.
        /// </summary>
        [NECODALProperty(12, "BILGI")]
        public byte[] DocumentContent
        {
            get { return GetFieldImageValue(12); }
            set { SetFieldValue(12, value); }
        }
    }
    #endregion
}
