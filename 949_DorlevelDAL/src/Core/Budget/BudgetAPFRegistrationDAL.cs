/*
 * Carries one budget component's quantity, price and amount for a term, each paired with its own
 * provider info. Every property reads and writes a keyed entry through GetValue and SetValue on
 * NECOSerializableData, not a table column.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Budget
{
    [Serializable]
    public class BudgetAPFRegistrationDAL : NECOSerializableData
    {
        public int ComponentId { get { return this.GetValue<int>("ComponentId"); } set { this.SetValue<int>("ComponentId", value); } }
        public string ComponentName { get { return this.GetValue<string>("ComponentName"); } set { this.SetValue<string>("ComponentName", value); } }

        public int TermId { get { return this.GetValue<int>("TermId"); } set { this.SetValue<int>("TermId", value); } }

        public double QuantityTermValue { get { return this.GetValue<double>("QuantityTermValue"); } set { this.SetValue<double>("QuantityTermValue", value); } }
        /// <summary>
        /// Each provider info sits under its own key beside its value. Nothing links the two, so
        /// setting one leaves the other unchanged.
        /// </summary>
        public IProviderInfo QuantityProviderInfo { get { return base.GetValue<IProviderInfo>("QuantityProviderInfo"); } set { base.SetValue<IProviderInfo>("QuantityProviderInfo", value); } }


        public double PriceTermValue { get { return this.GetValue<double>("PriceTermValue"); } set { this.SetValue<double>("PriceTermValue", value); } }
        public IProviderInfo PriceProviderInfo { get { return base.GetValue<IProviderInfo>("PriceProviderInfo"); } set { base.SetValue<IProviderInfo>("PriceProviderInfo", value); } }


        /// <summary>
        /// Stored under the key TermValue, not AmountTermValue, so any code that reads or writes
        /// that entry by its string key sees this property.
        /// </summary>
        public double AmountTermValue { get { return this.GetValue<double>("TermValue"); } set { this.SetValue<double>("TermValue", value); } }
        public IProviderInfo AmountProviderInfo { get { return base.GetValue<IProviderInfo>("AmountProviderInfo"); } set { base.SetValue<IProviderInfo>("AmountProviderInfo", value); } }
    
    }
}
