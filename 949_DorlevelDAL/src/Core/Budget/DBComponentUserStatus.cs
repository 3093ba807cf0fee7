/*
 * Wraps the component user status enum as a stored byte, listing 0 and 1 as its values and
 * PendingApproval as its default.
 */
using Dorlevel.DAL.Common;
using System.Collections.Generic;

namespace Dorlevel.DAL.Core.Budget
{
    public class DBComponentUserStatus : DBEnum<ComponentUserStatus, byte>
    {
        public DBComponentUserStatus()
        {
        }

        public DBComponentUserStatus(byte value)
          : base(value)
        {
        }

        public DBComponentUserStatus(ComponentUserStatus value)
          : base(value)
        {
        }

        /// <summary>
        /// Only the byte-to-wrapper conversion is implicit. Enum values go through the constructor,
        /// as TblButceBilesenRolTraDAL does in its status setter.
        /// </summary>
        public static implicit operator DBComponentUserStatus(byte value)
        {
            return new DBComponentUserStatus(value);
        }
        
        public static explicit operator ComponentUserStatus(
          DBComponentUserStatus value)
        {
            return value.EnumValue;

        }

        protected override ComponentUserStatus GetDefaultEnumValue()
        {
            return ComponentUserStatus.PendingApproval;
        }

        /// <summary>
        /// Values 0 and 1 are the full byte set this type reports to its base class.
        /// </summary>
        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return 0;
            yield return 1;
        }


    }
}
