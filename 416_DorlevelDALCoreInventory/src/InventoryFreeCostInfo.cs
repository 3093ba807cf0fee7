/*
 * Holds one inventory row of quantities, amounts, unit price and day counts in the keyed value
 * store inherited from NECOSerializableData, not in fields of its own. Each property reads and
 * writes through base.GetValue<T> and base.SetValue<T> with a string key spelled the same as the
 * property, so the store knows the key, not the property name. It carries the same twenty names
 * and types as InventoryFreeCostInfoContract, three strings and seventeen Doubles, so code moving
 * values between the two can pair them by name.
 */
using System;
using Dorlevel.Database.DAL;
using System.Runtime.InteropServices;

namespace Dorlevel.DAL.Core.Inventory
{
    /// <summary>
    /// GuidAttribute sets the type's COM identity. Changing the value gives the class a new
    /// identity for anything that looks it up by this Guid.
    /// </summary>
    [Guid("720D6C82-8686-4377-ADBD-78ACE5003C97")]
    public class InventoryFreeCostInfo : NECOSerializableData
    {
        public string InventoryCode
        {
            // The getter and setter must pass the identical key literal. A typo in one would read
            // or write a different store entry than the other, and nothing here checks it. What
            // the base returns for a key that was never set is decided by NECOSerializableData,
            // not here.
            get { return base.GetValue<string>("InventoryCode"); }
            set { base.SetValue<string>("InventoryCode", value); }
        }

        public string InventoryName
        {
            get { return base.GetValue<string>("InventoryName"); }
            set { base.SetValue<string>("InventoryName", value); }
        }

        public string InventoryUnit
        {
            get { return base.GetValue<string>("InventoryUnit"); }
            set { base.SetValue<string>("InventoryUnit", value); }
        }

        /// <summary>
        /// Quantities and amounts are Double, so sums of fractional values can carry binary
        /// rounding. Compare them with a tolerance rather than with exact equality.
        /// </summary>
        public Double OpeningQuantity
        {
            get { return base.GetValue<Double>("OpeningQuantity"); }
            set { base.SetValue<Double>("OpeningQuantity", value); }
        }

        public Double OpeningAmount
        {
            get { return base.GetValue<Double>("OpeningAmount"); }
            set { base.SetValue<Double>("OpeningAmount", value); }
        }

        public Double ReceivedQuantity
        {
            get { return base.GetValue<Double>("ReceivedQuantity"); }
            set { base.SetValue<Double>("ReceivedQuantity", value); }
        }

        public Double ReceivedAmount
        {
            get { return base.GetValue<Double>("ReceivedAmount"); }
            set { base.SetValue<Double>("ReceivedAmount", value); }
        }

        public Double IssuedQuantity
        {
            get { return base.GetValue<Double>("IssuedQuantity"); }
            set { base.SetValue<Double>("IssuedQuantity", value); }
        }

        public Double IssuedAmount
        {
            get { return base.GetValue<Double>("IssuedAmount"); }
            set { base.SetValue<Double>("IssuedAmount", value); }
        }

        public Double DiffQuantity
        {
            get { return base.GetValue<Double>("DiffQuantity"); }
            set { base.SetValue<Double>("DiffQuantity", value); }
        }

        public Double BalanceQuantity
        {
            get { return base.GetValue<Double>("BalanceQuantity"); }
            set { base.SetValue<Double>("BalanceQuantity", value); }
        }

        public Double BalanceAmount
        {
            get { return base.GetValue<Double>("BalanceAmount"); }
            set { base.SetValue<Double>("BalanceAmount", value); }
        }

        public Double UnitPrice
        {
            get { return base.GetValue<Double>("UnitPrice"); }
            set { base.SetValue<Double>("UnitPrice", value); }
        }

        /// <summary>
        /// The day counts are Double here, while InventoryInfoDALContract.Day is Int32, so copying
        /// from here into that member needs an explicit conversion.
        /// </summary>
        public Double ReceivedDay
        {
            get { return base.GetValue<Double>("ReceivedDay"); }
            set { base.SetValue<Double>("ReceivedDay", value); }
        }

        public Double IssuedDay
        {
            get { return base.GetValue<Double>("IssuedDay"); }
            set { base.SetValue<Double>("IssuedDay", value); }
        }

        public Double OnHandDay
        {
            get { return base.GetValue<Double>("OnHandDay"); }
            set { base.SetValue<Double>("OnHandDay", value); }
        }

        public Double ActualAmount
        {
            get { return base.GetValue<Double>("ActualAmount"); }
            set { base.SetValue<Double>("ActualAmount", value); }
        }

        public Double ReturnedReceivedQuantity
        {
            get { return base.GetValue<Double>("ReturnedReceivedQuantity"); }
            set { base.SetValue<Double>("ReturnedReceivedQuantity", value); }
        }

        public Double ReturnedReceivedAmount
        {
            get { return base.GetValue<Double>("ReturnedReceivedAmount"); }
            set { base.SetValue<Double>("ReturnedReceivedAmount", value); }
        }

        public Double ReturnedIssuedQuantity
        {
            get { return base.GetValue<Double>("ReturnedIssuedQuantity"); }
            set { base.SetValue<Double>("ReturnedIssuedQuantity", value); }
        }

        public Double ReturnedIssuedAmount
        {
            get { return base.GetValue<Double>("ReturnedIssuedAmount"); }
            set { base.SetValue<Double>("ReturnedIssuedAmount", value); }
        }

    }
}
