/*
 * Groups one inventory item's header values with its movement list and an extra block of values
 * for DataContractSerializer. InventoryInfoList holds InventoryInfoDALContract rows through
 * InventoryInfoListContract. InventoryOthers holds one InventoryOthersDALContract through
 * InventoryOthersContract, so a full object is three levels deep.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.Inventory
{
    [DataContract]
    public class InventoryLIFOFIFOInfoContract
    {
        [DataMember]
        public InventoryInfoListContract InventoryInfoList
        {
            get { return fInventoryInfoList; }
            set { fInventoryInfoList = value; }
        }
        /// <summary>
        /// Building the object with new yields empty nested objects rather than null.
        /// DataContractSerializer does not run field initializers, so after deserialization these
        /// stay null when the payload omits the member.
        /// </summary>
        private InventoryInfoListContract fInventoryInfoList = new InventoryInfoListContract();

        private string fInventoryCode;
        [DataMember]
        public string InventoryCode
        {
            get { return fInventoryCode; }
            set { fInventoryCode = value; }
        }

        private string fInventoryName;
        [DataMember]
        public string InventoryName
        {
            get { return fInventoryName; }
            set { fInventoryName = value; }
        }

        private string fInventoryUnit;
        [DataMember]
        public string InventoryUnit
        {
            get { return fInventoryUnit; }
            set { fInventoryUnit = value; }
        }

        private Double fCostingAmount;
        [DataMember]
        public Double CostingAmount
        {
            get { return fCostingAmount; }
            set { fCostingAmount = value; }
        }

        private Double fBalance;
        [DataMember]
        public Double Balance
        {
            get { return fBalance; }
            set { fBalance = value; }
        }

        /// <summary>
        /// Day is Double here but Int32 on each movement row.
        /// </summary>
        private Double fDay;
        [DataMember]
        public Double Day
        {
            get { return fDay; }
            set { fDay = value; }
        }

        [DataMember]
        public InventoryOthersContract InventoryOthers
        {
            get { return fInventoryOthers; }
            set { fInventoryOthers = value; }
        }
        private InventoryOthersContract fInventoryOthers = new InventoryOthersContract();
        
    }
}
