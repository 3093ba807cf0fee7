using System;
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>Database Support Request Status Enum.</summary>
    public class DBComplaintStatus : DBEnum<ComplaintStatus, char>
    {
        /// <summary>Open support request in the database as a char.</summary> 
        private const char OPEN_TRK_CHAR = 'A';
        /// <summary>Closed support request in the database as a char.</summary> 
        private const char CLOSED_TRK_CHAR = 'K';
        /// <summary>All support requests in the database as a char.</summary> 
        private const char ALL_TRK_CHAR = ' ';

        /// <summary> the new instance of the &lt;see cref="DBComplaintStatus"/&gt; class.
        /// </summary>
        public DBComplaintStatus()
            : base()
        { }

        /// <summary> the new instance of the &lt;see cref="DBComplaintStatus"/&gt; class with the specified char value.
        /// </summary>
        /// <param name="value">Enum char value.</param>
        public DBComplaintStatus(char value)
            : base(value)
        { }

        /// <summary> the new instance of the &lt;see cref="DBComplaintStatus"/&gt; class with the specified object value.
        /// </summary>
        /// <param name="value">Enum value.</param>
        public DBComplaintStatus(ComplaintStatus value)
            : base(value)
        { }

        /// <summary>Converts char to DBComplaintStatus value.
        /// </summary>
        /// <param name="value">Database enumeration char value.</param>
        public static implicit operator DBComplaintStatus(char value)
        { return new DBComplaintStatus(value); }

        /// <summary>Converts ComplaintStatus to DBComplaintStatus value.
        /// </summary>
        /// <param name="value">enumeration value.</param>
        public static implicit operator DBComplaintStatus(ComplaintStatus value)
        {
            // Open is stored as 'A' and Closed as 'K'. Any other status becomes the space
            // character, the code this class names for all support requests.
            switch (value)
            {
                case ComplaintStatus.Open: return OPEN_TRK_CHAR;
                case ComplaintStatus.Closed: return CLOSED_TRK_CHAR;
                default: return ALL_TRK_CHAR;
            }
        }

        /// <summary>Converts database enumeration value to ComplaintStatus.
        /// </summary>
        /// <param name="value">Database enumeration value.</param>
        public static explicit operator ComplaintStatus(DBComplaintStatus value)
        { return value.EnumValue; }

        /// <summary>Belge durum de&#287;eri geçerli de&#287;erlerinin toplulu&#287;u.
        /// </summary>
        /// <returns>Belge durum de&#287;erleri toplulu&#287;u.</returns>
        protected override IEnumerable<char> GetEnumValues()
        {
            // The space is yielded alongside 'A' and 'K', so ' ' is one of the valid stored codes
            // and not only a filter value.
            yield return OPEN_TRK_CHAR;
            yield return CLOSED_TRK_CHAR;
            yield return ALL_TRK_CHAR;
        }
    }
}
