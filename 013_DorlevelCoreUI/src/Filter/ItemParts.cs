/*
 * Serializable data for a filter tree: a GroupPart holds an operation value and an ordered list of
 * child ItemParts, and children may be conditions or further groups, so groups nest.
 */
using System;
using System.Collections.Generic;

namespace Dorlevel.Core.UI.Filter
{
    [Serializable]
    public abstract class ItemPart
    {
        public string UniqueId;
        /// <summary>
        /// NonSerialized, so it comes back false after binary deserialization; UniqueId is the only
        /// field of this base that survives a round trip.
        /// </summary>
        [NonSerialized]
        public bool MakeFocus;
    }

    [Serializable]
    public sealed class ConditionPart : ItemPart
    {
        public   string FieldName;
        public   string FieldValue1;
        public   string FieldValue2;
        public   string FieldValueUIType;

        public   string OpType;
    }

    [Serializable]
    public sealed class GroupPart : ItemPart
    {
        private List<ItemPart> fParts;

        public string OperationValue;

        public GroupPart()
            : base()
        {
            // Created in the constructor; Parts returns this same list, so callers add and remove
            // children on it directly.
            fParts = new List<ItemPart>();
        }

        public List<ItemPart> Parts
        {
            get { return fParts; }
        }
    }  
}
