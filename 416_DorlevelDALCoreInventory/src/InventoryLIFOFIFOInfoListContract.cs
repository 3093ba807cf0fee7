/*
 * Wraps a list of InventoryLIFOFIFOInfoContract objects as a single data contract whose Items
 * member serializes the whole collection.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.Inventory
{
    [DataContract]
    public class InventoryLIFOFIFOInfoListContract
    {
        [DataMember]
        public List<InventoryLIFOFIFOInfoContract> Items
        {
            get { return fItems; }
            set { fItems = value; }
        }
        private List<InventoryLIFOFIFOInfoContract> fItems = new List<InventoryLIFOFIFOInfoContract>();
    }
}
