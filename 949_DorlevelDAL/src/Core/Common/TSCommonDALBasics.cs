using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Common
{
    /// <summary>
    /// Entity + Branch basit olarak <c>ENTITY_ID</c> ve <c>BRANCH_ID</c> alanları 
    /// İşletme Şube demektir.
    /// <para/>
    /// Entity + Branch will be provided in the database as 
    /// <c>ENTITY_ID</c> and <c>BRANCH_ID</c> fields
    /// </summary>
    public class EntityBranchId
    {
        /// <summary>
        /// Marker for a value shared across every entity or branch. The CommonOn and MakeCommonOn
        /// members below compare against it and assign it.
        /// </summary>
        private const int COMMON_INT_VALUE = -1;
        /// <summary>
        /// ToString writes with this separator and the string conversion splits on it. The SQL
        /// expression in EntityBranchIdExpressionAttribute also joins with ':'. All three must stay
        /// alike.
        /// </summary>
        private const char VALUE_SEP = ':';

        private TSCommonDALFields.IBranchEntityStdColumns fStdColInterface = null;

        private int fEntityId;
        private int fBranchId;

        /// <summary>
        /// <c>EntityBranchId</c> nesnesinin, 
        /// herhangi bir DB işleminde kullanılmayacak durumdaki constructor'ıdır.
        /// <c>class constructor</c> of EntityBranchId without providing StdDataTable which initializes it.
        /// </summary>
        public EntityBranchId() { }
        /// <summary>
        /// İki parametreli constructor.
        /// <para/>
        /// To be used with DB operations
        /// </summary>
        public EntityBranchId(int entityId, int branchId)
        {
            fEntityId = entityId;
            fBranchId = branchId;
        }
        /// <summary>
        /// <c>EntityBranchId</c> nesnesinin, <c>IBranchEntityStdColumns</c> türü nesnelerin 
        /// içinde yer alan, veri tutan alanlarına erişir.
        /// <para/>
        /// EntityBranchId object to include records of type IBranchEntityStdColumns.<para/>
        /// If the corresponding records in the table exist, while filling the associated DS 
        /// the EntityBranchId will retrieve data directly from the associated record.<para/>
        /// Otherwise, private fields will be accessed instead.
        /// </summary>
        public EntityBranchId(TSCommonDALFields.IBranchEntityStdColumns stdColInterface)
        {
            fStdColInterface = stdColInterface;
        }

        public int EntityId
        {
            // Whenever Assigned() reports a standard-columns record, both reads and writes go to
            // that record. The private fields are used only otherwise.
            get { return fStdColInterface.Assigned() ? fStdColInterface.EntityId : fEntityId; }
            set { if (fStdColInterface.Assigned()) fStdColInterface.EntityId = value; else fEntityId = value; }
        }

        /// <summary>
        /// Copies through the properties. If a record is attached, the values land in that record
        /// rather than in this object's fields.
        /// </summary>
        public void Assign(EntityBranchId source)
        {
            EntityId = source.EntityId;
            BranchId = source.BranchId;
        }

        public int BranchId
        {
            get { return fStdColInterface.Assigned() ? fStdColInterface.BranchId : fBranchId; }
            set { if (fStdColInterface.Assigned()) fStdColInterface.BranchId = value; else fBranchId = value; }
        }


        public bool CommonOnEntity { get { return EntityId.Equals(COMMON_INT_VALUE); } }
        public bool CommonOnBranch { get { return BranchId.Equals(COMMON_INT_VALUE); } }

        public void MakeCommonOnEntity() { EntityId = COMMON_INT_VALUE; }
        public void MakeCommonOnBranch() { BranchId = COMMON_INT_VALUE; }

        public override string ToString()
        {
            // Entity 5 and branch 2 give "5:2". A value shared on both gives "-1:-1".
            return EntityId.ToString() + VALUE_SEP + BranchId.ToString();
        }
        public override int GetHashCode()
        {
            // Hashes the same string Equals compares, so equal objects hash alike. Because the
            // values are settable, an instance used as a dictionary key must not change
            // afterwards.
            return this.ToString().GetHashCode();
        }
        public override bool Equals(Object obj)
        {
            try
            {
                // Compares text forms, so any object whose ToString gives "5:2" counts as equal,
                // the string "5:2" included. A null argument throws NullReferenceException here,
                // which is caught and yields false.
                return this.ToString().Equals(obj.ToString());
            }
            catch
            {
                return false;
            }
        }

        public static implicit operator EntityBranchId(string value)
        {
            // Unset input gives 0:0, not the shared -1 value. "7" gives 7:0 and "7:3" gives 7:3.
            // Parts after the second are ignored, and a non-numeric part makes Convert.ToInt32
            // throw FormatException.
            if (value.NotAssigned()) return new EntityBranchId(0, 0);
            var eb = value.Split(VALUE_SEP);
            if (eb.Length.Equals(1))
                return new EntityBranchId(Convert.ToInt32(eb[0]), 0);
            else
                return new EntityBranchId(Convert.ToInt32(eb[0]), Convert.ToInt32(eb[1]));
        }

        public static bool operator !=(EntityBranchId x, EntityBranchId y)
        {
            return !(x == y);
        }

        public static bool operator ==(EntityBranchId x, EntityBranchId y)
        {
            // Two nulls are equal. A non-null x against a null y reaches Equals and yields false.
            if (ReferenceEquals(x, null)) return ReferenceEquals(y, null);
            return x.Equals(y);
        }
    }

    /// <summary>
    /// <c>EntityBranchId</c> tipi kolon bilgilerinin
    /// veritabanına girerken oluşturulduğu ifadedir.
    /// </summary>
    public class EntityBranchIdExpressionAttribute : DALColumnExpressionAttribute
    {
        /// <summary>
        /// Builds in SQL the same "entity:branch" text that ToString produces, so the column value
        /// can be turned back through the implicit string conversion.
        /// </summary>
        private const string EXPRESSION = "ISLETME_KODU + ':' + SUBE_KODU";

        public EntityBranchIdExpressionAttribute()
            : base(1012, "ISLETME_SUBE_KODU", typeof (string), EXPRESSION)
        {
        }
    }

    /// <summary>
    /// Maps VoucherType to the single-character codes in DBValues. The enum's integer value is the
    /// array index.
    /// </summary>
    public class DBVoucherType : DBEnum<VoucherType, Char>
    {
        public DBVoucherType() { }

        public DBVoucherType(Char value) : base(value) { }

        public DBVoucherType(VoucherType value) : base(value) { }

        public static implicit operator DBVoucherType(Char value)
        {
            return new DBVoucherType(value);
        }

        public static implicit operator DBVoucherType(VoucherType value)
        {
            // VoucherType values must run 0 to 5 in array order. Any other value throws
            // IndexOutOfRangeException.
            return DBValues[(int) value];
        }

        public static explicit operator VoucherType(DBVoucherType value)
        {
            return value.EnumValue;
        }

        protected override VoucherType GetDefaultEnumValue() { return VoucherType.All; }

        /// <summary>
        /// Must list every DBValues entry. Adding a code means extending both this list and the
        /// array.
        /// </summary>
        protected override IEnumerable<Char> GetEnumValues()
        {
            yield return DBValues[0];
            yield return DBValues[1];
            yield return DBValues[2];
            yield return DBValues[3];
            yield return DBValues[4];
            yield return DBValues[5];
        }

        /// <summary>
        /// Position equals the enum's integer value, so entries may only be appended, never
        /// reordered. Index 5 holds '\0' rather than a letter.
        /// </summary>
        private static readonly Char[] DBValues = new[]
            {
                'T', //0
                'E', //1
                'M', // 2
                'A', //3
                'K', //4
                '\0', //5
                
            };
    }
}
