/*
 * Data managers for CRM wizard data: a generic base with no members, a plain concrete manager and
 * a UI manager that adds one display column. The UI manager loads three localized labels when RTM
 * expression setup begins and keeps them in values. It then uses those labels to turn the
 * RECORDTYPE codes into text for the RECORDTYPEASSTRING column. All other columns go to the base
 * hook.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.Core;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// TblCrmWizardData data manager nesnesini temsil eder.
    /// </summary>
    public class TblCrmWizardDataDM<T> : WFDM<T> where T:TblCrmWizardDataDAL
    {
    }

    /// <summary>
    /// CrmWizardData data manager nesnesini temsil eder.
    /// </summary>
    public class CrmWizardDataDM : TblCrmWizardDataDM<CrmWizardDataDAL>
    {
    }

    /// <summary>
    /// CrmWizardData data manager nesnesini temsil eder.
    /// </summary>
    public class UICrmWizardDataDM : TblCrmWizardDataDM<UICrmWizardDataDAL>
    {
        #region RTM Expressions
        //String dizisi DataManagerin kendi içinde tutulmaktadır.
        private string[] values;
        protected override void DoBeginSetColumnRTMExpression()
        {
            List<LanguageResource> recordTypeResource = new List<LanguageResource>();
            recordTypeResource.Add(new LanguageResource(42, 106));
            recordTypeResource.Add(new LanguageResource(42, 107));
            recordTypeResource.Add(new LanguageResource(42, 350));
            // The results are read by position, so values[0], values[1] and values[2] follow the
            // order in which the three resources are added above.
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, recordTypeResource);
        }

        protected override string DoSetColumnRTMExpression(System.Data.DataColumn dc)
        {
            if (dc.ColumnName.Equals("RECORDTYPEASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                // Codes A, F and S map to values[0], values[1] and values[2] in that order, and
                // values[2] is also passed as the final argument.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("RECORDTYPE",
                    new char[] { 'A', 'F', 'S' }, new string[] { values[0]
                                     , values[1]
                                     , values[2]}, values[2]);
            }
            return base.DoSetColumnRTMExpression(dc);
        }
        
        #endregion
    }
}
