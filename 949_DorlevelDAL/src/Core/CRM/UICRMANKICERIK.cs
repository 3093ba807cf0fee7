/*
 * Defines wrappers that pair raw database codes with enum values, plus two record classes that add
 * read-only display columns to the survey content record. Content status uses char codes, while
 * category type and answer type use byte codes 1–3. Implicit operators let a raw code or an enum
 * value be assigned wherever a wrapper is expected.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Core.UI;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Core.CRM
{
    #region Enums & Helpers
    /// <summary>
    /// Content status is stored as a single char and must be one of the codes listed in
    /// GetEnumValues.
    /// </summary>
    public class DBContentStatus : DBEnum<ContentStatus, char>
    {
        public DBContentStatus(char value) : base(value) { }
        public DBContentStatus(ContentStatus value) : base(value) { }
        public DBContentStatus() { }

        /// <summary>
        /// Lets a char such as 'A' be assigned directly to a DBContentStatus; unlike the two byte
        /// wrappers, it has no operator back to the enum.
        /// </summary>
        public static implicit operator DBContentStatus(char value)
        {
            return new DBContentStatus(value);
        }
        /// <summary>
        /// Overrides the base class's default enum value with Correcting.
        /// </summary>
        protected override ContentStatus GetDefaultEnumValue()
        {
            return ContentStatus.Correcting;
        }
        /// <summary>
        /// The three accepted status codes, yielded one at a time in the order 'A', 'I', 'U'.
        /// </summary>
        protected override IEnumerable<char> GetEnumValues()
        {
            yield return 'A';
            yield return 'I';
            yield return 'U';
        }

    }

    /// <summary>
    /// Category codes are bytes: 1 for question, 2 for caption and 3 for text. It does not override
    /// the default value.
    /// </summary>
    public class DBContCategoryType : DBEnum<ContCategoryType, byte>
    {
        private const Byte QUESTION = 1;
        private const Byte CAPTION = 2;
        private const Byte TEXT = 3;

        public DBContCategoryType() { }
        public DBContCategoryType(byte value) : base(value) { }
        public DBContCategoryType(ContCategoryType value) : base(value) { }

        public static implicit operator DBContCategoryType(byte value) { return new DBContCategoryType(value); }
        public static implicit operator DBContCategoryType(ContCategoryType value) { return new DBContCategoryType(value); }
        /// <summary>
        /// Explicit only, so turning a wrapper back into the enum must be written as a cast; it
        /// returns the base class's EnumValue.
        /// </summary>
        public static explicit operator ContCategoryType(DBContCategoryType value) { return value.EnumValue; }

        /// <summary>
        /// The accepted codes are yielded in order 1, 2, 3 from the private constants.
        /// </summary>
        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return QUESTION;
            yield return CAPTION;
            yield return TEXT;
        }

    }
    /// <summary>
    /// Answer codes are bytes: 1 for single selection, 2 for multiple selection and 3 for free
    /// answer.
    /// </summary>
    public class DBContAnswerType : DBEnum<ContAnswerType, byte>
    {
        private const Byte SINGLESEL = 1;
        private const Byte MULTISEL = 2;
        private const Byte FREE = 3;

        public DBContAnswerType() { }
        public DBContAnswerType(byte value) : base(value) { }
        public DBContAnswerType(ContAnswerType value) : base(value) { }

        public static implicit operator DBContAnswerType(byte value) { return new DBContAnswerType(value); }
        public static implicit operator DBContAnswerType(ContAnswerType value) { return new DBContAnswerType(value); }
        public static explicit operator ContAnswerType(DBContAnswerType value) { return value.EnumValue; }

        /// <summary>
        /// A new answer kind needs its own constant and its own yield here to be listed.
        /// </summary>
        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return SINGLESEL;
            yield return MULTISEL;
            yield return FREE;
        }
    }
    #endregion Enums & Helpers

    /// <summary>
    /// Registered under CRMANKICERIK_EKR with index array { 0 }, it adds a read-only category
    /// description at slot 33.
    /// </summary>
    [Serializable()]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "CRMANKICERIK_EKR", "CRMANKICERIK_EKR", new int[] { 0 })]
    public class CRMANKICERIKSCR : CRMANKICERIKDAL
    {
        [NECODALProperty(33, "CLC_CATEDESC", false, true)]
        public string CategoryDesc { get { return GetFieldStringValue(33); } }
    }

    /// <summary>
    /// Registered under CRMANKICERIK, it adds text forms of status, category type and answer type
    /// at slots 26–28 and a button column at slot 32.
    /// </summary>
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "CRMANKICERIK", "CRMANKICERIK", new int[] { 0 })]
    [Serializable()]
    public class UICRMANKICERIKDAL : CRMANKICERIKDAL
    {
        #region Properties

        [RTMColumnExpression(26, "StatusAsString")]
        public string StatusAsString { get { return GetFieldStringValue(26); } }

        [RTMColumnExpression(27, "CategoryTypeAsString")]
        public string CategoryTypeAsString { get { return GetFieldStringValue(27); } }

        [RTMColumnExpression(28, "AnswerTypeAsString")]
        public string AnswerTypeAsString { get { return GetFieldStringValue(28); } }

        // The getter returns an empty string; the attribute supplies the image, the 'GOO' command
        // and the ICERIKKODU column.
        [ImgButtonExpression(32, "'NImages/go.png'", "'GOO'", "ICERIKKODU")]
        public string OpenRecordButton { get { return string.Empty; } }
        #endregion
    }
}
