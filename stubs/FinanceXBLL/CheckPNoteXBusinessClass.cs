// Stand-in for the cheque and promissory note class of FinanceXBLL, the COM type library of the
// Win32 finance business core, which no registry serves: only the members this project calls,
// written from its callers (SlipCompletionBLL, SlipCancelBLL). The core is an engine that is not
// rebuilt here: the slip completion and cancel postings that only it carries out refuse.
using System;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using RCFRBridge;

namespace FinanceXBLL
{
    public class CheckPNoteXBusinessClass
    {
        private static Exception CoreMissing(string operation)
        {
            return new NotSupportedException(operation + " needs the Win32 finance business core, which is not installed.");
        }

        public string SlipCompleteWithAcc(IRCGlobal bridge, IFDOfSlipCompletion data, IFDOfSlipCompleteParams parameters)
        {
            throw CoreMissing("Slip completion with accounting");
        }

        public string SlipCompleteWithoutAcc(IRCGlobal bridge, IFDOfSlipCompletion data, IFDOfSlipCompleteParams parameters)
        {
            throw CoreMissing("Slip completion");
        }

        public string ReceivedSlipCancel(IRCGlobal bridge, IFDOfSlipCancel data)
        {
            throw CoreMissing("Received slip cancel");
        }

        public string IssuedSlipCancel(IRCGlobal bridge, IFDOfSlipCancel data)
        {
            throw CoreMissing("Issued slip cancel");
        }
    }
}
