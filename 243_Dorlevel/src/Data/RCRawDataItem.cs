using System;
using System.Runtime.Serialization;

namespace Dorlevel.Data
{
    /// <summary>
    /// One node of the program tree (site map): its package, module and program ids, its place in
    /// the tree and the DM of its parameter page. A value type, so a copy can be changed freely.
    /// </summary>
    [Serializable]
    [DataContract]
    public struct RCRawDataItem
    {
        /// <summary>
        /// Package, module and program identity of the node, with names and sort orders. A field
        /// without [DataMember] is left out of the data contract, so every new field needs the
        /// attribute to travel.
        /// </summary>
        [Serializable]
        [DataContract]
        public struct RCGlobalData
        {
            [DataMember]
            public int PackageId;
            [DataMember]
            public string PackageName;
            [DataMember]
            public int ProcessId;
            [DataMember]
            public int ModuleId;
            [DataMember]
            public string ModuleName;
            [DataMember]
            public int ModuleOrder;
            [DataMember]
            public int ProgramId;
            [DataMember]
            public string ProgramName;
            [DataMember]
            public int ProgramOrder;
            [DataMember]
            public int ModLangModuleId;
            [DataMember]
            public int ModLangResourceId;
            [DataMember]
            public int ProgLangModuleId;
            [DataMember]
            public int ProgLangResourceId;
            [DataMember]
            public bool ProgVisibleForNetlite;
        }

        /// <summary>
        /// Id and ParentId give the node its place in the tree.
        /// </summary>
        [Serializable]
        [DataContract]
        public struct RCSiteMapData
        {
            [DataMember]
            public int Id;
            [DataMember]
            public int ParentId;
            [DataMember]
            public string TypeName;
            [DataMember]
            public int MenuGroup;
            [DataMember]
            public string Title;
            [DataMember]
            public string Url;
            [DataMember]
            public string Description;
        }

        [Serializable]
        [DataContract]
        public struct RCParamData
        {
            [DataMember]
            public string DMName;
        }

        /// <summary>
        /// The nested parts are structs too, so copying an RCRawDataItem copies all three; string
        /// fields still point at the same immutable strings.
        /// </summary>
        [DataMember]
        public RCGlobalData GlobalData;
        [DataMember]
        public RCSiteMapData SiteMapData;
        [DataMember]
        public RCParamData ParamData;
    }
}
