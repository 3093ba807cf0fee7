/*
 * Grid UI for CRM complaint records whose column list depends on a program parameter. The project
 * code column appears only when the Core.Project parameter is true. The parameter key is
 * registered in DoAddParameterKeyList, and GridColumns reads its value through Parameters.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Catalog;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMSikayetGridUI : InputGridNECOUI<UICRMSkySabitPOPS >
    {
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["SelectComplaint"];
                yield return NECOPOPS["ComplaintCode"];
                yield return NECOPOPS["ComplaintDate"];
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
                yield return NECOPOPS["ComplaintOriginator"];
                // This is evaluated each time the iterator runs, so the column list follows the
                // current parameter value; Convert.ToBoolean turns a null value into false.
                if (Convert.ToBoolean(Parameters["Core.Project"]))
                {
                    yield return NECOPOPS["ProjectCode"];
                }
            }
        }

        protected override void DoAddParameterKeyList(List<string> list)
        {
            base.DoAddParameterKeyList(list);
            // Adding the key after the base keys keeps the inherited parameter list intact.
            list.Add("Core.Project");
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.CRM.CRM_COMPLAINTSCRDM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(42, 1026); }
        }
    }
}
