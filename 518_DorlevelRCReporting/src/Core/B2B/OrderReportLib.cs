/*
 * Chooses which view the B2B order report uses, from the custom parameter SIPARISRAPOR in group
 * B2B. A configured, assigned value becomes the view with Private set to true. A missing or
 * unassigned value falls back to the SIPAMAS view, with Private left false.
 */
namespace Dorlevel.RCReporting.Core.B2B
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.Forerunner;

    class OrderReportMasterData
    {
        public string ViewName;
        public bool Private;
    }

    internal static class OrderReportLib
    {
        public static OrderReportMasterData MasterData
        {
            get
            {
                // Each read of MasterData opens and disposes its own bridge, and the property
                // keeps no copy of the result.
                using (FrBridgeGlobal frBridle = new FrBridgeGlobal())
                {
                    if(!frBridle.RCBasisClass.CustomParams.FindGrpVal("B2B", "SIPARISRAPOR")) return NewOrderMasterData();

                    String sipRap = frBridle.RCBasisClass.CustomParams.get_GrpStrValue("B2B", "SIPARISRAPOR");
                    
                    if(RCCoreLib.Assigned(sipRap))
                    {
                        return new OrderReportMasterData() {ViewName = sipRap, Private = true};
                    }
                    else
                    {
                        return NewOrderMasterData();
                    }
                }
            }
        }

        private static OrderReportMasterData NewOrderMasterData()
        {
            return new OrderReportMasterData() { ViewName = "SIPAMAS" };
        }
    }
}
