/*
 * Data managers for MusterimAyarlarDAL records. The base DM plugs MusterimAyarlarValidator in as
 * its validator, and MusterimAyarlarDM fixes it to MusterimAyarlarDAL. UIMusterimAyarlarDM shows
 * the KILIT flag as localized text. It loads two language resources when column expressions are
 * about to be set, then gives the LOCKEDASSTRING column an expression that maps the flag's values
 * to them.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Database.DAL;
using System.Data;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.WCF.WFDMService;
using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Exceptions;
using Dorlevel.DAL.Common;
using Dorlevel.Resource.Common;
using Dorlevel.DAL.Core.Invoice;



namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    ///     MusterimAyarlar DM
    /// </summary>
    public class MusterimAyarlarBaseDM<gtDAL> : WFDM<gtDAL> 
        where gtDAL : MusterimAyarlarDAL
    {
        #region WFDM
        #region TBLDM

        /// <summary>
        /// <see cref="RCDM.GetDALValidationInstance()"/>
        /// </summary>
        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            // Each call returns a new MusterimAyarlarValidator for the same DAL type.
            return new MusterimAyarlarValidator<gtDAL>();
        }

        #endregion
        #endregion
    }

    /// <summary>
    ///     MusterimAyarlar DM
    /// </summary>
    public class MusterimAyarlarDM : MusterimAyarlarBaseDM<MusterimAyarlarDAL>
    {
    }

    /// <summary>
    ///     UIMusterimAyarlar DM
    /// </summary>
    public class UIMusterimAyarlarDM<gtDAL> : WFDM<gtDAL>
        where gtDAL : MusterimAyarlarDAL
    {
        #region WFDM
        #region TBLDM

        /// <summary>
        /// Localized texts filled by DoBeginSetColumnRTMExpression, in the order the resources are
        /// requested there. DoSetColumnRTMExpression reads them, so the begin step has to run
        /// first.
        /// </summary>
        private string[] values;
        /// <summary>
        /// <see cref="RCDM.DoBeginSetColumnRTMExpression"/>
        /// </summary>
        protected override void DoBeginSetColumnRTMExpression()
        {
            List<LanguageResource> langResources = new List<LanguageResource>();
            langResources.Add(new LanguageResource(42, 105));
            langResources.Add(new LanguageResource(42, 104));

            values = Dorlevel.Core.LanguageContext.GetResources(Dorlevel.Database.LogonDetail.currentLogonDetail, langResources);
        }

        /// <summary>
        /// <see cref="RCDM.DoSetColumnRTMExpression"/>
        /// </summary>
        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            // For LOCKEDASSTRING, KILIT 'H' maps to values[0] (resource 42/105) and 'E' to
            // values[1] (resource 42/104), with values[0] also passed as the last argument. Other
            // columns keep the base expression.
            if (dc.ColumnName.Equals("LOCKEDASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                return RTMColumnExpressionAttribute.GetKeyValueExpression("KILIT",
                    new char[] { 'H', 'E' },
                    new string[] { values[0], values[1] }, values[0]);
            }

            return base.DoSetColumnRTMExpression(dc);
        }

        #endregion
        #endregion
    }
}
