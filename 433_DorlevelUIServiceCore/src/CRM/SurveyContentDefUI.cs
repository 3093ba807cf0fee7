/*
 * Defines the edit screen for a single survey content record and adds helpers that call
 * business-layer operations by name through InvokeBll. Most helpers target CRM_SURVEYCONTENT;
 * LoadSurveyContentGroupCodes targets CRM_SURVEYCONTENTGROUP. The three query helpers turn the
 * returned object into a bool with Convert.ToBoolean, so a null result reads as false and a
 * non-convertible result throws.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Catalog;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.CRM
{
    public class SurveyContentDefUI : TSNECOUI<CRMAnkIcerikEPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.CRM.CRM_SURVEYCONTENTEDM;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(42, 1159);
            }
        }

        /// <summary>
        /// The method is named HasComponent, but the operation it invokes is the plural
        /// "HasComponents", keyed by contentCode.
        /// </summary>
        public bool HasComponent(string contentCode)
        {
            return Convert.ToBoolean(InvokeBll(Catalogs.DM.Core.CRM.CRM_SURVEYCONTENT, "HasComponents", contentCode));
        }

        public bool IsContentActive(string contentCode)
        {
            return Convert.ToBoolean(InvokeBll(Catalogs.DM.Core.CRM.CRM_SURVEYCONTENT, "IsContentActive", contentCode));
        }

        public bool IsContentApplied(string contentCode)
        {
            return Convert.ToBoolean(InvokeBll(Catalogs.DM.Core.CRM.CRM_SURVEYCONTENT, "IsContentApplied", contentCode));
        }

        /// <summary>
        /// Register and update send the same CRMANKICERIKDAL object and differ only in the
        /// operation name. Neither returns anything to the caller.
        /// </summary>
        public void RegisterSurveyContent(CRMANKICERIKDAL fAnkIcerikObj)
        {
            InvokeBll(Catalogs.DM.Core.CRM.CRM_SURVEYCONTENT, "RegisterSurveyContent", fAnkIcerikObj);
        }

        public void UpdateSurveyContent(CRMANKICERIKDAL fAnkIcerikObj)
        {
            InvokeBll(Catalogs.DM.Core.CRM.CRM_SURVEYCONTENT, "UpdateSurveyContent", fAnkIcerikObj);
        }

        /// <summary>
        /// The "as" cast yields null instead of throwing when the result is not a
        /// CRMANKICERIKGRUPDAL, so callers must check for null.
        /// </summary>
        public CRMANKICERIKGRUPDAL LoadSurveyContentGroupCodes()
        {
            return InvokeBll(Catalogs.DM.Core.CRM.CRM_SURVEYCONTENTGROUP, "LoadSurveyContentGroupCodes") as CRMANKICERIKGRUPDAL;
        }
    }
}
