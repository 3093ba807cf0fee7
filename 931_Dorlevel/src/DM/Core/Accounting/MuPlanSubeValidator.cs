/*
 * Sets the starting values of a new MU_PLANSUBE record, and is created by both MuPlanSubeDM and
 * TblMuPlanSubeDM through GetDALValidationInstance. When a new record is opened, DoAfterNewRecord
 * runs the base hook first and then applies these defaults, so they take precedence over anything
 * the base hook set. The account code starts empty, and the branch code is taken from the current
 * logon. All 48 monthly totals start at zero: debit and credit, amount and quantity, for months 1
 * to 12.
 */
using System;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

namespace Dorlevel.DM.Core.Accounting
{
    /// <summary>
    /// @purpose: MU_PLANSUBE tablosu için default ve read-only kurallarını saklar.
    /// </summary>
    public class MuPlanSubeValidator<gtNWPMasDAL> : DALBaseValidation<gtNWPMasDAL>
        where gtNWPMasDAL : TblMuPlanSubeDAL
    {
        /// <summary>
        /// Yeni satır açıldığı esnada defaultlar set edilir.
        /// </summary>
        protected override void DoAfterNewRecord(gtNWPMasDAL persistObject)
        {
            // The base hook must run first; any default it sets for these fields is overwritten by
            // the assignments below.
            base.DoAfterNewRecord(persistObject);

            persistObject.AccountCode = string.Empty;
            // PackageSegmentValue of the current logon must convert to a value from -32768 to
            // 32767, or Convert.ToInt16 throws and the new record gets no defaults after this
            // point.
            persistObject.BranchCode = Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue);
            // Each month 1 to 12 gets a zero debit and credit amount and a zero debit and credit
            // quantity, so a new record starts with every monthly total at 0.
            persistObject.CreditAmountMonth1 = 0D;
            persistObject.CreditAmountMonth2 = 0D;
            persistObject.CreditAmountMonth3 = 0D;
            persistObject.CreditAmountMonth4 = 0D;
            persistObject.CreditAmountMonth5 = 0D;
            persistObject.CreditAmountMonth6 = 0D;
            persistObject.CreditAmountMonth7 = 0D;
            persistObject.CreditAmountMonth8 = 0D;
            persistObject.CreditAmountMonth9 = 0D;
            persistObject.CreditAmountMonth10 = 0D;
            persistObject.CreditAmountMonth11 = 0D;
            persistObject.CreditAmountMonth12 = 0D;
            persistObject.DebitAmountMonth1 = 0D;
            persistObject.DebitAmountMonth2 = 0D;
            persistObject.DebitAmountMonth3 = 0D;
            persistObject.DebitAmountMonth4 = 0D;
            persistObject.DebitAmountMonth5 = 0D;
            persistObject.DebitAmountMonth6 = 0D;
            persistObject.DebitAmountMonth7 = 0D;
            persistObject.DebitAmountMonth8 = 0D;
            persistObject.DebitAmountMonth9 = 0D;
            persistObject.DebitAmountMonth10 = 0D;
            persistObject.DebitAmountMonth11 = 0D;
            persistObject.DebitAmountMonth12 = 0D;
            persistObject.CreditQuantityMonth1 = 0D;
            persistObject.CreditQuantityMonth2 = 0D;
            persistObject.CreditQuantityMonth3 = 0D;
            persistObject.CreditQuantityMonth4 = 0D;
            persistObject.CreditQuantityMonth5 = 0D;
            persistObject.CreditQuantityMonth6 = 0D;
            persistObject.CreditQuantityMonth7 = 0D;
            persistObject.CreditQuantityMonth8 = 0D;
            persistObject.CreditQuantityMonth9 = 0D;
            persistObject.CreditQuantityMonth10 = 0D;
            persistObject.CreditQuantityMonth11 = 0D;
            persistObject.CreditQuantityMonth12 = 0D;
            persistObject.DebitQuantityMonth1 = 0D;
            persistObject.DebitQuantityMonth2 = 0D;
            persistObject.DebitQuantityMonth3 = 0D;
            persistObject.DebitQuantityMonth4 = 0D;
            persistObject.DebitQuantityMonth5 = 0D;
            persistObject.DebitQuantityMonth6 = 0D;
            persistObject.DebitQuantityMonth7 = 0D;
            persistObject.DebitQuantityMonth8 = 0D;
            persistObject.DebitQuantityMonth9 = 0D;
            persistObject.DebitQuantityMonth10 = 0D;
            persistObject.DebitQuantityMonth11 = 0D;
            persistObject.DebitQuantityMonth12 = 0D;
        }
    }
}
