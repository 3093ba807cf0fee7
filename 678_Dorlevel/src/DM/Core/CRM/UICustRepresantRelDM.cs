/*
 * Data manager for UICRMSKYTEMSILCIDAL rows that adds a computed, localised description of each
 * row's code type and reuses CustRepresantRelValidator for validation.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using System.Data;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.Database;

namespace Dorlevel.DM.Core.CRM
{
    public class UICustRepresantRelDM : Dorlevel.Database.DAL.WFDM<UICRMSKYTEMSILCIDAL>
    {
        #region RTM Expressions

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            // The column name is matched ignoring case; other columns fall through to the base
            // expression.
            if (dc.ColumnName.Equals("CODETYPEDESCASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                string[] objects = LanguageContext.GetResources(LogonDetail.currentLogonDetail, PrepareCTypeResources());
                // Keys 1 to 9 pair in order with the nine resources from PrepareCTypeResources, so
                // KODTURU 3 shows the third text, and any other value shows the first text.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("KODTURU", new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9}, objects, objects[0]);
            }

            return base.DoSetColumnRTMExpression(dc);
        }

        #endregion

        #region DALValidation

        protected override DALBaseValidation<UICRMSKYTEMSILCIDAL> GetDALValidationInstance()
        {
            return new CustRepresantRelValidator<UICRMSKYTEMSILCIDAL>();
        }
        #endregion

        #region Custom Resource

        private List<LanguageResource> PrepareCTypeResources()
        {
            // The order must stay aligned with the key array in DoSetColumnRTMExpression; a new
            // type needs both a key there and a resource here.
            List<LanguageResource> languageResource = new List<LanguageResource>()
            { new LanguageResource(42, 256),
                new LanguageResource(42, 446),
                new LanguageResource(42, 945),
                new LanguageResource(42, 946),
                new LanguageResource(42, 947),
                new LanguageResource(42, 948),
                new LanguageResource(42, 949),
                new LanguageResource(42, 950),
                new LanguageResource(42, 35)
            };

            return languageResource;
        }
        #endregion

    }
}
