// Stand-in for the cash class of FinanceXBLL, the COM type library of the Win32 finance business
// core, which no registry serves: only the members this project calls, written from its callers.
// The core is an engine that is not rebuilt here: the cash receipt postings, the card check and the
// receipt print that only it carries out refuse.
using System;
using Dorlevel.DAL.Core.Cash;
using RCFRBridge;

namespace FinanceXBLL
{
    /// <summary>The cash operation the core posts a receipt as (KasaDM picks it from the receipt type).</summary>
    public enum TCashOperation
    {
        CO_Cash,
        CO_Cheque,
        CO_Creditcard,
        CO_Fund,
        CO_ChequeKeep,
        CO_Fiche,
        CO_BankMove
    }

    public class CashXBusinessClass
    {
        private static Exception CoreMissing(string operation)
        {
            return new NotSupportedException(operation + " needs the Win32 finance business core, which is not installed.");
        }

        /// <summary>Would post the receipt and return the core's answer for it.</summary>
        public string AddRecord(TCashOperation operation, IRCGlobal bridge, KasaDAL dal)
        {
            throw CoreMissing("Cash receipt entry");
        }

        public void UpdateRecord(TCashOperation operation, IRCGlobal bridge, KasaDAL dal)
        {
            throw CoreMissing("Cash receipt update");
        }

        public void DeleteRecord(TCashOperation operation, IRCGlobal bridge, KasaDAL dal)
        {
            throw CoreMissing("Cash receipt deletion");
        }

        public bool ControlCreditCardNo(string cardNo, IRCGlobal bridge)
        {
            throw CoreMissing("Credit card check");
        }

        /// <summary>inputData is the design print settings (Dorlevel.DAL.Core.Design.Cash.CashInputData).</summary>
        public void Print(IRCGlobal bridge, int sequenceNo, object inputData)
        {
            throw CoreMissing("Cash receipt print");
        }
    }
}
