using Dorlevel.Data;
using Dorlevel.Resource.Common;
using Dorlevel.Core.Database;
using System.Runtime.Serialization;
namespace Dorlevel.Data
{
    /// <summary>
    /// NFD class
    /// </summary>
    [DataContract]
    public sealed class NFD
    {
        /// <summary>
        /// Legacy
        /// </summary>
        [DataMember]
        public bool IsLegacy;
        /// <summary>
        /// Control enable
        /// </summary>
        [DataMember]
        public bool IsCtrlEnabled;
        /// <summary>
        /// Control visible
        /// </summary>
        [DataMember]
        public bool IsCtrlVisible;
        /// <summary>
        /// Control ID
        /// </summary>
        [DataMember]
        public string ControlId;
    }
}
