using System;
using System.Data;
using System.Runtime.Serialization;

namespace Dorlevel.Packages.Globals
{
    /// <summary>
    /// What the data center sends a client to build its session globals: the package information
    /// and the FSDP data set of the logon.
    /// </summary>
    [Serializable]
    [DataContract]
    public class GlobalRawData
    {
        [DataMember]
        public RCOnePackage OnePackageInformation;
        [DataMember]
        public DataSet FSDP;
    }
}
