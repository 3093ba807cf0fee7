namespace Dorlevel.UIService.Core.CRM
{
    using System;
    using System.Collections;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.Catalog;

    /// <summary>
    /// CRMBaseOrientationUI
    /// </summary>
    public class CRMBaseOrientationUI<gtPOPS, gtID> : NECOUI<gtPOPS>
       where gtPOPS : CRMBaseOrientationPOPS
        where gtID : Dorlevel.DAL.Core.CRM.IDOfCRMLeadOppOrientation
    {
        /// <summary>
        /// BusinessObjectTypeName
        /// </summary>
        public override string BusinessObjectTypeName
        {
             // Subclasses override this type name and the caption. The user, activity and code
             // lookups below are shared by the lead and opportunity orientation screens.
             get { return Catalog.Catalogs.BLL.Core.CRM.CRM_ORIENTATION; }
        }

        /// <summary>
        /// Caption
        /// </summary>
        public override LanguageResource  Caption
        {
             get { return new LanguageResource(42, 0); }
        }

        /// <summary>
        /// GetCrmUsers
        /// </summary>
        /// <param name="rightControlType"></param>
        /// <returns></returns>
        public Hashtable GetCrmUsers(CRMRightControlType rightControlType)
        {
            // The CRM user list depends on the right control type passed in. A result that is not
            // a Hashtable comes back as null.
            return InvokeBll(Catalogs.BLL.Core.CRM.CRM_USERS, "GetCrmUsers", rightControlType) as Hashtable;
        }

        /// <summary>
        /// GetSalesActivityType
        /// </summary>
        /// <param name="SalesActivityCode"></param>
        /// <returns></returns>
        public CRMSATAKTTIPDAL GetSalesActivityType(string SalesActivityCode)
        {
            // This looks up a DM catalog entry, not a BLL one as most calls here do.
            return InvokeBll(Catalogs.DM.Core.CRM.CRM_SATAKTTIPDM, "GetCrmActivityType", SalesActivityCode) as CRMSATAKTTIPDAL;
        }

        /// <summary>
        /// GetNextIncrementalField
        /// </summary>
        /// <param name="customerCode"></param>
        /// <returns></returns>
        public string GetNextIncrementalField(string customerCode)
        {
            // The counter asked for is always CRMIncrementalField.SaleActivity, with the
            // customer code passed alongside. A null result makes ToString throw
            // NullReferenceException.
            return InvokeBll(Catalogs.BLL.Core.CRM.CRMCommonBLL, "GetNextIncrementalField", CRMIncrementalField.SaleActivity, customerCode).ToString();
        }

        /// <summary>
        /// FindByActivityCodeKey
        /// </summary>
        /// <param name="activityCode"></param>
        /// <returns></returns>
        public CRMSatAktDAL FindByActivityCodeKey(string activityCode)
        {
            // String.Empty is passed as the second lookup argument next to the activity code.
            return InvokeBll(Catalogs.DM.Core.CRM.CRM_CRMSATAKT, "FindByActivityCodeKey", activityCode, String.Empty) as CRMSatAktDAL;
        }

        /// <summary>
        /// GetCrmUserNameByCrmUserCode
        /// </summary>
        /// <param name="crmUserCode"></param>
        /// <returns></returns>
        public string GetCrmUserNameByCrmUserCode(string crmUserCode)
        {
            // A null result from the service makes ToString throw NullReferenceException.
            return InvokeBll(Catalogs.DM.Core.CRM.CRM_KULLANP, "ControlCrmUserCodeAndReturnName", crmUserCode).ToString();
        }
    }

    /// <summary>
    /// CRMOpportunityOrientationUI
    /// </summary>
    public class CRMOpportunityOrientationUI : CRMBaseOrientationUI<CRMOpportunityOrientationPOPS, IDOfCRMLeadOppOrientation>
    {
        /// <summary>
        /// BusinessObjectTypeName
        /// </summary>
        public override string BusinessObjectTypeName
        {
             get { return Catalog.Catalogs.BLL.Core.CRM.CRM_OPPORTUNITYORIENTATION; }
        }

        /// <summary>
        /// Caption
        /// </summary>
        public override LanguageResource  Caption
        {
            get { return new LanguageResource(42, 1608); }
        }
    }
}
