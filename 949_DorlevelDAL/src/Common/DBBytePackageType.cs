using System.Collections.Generic;
using Dorlevel.Packages;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// Maps each PackageType to the byte code stored in the database. The codes are persisted, so
    /// renumbering a constant changes how existing rows are read.
    /// </summary>
    public class DBBytePackageType : DBEnum<PackageType, byte>
    {
        const byte NONE_BYTE = 0;
        const byte TEMELSET_BYTE = 1;
        const byte DEMIRBAS_BYTE = 2;
        const byte PERSONEL_BYTE = 3;
        const byte ISLETME_BYTE = 4;
        const byte NDI_BYTE = 5;
        const byte DORLEVEL_CUSTOM_BYTE = 6;
        const byte PARTNER_CUSTOM_BYTE = 7;
        const byte COMPANY_CUSTOM_BYTE = 8;
        const byte COMMON_BYTE = 9;

        public DBBytePackageType()
            : base()
        {

        }

        public DBBytePackageType(byte value)
            : base(value)
        {

        }

        public DBBytePackageType(PackageType value)
            : base(value)
        {

        }

        public static implicit operator DBBytePackageType(byte value)
        {
            return new DBBytePackageType(value);
        }

        /// <summary>
        /// Each case returns a byte, which then passes through the byte conversion above. Any
        /// PackageType not listed becomes 0 (NONE_BYTE) instead of failing.
        /// </summary>
        public static implicit operator DBBytePackageType(PackageType value)
        {
            switch (value)
            {
                case PackageType.TEMELSET:
                    return TEMELSET_BYTE;
                case PackageType.Demirbas:
                    return DEMIRBAS_BYTE;
                case PackageType.Personel:
                    return PERSONEL_BYTE;
                case PackageType.Isletme:
                    return ISLETME_BYTE;
                case PackageType.NDI:
                    return NDI_BYTE;
                case PackageType.ptDorlevelCustom:
                    return DORLEVEL_CUSTOM_BYTE;
                default:
                    return NONE_BYTE;
            }
        }

        public static explicit operator PackageType(DBBytePackageType value)
        {
            return value.EnumValue;
        }


        /// <summary>
        /// One code per PackageType member, in the enum's value order (DBEnum pairs them by
        /// position). Members without a code of their own get NONE_BYTE, as in the switch; the
        /// partner, company and common codes (7 to 9) have no member and read back as NONE.
        /// </summary>
        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return NONE_BYTE;             // NONE
            yield return TEMELSET_BYTE;         // TEMELSET
            yield return NONE_BYTE;             // RECONS
            yield return NONE_BYTE;             // Test
            yield return NONE_BYTE;             // Base
            yield return NONE_BYTE;             // Elektro
            yield return DEMIRBAS_BYTE;         // Demirbas
            yield return PERSONEL_BYTE;         // Personel
            yield return ISLETME_BYTE;          // Isletme
            yield return NONE_BYTE;             // Efes
            yield return DORLEVEL_CUSTOM_BYTE;  // ptDorlevelCustom
            yield return NDI_BYTE;              // NDI
        }
    }

}
