/*
 * Binds the ULKESABIT table to a row object whose properties read and write numbered field slots
 * held by NECODALRoot, and each attribute ties a slot to a column. Three typed columns come first.
 * A reserved block of char, int, double, date and string columns and one more code column follow.
 * The four audit columns that satisfy IInsertUpdateStdColumn come last. The properties share no
 * state beyond those slots.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// The last NECODALClass argument here is slot 0, the slot CountryCode uses. Other classes in
    /// this project pass RECID_COL_ID or ENTITY_COL_ID in that position.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "ULKESABIT", "ULKESABIT", 0)]
    [RCDesc(0, "ULKESABIT")]
    public class UlkeSabitDAL : NECODALRoot, IInsertUpdateStdColumn    
    {
        #region Prop

        /// <summary>
        /// The attribute's slot number and the index passed to the getter and setter are the same
        /// literal. Change all three together, or the property and its column will point at
        /// different slots.
        /// </summary>
        [NECODALStrProperty(0, "ULKEKODU", 4)]
        public string CountryCode
        {
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }

        [NECODALStrProperty(1, "ULKEADI", 50)]
        public string CountryName
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALStrProperty(2, "ULKETELKODU", 5)]
        public string CountryTelCode
        {
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }

        //Yedekler
        //Char
        [NECODALProperty(7, "YEDEK1")]
        public string Reserved1
        {
            // Slots jump from 2 to 7, and 3 to 6 are not declared in this class. These two use
            // NECODALProperty with no size, unlike Reserved9 and Reserved10.
            get { return GetFieldStringValue(7); }
            set { SetFieldValue(7, value); }
        }

        [NECODALProperty(8, "YEDEK2")]
        public string Reserved2
        {
            get { return GetFieldStringValue(8); }
            set { SetFieldValue(8, value); }
        }

        //Int
        [NECODALProperty(9, "YEDEK3")]
        public int Reserved3
        {
            get { return GetFieldIntegerValue(9); }
            set { SetFieldValue(9, value); }
        }

        [NECODALProperty(10, "YEDEK4")]
        public int Reserved4
        {
            get { return GetFieldIntegerValue(10); }
            set { SetFieldValue(10, value); }
        }

        [NECODALProperty(11, "YEDEK5")]
        public double Reserved5
        {
            get { return GetFieldDoubleValue(11); }
            set { SetFieldValue(11, value); }
        }

        [NECODALProperty(12, "YEDEK6")]
        public double Reserved6
        {
            get { return GetFieldDoubleValue(12); }
            set { SetFieldValue(12, value); }
        }

        [NECODALProperty(13, "YEDEK7")]
        public DateTime Reserved7
        {
            get { return GetFieldDateValue(13); }
            set { SetFieldValue(13, value); }
        }

        [NECODALProperty(14, "YEDEK8")]
        public DateTime Reserved8
        {
            get { return GetFieldDateValue(14); }
            set { SetFieldValue(14, value); }
        }

         [NECODALStrProperty(15, "YEDEK9", 50)]
        public string Reserved9
        {
            get { return GetFieldStringValue(15); }
            set { SetFieldValue(15, value); }
        }

        [NECODALStrProperty(16, "YEDEK10", 50)]
        public string Reserved10
        {
            get { return GetFieldStringValue(16); }
            set { SetFieldValue(16, value); }
        }

         /// <summary>
         /// ReturnCountryCode comes after the reserved block at slot 17 and, unlike the other code
         /// columns, has no size argument.
         /// </summary>
         [NECODALProperty(17, "BEYANULKEKODU")]
         public string ReturnCountryCode
         {
             get { return GetFieldStringValue(17); }
             set { SetFieldValue(17, value); }
         }
        #endregion

        #region IInsertUpdateStdColumn Members

        /// <summary>
        /// Kayıt ilk oluşturulduğunda girilen saat
        /// </summary>
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            // The audit slots come from constants imported from DALIUStdColumn rather than from
            // literals. The attribute marks each property's role instead of naming a column.
            get { return GetFieldDateValue(INSERT_DATE_COL_ID); }
            set { SetFieldValue(INSERT_DATE_COL_ID, value); }
        }

        [InsertUser]
        public string InsertOwner
        {
            get { return GetFieldStringValue(INSERT_USER_COL_ID); }
            set { SetFieldValue(INSERT_USER_COL_ID, value); }
        }

        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(UPDATE_DATE_COL_ID); }
            set { SetFieldValue(UPDATE_DATE_COL_ID, value); }
        }

        [UpdateUser]
        public string UpdateOwner
        {
            get { return GetFieldStringValue(UPDATE_USER_COL_ID); }
            set { SetFieldValue(UPDATE_USER_COL_ID, value); }
        }
        #endregion 
    }
}
