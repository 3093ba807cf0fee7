/*
 * Maps EMailSendingOptions to the byte stored in a column. GetEnumValues gives 0 and 1, paired by
 * position with the enum members, so the enum needs exactly two members or the DBEnum constructor
 * throws. The implicit byte conversion lets record classes cast a raw byte directly.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Workplace
{
    [Serializable()]
    public class DBEMailSendingOptions : DBEnum<EMailSendingOptions,byte>
    {
        /// <summary>
        /// Konstraktır byte
        /// </summary>
        /// <param name="value"></param>
        public DBEMailSendingOptions(byte value)
            : base(value)
        { }

        /// <summary>
        /// Konstraktır
        /// </summary>
        /// <param name="value"></param>
        public DBEMailSendingOptions(EMailSendingOptions value)
            : base(value)
        { }

        /// <summary>
        /// Runs only the base count check and sets neither value.
        /// </summary>
        public DBEMailSendingOptions()
        { }

        public static implicit operator DBEMailSendingOptions(byte value)
        {
            return new DBEMailSendingOptions(value);
        }

        /// <summary>
        /// The first member maps to 0 and the second to 1. A byte such as 5 yields the first member
        /// as EnumValue, while ObjectValue keeps 5.
        /// </summary>
        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return 0;
            yield return 1;
        }
    }
}
