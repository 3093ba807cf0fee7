/*
 * Supplies the parameter keys and column list for an input grid over CRM complaint records.
 * DoAddParameterKeyList adds "Core.Project" to the inherited keys, and GridColumns reads that same
 * key from Parameters to decide whether a project column appears. Columns come from NECOPOPS by
 * name, in a fixed order.
 */
namespace Dorlevel.UIService.Core.CRM
{
using System;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.CRM;
using System.Collections.Generic;

    public class CRMCompMngCenterGridUI: InputGridNECOUI<UICRMSkySabitPOPS>
    {
        protected override void DoAddParameterKeyList(List<string> list)
        {
            // The base call comes first so that inherited keys stay in the list and "Core.Project"
            // is appended after them.
            base.DoAddParameterKeyList(list);
            list.Add("Core.Project");
        }

        
        public override IEnumerable<NECOPOP> GridColumns
        {
            // This is an iterator, so the parameter check runs each time the columns are
            // enumerated, not once when the object is built.
            get 
            {
                yield return NECOPOPS["ComplaintCode"];
                yield return NECOPOPS["ComplaintDate"];
                yield return NECOPOPS["CustomerCode"];
                yield return NECOPOPS["CustomerName"];
                yield return NECOPOPS["Subject"];
                yield return NECOPOPS["STATUSASSTRING"];
                yield return NECOPOPS["ClosingDate"];
                yield return NECOPOPS["CustomerRepresentativeDecryptedName"];
                yield return NECOPOPS["StatusCodeDescription"];
                yield return NECOPOPS["StatusDescription"];
                yield return NECOPOPS["GroupCode"];
                yield return NECOPOPS["ComplaintTracingTypeAsString"];
                yield return NECOPOPS["ComplaintTracingCode"];
                yield return NECOPOPS["ComplaintTracingDescription"];
                // Convert.ToBoolean gives false for null and throws on a string other than "true"
                // or "false". For example, "True" yields 16 columns, with ProjectCode just before
                // SelectComplaint, while false yields 15.
                if (Convert.ToBoolean(Parameters["Core.Project"]))
                    yield return NECOPOPS["ProjectCode"];
                yield return NECOPOPS["SelectComplaint"];
            }
        }

        /// <summary>
        /// Önbelleğe alınacak nesnelerin kayıt edildiği alan.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.CRM.CRM_COMPLAINTSCRDM; }
        }

        /// <summary>
        /// CRMCompMngCenterGrid nesnesinin caption bilgisini üretir.
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(42, 1026); }
        }
    }
}
