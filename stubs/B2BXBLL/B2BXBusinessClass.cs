// Stand-in for B2BXBusinessClass of B2BXBLL, the COM type library of the Win32 B2B business core,
// which no registry serves: only the members this project calls, written from its callers
// (B2BOrderBLL, B2BPortalBLL). The core is an engine that is not rebuilt here: the order pricing,
// calculation and save that only it carries out refuse, and it knows no information message.
using System;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Invoice;
using RCFRBridge;

namespace B2BXBLL
{
    public class B2BXBusinessClass
    {
        private static Exception CoreMissing(string operation)
        {
            return new NotSupportedException(operation + " needs the Win32 B2B business core, which is not installed.");
        }

        /// <summary>Whether the calculation applies the sales conditions.</summary>
        public bool DoCalculateByCondition { get; set; }

        /// <summary>Whether the calculation applies the price system.</summary>
        public bool DoCalculateByPriceSystem { get; set; }

        /// <summary>Whether the calculation takes prices from the item card.</summary>
        public bool DoCalculateByItemCard { get; set; }

        public void SaveInvoice(IRCGlobal bridge, OrderEDAL order)
        {
            throw CoreMissing("B2B order save");
        }

        public void CalculateInvoice(IRCGlobal bridge, OrderEDAL order)
        {
            throw CoreMissing("B2B order calculation");
        }

        public void RecalculateItem(IRCGlobal bridge, OrderEDAL order)
        {
            throw CoreMissing("B2B order line calculation");
        }

        /// <summary>The information messages defined on the Informing screen: none without the core.</summary>
        public object GetInformationList(IRCGlobal bridge)
        {
            return new DALArrayList();
        }
    }
}
