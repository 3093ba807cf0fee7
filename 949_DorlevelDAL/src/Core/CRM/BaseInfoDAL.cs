/*
 * Carries CRM lead and opportunity screen inputs in the keyed value store inherited from
 * NECOInputData. The base class holds a sub-user string array and a flag that hides group records,
 * and IDOfLeadInfo adds an integer candidate total.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Transactions;

using Dorlevel.Database.DAL;
using Dorlevel.DAL;
using Dorlevel.DAL.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;


namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// ID of Lead and Opportunity Info, CampaingList, ActSrc
    /// </summary>

    public class IDOfLeadOppActBaseInfo : NECOInputData
    {
        /// <summary>
        /// The getter and setter share the key "CRMSubUsers", so a value set here is read back only
        /// while both strings stay identical.
        /// </summary>
        public String[] CRMSubUsers
        {
            get { return (base.GetValue<String[]>("CRMSubUsers")); }
            set { base.SetValue<String[]>("CRMSubUsers", value); }
        }

        public bool HideGroupRecords
        {
            get { return (base.GetValue<Boolean>("HideGroupRecords")); }
            set { base.SetValue<Boolean>("HideGroupRecords", value); }
        }
    }

    //CRM Aday
    public class IDOfLeadInfo : IDOfLeadOppActBaseInfo
    {
        public int TotalCandidate
        {
            get { return base.GetValue<Int32>("TotalCandidate"); }
            set { base.SetValue<Int32>("TotalCandidate", value); }
        }
    }
}
