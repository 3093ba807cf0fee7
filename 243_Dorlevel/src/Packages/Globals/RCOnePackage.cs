using System;
using System.Runtime.Serialization;

namespace Dorlevel.Packages.Globals
{
    /// <summary>
    /// Package and database information of one package of an application, as registered in
    /// RCAppGlobal and copied into the session globals.
    /// </summary>
    [Serializable]
    [DataContract]
    public struct RCOnePackage
    {
        [DataMember]
        public InternalPackType PackType;
        [DataMember]
        public InternalDBType DBType;
    }
}
