/*
 * Holds entity and branch selection state as named values in the NECOSerializableData store. Each
 * property reads and writes through GetValue and SetValue, keyed by a string equal to the
 * property's own name. EntityBranchInfo nests one BranchInfo and one EntityInfo under their own
 * keys, so both can be set or read as one object.
 */
using System.Collections;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Common
{
    public class EntityInfo : NECOSerializableData
    {
        /// <summary>
        /// A non-generic Hashtable, so its keys and values are untyped and callers must cast what
        /// they read.
        /// </summary>
        public Hashtable EntityTable
        {
            get
            {
                // The getter's key must match the setter's "EntityTable" exactly, or reads miss
                // the stored value.
                return GetValue<Hashtable>("EntityTable");
            }
            set
            {
                SetValue<Hashtable>("EntityTable", value);
            }
        }

        /// <summary>
        /// Kept separately from EntityTable, so setting one does not update the other.
        /// </summary>
        public int CurrentEntityId
        {
            get
            {
                return GetValue<int>("CurrentEntityId");
            }
            set
            {
                SetValue<int>("CurrentEntityId", value);
            }
        }

        public bool IsHolding
        {
            get
            {
                return GetValue<bool>("IsHolding");
            }
            set
            {
                SetValue<bool>("IsHolding", value);
            }
        }
    }

    public class BranchInfo : NECOSerializableData
    {
        /// <summary>
        /// Mirrors EntityTable with its own "BranchTable" key.
        /// </summary>
        public Hashtable BranchTable
        {
            get
            {
                return GetValue<Hashtable>("BranchTable");
            }
            set
            {
                SetValue<Hashtable>("BranchTable", value);
            }
        }

        public int CurrentBranchId
        {
            get
            {
                return GetValue<int>("CurrentBranchId");
            }
            set
            {
                SetValue<int>("CurrentBranchId", value);
            }
        }

        /// <summary>
        /// Kept under "IsHeadQuarter", the branch-side counterpart of IsHolding.
        /// </summary>
        public bool IsHeadQuarter
        {
            get
            {
                return GetValue<bool>("IsHeadQuarter");
            }
            set
            {
                SetValue<bool>("IsHeadQuarter", value);
            }
        }
    }

    /// <summary>
    /// Groups one BranchInfo and one EntityInfo so that a single object carries both selections.
    /// </summary>
    public class EntityBranchInfo : NECOSerializableData
    {
        /// <summary>
        /// BranchInfo
        /// </summary>  
        public BranchInfo BranchInfo
        {
            get
            {
                // Stored and read as a whole BranchInfo object under "BranchInfo".
                return GetValue<BranchInfo>("BranchInfo");
            }
            set
            {
                SetValue<BranchInfo>("BranchInfo", value);
            }
        }

        /// <summary>
        /// EntityInfo
        /// </summary>  
        public EntityInfo EntityInfo
        {
            get
            {
                return GetValue<EntityInfo>("EntityInfo");
            }
            set
            {
                SetValue<EntityInfo>("EntityInfo", value);
            }
        }
    }
}
