/*
 * UI service for the complaint management centre. It registers display actions, all under the
 * caption's resource group, and exposes several business-object type names beside its own. Each
 * data method sends one named call through InvokeBll to one of those objects and casts the result
 * with "as". If the business layer returns some other type, the caller gets null instead of an
 * exception. The type names used here differ per method, so changing one affects only its matching
 * call.
 */
namespace Dorlevel.UIService.Core.CRM
{
    using Dorlevel.UIService.Core.Common;
    using Dorlevel.Core.UI;
    using Dorlevel.POPS.Core;
    using Dorlevel.Core.UI.Actions;
    using Dorlevel.POPS.Core.Common;
    using Dorlevel.DAL.Core.Common;
    using static Dorlevel.Catalog.Catalogs.BLL.Core.CRM;
    using Dorlevel.DAL.Core.CRM;
    using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.Core;
    using System.Collections.Generic;
    using static Dorlevel.Catalog.Catalogs.DM.Core.Common;
    using Dorlevel.UIService.Common;
    using System.Data;



    public class CRMComplaintManagementCenterUI : TSNECOUI<CrmComplaintManagementCenterPOPS>
    {
        public const string SHOW_SUMMARY = "ShowSummary";
        public const string SHOW_COMPLAINT_DETAIL = "ShowGrid";
        public const string SHOW_CUST_REPRESENTATIVE_DETAIL = "ShowRepresentative";
        public const string SHOW_CHART_DETAIL = "ShowChartDetail";
        public const string SHOW_ALL_CUST_REP_DETAIL = "ShowCompChartByCustRep";

        protected override void DoPrepareActionsData(IBusinessControlContainer cc,
            Dictionary<string, UIActionData> list)
        {
            // The base actions are added first, so the indexer assignments below can overwrite a
            // base entry that uses the same key.
            base.DoPrepareActionsData(cc, list);
            // All four actions use resource (42, 993) as their group, which is also the Caption,
            // so they appear grouped under the screen's own title.
            list[SHOW_SUMMARY] = new UIActionData(SHOW_SUMMARY)
            {
                Group = new LanguageResource(42, 993),
                Description = new LanguageResource(42, 968),
            };
            list[SHOW_COMPLAINT_DETAIL] = new UIActionData(SHOW_COMPLAINT_DETAIL)
            {
                Group = new LanguageResource(42, 993),
                Description = new LanguageResource(42, 965),
            };
            list[SHOW_CUST_REPRESENTATIVE_DETAIL] = new UIActionData(SHOW_CUST_REPRESENTATIVE_DETAIL)
            {
                Group = new LanguageResource(42, 993),
                Description = new LanguageResource(42, 951),
            };
            list[SHOW_CHART_DETAIL] = new UIActionData(SHOW_CHART_DETAIL)
            {
                Group = new LanguageResource(42, 993),
                Description = new LanguageResource(42, 979),
            };
        }

        public string ScrBusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTSUMSCRGROUP; }
        }

        public string CRMParamBusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.CRM.CRM_PARAM; }
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTSUMGROUP; }
        }

        public string CrmCompConstBusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTSCRDM; }
        }

        public string CrmCustRepresentCompBusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTCUSTREPRESENTATIVE; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(42, 993); }
        }

        /// <summary>
        /// CompState is passed through unchanged. The call targets the constant-screen-fields
        /// object, not the summary object behind BusinessObjectTypeName.
        /// </summary>
        public UICRMSkySabitDAL GetCrmComplaintConstantScrFields(byte CompState)
        {
            return this.InvokeBll(CrmCompConstBusinessObjectTypeName, "GetCrmComplaintConstantScrFields", CompState) as UICRMSkySabitDAL;
        }

        /// <summary>
        /// Takes no arguments and returns null if the result is not a ComplaintSumDAL.
        /// </summary>
        public ComplaintSumDAL GetComplaintSum()
        {
            return this.InvokeBll(BusinessObjectTypeName, "GetComplaintSum") as ComplaintSumDAL;
        }

        /// <summary>
        /// Uses the screen-group type name with the same CompState filter that
        /// GetCrmComplaintConstantScrFields takes.
        /// </summary>
        public ComplaintSumScrDAL GetStateSum(byte CompState)
        {
            return this.InvokeBll(ScrBusinessObjectTypeName, "GetStateSum", CompState) as ComplaintSumScrDAL;
        }

        /// <summary>
        /// Returns a raw DataTable instead of a typed DAL, so callers read columns by name. The
        /// result is null if the business layer returns anything else.
        /// </summary>
        public DataTable getCustRepresentativeComplaint()
        {
            return this.InvokeBll(CrmCustRepresentCompBusinessObjectTypeName,
            "getCustRepresentativeComplaint") as DataTable;
        }
    }
}
