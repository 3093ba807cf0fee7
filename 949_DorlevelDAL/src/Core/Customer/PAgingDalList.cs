/*
 * Wraps a list of PAgingDAL for DataContract serialization. The list starts empty, and assigning
 * null through the setter leaves Items null.
 */
using System.Collections.Generic;

using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.Customer
{
    [DataContract]
    public class PAgingDalList
    {
        private List<PAgingDAL> fItems = new List<PAgingDAL>();
        [DataMember]
        public List<PAgingDAL> Items
        {
            get { return this.fItems; }
            set { this.fItems = value; }
        }
    }
}
