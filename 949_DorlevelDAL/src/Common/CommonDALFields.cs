/*
 * Collects constants and helpers shared across the data access layer: a fixed column id for
 * record-id columns, maximum lengths for common code and name columns, an interface for types
 * exposing an integer RecordId, and an attribute binding a property to that column id.
 */
using System;

using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Common
{
    public static class CommonDALFields
    {

        public interface IRecIdStdColumn
        {
            Int32 RecordId { get; set; }
        }

        #region Common Column ID Info

        /// <summary>
        /// RecIdAttribute passes this id to its base, so every property marked with it maps to
        /// column id 1020 whatever column name it supplies.
        /// </summary>
        public const Int32 RECID_COL_ID = 1020;

        #endregion Common Column ID Info

        #region Common Max Length Info

        public const Int32 REPORTING_GROUP_CODE_MAXLENGTH = 8;
        public const Int32 DORLEVEL_USER_NAME_MAXLENGTH = 12;
        public const Int32 NAME_SURNAME_MAXLENGTH = 30;
        public const Int32 USER_NAME_MAXLENGTH = 12;
        public const Int32 USER_GROUP_CODE_MAXLENGTH = 12;
        public const Int32 USER_GROUP_NAME_MAXLENGTH = 30;
        public const Int32 PROVINCE_CODE_MAXLENGTH = 15;
        public const Int32 DISTRICT_CODE_MAXLENGTH = 15;
        public const Int32 PROJECT_CODE_MAXLENGTH = 15;
        public const Int32 COUNTRY_CODE_MAXLENGTH = 4;
        public const Int32 COUNTRY_NAME_MAXLENGTH = 50;
        public const Int32 COUNTRY_TEL_CODE_MAXLENGTH = 5;
        public const Int32 GROUP_CODE_MAXLENGTH = 8;
        #endregion

        /// <summary>
        /// Callers give only the column name; the id is fixed to RECID_COL_ID and the third base
        /// argument is always true.
        /// </summary>
        public class RecIdAttribute : NECODALPropertyAttribute
        {
            public RecIdAttribute(string recIdColName)
                : base(CommonDALFields.RECID_COL_ID, recIdColName, true)
            { }
        }
    }
}
