using Dorlevel.DAL.Common;
using System;
using System.Collections.Generic;

namespace Dorlevel.DAL.Core.Accounting
{
    public class DBProjectType : DBEnum<ProjectType, Char>
    {
        public DBProjectType(Char value)
            : base(value)
        {
        }

        public DBProjectType(ProjectType value)
            : base(value)
        {
        }

        public DBProjectType()
        {
        }

        public static implicit operator DBProjectType(Char value)
        {
            return new DBProjectType(value);
        }

        /// <summary>
        /// 'A' and 'M' follow ProjectType's order, ptLedger then ptSubsidiary. This class has only a Char
        /// conversion, with none to or from ProjectType.
        /// </summary>
        protected override IEnumerable<char> GetEnumValues()
        {
            yield return 'A';
            yield return 'M';
        }
    }
}
