/*
 * Stores a ComponentRoleOperation as one byte. It offers byte-to-object and object-to-enum
 * conversions but no implicit conversion from the enum itself.
 */
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Budget
{
    public class DBComponentRoleOperation : DBEnum<ComponentRoleOperation, byte>
    {
        #region Constructors

        public DBComponentRoleOperation() { }
        public DBComponentRoleOperation(byte value) : base(value) { }
        public DBComponentRoleOperation(ComponentRoleOperation value) : base(value) { }

        #endregion

        #region Conversion Operators

        public static implicit operator DBComponentRoleOperation(byte value)
        {
            return new DBComponentRoleOperation(value);
        }

        public static explicit operator ComponentRoleOperation(DBComponentRoleOperation value)
        {
            return value.EnumValue;            
        }

        #endregion

        #region Overriden Members

        /// <summary>
        /// This override gives the base DBEnum None as its default enum value.
        /// </summary>
        protected override ComponentRoleOperation GetDefaultEnumValue()
        {
            return ComponentRoleOperation.None;            
        }

        /// <summary>
        /// The accepted stored codes are just 0, 1 and 2, written as literals rather than named
        /// constants.
        /// </summary>
        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return 0;
            yield return 1;
            yield return 2;
        }


        #endregion
    }
}
