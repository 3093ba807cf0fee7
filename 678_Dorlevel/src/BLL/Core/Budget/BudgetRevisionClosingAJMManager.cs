/*
 * Creates budget revisions and budget copies as background jobs. MakeCopyRevision hands a
 * BudgetRevisionClosingID to the AJM service as a one-time job under the catalog entry
 * BUDGET_REV_CLOSE_AJMMANAGER. Execute, the IAJMExecute entry point, reads RevisionClosingType and
 * routes the input to BudgetRevision or CopyBudget. Both of those build a new ButceMasDAL record
 * from the code, name and description in the input, commit it, and pass it with
 * ReviseClosingBudgetId to ButceMasDM.
 */
namespace Dorlevel.BLL.Core.Budget
{
    using Dorlevel;
    using Dorlevel.DAL.Core.Budget;
    using Dorlevel.Core.Data;
    using Dorlevel.Database.DAL;
    using Dorlevel.DM.Core.Budget;
    using Dorlevel.Proxy.AJM;
    using Dorlevel.Proxy.AJMExecute;
    using System;
    using System.Runtime.CompilerServices;

    public class BudgetRevisionClosingAJMManager : NECO.DRAVEVIA, IAJMExecute
    {
        /// <summary>
        /// Same steps as CopyBudget except for the final ButceMasDM call, which is
        /// MakeBudgetRevision.
        /// </summary>
        private void BudgetRevision(BudgetRevisionClosingID RevisionData)
        {
            ButceMasDAL Record = new ButceMasDAL();

            Record.StartNewRecord();

            Record.BudgetCode = RevisionData.BudgetCode;
            Record.BudgetName = RevisionData.BudgetName;
            Record.Description = RevisionData.BudgetDescription;

            // The record is filled and committed before the DM opens, so ButceMasDM receives it
            // already holding the new budget's values.
            Record.CommitNewRecord();


            using (ButceMasDM DM = new ButceMasDM())
            {
                DM.MakeBudgetRevision(RevisionData.ReviseClosingBudgetId, Record);
            }

        }

        public void CopyBudget(Dorlevel.DAL.Core.Budget.BudgetRevisionClosingID CopyBudgetData)
        {
            ButceMasDAL Record = new ButceMasDAL();

            Record.StartNewRecord();

            Record.BudgetCode = CopyBudgetData.BudgetCode;
            Record.BudgetName = CopyBudgetData.BudgetName;
            Record.Description = CopyBudgetData.BudgetDescription;
            Record.CommitNewRecord();


            using (ButceMasDM DM = new ButceMasDM())
            {
                DM.CopyBudget(CopyBudgetData.ReviseClosingBudgetId, Record);
            }
        }

        /// <summary>
        /// Schedules a single run under the current logon. AJMRecurData must be an AJMRecurOnce, or
        /// the cast throws. The result stays asERROR unless the service reports otherwise.
        /// </summary>
        public AJMStatus MakeCopyRevision(Dorlevel.DAL.Core.Budget.BudgetRevisionClosingID inputData)
        {
            AJMStatus Retval = AJMStatus.asERROR;
            // The job id that the service returns is not passed back to the caller.
            int? jobId = null;
            // The factory is disposed after the call; an exception from it or from the channel
            // reaches the caller instead of becoming asERROR.
            using (AJMServiceFactory factory = AJMServiceFactory.NewFactory())
            {
                Retval = factory.Channel.DelegateJOBOnce(Dorlevel.Database.LogonDetail.currentLogonDetail,
                                Catalog.Catalogs.BLL.Core.Budget.BUDGET_REV_CLOSE_AJMMANAGER, inputData, (AJMRecurOnce)inputData.AJMRecurData, out jobId);
            }

            return Retval;
        }

        /// <summary>
        /// Any type other than Revision is treated as a copy. Every exception is returned as asERROR,
        /// including a null or wrong input type.
        /// </summary>
        public AJMStatus Execute(NECOInputData inputData)
        {
            try
            {
                if ((inputData as BudgetRevisionClosingID).RevisionClosingType == BudgetRevisionClosingType.Revision)
                    this.BudgetRevision(inputData as BudgetRevisionClosingID);
                else
                    this.CopyBudget(inputData as BudgetRevisionClosingID);

                return AJMStatus.asOK;
            }
            catch (Exception)
            {
                return AJMStatus.asERROR;
            }
        }

        /// <summary>
        /// Both report BudgetRevisionClosingID, the type Execute casts its input to.
        /// </summary>
        public String GetInputDataAssemblyName() => typeof(BudgetRevisionClosingID).AssemblyQualifiedName;

        public Type GetInputDataType() => typeof(BudgetRevisionClosingID);

        /// <summary>
        /// Always empty, so a failed Execute gives no message beyond asERROR.
        /// </summary>
        public String StatusMsg => "";
    }
}
