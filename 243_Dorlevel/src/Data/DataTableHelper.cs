/*
 * Holds a single check that tells whether a type-name string belongs to a fixed set of numeric CLR
 * types.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Data;
using Dorlevel.Resource.Common;
using Dorlevel.Core.Database;

namespace Dorlevel.Data
{
    public static class DataTableHelper
    {
        public static bool IsNumeric(string dataTypeString)
        {
            // The list is built from typeof(...).ToString(), so it holds full names in the
            // "System.Int32" form, and the argument has to be written the same way to match.
            return RCCoreLib.isInList(dataTypeString,
                new object[] { typeof(Int32).ToString(),
                                typeof(Double).ToString(),
                                typeof(Int16).ToString(),
                                typeof(Int64).ToString(),
                                typeof(Byte).ToString(),
                                typeof(Decimal).ToString(),
                                typeof(Single).ToString() });
        }

       

    }
}
