/*
 * Runs the three MRP operations on a COM business object. Each method creates a COM wrapper and a
 * bridge object built from the current logon detail, makes a single call, and disposes both in
 * reverse order.
 */
using System;
using MRPXBLL;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.MRP;
using Dorlevel.Database;
using Dorlevel.Exceptions;
using Dorlevel.Forerunner;
using Dorlevel.WCF;

namespace Dorlevel.BLL.Core.MRP
{
    /// <summary>
    /// A new instance is created for each stage and disposed when that stage ends.
    /// </summary>
    public class MRPBLL : NECO.DRAVEVIA
    {
        public void RunMRP(IDOfMaterialRequirementPlanning MRPParameters)
        {
            using (RCCOMObject<MRPXBusinessClass> mrpXBL = new RCCOMObject<MRPXBusinessClass>())
            {
                using (FrBridgeGlobal fb = new FrBridgeGlobal(true, null, LogonDetail.currentLogonDetail))
                {
                    mrpXBL.COMObj.RunMRP(fb, MRPParameters);
                }
            }
        }

        public void PrepareDocumentsforAllTemplates()
        {
            using (RCCOMObject<MRPXBusinessClass> mrpXBL = new RCCOMObject<MRPXBusinessClass>())
            {
                using (FrBridgeGlobal fb = new FrBridgeGlobal(true, null, LogonDetail.currentLogonDetail))
                {
                    mrpXBL.COMObj.DoBalancingForAllTemplates(fb);
                }
            }
        }

        public void GenerateRequirementPlan(IDOfRequirementPlanGeneration PlanGenerationParameters)
        {
            // FormerOrders is recomputed here, replacing whatever the caller set. It is true only
            // when ProductType is OrderBalancedProducts and DateBeforeStart has been given a value
            // other than DateTime.MinValue.
            PlanGenerationParameters.FormerOrders = PlanGenerationParameters.ProductType == ProductType.OrderBalancedProducts && PlanGenerationParameters.DateBeforeStart != DateTime.MinValue ? true : false;

            using (RCCOMObject<MRPXBusinessClass> mrpXBL = new RCCOMObject<MRPXBusinessClass>())
            {
                using (FrBridgeGlobal fb = new FrBridgeGlobal(true, null, LogonDetail.currentLogonDetail))
                {
                    mrpXBL.COMObj.GenerateRequirementPlan(fb, PlanGenerationParameters);
                }
            }
        }
    }
}
