/*
 * Data managers over lead rows. CRMAdayBaseDM<T> adds lookups by code to WFDM: existence, contact
 * number, privacy flags and description, each read through fillByPKValues. It also converts a lead
 * to an opportunity through a COM business object and then sends an asynchronous mail to the
 * opportunity owner. CRMAdayDM plugs in CRMCandidateValidator and needs no transaction scope.
 * CRMAdaySecDM adds a filtered, row-limited DataTable query.
 */
using System.Collections.Generic;
using System.Data;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.EMail;
using Dorlevel.BLL.Core.CRM;
using Dorlevel.Core;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMAdayBaseDM<T> : WFDM<T> where T : CrmAdayFirsatBaseDAL
    {
        /// <summary>
        /// The recipient list holds at most the owner's address. When GetMailAddress returns
        /// nothing, the list stays empty but the notification call is still made.
        /// </summary>
        void SendMail(string LeadCode, string OpportunityCode,string OpportunityOwner) {
            
            var adresses = new List<RCMailAddress>();

            var oppOwner = CRMCommonBLL.GetMailAddress(OpportunityOwner);
            if (RCCoreLib.Assigned(oppOwner)) adresses.Add(oppOwner);
            

            // The opportunity is loaded again by its code so the mail can be rendered with the
            // opportunity HTML-render UI. The subject is "Fırsatlaştırma : " followed by the lead
            // code.
            CRMCommonBLL.DoEmailNotificationAsync(-1, -1,
                                FindOppByCode(OpportunityCode),
                                Dorlevel.Catalog.Catalogs.UIService.Core.CRM.CRMOPP_FORHTMLRENDER_UI,
                                adresses, null,
                                "Fırsatlaştırma : "+LeadCode);
            
        }

        UICrmFirsatDAL FindOppByCode(string OpportunityCode)
        {
                // The DM is disposed once the fill returns. The returned DAL is what the mail
                // renders.
                using (UICRMFirsatDM oppDm = new UICRMFirsatDM())
                {
                    return oppDm.fillByPKValues(OpportunityCode);
                }
        }

        /// <summary>
        /// The COM conversion runs first, and the COM wrapper and bridge are disposed before
        /// mailing. If LeadToOpportunity throws, SendMail is never reached.
        /// </summary>
        public void ConvertLeadtoOpportunity(string LeadCode, string OpportunityCode, string OpportunityOwner)
        {
            using (var crmxbll = new RCCOMObject<CRMXBLL.CRMXBusinessClass>())
            {
                using (var fbridgeObj = new Forerunner.FrBridgeGlobal(true, null, Database.LogonDetail.currentLogonDetail))
                {
                    crmxbll.COMObj.LeadToOpportunity(fbridgeObj, LeadCode, OpportunityCode, OpportunityOwner);
                }
            }
            SendMail(LeadCode,OpportunityCode, OpportunityOwner);
        }

        /// <summary>
        /// True when a lead with this code is found.
        /// </summary>
        public bool IsLeadExists(string leadCode)
        {
            return !fillByPKValues(leadCode).IsEmpty;
        }

        public int GetAuthorizedPerson(string leadCode)
        {
            // Reads the lead by code and returns its ContactNumber as the authorized person.
            return fillByPKValues(leadCode).ContactNumber;
        }

        /// <summary>
        /// Read_Only ve gizlilik bilgisini döner
        /// </summary>
        /// <param name="leadCode"></param>
        /// <returns>Read_Only,Private</returns>
        public PrivacyInfo GetPrivacyInfoByLeadCode(string leadCode)
        {
            // Private is true only when the stored value equals YesNo.Yes.
            T crmaday = fillByPKValues(leadCode);

            // ReadOnly is true only when RecordValueType is Read; any other value gives false.
            return new PrivacyInfo
            {
                Private = crmaday.Private == Dorlevel.DAL.Common.YesNo.Yes,
                ReadOnly = crmaday.RecordValueType == CRMAdayFirsatRecValType.Read
            };
        }

        /// <summary>
        /// Adayın açıklamasını dönüyor
        /// </summary>
        /// <param name="candCode"></param>
        /// <returns>Açıklama</returns>
        public string GetCandidateDescription(string candCode)
        {
            return fillByPKValues(candCode).Description;
        }
    }


    public class CRMAdayDM : CRMAdayBaseDM<CrmAdayDAL>
    {
        protected override DALBaseValidation<CrmAdayDAL> GetDALValidationInstance()
        {
            // Inserts and deletes through this DM use CRMCandidateValidator's overrides: the code
            // re-check before insert and the product-row deletion before delete.
            return new CRMCandidateValidator();
        }

        protected override bool GetTransactionScopeRequired()
        {
            // Reports that this DM needs no transaction scope.
            return false;
        }
    }

    public class CRMAdaySecDM : CRMAdayBaseDM<CrmAdaySecDAL>
    {
        /// <summary>
        /// At most maxRecord lead rows that pass the filter; a null filter passes every row.
        /// </summary>
        public DataTable GetDataTableByFilter(SQLFilter filter, int maxRecord)
        {
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            {
                sqb.MaxRecord = maxRecord;
                if (RCCoreLib.Assigned(filter))
                    sqb.AddFilter(filter);
                // GetInternalDataTable returns the DataTable behind the filled DAL. The builder is
                // disposed after the fill.
                return FillBySelectQueryBuilder(sqb).GetInternalDataTable();
            }
        }
    }
}
