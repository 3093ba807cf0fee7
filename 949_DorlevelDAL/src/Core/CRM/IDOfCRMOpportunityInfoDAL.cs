/*
 * Identifies one opportunity for input by its code and its owner's int id, each kept under a
 * string key in the base input data.
 */
using Dorlevel.Database.DAL;
using System;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    public class IDOfCRMOpportunityInfoDAL : NECOInputData
    {
        public String OpportunityCode
        {
            get { return GetValue<String>("OpportunityCode"); }
            set { SetValue<String>("OpportunityCode", value); }
        }

        public int OpportunityOwner
        {
            get { return GetValue<int>("OpportunityOwner"); }
            set { SetValue<int>("OpportunityOwner", value); }
        }
    }
}
