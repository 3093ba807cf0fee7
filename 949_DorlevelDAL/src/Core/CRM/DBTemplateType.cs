/*
 * Wraps TemplateType for a smallint column. The implicit operator turns Email into 0, Sms into 1
 * and any other member into -1, and the explicit operator reads the enum back through EnumValue.
 */
using System.Collections.Generic;

using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.CRM
{
    public class DBTemplateType : DBEnum<TemplateType, short>
    {
        private const short NONE = -1;
        private const short EMAIL = 0;
        private const short SMS = 1;

        public DBTemplateType()
            : base()
        {
        }

        public DBTemplateType(TemplateType value)
            : base(value)
        {
        }

        public DBTemplateType(short value)
            : base(value)
        {
        }

        public static implicit operator DBTemplateType(short value)
        {
            return new DBTemplateType(value);
        }

        public static implicit operator DBTemplateType(TemplateType value)
        {
            switch (value)
            {
                case TemplateType.Email:
                    return EMAIL;
                case TemplateType.Sms:
                    return SMS;
                default:
                    return NONE;
            }
        }

        public static explicit operator TemplateType(DBTemplateType value)
        {
            return value.EnumValue;
        }

        /// <summary>
        /// This yields only the codes 0 and 1. The -1 from the operator's default branch is not in
        /// this list.
        /// </summary>
        protected override IEnumerable<short> GetEnumValues()
        {
            yield return EMAIL;
            yield return SMS;
        }
    }
}
