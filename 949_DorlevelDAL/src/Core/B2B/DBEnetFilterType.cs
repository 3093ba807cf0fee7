/*
 * Wraps the filter type enum so it is stored as a single byte: InventoryFilter as 0 and
 * CustomerFilter as 1. Conversions run from raw bytes, from the enum, and back to the enum, and
 * any enum value outside the two cases is stored as 0.
 */
using Dorlevel.DAL.Common;
using System;
using System.Collections.Generic;

namespace Dorlevel.DAL.Core.B2B
{
    [Serializable]
    public class DBEnetFilterType : DBEnum<EnetFilterType, byte>
    {
        /// <summary>
        /// These are the byte values for the two cases. The switch and GetEnumValues repeat 0 and 1
        /// as literals, so change all of them together.
        /// </summary>
        private const byte INVENTORY_BYTE = 0;
        private const byte CUSTOMER_BYTE = 1;

        public DBEnetFilterType()
        {
        }

        public DBEnetFilterType(byte value)
          : base(value)
        {
        }

        public DBEnetFilterType(EnetFilterType value)
          : base(value)
        {
        }

        public static implicit operator DBEnetFilterType(byte value)
        {
            return new DBEnetFilterType(value);
        }

        public static implicit operator DBEnetFilterType(EnetFilterType value)
        {
            switch (value)
            {
                case EnetFilterType.InventoryFilter:
                    return (DBEnetFilterType)0;
                case EnetFilterType.CustomerFilter:
                    return (DBEnetFilterType)1;
                default:
                    return (DBEnetFilterType)0;
            }
        }

        public static explicit operator EnetFilterType(DBEnetFilterType value)
        {
            return value.EnumValue;
        }

        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return 0;
            yield return 1;
        }
    }
}
