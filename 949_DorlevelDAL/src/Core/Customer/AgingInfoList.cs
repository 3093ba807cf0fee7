/*
 * Wraps a list of CustomerAgingInfo for DataContract serialization. The list starts empty, but the
 * setter accepts any value, including null.
 */
using System.Collections.Generic;

using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.Customer
{
    [DataContract]
    public class AgingInfoList
    {
        private List<CustomerAgingInfo> fItems = new List<CustomerAgingInfo>();
        [DataMember]
        public List<CustomerAgingInfo> Items
        {
            get { return this.fItems; }
            set { this.fItems = value; }
        }
    }
}
