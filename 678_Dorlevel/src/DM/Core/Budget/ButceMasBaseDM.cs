/*
 * Manages budget master records: status changes, scalar column updates, and creating a new budget
 * by revising or copying an old one. Every status change goes through ChangeBudgetStatus, which
 * writes DURUMU and then mails the budget's users. Revision and copy run inside one
 * TransactionScope. They insert the new record, copy its terms through
 * InsertBudgetforCopyRevision, then copy components and component roles from the old budget to the
 * new IncKeyNo. ButceMasDM adds a check that a code belongs to an active or locked budget.
 * ButceMasContextDM exposes the same operations over a context DAL.
 */
using Dorlevel.BLL.Core.Budget;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Transactions;

namespace Dorlevel.DM.Core.Budget
{
    public abstract partial class ButceMasBaseDM<gtDAL> : WFDM<gtDAL> where gtDAL : TblButceMasDAL
    {
        #region Private Methods
        /// <summary>
        /// Opens a BudgetMailBLL only for this call and disposes it afterwards. ChangeBudgetStatus
        /// calls this after its update, so the content is read once the new status is written.
        /// </summary>
        private string GetStatusMailContent(int BudgetId)
        {
            using (var BudgetMailBLL = new BudgetMailBLL())
            {
                return BudgetMailBLL.GetStatusMailContent(BudgetId);
            }
        }
        /// <summary>
        /// Delegates to ButceBilesenMasDM. Its boolean alone decides whether
        /// CheckAndMakeBudgetPreparing changes the status.
        /// </summary>
        private bool ControlComponentforTerms(int BudgetId)
        {
            using(var dms=new ButceBilesenMasDM())
            {
                return dms.ControlComponentforTermRegistration(BudgetId);
            }
        }
        /// <summary>
        /// Passes true as the second argument. The returned ComponentControlResult selects the
        /// branch in CheckAndMakeBudgetActive.
        /// </summary>
        private ComponentControlResult ControlComponentforActiveStatus(int BudgetId)
        {
            using (var dms = new ButceBilesenMasDM())
            {
                return dms.ControlComponentforActiveStatus(BudgetId,true);
            }
        }
        /// <summary>
        /// Copy path: the terms are read from ClosingBudgetId and linked through ClosingTermId.
        /// </summary>
        private void InsertBudgetForCopy(gtDAL ButceMasDAL)
        {                     
            InsertBudgetforCopyRevision(ButceMasDAL, BudgetRevisionClosingType.Closing);           
        }
        /// <summary>
        /// Revision path: the terms are read from RevisionReferenceId and linked through
        /// ReferenceTermId.
        /// </summary>
        private void InsertBudgetForRevision(gtDAL ButceMasDAL)
        {
            InsertBudgetforCopyRevision(ButceMasDAL, BudgetRevisionClosingType.Revision);
        }
        /// <summary>
        /// Filters on BUTCE_KODU only. The result can be an empty DAL, which
        /// GetBudgetIdByBudgetCode checks through IsEmpty.
        /// </summary>
        private gtDAL GetBudgetByCode(string BudgetCode)
        {
            using (var filter = GetNewSelectQueryBuilder(false))
            {
                filter.AddFilter(new SQLCondition("BUTCE_KODU", SQLOperator.Equal, BudgetCode));
                return FillBySelectQueryBuilder(filter);
            }
        }
        /// <summary>
        /// Fails through the assertion when AccountCodes is not a valid array. Emits one
        /// placeholder per element, numbered from 1, and does not bind any values, so the caller
        /// must supply parameters with these names. Example: three codes give " A.HESAP_KODU IN
        /// (@CODE1,@CODE2,@CODE3)" on SQL Server.
        /// </summary>
        private string GetAccountCodeSql(string[] AccountCodes)
        {
            RCCoreLib.Assert(RCCoreLib.ValidArray(AccountCodes) == false, Resource.Common.TextResource.CantBeNull("Account Codes"));
            StringBuilder TsSql = new StringBuilder(@" A.HESAP_KODU IN (");
            List<string> sp = new List<string>();
            int i = 1;
            foreach (string scode in AccountCodes)
            {
                // Each placeholder name is built from the running counter, so the array's values
                // only decide how many placeholders there are.
                sp.Add(RCDBCoreLib.GetParam("CODE" + i.ToString()));
                i++;
            }
            TsSql.Append(string.Join(",", sp.ToArray()) + ")");
            return TsSql.ToString();
        }
        /// <summary>
        /// Writes the new status and mails the budget's users the budget as it now stands.
        /// </summary>
        private void ChangeBudgetStatus(int BudgetId, BudgetStatus Status)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // The status goes in as a parameter, converted by DBBudgetStatus to the byte
                // stored in DURUMU.
                cmd.CommandText = "UPDATE TBLBUTCEMAS SET DURUMU = " + RCDBCoreLib.GetParam("DURUM") + " WHERE INCKEYNO = " + RCDBCoreLib.GetParam("BID");
                cmd.AddParameter("DURUM", DbType.Byte, new DBBudgetStatus(Status).ObjectValue);
                cmd.AddParameter("BID", DbType.Int32, BudgetId);
                cmd.ExecuteNonQuery();
            }
            using (var BudgetMailBLL = new BudgetMailBLL())
            {
                MailHelper.SendMail(new MailInfo { ToAddr = BudgetMailBLL.GetBudgetUserMails(BudgetId) },
                    LanguageContext.GetResource(new LanguageResource(Dorlevel.Packages.PackageModuleType.BMODULE_BUDGET, 403)), GetStatusMailContent(BudgetId));
            }
        }
        /// <summary>
        /// True when the budget's terms, in date order, pass BudgetRegistrationBLL.ControlTerms.
        /// </summary>
        private bool ControlBudgetTerms(int BudgetId)
        {
            DataTable Terms = new DataTable("TERMTABLE");
            Terms.Columns.Add("BASLANGIC_TARIHI", typeof(DateTime));
            Terms.Columns.Add("BITIS_TARIHI", typeof(DateTime));
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // The ORDER BY gives the term table its start-date order before it is validated.
                cmd.CommandText = "SELECT BASLANGIC_TARIHI, BITIS_TARIHI FROM BUTCEDONEMTRA WHERE BUTCE_ID = " + RCDBCoreLib.GetParam("BID") + " ORDER BY BASLANGIC_TARIHI";
                cmd.AddParameter("BID", DbType.Int32, BudgetId);
                using (Dorlevel.Database.RCReader.RCDBReader reader = cmd.ExecuteReader() as Dorlevel.Database.RCReader.RCDBReader)
                {
                    // Fields are read by position, so start date must stay first and end date
                    // second in the SELECT above, or the two columns swap.
                    while (reader.Read())
                        Terms.Rows.Add(reader.GetDBField(0).AsDateTime, reader.GetDBField(1).AsDateTime);
                }
            }
            using (var bll = new BudgetRegistrationBLL())
            {
                // Only BudgetTermControlResultType.Ok gives true. Every other result type gives
                // false.
                return bll.ControlTerms(Terms).Result == BudgetTermControlResultType.Ok;
            }
        }
        /// <summary>
        /// Inserts the new budget and copies the terms of the budget it comes from (the revision
        /// reference or the closing budget), each new term pointing back to its source term.
        /// </summary>
        private void InsertBudgetforCopyRevision(gtDAL ButceMasDAL, BudgetRevisionClosingType ClosingType)
        {
            // The source id is taken from whichever reference the caller filled:
            // MakeBudgetRevision sets RevisionReferenceId, CopyBudget sets ClosingBudgetId.
            int SourceBudgetId = ClosingType == BudgetRevisionClosingType.Revision ? ButceMasDAL.RevisionReferenceId : ButceMasDAL.ClosingBudgetId;
            // The budget must be inserted before the loop, because each new term takes
            // ButceMasDAL.IncKeyNo as its BudgetId.
            Insert(ButceMasDAL);
            using (TblButceDonemTraDM TermDM = new TblButceDonemTraDM())
            {
                TblButceDonemTraDAL SourceTerms = TermDM.GetBudgetTermsByBudgetId(SourceBudgetId);
                TblButceDonemTraDAL NewTerms = new TblButceDonemTraDAL();
                // Rewinds the source cursor so every source term is visited once, until EOF.
                SourceTerms.MoveFirst();
                while (!SourceTerms.EOF)
                {
                    NewTerms.StartNewRecord();
                    NewTerms.BudgetId = ButceMasDAL.IncKeyNo;
                    NewTerms.StartDate = SourceTerms.StartDate;
                    NewTerms.EndDate = SourceTerms.EndDate;
                    NewTerms.TermName = SourceTerms.TermName;
                    NewTerms.Description = SourceTerms.Description;
                    // Only one back-reference is set per term: ReferenceTermId for a revision,
                    // ClosingTermId for a copy.
                    if (ClosingType == BudgetRevisionClosingType.Revision)
                        NewTerms.ReferenceTermId = SourceTerms.IncKeyNo;
                    else
                        NewTerms.ClosingTermId = SourceTerms.IncKeyNo;
                    NewTerms.CommitNewRecord();
                    SourceTerms.MoveNext();
                }
                // When the source budget has no terms, no term insert is issued.
                if (!NewTerms.IsEmpty)
                    TermDM.Insert(NewTerms);
            }
        }
        #endregion

        #region Override Methods
        protected override bool GetTransactionScopeRequired() { return true; }
        protected override Type GetDMLWFType() { return null; }
        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new ButceMasValidator<gtDAL>();
        }
        #endregion

        #region Constructor
        public ButceMasBaseDM()
        {
            // Set on construction so that Insert fills IncKeyNo, which the revision and copy paths
            // read right after inserting.
            AutoSelectIdentityValue = true;
        }
        #endregion

        #region Public Methods
        public gtDAL GetBudget(int BudgetId)
        {
            return fillByPKValues(BudgetId);
        }
        public string GetBudgetCodeByBudgetId(int BudgetId)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandText = "SELECT BUTCE_KODU FROM BUTCEMAS WHERE INCKEYNO = " + RCDBCoreLib.GetParam("BID");
                cmd.AddParameter("BID", DbType.Int32, BudgetId);
                return  cmd.ExecuteScalarByDBField().AsString;
            }
        }
        public void UpdateTermType(int BudgetId,BudgetTermType TermType)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandText = "UPDATE TBLBUTCEMAS SET " + 
                    "DONEMTIPI = " + RCDBCoreLib.GetParam("DTIP") + " WHERE INCKEYNO = " + RCDBCoreLib.GetParam("BID");
                
                
                // Convert.ToInt16 stores the enum's numeric value in DONEMTIPI.
                cmd.AddParameter("DTIP", DbType.Int16, Convert.ToInt16(TermType));
                cmd.AddParameter("BID", DbType.Int32, BudgetId);
                cmd.ExecuteNonQuery();
            }

        }
        /// <summary>
        /// NoChange activates the budget directly. ChangeToComplated lets only Owner or Admin force activation. Any
        /// other result or role returns false and leaves the status unchanged.
        /// </summary>
        public bool CheckAndMakeBudgetActive(int BudgetId,BudgetUserRole UserRole)
        {
            // Only NoChange and ChangeToComplated are handled below. Any other result falls
            // through to return false.
            ComponentControlResult controlResult = ControlComponentforActiveStatus(BudgetId);
            if (controlResult == ComponentControlResult.NoChange)
            {
                ChangeBudgetStatus(BudgetId, BudgetStatus.Active);
                return true;
            }
            else if (controlResult == ComponentControlResult.ChangeToComplated)
            {
                if (UserRole == BudgetUserRole.Owner || UserRole == BudgetUserRole.Admin)
                {
                    // Component activation and the status write share one scope. If either throws,
                    // Complete is never reached and neither change commits.
                    using (TransactionScope scope = new TransactionScope())
                    {
                        using (var dm= new ButceBilesenMasDM())
                        {
                            dm.ActivateAllComponents(BudgetId);
                        }
                        ChangeBudgetStatus(BudgetId, BudgetStatus.Active);
                        scope.Complete();
                    }                
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns false with no change when the term check fails. Owner and Admin also deactivate
        /// all components in the same scope, while other roles change only the status. Both paths
        /// return true.
        /// </summary>
        public bool CheckAndMakeReadytoComponentEntry(int BudgetId,BudgetUserRole UserRole)
        {
            // A failed term check returns before any role is looked at.
            if (ControlBudgetTerms(BudgetId) == true)
            {
                if (UserRole == BudgetUserRole.Owner || UserRole == BudgetUserRole.Admin)
                {
                    // Deactivating the components and setting ReadyToEntry commit together, or not
                    // at all.
                    using (TransactionScope scope = new TransactionScope())
                    {
                        using (var dm = new ButceBilesenMasDM())
                        {
                            dm.DeActivateAllComponents(BudgetId);
                        }
                        ChangeBudgetStatus(BudgetId, BudgetStatus.ReadyToEntry);
                        scope.Complete();
                    }
                }
                else
                {
                    ChangeBudgetStatus(BudgetId, BudgetStatus.ReadyToEntry);
                }
                return true;
            }
            else
                return false;            
        }
        public void LockBudget(int BudgetId)
        {
           ChangeBudgetStatus(BudgetId, BudgetStatus.Locked);
        }
        /// <summary>
        /// No role check here. The component term check alone decides the move to Preparing.
        /// </summary>
        public bool CheckAndMakeBudgetPreparing(int BudgetId)
        {
            if (ControlComponentforTerms(BudgetId) == true)
            {
                ChangeBudgetStatus(BudgetId, BudgetStatus.Preparing);
                return true;
            }
            return false;
        }
        public bool IsRevisedBudget(String budCode)
        {
            bool result = false;
            // An unassigned code returns false without querying.
            if (RCCoreLib.Assigned(budCode))
            {
                using (var filter = GetNewSelectQueryBuilder(false))
                {
                    filter.AddFilter(new SQLCondition("BUTCE_KODU", SQLOperator.Equal, budCode));
                    // Any nonzero RevisionReferenceId counts as revised.
                    result = (FillBySelectQueryBuilder(filter).RevisionReferenceId == 0 ? false : true);
                }
            }
            else
                return false;

            return result;
        }
        public int GetBudgetIdByBudgetCode(string BudgetCode)
        {
            gtDAL Budget = GetBudgetByCode(BudgetCode);
            // 0 when no budget carries the code, like an unset budget id.
            return Budget.IsEmpty ? 0 : Budget.IncKeyNo;
        }
        public void UpdateLastReportDate(int BudgetId, DateTime ReportDate)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandText = "UPDATE TBLBUTCEMAS SET SON_RAPOR_TARIHI = " + RCDBCoreLib.GetParam("RTAR") + " WHERE INCKEYNO = " + RCDBCoreLib.GetParam("BID");
                // The date is bound as DbType.DateTime into SON_RAPOR_TARIHI of the given budget.
                cmd.AddParameter("RTAR", DbType.DateTime, ReportDate);
                cmd.AddParameter("BID", DbType.Int32, BudgetId);
                cmd.ExecuteNonQuery();
            }
        }
        public void UpdateReportStatus(int BudgetId, BudgetReportStatus ReportStatus)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandText = "UPDATE TBLBUTCEMAS SET RAPOR_DURUMU = " + RCDBCoreLib.GetParam("RDUR") + " WHERE INCKEYNO = " + RCDBCoreLib.GetParam("BID");
                // DBBudgetReportStatus converts the enum to the byte written into RAPOR_DURUMU.
                cmd.AddParameter("RDUR", DbType.Byte, new DBBudgetReportStatus(ReportStatus).ObjectValue);
                cmd.AddParameter("BID", DbType.Int32, BudgetId);
                cmd.ExecuteNonQuery();
            }
        }
        public int GetAJMJobId(int BudgetId)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandText = "SELECT AJM_JOB_ID FROM TBLBUTCEMAS WHERE INCKEYNO = " + RCDBCoreLib.GetParam("BID");
                cmd.AddParameter("BID", DbType.Int32, BudgetId);
                // Reads AJM_JOB_ID of the given budget through AsInt32.
                return cmd.ExecuteScalarByDBField().AsInt32;
            }
        }
        public void UpdateAJMJobId(int BudgetId, int AJMJobId)
        {
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandText = "UPDATE TBLBUTCEMAS SET AJM_JOB_ID = " + RCDBCoreLib.GetParam("JID") + " WHERE INCKEYNO = " + RCDBCoreLib.GetParam("BID");
                cmd.AddParameter("JID", DbType.Int32, AJMJobId);
                cmd.AddParameter("BID", DbType.Int32, BudgetId);
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// The new budget takes the term type and the status of the budget it revises, its terms,
        /// components and component roles are copied with references to the old ones, and the old
        /// budget becomes Revised. All of it commits together.
        /// </summary>
        public void MakeBudgetRevision(int BudgetId, gtDAL Record)
        {
            // The old budget is read before the scope opens. Its term type and status are copied
            // onto Record.
            gtDAL OldBudget = GetBudget(BudgetId);
            using (TransactionScope scope = new TransactionScope())
            {
                // RevisionReferenceId must be set before InsertBudgetForRevision, which reads it
                // to find the terms to copy.
                Record.RevisionReferenceId = BudgetId;
                Record.RevisionDate = DateTime.Now;
                Record.BudgetTermType = OldBudget.BudgetTermType;
                Record.BudgetStatus = OldBudget.BudgetStatus;
                InsertBudgetForRevision(Record);
                using (var dm = new ButceBilesenMasDM())
                {
                    // Record.IncKeyNo here is the key filled by the insert above. The new id is
                    // passed first, the old id second.
                    dm.MakeBudgetComponentsRevision(Record.IncKeyNo, BudgetId);
                }
                using (var dm = new TblButceBilesenRolTraDM())
                {
                    dm.MakeBudgetComponentRolesRevision(Record.IncKeyNo, BudgetId);
                }
                // The old budget becomes Revised only after all copies, inside the same scope, so
                // a failure leaves its status unchanged.
                ChangeBudgetStatus(BudgetId, BudgetStatus.Revised);
                scope.Complete();
            }
        }
        /// <summary>
        /// Same copy as MakeBudgetRevision, linked through the closing references; the new budget
        /// starts Preparing and the old one keeps its status.
        /// </summary>
        public void CopyBudget(int BudgetId, gtDAL Record)
        {
            gtDAL OldBudget = GetBudget(BudgetId);
            using (TransactionScope scope = new TransactionScope())
            {
                // ClosingBudgetId must be set before InsertBudgetForCopy, which reads it as the
                // source of the terms.
                Record.ClosingBudgetId = BudgetId;
                Record.BudgetTermType = OldBudget.BudgetTermType;
                // Unlike a revision, a copy does not inherit the old status. It always starts as
                // Preparing.
                Record.BudgetStatus = BudgetStatus.Preparing;
                InsertBudgetForCopy(Record);
                using (var dm = new ButceBilesenMasDM())
                {
                    dm.MakeBudgetComponentsCopy(Record.IncKeyNo, BudgetId);
                }
                using (var dm = new TblButceBilesenRolTraDM())
                {
                    dm.MakeBudgetComponentRolesCopy(Record.IncKeyNo, BudgetId);
                }
                scope.Complete();
            }
        }
        #endregion     
    }
    #region ButceMasValidation

    /// <summary>
    /// Adds nothing to the base validation. DoAfterNewRecord only calls the base.
    /// </summary>
    public class ButceMasValidator<gtBudgetMasDAL> : DALBaseValidation<gtBudgetMasDAL> where gtBudgetMasDAL : TblButceMasDAL
    {
        protected override void DoAfterNewRecord(gtBudgetMasDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
        }
    }
    #endregion

    #region ButceMasDM 
    /// <summary>
    /// Concrete budget manager over ButceMasDAL. It adds the ICodeIdOperation code check.
    /// </summary>
    public class ButceMasDM : ButceMasBaseDM<ButceMasDAL>, ICodeIdOperation
    {
        #region ICodeIdOperation Members

        /// <summary>
        /// True only when a budget with this code exists in Active or Locked status. An
        /// unassigned code gives false.
        /// </summary>
        public bool CheckCodeIdValue(string codeValue)
        {
            if (RCCoreLib.Assigned(codeValue))
            {
                using (var filter = GetNewSelectQueryBuilder(false))
                {                    
                    var andgroup = new SQLAndGroup();
                    andgroup.Filters.Add(new SQLCondition("BUTCE_KODU", SQLOperator.Equal, codeValue));
                    var orGroup = new SQLOrGroup();
                    // Matches the condition BUTCE_KODU = code AND (DURUMU = Active OR DURUMU =
                    // Locked), with the status compared as a byte.
                    orGroup.Filters.Add(new SQLCondition("DURUMU", SQLOperator.Equal, (byte)BudgetStatus.Active));                
                    orGroup.Filters.Add(new SQLCondition("DURUMU", SQLOperator.Equal, (byte)BudgetStatus.Locked));
                    andgroup.Filters.Add(orGroup);
                    filter.AddFilter(andgroup);
                    return !FillBySelectQueryBuilder(filter).IsEmpty;
                }
            }
            return false;
        }


        #endregion
    }
    #endregion

    #region ContextButceMasDM
    /// <summary>
    /// The same budget operations, bound to ButceMasContextDAL, with no additions.
    /// </summary>
    public class ButceMasContextDM : ButceMasBaseDM<ButceMasContextDAL>
    {
       
    }
    #endregion
}
