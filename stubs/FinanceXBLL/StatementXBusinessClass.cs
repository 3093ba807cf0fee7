// Stand-in for the statement class of FinanceXBLL, the COM type library of the Win32 finance
// business core, which no registry serves: only the members this project calls, written from its
// callers. The core is an engine that is not rebuilt here: the postings that only it carries out
// (general statements, year-end transfer closing, cheque and promissory note returns and payments)
// refuse.
using System;
using Dorlevel.Core.Statement.DAL;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.Statement;
using RCFRBridge;

namespace FinanceXBLL
{
    public class StatementXBusinessClass
    {
        private static Exception CoreMissing(string operation)
        {
            return new NotSupportedException(operation + " needs the Win32 finance business core, which is not installed.");
        }

        public void DoGeneralStatementEntry(IRCGlobal bridge, StatementEDAL dal)
        {
            throw CoreMissing("General statement entry");
        }

        public void DoExportClose(IRCGlobal bridge, ExportCloseObj exportClose)
        {
            throw CoreMissing("Transfer closing");
        }

        public string DoBouncedCheckFromBank(IRCGlobal bridge, IFDOfBouncedCheckFromBank data)
        {
            throw CoreMissing("Bounced cheque return from bank");
        }

        public string DoBouncedCheckFromSupplier(IRCGlobal bridge, IFDOfBouncedCheckFromSupplier data)
        {
            throw CoreMissing("Bounced cheque return from supplier");
        }

        public string DoProtestedPNoteFromBank(IRCGlobal bridge, IFDOfProtestedPNoteFromBank data)
        {
            throw CoreMissing("Protested note return from bank");
        }

        public string DoProtestedPNoteFromSupplier(IRCGlobal bridge, IFDOfProtestedPNoteFromSupplier data)
        {
            throw CoreMissing("Protested note return from supplier");
        }

        public string DoCompanyCheckPayment(IRCGlobal bridge, IFDOfCompanyCPPayment data)
        {
            throw CoreMissing("Company cheque payment");
        }

        public string DoCompanyPNotePayment(IRCGlobal bridge, IFDOfCompanyCPPayment data)
        {
            throw CoreMissing("Company note payment");
        }
    }
}
