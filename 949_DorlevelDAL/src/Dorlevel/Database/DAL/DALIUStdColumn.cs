/*
 * Defines the audit columns a table can take, for the inserting user, insert date, updating user
 * and update date. It gives their fixed ids 1000-1003 and column names, attributes that bind a
 * property to each column, and interfaces that declare the properties. A record class implements
 * an interface and marks each property with the matching attribute, whose id its getter and setter
 * pass to the field accessors, as TblWorkPathBaseDAL does. The private method adds display entries
 * for a given interface type.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using System;

namespace Dorlevel.Database.DAL
{
    /// <summary>
    /// Kullanıcılar tarafından mevcut tabloya eklenebilecek ortak alanları tutar.
    /// </summary>
    public static partial class DALIUStdColumn
    {
        /// <summary>
        /// These ids lie below the 1010-1012 used for branch and entity columns, so one class can
        /// carry both sets without two properties sharing an id.
        /// </summary>
        public const int INSERT_USER_COL_ID = 1000;
        public const int INSERT_DATE_COL_ID = 1001;
        public const string INSERT_USER_COL_NAME = "KAYITYAPANKUL";
        public const string INSERT_DATE_COL_NAME = "KAYITTARIHI";
        public const int UPDATE_USER_COL_ID = 1002;
        public const int UPDATE_DATE_COL_ID = 1003;
        public const string UPDATE_USER_COL_NAME = "DUZELTMEYAPANKUL";
        public const string UPDATE_DATE_COL_NAME = "DUZELTMETARIHI";

        /// <summary>
        /// Kaydı açan kullanıcı
        /// </summary>
        public sealed class InsertUserAttribute : NECODALStrPropertyAttribute
        {
            /// <summary>
            /// Both user columns pass 12 as the third argument of the string attribute's base.
            /// </summary>
            public InsertUserAttribute()
                : base(INSERT_USER_COL_ID, INSERT_USER_COL_NAME, 12)
            {
            }
        }

        /// <summary>
        /// Kaydın açıldığı tarih
        /// </summary>
        public sealed class InsertDateTimeAttribute : NECODALDatePropertyAttribute
        {
            /// <summary>
            /// Both date columns use DateTimeFormat.DateTime, so the value holds a time as well as
            /// a date.
            /// </summary>
            public InsertDateTimeAttribute()
                : base(INSERT_DATE_COL_ID, INSERT_DATE_COL_NAME, DateTimeFormat.DateTime)
            {
            }
        }

        /// <summary>
        /// Kaydı güncelleyen kullanıcı
        /// </summary>
        public sealed class UpdateUserAttribute : NECODALStrPropertyAttribute
        {
            public UpdateUserAttribute()
                : base(UPDATE_USER_COL_ID, UPDATE_USER_COL_NAME, 12)
            {
            }
        }

        /// <summary>
        /// Kaydın güncellendiği tarih
        /// </summary>
        public sealed class UpdateDateTimeAttribute : NECODALDatePropertyAttribute
        {
            public UpdateDateTimeAttribute()
                : base(UPDATE_DATE_COL_ID, UPDATE_DATE_COL_NAME, DateTimeFormat.DateTime)
            {
            }
        }


        /// <summary>
        /// Kaydı açan kullanıcı ve kaydın açıldığı tarih
        /// </summary>
        [AddStandartFieldForPOP(typeof(DALIUStdColumn))]
        public interface IInsertStdColumns : IDALSystemFields
        {
            /// <summary>
            /// A class implementing this must mark these properties with InsertUser and
            /// InsertDateTime so that they reach ids 1000 and 1001.
            /// </summary>
            string InsertOwner { get; set; }
            DateTime InsertDateTime { get; set; }
        }

        /// <summary>
        /// Kaydın güncellendiği tarih
        /// </summary>
        [AddStandartFieldForPOP(typeof(DALIUStdColumn))]
        public interface IUpdateDateColumn : IDALSystemFields
        {
            /// <summary>
            /// Kept apart from the user column so a table can carry only an update date.
            /// </summary>
            DateTime UpdateDateTime { get; set; }
        }

        /// <summary>
        /// IUpdateDateColumn arayüzünden devralır.
        /// Kaydı güncelleyen kullanıcı
        /// </summary>
        [AddStandartFieldForPOP(typeof(DALIUStdColumn))]
        public interface IUpdateStdColumns : IUpdateDateColumn
        {
            /// <summary>
            /// Anything implementing this also carries UpdateDateTime through IUpdateDateColumn.
            /// </summary>
            string UpdateOwner { get; set; }
        }

        /// <summary>
        /// Kaydı açan ve güncelleyen kullanıcı ve tarihler
        /// </summary>
        [AddStandartFieldForPOP(typeof(DALIUStdColumn))]
        public interface IInsertUpdateStdColumn : IInsertStdColumns, IUpdateStdColumns
        {
        }

        #region Private
        /// <summary>
        /// Exact type matching means IUpdateStdColumns adds only UpdateOwner; UpdateDateTime is
        /// added only when IUpdateDateColumn itself is passed, and IInsertUpdateStdColumn matches
        /// no branch.
        /// </summary>
        private static void AddPOPInformationForInterface(Type persistType, Type interfaceType, NECOPOPS popsObject)
        {
            if (typeof(IInsertStdColumns).Equals(interfaceType))
            {
                popsObject.Add("InsertOwner", new NECOPOP() { LanguageResource = new LanguageResource(1550) });
                popsObject.Add("InsertDateTime", new NECOPOP() { LanguageResource = new LanguageResource(1551) });
            }
            else if (typeof(IUpdateDateColumn).Equals(interfaceType))
            {
                popsObject.Add("UpdateDateTime", new NECOPOP() { LanguageResource = new LanguageResource(1553) });
            }
            else if (typeof(IUpdateStdColumns).Equals(interfaceType))
            {
                popsObject.Add("UpdateOwner", new NECOPOP() { LanguageResource = new LanguageResource(1552) });
            }
        }

        #endregion
    }
}
