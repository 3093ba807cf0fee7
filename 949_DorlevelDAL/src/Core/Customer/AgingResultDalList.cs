/*
 * Wraps a list of ResultAgingDAL for DataContract serialization. The list starts empty, but the
 * setter accepts any value, including null.
 */
using System.Collections.Generic;

using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.Customer
{
    [DataContract]
    public class AgingResultDalList
    {
        private List<ResultAgingDAL> fItems = new List<ResultAgingDAL>();
        [DataMember]
        public List<ResultAgingDAL> Items
        {
            get { return this.fItems; }
            set { this.fItems = value; }
        }
    }
}
