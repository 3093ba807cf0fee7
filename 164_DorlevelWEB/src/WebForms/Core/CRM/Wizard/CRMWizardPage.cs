/*
 * Base page for one step of a CRM wizard, generic over its own UI and POPS types and over a second
 * UI and POPS pair used for matching. It exposes step metadata to the wizard through IWizardWPage,
 * partly left to subclasses through the abstract Get methods. DoFormCreate reads an optional
 * numeric "id" from the query string, which GetInputData then uses to load the saved operation.
 * Wizard work and dropdown lists come from calling business objects by method name through
 * InvokeBll, and each list builder copies the returned records into the parallel Items and Values
 * arrays of an ItemValuePair.
 */
using System;
using System.Collections;
using System.Web.UI.WebControls;
using System.Web.UI;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using static Dorlevel.Catalog.Catalogs.BLL.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Resource.Common;
using Dorlevel.Security;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Customer;
using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.POPS.Core;
using static Dorlevel.Catalog.Catalogs.UIService.Core.CRM;
using Dorlevel.Database;
using Dorlevel.Core.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.WebForms.Common;
using System.Data;

namespace Dorlevel.WEB.WebForms.Core.CRM.Wizard 
{
    /// <summary>
    /// gtPageUI and gtPagePOPS only supply UIClassTypeForMatching and DALClassType; gtUI and gtPOPS
    /// drive the page itself.
    /// </summary>
    public abstract class CRMWizardPage
        <gtUI, gtPOPS, gtInputData, gtPageUI, gtPagePOPS> 
        :   
        RCUIBusinessPage<gtUI, gtPOPS>, IWizardWPage,
        IMasterPageOperations
        where gtUI : NECOUI<gtPOPS>
        where gtPOPS : CRMWizardPOPS
        where gtInputData : IDOfCRMWizard
        where gtPageUI : NECOUI<gtPagePOPS>
        where gtPagePOPS : NECOPOPS
    {
        /// <summary>
        /// Key from the "id" query value; -1 means no id was given, and GetInputData then returns
        /// null.
        /// </summary>
        int fIncKeyNo = -1;

        public Type DALClassType
        {
            get
            {
                // A fresh POPS instance is created on every read just to ask for its
                // PersistObjectType; Activator.CreateInstance<T> needs a public parameterless
                // constructor.
                gtPagePOPS pops = Activator.CreateInstance<gtPagePOPS>();
                return pops.PersistObjectType;
            }
        }

        public Type UIClassTypeForMatching
        {
            get { return typeof (gtPageUI); }
        }

        public string Caption
        {
            get
            {
                return ContainerCaption;
            }
        }

        public WizardDataType RecordType
        {
            get { return GetRecordType(); }
        }

        public IDOfCRMWizard InputData
        {
            get
            {
                return GetInputData();
            }
        }

        public MatchedColumns MatchedColumns
        {
            get { return GetMatchedColumns(); }
        }

        public CRMRightControlType RightControlType
        {
            get { return GetRightControlType(); }
        }

        public bool IsWizardEnabled
        {
            // Comes from RCSecurity.AllowAll, not from any setting of this page.
            get { return RCSecurity.AllowAll; }
        }

        protected abstract WizardDataType GetRecordType();

        protected abstract MatchedColumns GetMatchedColumns();
        
        protected abstract CRMRightControlType GetRightControlType();

        protected override PackageType GetPackageType()
        {
            return PackageType.TEMELSET;
        }

        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);

