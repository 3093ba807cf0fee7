// Stand-in for CARIXBLL, the COM type library of the Win32 customer (current account) business
// core, which no registry serves: only the members this project calls, written from its callers.
// The core is an engine that is not rebuilt here, so the aging calculation it carries out refuses.
using System;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using RCFRBridge;

namespace CARIXBLL
{
    public class CariXBusinessClass
    {
        /// <summary>
        /// Would return a DALArrayList of AgingInfo, one per customer of the filter; only the core
        /// computes it.
        /// </summary>
        public object DoAging(IRCGlobal bridge, CustomerAgingCommonInputData inputData)
        {
            throw new NotSupportedException("Customer aging needs the Win32 customer business core, which is not installed.");
        }
    }
}
