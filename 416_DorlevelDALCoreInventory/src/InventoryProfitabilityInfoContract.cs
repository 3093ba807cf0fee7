/*
 * Holds one item's sales and profitability figures for DataContractSerializer. These are
 * identifying strings, gross, returned and actual sales as amounts and quantities, a discount,
 * cost of goods sold, profit and two percentages. Every value is stored as set, with nothing
 * computed inside the class, so whoever fills it decides how profit and the percentages relate to
 * the sales and cost members. InventoryProfitabilityInfoListContract carries a list of these.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.Inventory
{
    [DataContract]
    public class InventoryProfitabilityInfoContract
    {
        /// <summary>
        /// The three string members default to null and every Double defaults to 0 until set.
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

        private Double fGrossSalesAmount;
        [DataMember]
        public Double GrossSalesAmount
        {
            get { return fGrossSalesAmount; }
            set { fGrossSalesAmount = value; }
        }

        private Double fGrossSalesQuantity;
        [DataMember]
        public Double GrossSalesQuantity
        {
            get { return fGrossSalesQuantity; }
            set { fGrossSalesQuantity = value; }
        }

        /// <summary>
        /// Discount is a separate member, and this class does not reduce NetSalesAmount by it.
        /// </summary>
        private Double fDiscount;
        [DataMember]
        public Double Discount
        {
            get { return fDiscount; }
            set { fDiscount = value; }
        }

        private Double fNetSalesAmount;
        [DataMember]
        public Double NetSalesAmount
        {
            get { return fNetSalesAmount; }
            set { fNetSalesAmount = value; }
        }

        private Double fSalesReturnAmount;
        [DataMember]
        public Double SalesReturnAmount
        {
            get { return fSalesReturnAmount; }
            set { fSalesReturnAmount = value; }
        }

        private Double fSalesReturnQuantity;
        [DataMember]
        public Double SalesReturnQuantity
        {
            get { return fSalesReturnQuantity; }
            set { fSalesReturnQuantity = value; }
        }

        /// <summary>
        /// SalesActualAmount and SalesActualQuantity are stored independently of gross sales and
        /// returns, so keeping them consistent with those members is up to the caller.
        /// </summary>
        private Double fSalesActualAmount;
        [DataMember]
        public Double SalesActualAmount
        {
            get { return fSalesActualAmount; }
            set { fSalesActualAmount = value; }
        }

        private Double fSalesActualQuantity;
        [DataMember]
        public Double SalesActualQuantity
        {
            get { return fSalesActualQuantity; }
            set { fSalesActualQuantity = value; }
        }

        private Double fCostOfGoodsSold;
        [DataMember]
        public Double CostOfGoodsSold
        {
            get { return fCostOfGoodsSold; }
            set { fCostOfGoodsSold = value; }
        }

        private Double fProfit;
        [DataMember]
        public Double Profit
        {
            get { return fProfit; }
            set { fProfit = value; }
        }

        /// <summary>
        /// Neither percentage is computed here, and the class does not settle whether they hold
        /// fractions or values scaled by 100. Check the producer before formatting them.
        /// </summary>
        private Double fProfitPercent;
        [DataMember]
        public Double ProfitPercent
        {
            get { return fProfitPercent; }
            set { fProfitPercent = value; }
        }

        /// <summary>
        /// ProfitCostPercent is kept beside ProfitPercent as a separate value, and setting one
        /// leaves the other unchanged.
        /// </summary>
        private Double fProfitCostPercent;
        [DataMember]
        public Double ProfitCostPercent
        {
            get { return fProfitCostPercent; }
            set { fProfitCostPercent = value; }
        }
    }
}
