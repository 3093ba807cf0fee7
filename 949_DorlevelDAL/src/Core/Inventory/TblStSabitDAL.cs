/*
 * Binds TblStSabit columns to slots 0, 1, 4 and 5, plus shared branch and entity slots that
 * satisfy IBranchEntityStdColumns. UPDATE_KODU is kept as a raw char in InternalUpdated and
 * exposed as YesNo by Updated, which converts both ways through DBUpdateKodu on every access.
 * DBUpdateKodu accepts two stored characters and names YesNo.No as its default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Core.Inventory
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TblStSabit", "TblStSabit", 0)]
    public class TblStSabitDAL : NECODALRoot, IBranchEntityStdColumns
    {
        #region Fields

        [NECODALProperty(0, "STOK_KODU")]
        public string KODU
        {
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }

        [NECODALProperty(1, "STOK_ADI")]
        public string ADI
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALProperty(4, "SATIS_FIAT1")]
        public double Price1
        {
            get { return GetFieldDoubleValue(4); }
            set { SetFieldValue(4, value); }
        }

        /// <summary>
        /// This property reads through the generic GetValue&lt;char&gt; rather than a typed getter,
        /// so the slot holds a single character.
        /// </summary>
        [NECODALProperty(5, "UPDATE_KODU")]
        public char InternalUpdated
        {
            get { return GetValue<char>(5); }
            set { SetFieldValue<char>(5, value); }
        }

        [EnumColExpression(6, "Updated", "UPDATE_KODU", typeof(DBUpdateKodu))]
        public YesNo Updated
        {
            // Each read wraps the current char in a new DBUpdateKodu, and each write stores its
            // ObjectValue through InternalUpdated, so both properties share slot 5.
            get { return new DBUpdateKodu(InternalUpdated).EnumValue; }
            set { InternalUpdated = new DBUpdateKodu(value).ObjectValue; }
        }

        #endregion

        #region IBranchEntityStdColumns Members

        [Branch]
        public int BranchId
        {
            get { return GetFieldIntegerValue(BRANCH_COL_ID); }
            set { SetFieldValue(BRANCH_COL_ID, value); }
        }

        [Entity]
        public int EntityId
        {
            get { return GetFieldIntegerValue(ENTITY_COL_ID); }
            set { SetFieldValue(ENTITY_COL_ID, value); }
        }

        [EntityBranchIdExpression]
        public EntityBranchId EntityBranchId
        {
            // Each get returns a new EntityBranchId built over this row, and the setter fetches
            // one such wrapper and passes the value to its Assign.
            get { return new EntityBranchId(this); }
            set { EntityBranchId.Assign(value); }
        }

        #endregion
    }

    class DBUpdateKodu : DBEnum<YesNo, char>
    {
        public DBUpdateKodu()
        { }

        public DBUpdateKodu(char value)
            : base(value)
        { }

        public DBUpdateKodu(YesNo value)
            : base(value)
        { }

        /// <summary>
        /// Only a conversion from char is defined, so code that wants the YesNo reads EnumValue, as
        /// Updated does.
        /// </summary>
        public static implicit operator DBUpdateKodu(char value)
        {
            return new DBUpdateKodu(value);
        }

        protected override YesNo GetDefaultEnumValue()
        {
            return YesNo.No;
        }

        protected override IEnumerable<char> GetEnumValues()
        {
            // Convert.ToChar(0) is the NUL character, so the two accepted stored values are NUL
            // and 'X'.
            yield return Convert.ToChar(0);
            yield return 'X';
        }
    }
}
