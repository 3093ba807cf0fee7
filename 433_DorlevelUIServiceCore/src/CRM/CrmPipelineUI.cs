/*
 * Pipeline screen bound to the opportunity catalog that returns the opportunity values for a given
 * pipeline filter as a table.
 */
using System.Data;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// NoNECOPOPS is the parameter type, so this screen declares no parameter set of its own.
    /// </summary>
    public class CrmPipelineUI : TSNECOUI<NoNECOPOPS>
    {
        #region Properties

         public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.CRM.CRM_CRMOPPORTUNITY; }
        }

         public override LanguageResource Caption
         {
            get { return new LanguageResource( 5); } // pipeline
         }


        #endregion

        /// <summary>
        /// The filter is passed as it is; a result that is not a DataTable gives null.
        /// </summary>
        public DataTable GetPipelineOpportunityValues(PipelineFilter filter)
        {
             return InvokeBll(this.BusinessObjectTypeName, "GetPipelineOpportunityValues", filter) as DataTable;
        }
    }
}
