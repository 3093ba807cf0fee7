// Stand-in for LogisticsXBLL, the COM type library of the Win32 logistics business core
// (quotations and requests), which no registry serves: only the members this project calls,
// written from its callers. The core is an engine that is not rebuilt here: calculation, saving
// and converting a quotation refuse with NotSupportedException.
using System;
using RCFRBridge;

namespace LogisticsXBLL
{
    public class RQXBusinessClass
    {
        private static Exception CoreMissing(string operation)
        {
            return new NotSupportedException(operation + " needs the Win32 logistics business core, which is not installed.");
        }

        /// <summary>Calculation options the next Calculate, RecalculateItem or Save applies.</summary>
        public bool DoCalculateByCondition { get; set; }

        public bool DoCalculateByItemCard { get; set; }

        public bool DoCalculateByPriceSystem { get; set; }

        public void Calculate(IRCGlobal bridge, object document)
        {
            throw CoreMissing("Quotation calculation");
        }

        public void RecalculateItem(IRCGlobal bridge, object document)
        {
            throw CoreMissing("Quotation line calculation");
        }

        public void Save(IRCGlobal bridge, object document)
        {
            throw CoreMissing("Saving a quotation");
        }

        /// <summary>Turns a customer quotation into a customer order; returns the core's message.</summary>
        public string STeklifToSSiparis(IRCGlobal bridge, string documentNumber, string customerCode)
        {
            throw CoreMissing("Quotation to order conversion");
        }
    }
}
