/*
 * Shared data access for complaint records, generic over any DAL derived from TBLCRMSkySabitDAL.
 * It reads complaints by primary key, closes a complaint together with its activities in one
 * transaction, changes a complaint's customer, picks a free complaint code and returns filtered
 * rows as a DataTable. The langres field is filled in DoBeginSetColumnRTMExpression and read in
 * DoSetColumnRTMExpression, so the begin hook has to run before any EXP_TAKIPKODU expression is
 * built. The concrete DMs at the end differ only in their overrides; CRMSkySabitDM adds
 * CRMComplaintValidator, a required transaction scope and a null DML workflow type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Forerunner;
using Dorlevel.Packages;
using System.Security.Permissions;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.BLL.Core.CRM;
using System.Transactions;
using Dorlevel;
using Dorlevel.Resource.Common;
using Dorlevel.DM.Core.CRM;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// CRM voc bal complaint ilemleri. - =Temel sorgun
    /// </summary>
    public class CRMSkySabitBaseDM<gtDAL> : WFDM<gtDAL> where gtDAL : TBLCRMSkySabitDAL    //only for complaint table
    {
        /// <summary>
        /// Seven localized labels in the same order as RESList, used as the labels for TAKIPTIPI
        /// values 1 to 7.
        /// </summary>
        private string[] langres;

        /// <summary>
        /// The complaint code is the only primary key value.
        /// </summary>
        public gtDAL GetComplaint(string ComplaintCode)
        {
            string[] pkValues = new string[] { ComplaintCode };
            return fillByPKValues(pkValues);
        }

        /// <summary>
        /// Reads the record by primary key and returns only its Subject.
        /// </summary>
        public string GetComplaintSubject(string ComplaintCode)
        {
            string[] pkValues = new string[] { ComplaintCode };
            return fillByPKValues(pkValues).Subject;
        }


        /// <summary>
        /// Declares a Demand for Update rights on the package, module and program given here.
        /// </summary>
        [DorlevelPackSecurity(SecurityAction.Demand, Package = PackageType.TEMELSET, ModuleId = 42, ProgramId = 54, SecurityItems = DorlevelPackSecurityItem.Update)]
        /// <summary>
        /// Method used to close complaints
        /// </summary>
        /// <param name="ComplaintCode"></param>
        /// <param name="ClosingDate"></param>
        /// <param name="ClosingDescription"></param>
        public void CloseComplaint(string ComplaintCode, DateTime ClosingDate, string ClosingDescription)
        {
            // DateTime.MinValue counts as an unset closing date.
            RCCoreLib.RaiseErrByCondition(ClosingDate <= DateTime.MinValue, this, typeof(RCException<CRMCommonBLL>), TextResource.CantBeEmpty("Closing Date"));

            // Loading and saving go through CRMSkySabitDM, whatever gtDAL this instance was built
            // with.
            using (CRMSkySabitDM dmRef = new CRMSkySabitDM())
            {
                CRMSkySabitDAL dalRef = dmRef.GetComplaint(ComplaintCode);

                // A complaint counts as found only if the DAL is assigned and its code is
                // non-empty; otherwise the not-found error below is raised.
                if (RCCoreLib.Assigned(dalRef) && dalRef.ComplaintCode != string.Empty)
                {
                    // Only Open complaints can be closed, and the closing date may equal the
                    // complaint date but not come before it: a close dated the same day passes, a
                    // day earlier fails.
                    RCCoreLib.RaiseErrByCondition((dalRef.Status != ComplaintStatus.Open), this, typeof(RCException<CRMCommonBLL>), "In order to close a complaint, the complaint's status should be open.");
                    RCCoreLib.RaiseErrByCondition((ClosingDate < dalRef.ComplaintDate), this, typeof(RCException<CRMCommonBLL>), "Complaint closing date should be later than complaint date! ");

                    dalRef.ClosingDate = ClosingDate;
                    dalRef.ClosingDescription = ClosingDescription;
                    dalRef.Status = ComplaintStatus.Closed;

                    try
                    {
                        // The complaint update and the activity close share one TransactionScope.
                        // Complete is reached only when both succeed, so if CloseActivity throws,
                        // the scope is disposed uncompleted and enlisted work is rolled back.
                        using (TransactionScope root = new TransactionScope())
                        {
                            dmRef.Update(dalRef);
                            using (CRMSkyAktDM dm = new CRMSkyAktDM())
                            {
                                dm.CloseActivity(ComplaintCode);
                            }
                            root.Complete();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure inside the transaction is raised again as an RCException
                        // that carries the original message.
                        RCCoreLib.RaiseErr(this, typeof(RCException<CRMCommonBLL>), "Error On Closing Complaint. " + ex.Message);
                    }
                }
                else
                {
                    RCCoreLib.RaiseErr(this, typeof(RCException<CRMCommonBLL>), TextResource.CouldNotFound("Complaint Code"));
                }
            }
        }

        /// <summary>
        /// Declares a Demand for Update rights on a different program id from CloseComplaint.
        /// </summary>
        [DorlevelPackSecurity(SecurityAction.Demand, Package = PackageType.TEMELSET, ModuleId = 42, ProgramId = 56, SecurityItems = DorlevelPackSecurityItem.Update)]
        public void ChangeCustomerCode(string ComplaintCode, string CustomerCode)
        {
            gtDAL complaintDal = fillByPKValues(new string[] { ComplaintCode });
            // Passing the customer code the complaint already has raises an error instead of
            // saving.
            RCCoreLib.RaiseErrByCondition(complaintDal.CustomerCode == CustomerCode, this, typeof(RCException<CRMSkySabitDM>), "You should select current account code different than the complaint's current account code.");
            complaintDal.CustomerCode = CustomerCode;
            Update(complaintDal);
        }

        /// <summary>
        /// Same rule as the validator's method: an existing primary key leads to the next
        /// incremental code for the customer, and a free code is returned as it is.
        /// </summary>
        public string GetFeasibleComplaintCode(string customercode, string complaintcode)
        {
            using (TBLCRMSkySabitDM tblSkySabitDM = new TBLCRMSkySabitDM())
            {
                if (!tblSkySabitDM.fillByPKValues(new object[] { complaintcode }).IsEmpty)
                    using (CRMCommonBLL bllRef = new CRMCommonBLL())
                        return bllRef.GetNextIncrementalField(CRMIncrementalField.Complaint, customercode);
            }

            return complaintcode;
        }
        /// <summary>
        /// Fetches all seven labels in one GetResources call after the base hook has run.
        /// </summary>
        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();
            List<LanguageResource> RESList = new List<LanguageResource>();
            RESList.Add(new LanguageResource(42, 1231));
            RESList.Add(new LanguageResource(42, 945));
            RESList.Add(new LanguageResource(42, 946));
            RESList.Add(new LanguageResource(42, 947));
            RESList.Add(new LanguageResource(42, 948));
            RESList.Add(new LanguageResource(42, 949));
            RESList.Add(new LanguageResource(42, 446));
            langres = LanguageContext.GetResources(LogonDetail.currentLogonDetail, RESList);
        }

        /// <summary>
        /// Bir kolonun RTM lemesiyle ilgili yazlan ilemler(Bk. E-Olay / Complaint expression
        /// </summary>
        /// <param name="dc">Kolon</param>
        /// <returns>Kolonun RTM lenmesiyle ilgili DataTable Expression.</returns>

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            // The column name is matched case-insensitively.
            if (dc.ColumnName.Equals("EXP_TAKIPKODU", StringComparison.InvariantCultureIgnoreCase))
            {
                // TAKIPTIPI 0 gets an empty label, and 1 to 7 get langres[0] to langres[6]; for
                // example 3 maps to langres[2]. Any other value gets the empty default.
                short[] fValues = { 0, 1, 2, 3, 4, 5, 6, 7 };
                string[] lValues = { string.Empty, langres[0], langres[1], langres[2], langres[3], langres[4], langres[5], langres[6] };

                return RTMColumnExpressionAttribute.GetKeyValueExpression("TAKIPTIPI", fValues, lValues, string.Empty);
            }
            return base.DoSetColumnRTMExpression(dc);
        }

        /// <summary>
        /// Returns the complaints in DataTable forIn order to get records from CRM_COMPLAINT_MASTER View which is used for complaint addition with an outlook addin
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public DataTable GetDataTableByFilter(SQLFilter filter, int maxRecord)
        {
            // maxRecord caps the row count. A null filter returns unfiltered rows up to that cap.
            DataTable ret;
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            {
                sqb.MaxRecord = maxRecord;
                if (RCCoreLib.Assigned(filter))
                    sqb.AddFilter(filter);
                ret = FillBySelectQueryBuilder(sqb).GetInternalDataTable();
            }
            return ret;
        }
    }

    /// <summary>
    /// TBL_CRM_SIKAYET_MASTER table DM.
    /// </summary>
    public class TBLCRMSkySabitDM : CRMSkySabitBaseDM<TBLCRMSkySabitDAL>
    {

    }

    /// <summary>
    /// Complaint DM with validation: inserts and updates get CRMComplaintValidator's defaults,
    /// checks and first delegation.
    /// </summary>
    public class CRMSkySabitDM : CRMSkySabitBaseDM<CRMSkySabitDAL>
    {
        protected override Database.DAL.DALBaseValidation<CRMSkySabitDAL> GetDALValidationInstance()
        {
            return new CRMComplaintValidator<CRMSkySabitDAL>();
        }

        /// <summary>
        /// A transaction scope is required for this DM's operations.
        /// </summary>
        protected override bool GetTransactionScopeRequired()
        {
            return true;
        }

        protected override Type GetDMLWFType()
        {
            return null;
        }
    }
}
