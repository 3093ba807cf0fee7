/*
 * Converts between the PackageType enum and the byte kept in the database. The DBEnum base does
 * the conversion, and this class supplies the default enum value and the candidate byte values,
 * and also allows a byte to be converted implicitly.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Packages;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Customization
{
    /// <summary>
    /// Maps the byte value stored in the PAKETNO column to a PackageType.
    /// </summary>
    public class DBPackageType : DBEnum<PackageType, Byte>
    {
        public DBPackageType()
        {
        }

        public DBPackageType(Byte value) : base(value)
        {
        }

        public DBPackageType(PackageType value) : base(value)
        {
        }

        public static implicit operator DBPackageType(Byte value)
        {
            return new DBPackageType(value);
        }

        /// <summary>
        /// default(PackageType) is the enum's zero value.
        /// </summary>
        protected override PackageType GetDefaultEnumValue()
        {
            return default(PackageType);
        }

        /// <summary>
        /// Yields the ten byte values 0 through 9 inclusive, one at a time; any stored byte outside
        /// that range is not among the candidates.
        /// </summary>
        protected override IEnumerable<Byte> GetEnumValues()
        {
            for (Byte value = 0; value <= 9; value++)
                yield return value;
        }
    }
}
