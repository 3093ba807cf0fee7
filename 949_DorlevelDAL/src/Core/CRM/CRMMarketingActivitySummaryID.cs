/*
 * Holds summary figures for leads and opportunities as key-value input data. Counts are int and
 * amounts are double, and each amount has an FX-prefixed twin. Every property reads and writes the
 * base store under a key spelled like its own name, so a rename must keep the key string in step
 * or previously stored values stop matching. Nothing here computes or checks a figure, and the
 * Total members are stored like the rest rather than summed from the other buckets.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.CRM
{
   [Serializable]
    [RCDescAttribute(0, "Summarizing Activity Record Data")]
    public class CRMMarketingActivitySummaryID : NECOInputData
    {
       #region Properties
        /// <summary>
        /// Lead counts come in four buckets, Open, Lost, Qualified and Total, and whatever fills
        /// this object sets each one separately.
        /// </summary>
        public int OpenLeadCount
        {
            get { return this.GetValue<int>("OpenLeadCount"); }
            set { this.SetValue<int>("OpenLeadCount", value); }
        }
        public int LostLeadCount
        {
            get { return this.GetValue<int>("LostLeadCount"); }
            set { this.SetValue<int>("LostLeadCount", value); }
        }
        public int QualifiedLeadCount
        {
            get { return this.GetValue<int>("QualifiedLeadCount"); }
            set { this.SetValue<int>("QualifiedLeadCount", value); }
        }
        /// <summary>
        /// Not derived: setting OpenLeadCount to 3, LostLeadCount to 2 and QualifiedLeadCount to 1
        /// leaves this at its own stored value, not 6, until a caller sets it.
        /// </summary>
        public int TotalLeadCount
        {
            get { return this.GetValue<int>("TotalLeadCount"); }
            set { this.SetValue<int>("TotalLeadCount", value); }
        }
        /// <summary>
        /// Lead amounts use the same four buckets as the lead counts, each under its own key, so
        /// the total amount need not equal the sum of Open, Lost and Qualified.
        /// </summary>
        public double OpenLeadAmount
        {
            get { return this.GetValue<double>("OpenLeadAmount"); }
            set { this.SetValue<double>("OpenLeadAmount", value); }
        }
        public double LostLeadAmount
        {
            get { return this.GetValue<double>("LostLeadAmount"); }
            set { this.SetValue<double>("LostLeadAmount", value); }
        }
        public double QualifiedLeadAmount
        {
            get { return this.GetValue<double>("QualifiedLeadAmount"); }
            set { this.SetValue<double>("QualifiedLeadAmount", value); }
        }
        public double TotalLeadAmount
        {
            get { return this.GetValue<double>("TotalLeadAmount"); }
            set { this.SetValue<double>("TotalLeadAmount", value); }
        }
        /// <summary>
        /// The FX members repeat the four lead amounts under separate keys, and nothing here
        /// relates an FX amount to its plain twin by any rate.
        /// </summary>
        public double FXOpenLeadAmount
        {
            get { return this.GetValue<double>("FXOpenLeadAmount"); }
            set { this.SetValue<double>("FXOpenLeadAmount", value); }
        }
        public double FXLostLeadAmount
        {
            get { return this.GetValue<double>("FXLostLeadAmount"); }
            set { this.SetValue<double>("FXLostLeadAmount", value); }
        }
        public double FXQualifiedLeadAmount
        {
            get { return this.GetValue<double>("FXQualifiedLeadAmount"); }
            set { this.SetValue<double>("FXQualifiedLeadAmount", value); }
        }
        public double FXTotalLeadAmount
        {
            get { return this.GetValue<double>("FXTotalLeadAmount"); }
            set { this.SetValue<double>("FXTotalLeadAmount", value); }
        }
        /// <summary>
        /// Opportunity buckets differ from lead buckets: Open, Sold, Lost and Total, with no
        /// Qualified.
        /// </summary>
        public int OpenOpportunityCount
        {
            get { return this.GetValue<int>("OpenOpportunityCount"); }
            set { this.SetValue<int>("OpenOpportunityCount", value); }
        }
        public int SoldOpportunityCount
        {
            get { return this.GetValue<int>("SoldOpportunityCount"); }
            set { this.SetValue<int>("SoldOpportunityCount", value); }
        }
        public int LostOpportunityCount
        {
            get { return this.GetValue<int>("LostOpportunityCount"); }
            set { this.SetValue<int>("LostOpportunityCount", value); }
        }
        public int TotalOpportunityCount
        {
            get { return this.GetValue<int>("TotalOpportunityCount"); }
            set { this.SetValue<int>("TotalOpportunityCount", value); }
        }
        /// <summary>
        /// Opportunity amounts mirror the opportunity counts bucket for bucket, each under its own
        /// key.
        /// </summary>
        public double OpenOpportunityAmount
        {
            get { return this.GetValue<double>("OpenOpportunityAmount"); }
            set { this.SetValue<double>("OpenOpportunityAmount", value); }
        }
        public double SoldOpportunityAmount
        {
            get { return this.GetValue<double>("SoldOpportunityAmount"); }
            set { this.SetValue<double>("SoldOpportunityAmount", value); }
        }
        public double LostOpportunityAmount
        {
            get { return this.GetValue<double>("LostOpportunityAmount"); }
            set { this.SetValue<double>("LostOpportunityAmount", value); }
        }
        public double TotalOpportunityAmount
        {
            get { return this.GetValue<double>("TotalOpportunityAmount"); }
            set { this.SetValue<double>("TotalOpportunityAmount", value); }
        }
        /// <summary>
        /// The FX opportunity amounts repeat the four opportunity amounts, and as with leads,
        /// nothing here converts between the two.
        /// </summary>
        public double FXOpenOpportunityAmount
        {
            get { return this.GetValue<double>("FXOpenOpportunityAmount"); }
            set { this.SetValue<double>("FXOpenOpportunityAmount", value); }
        }
        public double FXSoldOpportunityAmount
        {
            get { return this.GetValue<double>("FXSoldOpportunityAmount"); }
            set { this.SetValue<double>("FXSoldOpportunityAmount", value); }
        }
        public double FXLostOpportunityAmount
        {
            get { return this.GetValue<double>("FXLostOpportunityAmount"); }
            set { this.SetValue<double>("FXLostOpportunityAmount", value); }
        }
        public double FXTotalOpportunityAmount
        {
            get { return this.GetValue<double>("FXTotalOpportunityAmount"); }
            set { this.SetValue<double>("FXTotalOpportunityAmount", value); }
        }
       #endregion
    }
}
