/*
 * Converts between WeekDays and the byte stored in a customer's payment-days column, with implicit
 * conversions into this type and an explicit one back to the enum. The constants are powers of
 * two, one bit per day, so one stored byte can combine days: 1 + 16 = 17 means Monday and Friday.
 * GetEnumValues hands the base DBEnum only these single-day values. TblCaSabitDAL.PaymentDaysEnum
 * does its own bit decoding of the same byte.
 */
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Customer
{
    public class DBPaymentDay : DBEnum<WeekDays, byte>
    {
        /// <summary>
        /// boþ
        /// </summary>
        private const byte NONE = 0;
        /// <summary>
        /// Pazartesi
        /// </summary>
        private const byte MONDAY = 1;
        /// <summary>
        /// Salý
        /// </summary>
        private const byte TUESDAY = 2;
        /// <summary>
        /// Çarþamba
        /// </summary>
        private const byte WEDNESDAY = 4;
        /// <summary>
        /// Perþembe
        /// </summary>
        private const byte THURSDAY = 8;
        /// <summary>
        /// Cuma
        /// </summary>
        private const byte FRIDAY = 16;
        /// <summary>
        /// Cumartesi
        /// </summary>
        private const byte SATURDAY = 32;
        /// <summary>
        /// Pazar
        /// </summary>
        private const byte SUNDAY = 64;

        public DBPaymentDay()
        {
        }

        public DBPaymentDay(byte value) : base(value)
        {
        }

        public DBPaymentDay(WeekDays value) : base(value)
        {
        }

        public static implicit operator DBPaymentDay(byte value)
        {
            return (new DBPaymentDay(value));
        }

        public static implicit operator DBPaymentDay(WeekDays value)
        {
            // Convert.ToByte takes the enum's numeric value and throws OverflowException above
            // 255; the cast then goes through the byte conversion above.
            return ((DBPaymentDay)System.Convert.ToByte(value));
        }

        public static explicit operator WeekDays(DBPaymentDay value)
        {
            return value.EnumValue;
        }

        protected override System.Collections.Generic.IEnumerable<byte> GetEnumValues()
        {
            yield return NONE;
            yield return MONDAY;
            yield return TUESDAY;
            yield return WEDNESDAY;
            yield return THURSDAY;
            yield return FRIDAY;
            yield return SATURDAY;
            yield return SUNDAY;
        }
    }
}
