/*
 * Sends cash receipt inserts, updates, deletes, card-number checks and printing to a
 * CashXBusinessClass COM object. Each public call opens an RCCOMObject wrapper and a
 * FrBridgeGlobal built from the current logon detail. Both are disposed by nested using blocks,
 * and the FrBridgeGlobal is disposed first. The record operations also pass a cash-operation code
 * that GetCashOperation derives from the receipt type. Posting validation comes from
 * TblKasaDMValidation through GetDALValidationInstance.
 */
using System;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using FinanceXBLL;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.Packages.Globals;
using Dorlevel.Forerunner;


namespace Dorlevel.DM.Core.Cash
{
    public class KasaDM : TblKasaDM<KasaDAL>
    {
        /// <summary>
        /// NewRecord is virtual, so a subclass that overrides it also changes what this method
        /// does.
        /// </summary>
        public string InsertLoanInfo(KasaDAL DalObject)
        {
            return NewRecord(DalObject);
        }

        /// <summary>
        /// Supplies the hooks that run around new-record and post events for KasaDAL, including
        /// receipt numbering before a post.
        /// </summary>
        protected override DALBaseValidation<KasaDAL> GetDALValidationInstance()
        {
            return new TblKasaDMValidation<KasaDAL>();
        }

        /// <summary>
        /// Transfer and Misc share CO_Fund, and any unmatched type falls back to CO_Cash.
        /// </summary>
        private TCashOperation GetCashOperation(KasaDAL DalObject)
        {
            // DBCashReceiptType converts the stored Type value to the enum. For example, a Loan
            // receipt is sent to the COM object as CO_Creditcard.
            switch (
                new DBCashReceiptType(DalObject.Type).EnumValue)
            {
                case Dorlevel.DAL.Core.Cash.CashReceiptType.CurAcc:
                    return TCashOperation.CO_Cash;
                case Dorlevel.DAL.Core.Cash.CashReceiptType.ChecNote:
                    return TCashOperation.CO_Cheque;
                case Dorlevel.DAL.Core.Cash.CashReceiptType.Loan:
                    return TCashOperation.CO_Creditcard;
                case Dorlevel.DAL.Core.Cash.CashReceiptType.Transfer:
                case Dorlevel.DAL.Core.Cash.CashReceiptType.Misc:
                    return TCashOperation.CO_Fund;
                case Dorlevel.DAL.Core.Cash.CashReceiptType.PromNote:
                    return TCashOperation.CO_ChequeKeep;
                case Dorlevel.DAL.Core.Cash.CashReceiptType.Invoice:
                    return TCashOperation.CO_Fiche;
                case Dorlevel.DAL.Core.Cash.CashReceiptType.Bank:
                    return TCashOperation.CO_BankMove;
                default:
                    return TCashOperation.CO_Cash;
            }
        }

        /// <summary>
        /// Returns whatever string the COM AddRecord call produces, without changing it.
        /// </summary>
        public virtual string NewRecord(KasaDAL DalObject)
        {
            using (RCCOMObject<CashXBusinessClass> comObject = new RCCOMObject<CashXBusinessClass>())
            {
                using (FrBridgeGlobal globals = new FrBridgeGlobal(true, Dorlevel.Database.LogonDetail.currentLogonDetail))
                {
                    return comObject.COMObj.AddRecord(GetCashOperation(DalObject), globals, DalObject);
                }
            }
        }

        /// <summary>
        /// Picks the operation code in the same way as NewRecord, so an edited receipt goes to the
        /// same COM branch it was created through.
        /// </summary>
        public virtual void UpdateRecord(KasaDAL DalObject)
        {
            using (RCCOMObject<CashXBusinessClass> comObject = new RCCOMObject<CashXBusinessClass>())
            {
                using (FrBridgeGlobal globals = new FrBridgeGlobal(true, Dorlevel.Database.LogonDetail.currentLogonDetail))
                {
                    comObject.COMObj.UpdateRecord(GetCashOperation(DalObject), globals, DalObject);
                }
            }
        }

        public virtual void DeleteRecord(KasaDAL DalObject)
        {
            using (RCCOMObject<CashXBusinessClass> comObject = new RCCOMObject<CashXBusinessClass>())
            {
                using (FrBridgeGlobal globals = new FrBridgeGlobal(true, Dorlevel.Database.LogonDetail.currentLogonDetail))
                {
                    comObject.COMObj.DeleteRecord(GetCashOperation(DalObject), globals, DalObject);
                }
            }
        }

        /// <summary>
        /// The COM wrapper is created before CardNo.Trim() runs, so a null CardNo throws only after
        /// the wrapper exists. The using blocks still dispose it.
        /// </summary>
        public bool ControlCreditCardNo(string CardNo)
        {
            using (RCCOMObject<CashXBusinessClass> comObject = new RCCOMObject<CashXBusinessClass>())
            {
                using (FrBridgeGlobal globals = new FrBridgeGlobal(true, Dorlevel.Database.LogonDetail.currentLogonDetail))
                {
                    return comObject.COMObj.ControlCreditCardNo(CardNo.Trim(), globals);
                }
            }
        }

        /// <summary>
        /// SeqNo and PID are passed to the COM Print call unchanged, with the globals first.
        /// </summary>
        public void Print(Int32 SeqNo, Dorlevel.DAL.Core.Design.Cash.CashInputData PID)
        {
            using (RCCOMObject<CashXBusinessClass> comObject = new RCCOMObject<CashXBusinessClass>())
            {
                using (FrBridgeGlobal globals = new FrBridgeGlobal(true, Dorlevel.Database.LogonDetail.currentLogonDetail))
                {
                    comObject.COMObj.Print(globals, SeqNo, PID);
                }
            }
        }
    }
}
