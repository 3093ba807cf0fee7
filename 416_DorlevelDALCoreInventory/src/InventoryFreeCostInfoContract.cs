/*
 * Carries the same twenty inventory values as InventoryFreeCostInfo as a plain data contract for
 * DataContractSerializer, with each exposed property backed by a private field. Only the
 * properties marked [DataMember] go on the wire, under their property names, so renaming a
 * property changes the serialized element name for every peer reading it. No member is computed
 * from another. Balances, differences and unit price are stored exactly as the caller sets them,
 * and the class keeps no rule tying them together.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.Inventory
{
    /// <summary>
    /// No DataMember here has an Order value, so DataContractSerializer writes the members
    /// alphabetically by name, not in the order they are declared below.
    /// </summary>
    [DataContract]
    public class InventoryFreeCostInfoContract
    {
        /// <summary>
        /// The backing fields start at their type defaults: null for the three strings and 0 for
        /// every Double, until a setter or deserialization assigns them.
        /// </summary>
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

        private Double fOpeningQuantity;
        [DataMember]
        public Double OpeningQuantity
        {
            get { return fOpeningQuantity; }
            set { fOpeningQuantity = value; }
        }

        private Double fOpeningAmount;
        [DataMember]
        public Double OpeningAmount
        {
            get { return fOpeningAmount; }
            set { fOpeningAmount = value; }
        }

        private Double fReceivedQuantity;
        [DataMember]
        public Double ReceivedQuantity
        {
            get { return fReceivedQuantity; }
            set { fReceivedQuantity = value; }
        }

        private Double fReceivedAmount;
        [DataMember]
        public Double ReceivedAmount
        {
            get { return fReceivedAmount; }
            set { fReceivedAmount = value; }
        }

        private Double fIssuedQuantity;
        [DataMember]
        public Double IssuedQuantity
        {
            get { return fIssuedQuantity; }
            set { fIssuedQuantity = value; }
        }

        private Double fIssuedAmount;
        [DataMember]
        public Double IssuedAmount
        {
            get { return fIssuedAmount; }
            set { fIssuedAmount = value; }
        }

        /// <summary>
        /// DiffQuantity is stored on its own. Nothing here derives it from the opening, received,
        /// issued or balance quantities, so it can disagree with them unless the caller sets it
        /// consistently.
        /// </summary>
        private Double fDiffQuantity;
        [DataMember]
        public Double DiffQuantity
        {
            get { return fDiffQuantity; }
            set { fDiffQuantity = value; }
        }

        private Double fBalanceQuantity;
        [DataMember]
        public Double BalanceQuantity
        {
            get { return fBalanceQuantity; }
            set { fBalanceQuantity = value; }
        }

        private Double fBalanceAmount;
        [DataMember]
        public Double BalanceAmount
        {
            get { return fBalanceAmount; }
            set { fBalanceAmount = value; }
        }

        private Double fUnitPrice;
        [DataMember]
        public Double UnitPrice
        {
            get { return fUnitPrice; }
            set { fUnitPrice = value; }
        }

        /// <summary>
        /// ReceivedDay, IssuedDay and OnHandDay are Double, as in InventoryFreeCostInfo, so values
        /// move between the two classes without conversion.
        /// </summary>
        private Double fReceivedDay;
        [DataMember]
        public Double ReceivedDay
        {
            get { return fReceivedDay; }
            set { fReceivedDay = value; }
        }

        private Double fIssuedDay;
        [DataMember]
        public Double IssuedDay
        {
            get { return fIssuedDay; }
            set { fIssuedDay = value; }
        }

        private Double fOnHandDay;
        [DataMember]
        public Double OnHandDay
        {
            get { return fOnHandDay; }
            set { fOnHandDay = value; }
        }

        private Double fActualAmount;
        [DataMember]
        public Double ActualAmount
        {
            get { return fActualAmount; }
            set { fActualAmount = value; }
        }

        /// <summary>
        /// The four returned-goods members are kept apart from the received and issued totals. The
        /// class does not net them against those figures.
        /// </summary>
        private Double fReturnedReceivedQuantity;
        [DataMember]
        public Double ReturnedReceivedQuantity
        {
            get { return fReturnedReceivedQuantity; }
            set { fReturnedReceivedQuantity = value; }
        }

        private Double fReturnedReceivedAmount;
        [DataMember]
        public Double ReturnedReceivedAmount
        {
            get { return fReturnedReceivedAmount; }
            set { fReturnedReceivedAmount = value; }
        }

        private Double fReturnedIssuedQuantity;
        [DataMember]
        public Double ReturnedIssuedQuantity
        {
            get { return fReturnedIssuedQuantity; }
            set { fReturnedIssuedQuantity = value; }
        }

        private Double fReturnedIssuedAmount;
        [DataMember]
        public Double ReturnedIssuedAmount
        {
            get { return fReturnedIssuedAmount; }
            set { fReturnedIssuedAmount = value; }
        }

    }
}
