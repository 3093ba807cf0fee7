/*
 * Defines small serializable carriers. InfoStruct pairs an untyped ID with a display name.
 * ModuleInfo, ProgInfo and TabInfo form an inheritance chain in which each level adds one integer
 * and passes the rest to its parent's constructor, so a TabInfo carries package, module, program
 * and tab order.
 */
using System;
using System.Runtime.Serialization;
using Dorlevel.Core;

namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// used for both(key-value) generic return info in case of combotext item ksy-value pair.
    /// </summary>
    [DataContract]
    public struct InfoStruct
    {
        [DataMember]
        public object ID;
        [DataMember]
        public string Name;

        public InfoStruct(object id, string name)
        {
            ID = id;
            Name = name;
        }

        /// <summary>
        /// Returns -1 when RCCoreLib.Assigned reports ID as unassigned. Otherwise Convert.ToInt32
        /// converts it, which throws if the value cannot be converted, for example a non-numeric
        /// string such as "abc".
        /// </summary>
        public int IDToInt
        {
            get
            {
                if (RCCoreLib.Assigned(ID))
                    return Convert.ToInt32(ID);
                else
                    return -1;
            }
        }
    }
}

namespace Dorlevel.DAL.Common
{
    using System;
    using System.Runtime.Serialization;

    [DataContract, Serializable]
    public class ModuleInfo
    {
        [DataMember]
        public int PackageID;
        [DataMember]
        public int ModuleID;
        public ModuleInfo(int pID, int mID)
        {
            PackageID = pID;
            ModuleID = mID;
        }
    }

    [DataContract]
    public class ProgInfo : ModuleInfo
    {
        [DataMember]
        public int ProgID;
        public ProgInfo(int pID, int mID, int prgID) : base(pID, mID) { ProgID = prgID; }
    }

    [DataContract]
    public class TabInfo : ProgInfo
    {
        [DataMember]
        public int TabOrder;
        public TabInfo(int pID, int mID, int prgID, int tabOrder) : base(pID, mID, prgID) { TabOrder = tabOrder; }
    }
}
