/*
 * Converts between PaymentTypes and the byte codes 0 to 3 held in the customer record's ODEMETIPI
 * column, as used by TblCaSabitDAL.PaymentTypeEnum. Implicit conversions build it from a byte or a
 * PaymentTypes value, and the explicit conversion returns the enum.
 */
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Customer
{
    public class DBPaymentType : DBEnum<PaymentTypes, byte>
    {
        /// <summary>
        /// Likit
        /// </summary>
        private const byte LIQUID = 0;

        /// <summary>
        /// Havale
        /// </summary>
        private const byte REMITTANCE = 1;

        /// <summary>
        /// Çek.
        /// </summary>
        private const byte CHECK = 2;

        /// <summary>
        /// Kredi kartý
        /// </summary>
        private const byte CREDITCARD = 3;

        public DBPaymentType()
        {
        }

        public DBPaymentType(byte value) : base(value)
        {
        }

        public DBPaymentType(PaymentTypes value)
            : base(value)
        {
        }

        public static implicit operator DBPaymentType(byte value)
        {
            return (new DBPaymentType(value));
        }

        public static implicit operator DBPaymentType(PaymentTypes value)
        {
            // Goes through the enum's numeric value, so PaymentTypes members need the same numbers
            // as the byte constants here. Convert.ToByte throws above 255.
            return ((DBPaymentType)System.Convert.ToByte(value));
        }

        public static explicit operator PaymentTypes(DBPaymentType value)
        {
            return value.EnumValue;
        }

        protected override System.Collections.Generic.IEnumerable<byte> GetEnumValues()
        {
            yield return LIQUID;
            yield return REMITTANCE;
            yield return CHECK;
            yield return CREDITCARD;
        }
    }
}
