// Stand-in for MRPXBLL, the COM type library of the Win32 MRP business core, which no registry
// serves: only the members this project calls, written from its callers. The planning engine
// (requirement plans, material requirement runs, document balancing) is not rebuilt here; every
// run it is asked for refuses, so a scheduled MRP job ends as failed and says why.
using System;
using Dorlevel.DAL.Core.MRP;
using RCFRBridge;

namespace MRPXBLL
{
    public class MRPXBusinessClass
    {
        private static Exception CoreMissing(string operation)
        {
            return new NotSupportedException(operation + " needs the Win32 MRP business core, which is not installed.");
        }

        public void RunMRP(IRCGlobal bridge, IDOfMaterialRequirementPlanning parameters)
        {
            throw CoreMissing("Material requirement planning");
        }

        public void DoBalancingForAllTemplates(IRCGlobal bridge)
        {
            throw CoreMissing("Document preparation for all templates");
        }

        public void GenerateRequirementPlan(IRCGlobal bridge, IDOfRequirementPlanGeneration parameters)
        {
            throw CoreMissing("Requirement plan generation");
        }
    }
}
