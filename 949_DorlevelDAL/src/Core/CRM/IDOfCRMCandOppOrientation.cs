using System;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Orientation input of a candidate or opportunity: the shared orientation fields and the CRM
    /// user code of the new owner (CRMCandidateOrientationPOPS' "CandOppNewOwner").
    /// </summary>
    [Serializable]
    public class IDOfCRMCandOppOrientation : IDOfCRMLeadOppOrientation
    {
        public string CandOppNewOwner
        {
            get { return GetValue<string>("CandOppNewOwner"); }
            set { SetValue<string>("CandOppNewOwner", value); }
        }
    }
}
