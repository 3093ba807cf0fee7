/*
 * Wraps one InventoryOthersDALContract in a Value member, which is created empty when the wrapper
 * is built with new.
 */
using System.Runtime.Serialization;
namespace Dorlevel.DAL.Core.Inventory
{
    [DataContract]
    public class InventoryOthersContract
    {
        [DataMember]
        public InventoryOthersDALContract Value { get { return fValue; } set { fValue = value; } }
        private InventoryOthersDALContract fValue = new InventoryOthersDALContract();
    }
}
