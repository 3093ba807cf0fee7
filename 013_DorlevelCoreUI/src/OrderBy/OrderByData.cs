/*
 * Serializable sort direction and a single sort entry; the entry's focus and list-edge flags are
 * NonSerialized and come back false after binary deserialization.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.Core.UI.OrderBy
{
    [Serializable]
    public enum OrderDirection
    {
        Asc,
        Desc
    }

    [Serializable]
    public sealed class OrderPart
    {
        public string UniqueId;
        [NonSerialized]
        public bool MakeFocus;
        [NonSerialized]
        public bool BeginOfList;
        [NonSerialized]
        public bool EndOfList;

        public string FieldName;
        /// <summary>
        /// The direction is kept as a string, not as the OrderDirection enum.
        /// </summary>
        public string OrderDirection;
    }
}
