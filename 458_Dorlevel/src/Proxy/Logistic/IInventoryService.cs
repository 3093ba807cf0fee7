/*
 * Declares the inventory WCF contract, exposed as InventoryService, whose single operation saves
 * an InventoryItem and returns a bool; InventoryItem is a data-contract struct carrying a code and
 * a name.
 */
using System.ServiceModel;
using Dorlevel.Database;


namespace Dorlevel.Proxy.Logistic
{
    [System.Runtime.Serialization.DataContract()]
    public struct InventoryItem
    {
        [System.Runtime.Serialization.DataMember()]
        public string Code;
        [System.Runtime.Serialization.DataMember()]
        public string Name;
    }

    [ServiceContract(Namespace = Dorlevel.Core.RCConstants.RC_SERVICE_NAMESPACE, Name = "InventoryService")]
    public interface IInventory
    {

        [OperationContract()]
        bool SaveInventory(LogonDetail logonDetail, InventoryItem inventoryItem);

    }
}
