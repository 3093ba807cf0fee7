/*
 * Serializable data contract for one tab: its package type, module and program ids, order, caption
 * resource, tab type, source, POP type, and the POP keys it uses, a list that starts empty rather
 * than null.
 */
using Dorlevel.Core;
using Dorlevel.Packages;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Common
{
    [DataContract]
    public class TabFullInfo
    {
        [DataMember]
        public PackageType PackageType;
        [DataMember]
        public int ModID;
        [DataMember]
        public int ProgID;
        [DataMember]
        public int TabOrder;
        [DataMember]
        public CaptionResource CaptionResource;
        [DataMember]
        public RCParamTabType TabType;
        [DataMember]
        public string Source;
        [DataMember]
        public string POPsType;
        [DataMember]
        public List<string> UsedPOPKeyList = new List<string>();
    }
}
