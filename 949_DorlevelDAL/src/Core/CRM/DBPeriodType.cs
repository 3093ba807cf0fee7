using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Converts between MonitoringPeriodType and the char stored in the database: 'Q' for a period,
    /// 'A' for a month, 'H' for a week and 'Y' for a year.
    /// </summary>
    public class DBPeriodType : DBEnum<MonitoringPeriodType, char>
    {
        private const char PERIOD_CHAR = 'Q';
        private const char MONTH_CHAR = 'A';
        private const char WEEK_CHAR = 'H';
        private const char YEAR_CHAR = 'Y';

        public DBPeriodType()
            : base()
        { }
        public DBPeriodType(char value)
            : base(value)
        { }
        public DBPeriodType(MonitoringPeriodType value)
            : base(value)
        { }
        public static implicit operator DBPeriodType(char value)
        {
            return new DBPeriodType(value);
        }
        /// <summary>
        /// A value not matched by the switch falls back to 'Q', so it is stored the same as Period.
        /// </summary>
        public static implicit operator DBPeriodType(MonitoringPeriodType value)
        {
            switch (value)
            {
                case MonitoringPeriodType.Period: return PERIOD_CHAR;
                case MonitoringPeriodType.Month: return MONTH_CHAR;
                case MonitoringPeriodType.Week: return WEEK_CHAR;
                case MonitoringPeriodType.Year: return YEAR_CHAR;
            }
            return PERIOD_CHAR;
        }
        public static explicit operator MonitoringPeriodType(DBPeriodType value)
        {
            return value.EnumValue;
        }
        /// <summary>
        /// Must list every char the switch can return, in the enum's order (the mapping is positional).
        /// </summary>
        protected override System.Collections.Generic.IEnumerable<char> GetEnumValues()
        {
            yield return WEEK_CHAR;
            yield return MONTH_CHAR;
            yield return PERIOD_CHAR;
            yield return YEAR_CHAR;
        }
    }
}
