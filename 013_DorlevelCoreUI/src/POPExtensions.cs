/*
 * Builds and recognises the bracketed keys under which NECOPOPS stores fields by database column.
 * It also finds a field descriptor in a sequence by column name or key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.Core.UI
{
    public static class POPExtensions
    {
        private const char ColPfx = '[';
        private const char ColSfx = ']';

        internal static bool IsColumnKey(string key)
        {
            // True only when the key both starts with '[' and ends with ']'.
            return key.StartsWith(ColPfx.ToString()) && key.EndsWith(ColSfx.ToString());
        }
        internal static string BuildColumnKey(string columnName)
        {
            // Normalises with or without brackets: "CUST" and "[CUST]" both give "[CUST]".
            // TrimStart and TrimEnd remove repeated brackets too.
            return ColPfx + columnName.TrimStart(ColPfx)
                              .TrimEnd(ColSfx) + ColSfx;
        }

        public static NECOPOP POPfromColName(this IEnumerable<NECOPOP> pops, string columnName)
        {
            if (RCCoreLib.NotAssigned(pops))
            {
                return null;
            }

            // Exact case-sensitive match. Returns the first match in sequence order, or null when
            // the sequence is null or has no match.
            IEnumerable<NECOPOP> localFilteredPops = pops.Where(popitem => popitem.ColumnName == columnName);
            if (localFilteredPops.ToList<NECOPOP>().Count == 0)
            {
                return null;
            }

            return localFilteredPops.ToList()[0];
        }

        public static NECOPOP POPfromKeyName(this IEnumerable<NECOPOP> pops, string keyName)
        {
            if (RCCoreLib.NotAssigned(pops))
            {
                return null;
            }

            IEnumerable<NECOPOP> localFilteredPops = pops.Where(popitem => popitem.POPKey == keyName);
            if (localFilteredPops.ToList<NECOPOP>().Count == 0)
            {
                return null;
            }

            return localFilteredPops.ToList()[0];
        }
    }
}
