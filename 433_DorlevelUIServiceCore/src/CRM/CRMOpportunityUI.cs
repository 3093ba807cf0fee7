/*
 * Declares a generic base for opportunity screens that registers four actions and wraps CRM rights
 * and ordering checks, plus CRMFirsatUI, which supplies a name and caption and adds an inventory
 * check. Every method passes a method name and arguments to InvokeBll and converts the returned
 * object. What happens on null or an unexpected type depends on whether the method uses as, a
 * direct cast or Convert. Each action constant serves as both the dictionary key and the
 * UIActionData name.
 */
namespace Dorlevel.UIService.Core.CRM
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.Catalog;
    using Dorlevel.Database;

    /// <summary>
    /// CRMFirsatBase
    /// </summary>
    public class CRMFirsatBaseUI<gtPOPS> : NECOUI<gtPOPS>
        where gtPOPS : CRMAdayFirsatBasePOPS
    {
        #region BLL_Operations

        /// <summary>
        /// ORIENTATE_OPP
        /// </summary>
        public const string ORIENTATE_OPP = "OrientateOpportunity";
        /// <summary>
        /// SALE_ACTIVITY_OPERATION
        /// </summary>
        public const string SALE_ACTIVITY_OPERATION = "DoSaleActivityOfCandidate";
        /// <summary>
        /// OPP_QUOTATION
        /// </summary>
        public const string OPP_QUOTATION           = "DoOpportunityQuotation";
        /// <summary>
        /// ORDERING
        /// </summary>
        public const string ORDERING                = "DoOrdering";

        #endregion

        /// <summary>
        /// BusinessObjectTypeName
        /// </summary>
        public override string BusinessObjectTypeName
        {
             // The name here is empty and the caption below is null; CRMFirsatUI overrides both.
             get { return String.Empty; }
        }
        
        /// <summary>
        /// Caption
        /// </summary>
        public override LanguageResource  Caption
        {
             get { return null; }
        }

        /// <summary>
        /// DoPrepareActionsData
        /// </summary>
        /// <param name="cc"></param>
        /// <param name="list"></param>
        protected override void DoPrepareActionsData(IBusinessControlContainer cc, System.Collections.Generic.Dictionary<string, Dorlevel.Core.UI.Actions.UIActionData> list)
        {
            // The base list is filled first. The four assignments that follow use the indexer, so
            // each one replaces any entry the base added under the same key instead of throwing
            // the way Add would.
            base.DoPrepareActionsData(cc, list);
            // All four actions share one group resource and set CausesValidation to false, so they
            // run without validating the form. They differ only in key and description.
            list[ORIENTATE_OPP] = new Dorlevel.Core.UI.Actions.UIActionData(ORIENTATE_OPP) { Group = new LanguageResource(42, 414), Description = new LanguageResource(42, 1608), CausesValidation = false };
            list[SALE_ACTIVITY_OPERATION] = new Dorlevel.Core.UI.Actions.UIActionData(SALE_ACTIVITY_OPERATION) { Group = new LanguageResource(42, 414), Description = new LanguageResource(42, 1938), CausesValidation = false  };
            list[OPP_QUOTATION] = new Dorlevel.Core.UI.Actions.UIActionData(OPP_QUOTATION) { Group = new LanguageResource(42, 414), Description = new LanguageResource(42, 1239), CausesValidation = false   };
            list[ORDERING] = new Dorlevel.Core.UI.Actions.UIActionData(ORDERING) { Group = new LanguageResource(42, 414), Description = new LanguageResource(42, 1240), CausesValidation = false   };
        }

        /// <summary>
        /// GetTotalSecurityFilter
        /// </summary>
        /// <param name="CustomerCode"></param>
        /// <returns></returns>
        public SQLFilter GetTotalSecurityFilter(string CustomerCode)
        {
            // Checks with OpportunityRight. The as conversion to SQLAndGroup returns null for any
            // result that is not an SQLAndGroup, including other SQLFilter kinds.
            return InvokeBll(Catalogs.BLL.Core.CRM.CRM_USERS, "GetTotalSecurityFilter", CRMRightControlType.OpportunityRight, CustomerCode) as SQLAndGroup;
        }
        
        /// <summary>
        /// ControlViewRights
        /// </summary>
        /// <param name="CustomerCode"></param>
        /// <param name="Code"></param>
        /// <returns></returns>
        public CRMRightControlResult ControlViewRights(string CustomerCode, string Code)
        {
            // A direct cast, so a result of another type throws InvalidCastException instead of
            // yielding null.
            return (CRMRightControlResult)InvokeBll(Catalogs.BLL.Core.CRM.CRM_USERS, "ControlViewRights", CRMRightControlType.OpportunityRight, CustomerCode, Code);
        }

        /// <summary>
        /// Gruptan böyle bir crm kullanıcısı var mı
        /// </summary>
        /// <param name="CRMUserCode"></param>
        /// <returns></returns>
        public bool IsGroup(string CRMUserCode)
        {
            // Convert.ToBoolean turns a null result into false, so no answer reads as not a group.
            return Convert.ToBoolean(InvokeBll(Catalogs.BLL.Core.CRM.CRM_USERS, "IsGroup", CRMUserCode));
        }

        /// <summary>
        /// Verilen satış firsatı için teslimatlı sipariş var mı ? bool
        /// </summary>
        /// <param name="ld"></param>
        /// <param name="custCode"></param>
        /// <param name="oppCode"></param>
        /// <returns></returns>
        public bool CheckDeliveredOrders(LogonDetail ld, string custCode, string oppCode)
        {
            // Calls CRM_ORDERING rather than CRM_USERS and passes the caller's LogonDetail along.
            // A null result also becomes false here.
            return Convert.ToBoolean(InvokeBll(Catalogs.BLL.Core.CRM.CRM_ORDERING, "CheckDeliveredOrders", ld, custCode, oppCode));
        }
    }

    /// <summary>
    /// CRMFirsatUI
    /// </summary>
    public class CRMFirsatUI : CRMFirsatBaseUI<CRMFirsatUIPOPS>
    {
        /// <summary>
        /// BusinessObjectTypeName
        /// </summary>
        public override string BusinessObjectTypeName
        {
             // Returns the same DM monitoring entry as the grid classes in this namespace.
             get { return Catalog.Catalogs.DM.Core.CRM.CRM_MONITORINGOPPORTUNITY; }
        }
        
        /// <summary>
        /// Caption
        /// </summary>
        public override LanguageResource  Caption
        {
            // CRMFirsatUI and TBLCRMFIRSATUI use the same resource pair.
            get { return new LanguageResource(42, 1860); }
        }

        /// <summary>
        /// CheckExistenceOfOpportunityInventory
        /// </summary>
        /// <param name="oppCode"></param>
        /// <returns></returns>
        public bool CheckExistenceOfOpportunityInventory(string oppCode)
        {
            // The as conversion gives null for a null or differently typed result, and reading
            // Found on it then throws NullReferenceException. The method therefore returns false
            // only when a UICRMFirsatUrunDAL comes back with Found unset.
            return (InvokeBll(Catalogs.DM.Core.CRM.CRM_UIOPPORTUNITYINVENTORYDM,
                "GetOpportunityInventoryByCode", oppCode) as UICRMFirsatUrunDAL).Found;
        }
    }
}
