/*
 * Validation and data access for sales activity records. The validator hooks the record lifecycle.
 * DoAfterNewRecord fills defaults, taking some from the CRM module parameter when one exists.
 * DoCheckRecord asserts the required fields. DoBeforeInsert replaces a code that is already taken
 * with the customer's next incremental code. DoAfterPost queues e-mail notifications for added or
 * modified rows, built from HTML fragments for each related entity and a subject that depends on
 * the row state. TBLCRMSatAktBaseDM supplies queries by user, status and date range, plus raw SQL
 * lookups on CRMSATAKTSEC that take a parameterised activity code and a SQL constraint fragment
 * from the caller.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Text;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.NECO;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.EMail;
using Dorlevel.DM.Core;
using Dorlevel.DM.Core.Customer;
using Dorlevel.Renderer;
using Dorlevel.Catalog;
using Dorlevel.Resource.Common;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.BLL.Core.CRM;
using YesNo = Dorlevel.DAL.Common.YesNo;


namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// The DAL type parameter must derive from TblCRMSatAktDAL, so every helper can read the sales
    /// activity fields directly.
    /// </summary>
    public class CRMSatAktValidator<gtNWPMasDAL> : DALBaseValidation<gtNWPMasDAL>
    where gtNWPMasDAL : TblCRMSatAktDAL
    {
        /// <summary>
        /// Placeholder {0} takes the row-state label, {1} the customer name and {2} the activity
        /// code. An added row for customer X with code Y gives "Satış Aktivite Kaydı | Müşteri: X,
        /// Kayıt Kodu: Y".
        /// </summary>
        private string fMailSubjectPattern = "{0} | Müşteri: {1}, Kayıt Kodu: {2}";

        private string GetMailSubject(gtNWPMasDAL dalObject)
        {
            return string.Format(fMailSubjectPattern, DoGetRecordType(dalObject), DoGetCustomerName(dalObject), dalObject.SalesActivityCode);
        }

        private string DoGetRecordType(gtNWPMasDAL dalObject)
        {
            // Unchanged and detached rows fall through to the generic label below.
            switch (dalObject.RowState)
            {
                case DataRowState.Added:
                    return "Satış Aktivite Kaydı";
                case DataRowState.Deleted:
                    return "Satış Aktivitesi Silme";
                case DataRowState.Modified:
                    return "Satış Aktivitesi Güncelleme";
            }

            return "Satış Aktivitesi";
        }

        private string DoGetCustomerName(gtNWPMasDAL dalObject)
        {
            string customerName;

            // A new customer DM is opened and disposed on every call, so each subject costs one
            // customer lookup.
            using (CaSabitDM caSabitDM = new CaSabitDM())
                customerName = caSabitDM.GetCustomerName(dalObject.CustomerCode);
            
            return customerName;
        }

        /// <summary>
        /// Returns the activity-type DM's verdict. DoCheckRecord negates it, so a false result
        /// fails validation.
        /// </summary>
        private bool ControlActivityType(string salesActivityType)
        {
            using (CRMSATAKTTIPDM crmSATAKTTIPDM = new CRMSATAKTTIPDM())
                return crmSATAKTTIPDM.ControlActivityType(salesActivityType);
        }

        /// <summary>
        /// Returns the user's name. DoCheckRecord treats an unassigned result as "user not found".
        /// </summary>
        private string ControlCrmUserCode(string crmUserCode)
        {
            using (CRMKullanpDM crmKullanpDM = new CRMKullanpDM())
                return crmKullanpDM.ControlCrmUserCodeAndReturnName(crmUserCode);
        }

        private string GetCrmDirectorCode(string crmUserCode)
        {
            using (CRMKullanpDM crmKullanpDM = new CRMKullanpDM())
                return crmKullanpDM.GetCRMDirectorCodeByUserCode(crmUserCode);
        }

        /// <summary>
        /// Adds the parameter's day count to today's date. A value of 3 gives the date three days
        /// after today, and 0 gives today.
        /// </summary>
        private DateTime GetActivityDateDefVal(short closingDayActivity)
        {
            return DateTime.Today.AddDays(closingDayActivity);
        }

        /// <summary>
        /// True only when user-level secrecy is on and the default secrecy is Private.
        /// </summary>
        private bool GetPrivateDefVal(bool isUserSecrecy, DefaultSecrecy actDefaultSecrecy)
        {
            return (isUserSecrecy && actDefaultSecrecy.Equals(DefaultSecrecy.Private));
        }

        /// <summary>
        /// Without user-level secrecy the parameter is ignored and the result is always
        /// ReadWrite.
        /// </summary>
        private DefaultRecordCorrectionType GetRecordRightDefVal(bool isUserSecrecy, DefaultRecordCorrectionType defVal)
        {
            if (isUserSecrecy)
                return defVal;
            else
                return DefaultRecordCorrectionType.ReadWrite;
        }

        /// <summary>
        /// The code comes from the CRM common BLL's incremental counter for sales activities,
        /// scoped to the given customer.
        /// </summary>
        private string GetNextActivityCode(string customerCode)
        {
            string activityCode;

            using (CRMCommonBLL CRMCommonBLL = new CRMCommonBLL())
                activityCode = CRMCommonBLL.GetNextIncrementalField(CRMIncrementalField.SaleActivity, customerCode);

            return activityCode;
        }

        NECODALRoot DoGetMailDALObject(gtNWPMasDAL dalObject)
        {
            // Starts with the record itself, so the unfilled DAL is returned if the UI DM cannot
            // be created.
            NECODALRoot mailObject = dalObject;

            // The session is switched to the record's branch segment so that the UI DM fill reads
            // from that branch.
            using (ClientDBSession ClientDBSession = ClientDBSession.CheckClientDBSession(LogonDetail.ChangeSegmentValue(dalObject.BranchId)))
            using (UICRMSatAktDM UICrmSatAktDM = TypeCaching.CreateInstance(typeof(UICRMSatAktDM)) as UICRMSatAktDM)
            {
                if (RCCoreLib.Assigned(UICrmSatAktDM))
                    mailObject = UICrmSatAktDM.FillByBaseDAL(dalObject);
            }

            return mailObject;
        }

        /// <summary>
        /// Builds the map from placeholder to HTML for the mail body. A fragment stays empty when
        /// its lookup returns nothing or a record that is not Found. The lead and opportunity
        /// fragments exclude each other, and any other made-to type leaves both empty.
        /// </summary>
        Hashtable DoGetEmailContent(gtNWPMasDAL dalObject)
        {
            NECODALRoot mailObject = null;
            string salesActivitiInfo = string.Empty,
                   customerInfo = string.Empty,
                   contactInfo = string.Empty,
                   leadInfo = string.Empty,
                   oppInfo = string.Empty;

            // Every lookup and render below runs inside one session bound to the record's branch
            // segment.
            using (ClientDBSession ClientDBSession = ClientDBSession.CheckClientDBSession(LogonDetail.ChangeSegmentValue(dalObject.BranchId)))
            {
                //sales activity info
                mailObject = DoGetMailDALObject(dalObject);
                if (RCCoreLib.Assigned(mailObject) && mailObject.Found)
                    salesActivitiInfo = RenderFactory.GetHTML(LogonDetail.currentLogonDetail, new NPSData(42, 1),
                                                             mailObject, TypeCaching.CreateInstance(Catalogs.UIService.Core.CRM.CRMSATAKT_FORHTMLRENDER_UI) as Dorlevel.Core.UI.BaseNECOUI,
                                                             new LanguageResource(42, 291));


                //customer info
                mailObject = DoGetCustomerInfo(dalObject.CustomerCode);
                if (RCCoreLib.Assigned(mailObject) && mailObject.Found)
                    customerInfo = RenderFactory.GetHTML(LogonDetail.currentLogonDetail, new NPSData(42, 1),
                                                            mailObject, TypeCaching.CreateInstance(Catalogs.UIService.Core.Customer.CASABIT_FORHTMLRENDER_UI) as Dorlevel.Core.UI.BaseNECOUI,
                                                            new LanguageResource(42, 85));

                //contact info
                mailObject = DoGetContactInfo(dalObject.ContactNumber, dalObject.CustomerCode);
                if (RCCoreLib.Assigned(mailObject) && mailObject.Found)
                    contactInfo = RenderFactory.GetHTML(LogonDetail.currentLogonDetail, new NPSData(42, 1),
                                                            mailObject, TypeCaching.CreateInstance(Catalogs.UIService.Core.CRM.CRMCONTACTS_FORHTMLRENDER_UI) as Dorlevel.Core.UI.BaseNECOUI,
                                                            new LanguageResource(42, 1854));

                //if lead
                switch (dalObject.SalesActivityMadeToType)
                {
                    case ActivityMadeTo.Lead:
                        mailObject = DoGetLeadInfo(dalObject.SalesActivityMadeToCode);
                        if (RCCoreLib.Assigned(mailObject) && mailObject.Found)
                            leadInfo = RenderFactory.GetHTML(LogonDetail.currentLogonDetail, new NPSData(42, 1),
                                                                    mailObject, TypeCaching.CreateInstance(Catalogs.UIService.Core.CRM.CRMCAND_FORHTMLRENDER_UI) as Dorlevel.Core.UI.BaseNECOUI,
                                                                    new LanguageResource(42, 106));
                        break;
                    //if opportunity
                    case ActivityMadeTo.Opportunity:
                        mailObject = DoGetOppInfo(dalObject.SalesActivityMadeToCode);
                        if (RCCoreLib.Assigned(mailObject) && mailObject.Found)
                            oppInfo = RenderFactory.GetHTML(LogonDetail.currentLogonDetail, new NPSData(42, 1),
                                                                    mailObject, TypeCaching.CreateInstance(Catalogs.UIService.Core.CRM.CRMOPP_FORHTMLRENDER_UI) as Dorlevel.Core.UI.BaseNECOUI,
                                                                    new LanguageResource(42, 107));
                        break;
                }
            }

            // All five keys are always added, empty where nothing was rendered, so the map always
            // has the same shape.
            Hashtable fieldsInHtml = new Hashtable();
            fieldsInHtml.Add("{$SALES_ACT_INFO}", salesActivitiInfo);
            fieldsInHtml.Add("{$LEAD_INFO}", leadInfo);
            fieldsInHtml.Add("{$OPPORTUNITY_INFO}", oppInfo);
            fieldsInHtml.Add("{$CUSTOMER_INFO}", customerInfo);
            fieldsInHtml.Add("{$CONTACT_INFO}", contactInfo);

            return fieldsInHtml;
        }

        private string DoGetHtmlTemplateType(DataRowState dataRowState)
        {
            // States other than added, modified and deleted get an empty template name.
            switch (dataRowState)
            {
                case DataRowState.Added:
                    return Catalogs.HtmlTemplate.Core.CRM.CRM_SALES_ACT_NEWRECORD;
                case DataRowState.Modified:
                    return Catalogs.HtmlTemplate.Core.CRM.CRM_SALES_ACT_UPDATE;
                case DataRowState.Deleted:
                    return Catalogs.HtmlTemplate.Core.CRM.CRM_SALES_ACT_DELETE;
            }
            return string.Empty;
        }

        private bool AllowSendEmail(string crmUserCode, EmailInfoType emailInfoType)
        {
            using (CRMKullanpDM crmKullanpDM = new CRMKullanpDM())
                return crmKullanpDM.AllowSendEmailAboutActivity(crmUserCode, emailInfoType);
        }

        /// <summary>
        /// The direct recipient list holds at most one address: the record's own CRM user, and only
        /// when that user's mail preference allows it and an address is found. Manager addresses
        /// are gathered separately for the sub-user info type, so managers can be notified even
        /// when the list is empty. The template, body fragments and subject are all built here,
        /// before the asynchronous notification call.
        /// </summary>
        private void SendMail(gtNWPMasDAL dalObject, EmailInfoType emailInfoType, EmailInfoTypeForSubUsers emailInfoTypeForSubUsers)
        {
            List<RCMailAddress> toMailAddresses = new List<RCMailAddress>();

            if (AllowSendEmail(dalObject.CRMUserCode, emailInfoType))
            {
                RCMailAddress toRCMailAddress = CRMCommonBLL.GetMailAddress(dalObject.CRMUserCode);
                if (RCCoreLib.Assigned(toRCMailAddress))
                    toMailAddresses.Add(toRCMailAddress);
            }

            CRMCommonBLL.DoEmailNotificationAsync(DoGetHtmlTemplateType(dalObject.RowState), DoGetEmailContent(dalObject), toMailAddresses,
                    CRMCommonBLL.GetManagersAddresses(dalObject.CRMUserCode, EmailConstraintType.SalesActivity, emailInfoTypeForSubUsers), GetMailSubject(dalObject));
        }

        /// <summary>
        /// True when a primary-key lookup for the code returns a record. DoBeforeInsert uses it to
        /// detect codes that are already taken.
        /// </summary>
        private bool ActCodeExistsInAllBranches(string salesActCode)
        {
            bool actCodeInAllBranches;

            using (TBLCRMSatAktDM crmSatAktDM = new TBLCRMSatAktDM())
                actCodeInAllBranches = !crmSatAktDM.fillByPKValues(salesActCode).IsEmpty;

            return actCodeInAllBranches;
        }

        /// <summary>
        /// This and the next three helpers each create and dispose a CRMCommonBLL for a single
        /// lookup. DoGetEmailContent renders their results.
        /// </summary>
        protected UICaSabitDAL DoGetCustomerInfo(string customerCode)
        {
            using (CRMCommonBLL crmCommonBLL = new CRMCommonBLL())
                return crmCommonBLL.DoGetCustomerInfo(customerCode);
        }

        protected MusteriIrtibatDAL DoGetContactInfo(int contactNumber, string customerCode)
        {
            using (CRMCommonBLL crmCommonBLL = new CRMCommonBLL())
                return crmCommonBLL.DoGetContactInfo(contactNumber, customerCode);
        }

        protected UICrmAdayDAL DoGetLeadInfo(string leadCode)
        {
            using (CRMCommonBLL crmCommonBLL = new CRMCommonBLL())
                return crmCommonBLL.DoGetLeadInfo(leadCode);
        }

        protected UICrmFirsatDAL DoGetOppInfo(string oppCode)
        {
            using (CRMCommonBLL crmCommonBLL = new CRMCommonBLL())
                return crmCommonBLL.DoGetOppInfo(oppCode);
        }

        /// <summary>
        /// Assert fails when its condition is true, and the checks run in order. Empty activity or
        /// user codes are caught after trimming, then an invalid activity type, then a user code
        /// with no matching CRM user.
        /// </summary>
        protected override void DoCheckRecord(gtNWPMasDAL dalObject)
        {
            base.DoCheckRecord(dalObject);

            Assert(dalObject.SalesActivityCode.Trim().NotAssigned(), TextResource.CantBeEmpty("Sales Activity Code"));
            Assert(dalObject.CRMUserCode.Trim().NotAssigned(), TextResource.CantBeEmpty("Crm User Code"));
            Assert(!ControlActivityType(dalObject.SalesActivityType), TextResource.CantBeEmpty("Sales Activity Type"));
            Assert(!ControlCrmUserCode(dalObject.CRMUserCode).Assigned(), TextResource.CouldNotFound("Crm User Code"));
        }

        protected override void DoAfterNewRecord(gtNWPMasDAL persistObject)
        {
            // Base defaults are applied first, and the assignments below then overwrite them.
            base.DoAfterNewRecord(persistObject);
            using (RCServiceFactory<IPageBLLManager> PageBusinessClient = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                // Without a CRM module parameter, the activity date and record permission keep
                // whatever the DAL already holds.
                if (PageBusinessClient.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM).Assigned())
                {
                    CRMParamDal CRMParamDal = PageBusinessClient.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;

                    //set system parameters
                    persistObject.SalesActivityDate = GetActivityDateDefVal(CRMParamDal.ClosingDayForActivity);
                    persistObject.Private = GetPrivateDefVal(CRMParamDal.ActivityUserLevelSecrecy == YesNo.Yes, CRMParamDal.ActivityDefaultSecrecy) ? YesNo.Yes : YesNo.No; ;
                    // With user-level secrecy off, this is always ReadWrite, whatever the
                    // parameter says.
                    persistObject.RecordPermission = GetRecordRightDefVal(CRMParamDal.ActivityUserLevelSecrecy == YesNo.Yes, CRMParamDal.ActivityDefaultRecordCorrectionType);
                }
            }
            // These assignments run whether or not the CRM parameter exists.
            persistObject.SalesActivityInsertDate = DateTime.Today;
            persistObject.CRMUserCode = CRMUsersBLL.GetCurrentUserCRMCode();
            persistObject.Status = Status.Open;
            persistObject.SalesActivityType = "0";
            persistObject.Private = YesNo.No;
        }

        /// <summary>
        /// Only an existing code triggers a replacement. If the code is free, nothing changes. If
        /// it is taken and the customer's next code is free, the next code is used. If both are
        /// taken, the code is cleared and the assertion aborts the insert.
        /// </summary>
        protected override void DoBeforeInsert(gtNWPMasDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);

            #region GenRandomActCode
            bool actCodeAlreadyUsed = false;
            if (ActCodeExistsInAllBranches(dalObject.SalesActivityCode))
            {
                // Example: the entered code is taken and the next code for the customer is free,
                // so the record takes that next code.
                if (!this.ActCodeExistsInAllBranches(GetNextActivityCode(dalObject.CustomerCode)))
                    dalObject.SalesActivityCode = GetNextActivityCode(dalObject.CustomerCode);
                else
                {
                    actCodeAlreadyUsed = true;
                    dalObject.SalesActivityCode = string.Empty;
                }

            }
            // This fires only when both the original code and the next generated code already
            // exist.
            Assert(actCodeAlreadyUsed, "Sale activity code has already been used. Default serial not found!");
            #endregion
        }

        protected override void DoBeforeDelete(gtNWPMasDAL dalObject)
        {
            base.DoBeforeDelete(dalObject);
        }

        protected override void DoAfterPost(gtNWPMasDAL dalObject)
        {
            base.DoAfterPost(dalObject);
            // Only added and modified rows send mail. Deleted rows and every other state send
            // nothing from this hook.
            switch (dalObject.RowState)
            {
                case DataRowState.Added:
                    SendMail(dalObject, EmailInfoType.NewRecord, EmailInfoTypeForSubUsers.SUNewRecord);
                    break;
                case DataRowState.Modified:
                    SendMail(dalObject, EmailInfoType.Update, EmailInfoTypeForSubUsers.SUUpdate);
                    break;
            }
        }
    }

    /// <summary>
    /// A generic base, so that derived DAL types share the same queries. The type parameter needs a
    /// parameterless constructor.
    /// </summary>
    public class TBLCRMSatAktBaseDM<gtDAL> : WFDM<gtDAL>
        where gtDAL : TblCRMSatAktDAL, new()
    {
        public bool CodeExist(string code)
        {
            // A primary-key lookup on the code. Any non-empty result counts as existing.
            gtDAL CRMSATAKTDAL = fillByPKValues(code);
            return !CRMSATAKTDAL.IsEmpty;
        }

        public gtDAL GetCurrentMonthActivites(string CRMUserCode, DateTime BeginDate, DateTime EndDate)
        {
            // Wraps the single user code in a one-element array and reuses the multi-user query.
            return GetCurrentMonthActivitesOfUsers(new string[] { CRMUserCode }, BeginDate, EndDate);
        }

        public gtDAL GetCurrentMonthActivitesOfUsers(string[] CRMUserCode, DateTime BeginDate, DateTime EndDate)
        {
            using (SelectQueryBuilder selectQuery = GetNewSelectQueryBuilder(false))
            {
                // Filters on user code in the list, DURUM equal to "A", and AKTTARIH at or after
                // BeginDate but strictly before EndDate. With BeginDate on the first day of a
                // month and EndDate on the first day of the next month, exactly that month is
                // returned.
                selectQuery.AddFilter(new SQLInCondition("CRMKULKOD", CRMUserCode));
                selectQuery.AddFilter(new SQLCondition("DURUM", SQLOperator.Equal, "A"));
                selectQuery.AddFilter(new SQLCondition("AKTTARIH", SQLOperator.GreatOrEqual, BeginDate));
                selectQuery.AddFilter(new SQLCondition("AKTTARIH", SQLOperator.Less, EndDate));

                return FillBySelectQueryBuilder(selectQuery);
            }
        }
        /// <summary>
        /// to find record from crmSatAktDAL between selected user branches
        /// </summary>
        /// <param name="totalSecConstraint">browser records should not be shown</param>
        public gtDAL FindByActivityCodeKey(string actCode, string totalSecConstraint)
        {
            // Builds the WHERE clause from whichever inputs are non-empty. A code gives a
            // parameterised match on SATAKTKOD, with the constraint ANDed on. A constraint alone
            // becomes the whole WHERE clause. With neither, every row of CRMSATAKTSEC is selected.
            // The constraint text is inserted verbatim as SQL.
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT * FROM CRMSATAKTSEC ");
            if (!actCode.Equals(String.Empty))
            {
                sb.Append("WHERE SATAKTKOD = " + RCDBCoreLib.GetParam("actCode"));
                if (!totalSecConstraint.Equals(String.Empty))
                    sb.Append(" AND " + totalSecConstraint);
            }
            else
                if (!totalSecConstraint.Equals(String.Empty))
                    sb.Append(" WHERE " + totalSecConstraint);

            using (IRCDBCommand iRCDBCommand = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // The parameter is added even when the SQL does not reference it, that is, when
                // the code is empty.
                iRCDBCommand.AddParameter("actCode", DbType.AnsiString, actCode);

                iRCDBCommand.CommandText = sb.ToString();
                return fillByCommand(iRCDBCommand);
            }
        }

        /// <summary>
        /// Returns the description of a row with the given code whose customer code differs from
        /// the given one or, when a constraint is passed, that fails it. With constraint C the text
        /// reads: code matches AND ((NOT customer matches) OR (NOT (C))). If either the customer
        /// code or the activity code is empty, no query runs and an empty string is returned.
        /// </summary>
        public string GetExplanationofSaleActCode(string totalSecConstraint, String customerCode, string actCode)
        {
            StringBuilder sb = new StringBuilder();

            if (!customerCode.Equals(String.Empty) && !actCode.Equals(String.Empty))
            {
                sb.Append("SELECT ACIKLAMA FROM CRMSATAKTSEC ");
                sb.AppendLine("WHERE SATAKTKOD = " + RCDBCoreLib.GetParam("actCode"));
                sb.AppendLine("AND (");
                sb.AppendLine("( NOT " + "CARI_KOD = " + RCDBCoreLib.GetParam("cusCode") + ")");
                if (!totalSecConstraint.Equals(String.Empty))
                {
                    sb.AppendLine("OR");
                    sb.AppendLine("( NOT (" + totalSecConstraint + ") ) ");
                }
                sb.AppendLine(")");

                using (IRCDBCommand iRCDBCommand = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    iRCDBCommand.CommandText = sb.ToString();

                    iRCDBCommand.AddParameter("actCode", DbType.AnsiString, actCode);
                    iRCDBCommand.AddParameter("cusCode", DbType.AnsiString, customerCode);

                    TblCRMSatAktDAL crmSATAKTDAL = fillByCommand(iRCDBCommand);

                    return crmSATAKTDAL.Description;
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// Filtre ile istenilen kayitlar dondurulur. Sunucu acilmaz
        /// </summary>
        /// <param name="maxRecord">0 dan buyukse, alinan kayit sayisi maxRecord x MaxrecordCount
        /// kadar kisitlanir
        /// </param>
        public DataTable GetDataTableByFilter(SQLFilter filter, int maxRecord)
        {
            // A null filter adds no condition, so the result is capped only by maxRecord.
            using (SelectQueryBuilder selectQueryBuilder = GetNewSelectQueryBuilder(true))
            {
                selectQueryBuilder.MaxRecord = maxRecord;
                if (filter.Assigned())
                    selectQueryBuilder.AddFilter(filter);

                gtDAL gtNWPMasDAL = FillBySelectQueryBuilder(selectQueryBuilder);
                // Returns the DAL's internal DataTable rather than the DAL itself.
                return gtNWPMasDAL.GetInternalDataTable();
            }
        }
    }

    /// <summary>
    /// Closes the generic base over the plain DAL. The validator uses this class for primary-key
    /// code checks.
    /// </summary>
    public class TBLCRMSatAktDM : TBLCRMSatAktBaseDM<TblCRMSatAktDAL> { }
}
