using System;
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// ComplaintTracingTypes Enum.
    /// </summary>
    public class DBComplaintTracingType : DBEnum<ComplaintTracingType, short>
    {
        /// <summary>
        /// None ComplaintTracingType is 0.
        /// </summary>
        private const short NONE = 0;

        /// <summary>
        /// Stock Code ComplaintTracingType is 1.
        /// </summary>
        private const short STOK_KOD = 1;

        /// <summary>
        /// Code 1 ComplaintTracingType is 2.
        /// </summary>
        private const short KOD1 = 2;

        /// <summary>
        /// Code 2 ComplaintTracingType is 3.
        /// </summary>
        private const short KOD2 = 3;

        /// <summary>
        /// Code 3 ComplaintTracingType is 4.
        /// </summary>
        private const short KOD3 = 4;

        /// <summary>
        /// Code 4 ComplaintTracingType is 5.
        /// </summary>
        private const short KOD4 = 5;


        /// <summary>
        /// Code 5 ComplaintTracingType is 6.
        /// </summary>
        private const short KOD5 = 6;


        /// <summary>
        /// Group Code ComplaintTracingType is 7.
        /// </summary>
        private const short GRUP_KOD = 7;

        /// <summary>Create new instance of the DBComplaintTracingType class.
        /// </summary>
        public DBComplaintTracingType()
            : base() { }

        /// <summary>Create new instance of the DBComplaintTracingType class with ComplaintTracingType short value.
        /// </summary>
        /// <param name="value">ComplaintTracingType short value</param>
        public DBComplaintTracingType(short value) : base(value) { }

        /// <summary>Create new instance of the DBComplaintTracingType class with specified ComplaintTracingType object value.
        /// </summary>
        /// <param name="value">ComplaintTracingType value</param>
        public DBComplaintTracingType(ComplaintTracingType value)
            : base(value) { }

        /// <summary>Converts short value to DBComplaintTracingType.
        /// </summary>
        /// <param name="value">Database enumeration short value</param>
        /// <returns>Converted ComplaintTracingType value</returns>
        public static implicit operator DBComplaintTracingType(short value)
        {
            // Wraps the stored short as it is. Only 0 to 7 are listed as valid codes below.
            return new DBComplaintTracingType(value);
        }

        /// <summary>Converts ComplaintTracingType value to DBComplaintTracingType.
        /// </summary>
        /// <param name="value">ComplaintTracingType value</param>
        /// <returns>Converted DBComplaintTracingType value</returns>
        public static implicit operator DBComplaintTracingType(ComplaintTracingType value)
        {
            // StokKod is stored as 1, Kod1 to Kod5 as 2 to 6 (Kod n is n + 1), and GrupKod as 7.
            // Example: Kod3 is stored as 4.
            switch (value)
            {
                case ComplaintTracingType.GrupKod: return GRUP_KOD;
                case ComplaintTracingType.Kod1: return KOD1;
                case ComplaintTracingType.Kod2: return KOD2;
                case ComplaintTracingType.Kod3: return KOD3;
                case ComplaintTracingType.Kod4: return KOD4;
                case ComplaintTracingType.Kod5: return KOD5;
                case ComplaintTracingType.StokKod: return STOK_KOD;
                // Any value not listed, None included, is stored as 0.
                default: return NONE;
            }
        }

        /// <summary>Converts DBComplaintTracingType to ComplaintTracingType.
        /// </summary>
        /// <param name="value">DBComplaintTracingType value to be converted</param>
        /// <returns>ComplaintTracingType value in object form</returns>
        public static explicit operator ComplaintTracingType(DBComplaintTracingType value)
        {
            // Reads EnumValue from the base, so a null argument throws NullReferenceException.
            return value.EnumValue;
        }

        /// <summary>ComplaintTracingType collection of the valid values.
        /// </summary>
        /// <returns>Collection of the ComplaintTracingType values</returns>
        protected override IEnumerable<short> GetEnumValues()
        {
            // The valid codes are 0 to 7 in ascending order. A new tracing type needs a constant
            // here and a case in the switch above.
            yield return NONE;
            yield return STOK_KOD;
            yield return KOD1;
            yield return KOD2;
            yield return KOD3;
            yield return KOD4;
            yield return KOD5;
            yield return GRUP_KOD;
        }
    }
}
