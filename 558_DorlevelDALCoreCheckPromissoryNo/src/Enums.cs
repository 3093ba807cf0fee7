using System;
using System.Collections.Generic;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Module No Nec DB type
    /// </summary>
    public class DBModuleType : DBEnum<ModuleType, short>
    {
        /// <summary>
        /// DbModuleType Constructor
        /// </summary>
        /// <param name="value">short value</param>
        public DBModuleType(short value)
            : base(value)
        {
        }

        /// <summary>
        /// DbModuleType Constructor
        /// </summary>
        /// <param name="value">ModuleType value</param>
        public DBModuleType(ModuleType value)
            : base(value)
        {
        }

        /// <summary>
        /// DbModuleType Constructor
        /// </summary>
        public DBModuleType()
            : base()
        {
        }

        /// <summary>
        /// DbModuleType Impilicit operator
        /// </summary>
        /// <param name="value">short value</param>
        /// <returns>DBModuleType</returns>
        public static implicit operator DBModuleType(short value)
        {
            return new DBModuleType(value);
        }

        /// <summary>
        /// DbModuleType Impilicit operator
        /// </summary>
        /// <param name="value">ModuleType value</param>
        /// <returns>DBModuleType</returns>
        public static implicit operator DBModuleType(ModuleType value)
        {
            // Goes through the short conversion above. Convert.ToInt16 throws OverflowException if
            // the enum's numeric value does not fit in a short.
            return (DBModuleType)Convert.ToInt16(value);
        }

        /// <summary>
        /// DbModuleType Explicit operator
        /// </summary>
        /// <param name="value">ModuleType value</param>
        /// <returns>ModuleType</returns>
        public static explicit operator ModuleType(DBModuleType value)
        {
            return value.EnumValue;
        }

        /// <summary>
        /// Get enum values
        /// </summary>
        /// <returns>Enum values</returns>
        protected override IEnumerable<short> GetEnumValues()
        {
            // The four module values this type lists. A ModuleType member that can be stored in
            // MODULNO but is missing here is not among them.
            yield return (short)ModuleType.CustomerCheck;
            yield return (short)ModuleType.CustomerPNote;
            yield return (short)ModuleType.CompanyCheck;
            yield return (short)ModuleType.CompanyPNote; 
        }
    }

    /// <summary>
    /// SlipType Nec DB type
    /// </summary>
    public class DBSlipType : DBEnum<SlipType, char>
    {
        /// <summary>
        /// DbSlipType Constructor
        /// </summary>
        /// <param name="value">char value</param>
        public DBSlipType(char value)
            : base(value)
        {
        }

        /// <summary>
        /// DbSlipType Constructor
        /// </summary>
        /// <param name="value">SlipType value</param>
        public DBSlipType(SlipType value)
            : base(value)
        {
        }

        /// <summary>
        /// DbSlipType Constructor
        /// </summary>
        public DBSlipType()
            : base()
        {
        }
        
        /// <summary>
        /// DbSlipType Impilicit operator
        /// </summary>
        /// <param name="value">char value</param>
        /// <returns>DBSlipType</returns>
        public static implicit operator DBSlipType(char value)
        {
            // Wraps a raw stored character without converting it.
            return new DBSlipType(value);
        }
        /// <summary>
        /// DbSlipType Impilicit operator
        /// </summary>
        /// <param name="value">SlipType value</param>
        /// <returns>DBSlipType</returns>
        public static implicit operator DBSlipType(SlipType value)
        {
            // Convert.ToChar takes the enum's numeric value as a character code, so a member equal
            // to 65 becomes 'A'.
            return (DBSlipType)Convert.ToChar(value);
        }

        /// <summary>
        /// DbSlipType Explicit operator
        /// </summary>
        /// <param name="value">DBSlipType value</param>
        /// <returns>SlipType</returns>
        public static explicit operator SlipType(DBSlipType value)
        {
            return value.EnumValue;
        }

        /// <summary>
        /// Get enum values
        /// </summary>
        /// <returns>Enum values</returns>
        protected override IEnumerable<char> GetEnumValues()
        {
            // Only two slip types are listed; any other BORDROTIP character is outside this list.
            yield return (char)SlipType.Received;
            yield return (char)SlipType.Issued;
        }
    }
}