            // querydan gelen id bilgisi
            if (Request.QueryString != null && Request.QueryString["id"]!=null)
            {
                // Convert.ToInt32 throws FormatException for a non-numeric id, and an id of -1
                // cannot be told apart from no id.
                fIncKeyNo = Convert.ToInt32(Request.QueryString["id"].ToString());
            }
        }

        #region Wizard business object

        /// <summary>
        /// The wizard's business object, named by the UI object.
        /// </summary>
        private string WizardBLL
        {
            get { return UIObject.BusinessObjectTypeName; }
        }

        /// <summary>
        /// The saved operation whose key came as the "id" query value; null without an id or when
        /// no operation has that key.
        /// </summary>
        protected IDOfCRMWizard GetInputData()
        {
            if (fIncKeyNo == -1)
                return null;
            return InvokeBll(WizardBLL, "DoGetOperation", fIncKeyNo) as IDOfCRMWizard;
        }

        /// <summary>
        /// Filters rows through the business object's DoApplyFilter, passing maxRecord and viewName
        /// on unchanged; a result that is not a DataTable comes back as null.
        /// </summary>
        public DataTable GetDataTable(WizardQueryType queryType, SQLFilter sqlFilter, int maxRecord, string viewName)
        {
            return InvokeBll(WizardBLL, "DoApplyFilter", queryType, sqlFilter, maxRecord, viewName) as DataTable;
        }

        /// <summary>
        /// The business object is handed its own name, under which a delegated job runs it later.
        /// </summary>
        public string[] DoOperations(IDOfCRMWizard inputData)
        {
            // The direct cast throws if the business object returns anything other than a string
            // array, unlike the as-casts used by the neighbouring calls.
            return (string[])InvokeBll(WizardBLL, "DoOperations", inputData, WizardBLL);
        }

        public DataTable DoGetRecords(IDOfCRMWizard inputData)
        {
            return InvokeBll(WizardBLL, "DoGetRecords", inputData) as DataTable;
        }

        public string[] GetAllViews()
        {
            return (string[])InvokeBll(WizardBLL, "GetAllViews");
        }

        #endregion

        #region Json data providers

        /// <summary>
        /// Hashtable values become the display items and keys the values; entries appear in
        /// Hashtable enumeration order, which is unspecified.
        /// </summary>
        protected ItemValuePair GetCrmUsers()
        {
            var users = InvokeBll(CRM_USERS, "GetCrmUsers", RightControlType) as Hashtable;
            // Both arrays are sized from Count up front, and i fills them in step.
            var pair = new ItemValuePair(users.Count);

            int i = 0;
            foreach (DictionaryEntry item in users)
            {
                pair.Items[i] = item.Value.ToString();
                pair.Values[i] = item.Key.ToString();

                i++;
            }

            return pair;
        }

        /// <summary>
        /// Display text is the contact's AuthorizedPerson and the value its RecordId as text;
        /// WhileNotEOF runs the delegate once per record while the arrays are sized from
        /// RecordCount, so the two must agree.
        /// </summary>
        protected ItemValuePair GetAuthorizedPeople()
        {
            var contactDAL =
                InvokeBll(CRM_CUSTOMERCONTACTS,
                          "GetAllContacts") as MusteriIrtibatDAL;
            var itemsAndValues = new ItemValuePair(contactDAL.RecordCount);
            var index = 0;

            contactDAL.WhileNotEOF(
                delegate
                {
                    itemsAndValues.Items[index] = contactDAL.AuthorizedPerson;
                    itemsAndValues.Values[index] = contactDAL.RecordId.ToString();
                    index++;
                });
            
            return itemsAndValues;
        }

        /// <summary>
        /// Same pattern as the contact list: CodeDescription is shown and Code is the value.
        /// </summary>
        protected ItemValuePair GetMarketingActivities()
        {
            var marketingActivitiyDAL =
                InvokeBll(CRM_MARKETINGACTIVITYDM,
                          "GetActivities") as CRMPazAktDAL;

            var itemsAndValues = new ItemValuePair(marketingActivitiyDAL.RecordCount);
            var index = 0;

            marketingActivitiyDAL.WhileNotEOF(
                delegate
                {
                    itemsAndValues.Items[index] = marketingActivitiyDAL.CodeDescription;
                    itemsAndValues.Values[index] = marketingActivitiyDAL.Code;
                    index++;
                });
            return itemsAndValues;
        }

        /// <summary>
        /// Sales levels show their Description and use their Code as the value.
        /// </summary>
        protected ItemValuePair GetSalesLevels()
        {
            var salesLevelDAL =
                InvokeBll(CRM_SATASAMASIDM,
                          "GetAllSaleLevelCodes") as CRMSatAsamasiDAL;

            var itemsAndValues = new ItemValuePair(salesLevelDAL.RecordCount);
            var index = 0;

            salesLevelDAL.WhileNotEOF(
                delegate
                {
                    itemsAndValues.Items[index] = salesLevelDAL.Description;
                    itemsAndValues.Values[index] = salesLevelDAL.Code;
                    index++;
                });

            return itemsAndValues;
        }

        /// <summary>
        /// Loss causes show their Description and use their Code as the value.
        /// </summary>
        protected ItemValuePair GetLossCauses()
        {
            var lossCauseDAL =
                InvokeBll(CRM_KAYIPNEDENDM,
                          "GetLossCauses") as CRMKayipNedenDAL;

            var itemsAndValues = new ItemValuePair(lossCauseDAL.RecordCount);
            var index = 0;

            lossCauseDAL.WhileNotEOF(
                delegate
                {
                    itemsAndValues.Items[index] = lossCauseDAL.Description;
                    itemsAndValues.Values[index] = lossCauseDAL.Code;
                    index++;
                });

            return itemsAndValues;
        }

        protected ItemValuePair GetActivityTypes()
        {
            var actTypeDAL =
                InvokeBll(CRM_SATAKTTIPDM,
                          "GetCrmActivityTypes") as CRMSATAKTTIPDAL;

            var itemsAndValues = new ItemValuePair(actTypeDAL.RecordCount);
            var index = 0;

            actTypeDAL.WhileNotEOF(
                delegate
                {

                    // Display text joins code and description with a hyphen: code "A1" with
                    // description "Visit" shows as "A1-Visit", while the value stays "A1".
                    itemsAndValues.Items[index] = actTypeDAL.SATAKTTIPKOD + "-" + actTypeDAL.ACIKLAMA;
                    itemsAndValues.Values[index] = actTypeDAL.SATAKTTIPKOD;
                    index++;
                });

            return itemsAndValues;
        }

        #endregion
    }
}
