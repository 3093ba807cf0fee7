// Stand-in for STOKXBLL, the COM type library of the Win32 inventory business core, which no
// registry serves: only the members this project calls, written from its callers. The core is an
// engine that is not rebuilt here: the costing calculations it carries out (LIFO/FIFO, free cost,
// profitability) refuse with NotSupportedException.
using System;
using RCFRBridge;

namespace STOKXBLL
{
    public class STOKXBusinessClass
    {
        private static Exception CoreMissing(string operation)
        {
            return new NotSupportedException(operation + " needs the Win32 inventory business core, which is not installed.");
        }

        public object DoLIFOFIFO(IRCGlobal bridge, object filter, int operationType)
        {
            throw CoreMissing("LIFO/FIFO costing");
        }

        public object DoProfitability(IRCGlobal bridge, object filter)
        {
            throw CoreMissing("Profitability calculation");
        }

        public object DoFreeCost(IRCGlobal bridge, object filter)
        {
            throw CoreMissing("Free cost calculation");
        }
    }
}
