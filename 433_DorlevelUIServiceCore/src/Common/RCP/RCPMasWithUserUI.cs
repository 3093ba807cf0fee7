/*
 * Extends RCPMasUI for RCP master records shown together with their user. It switches the business
 * object and adds a trace-detail action. It also appends an open-record column after the inherited
 * grid columns and offers a lookup of a user's name and surname by master ID.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.Core.UI.Actions;
using Dorlevel.DAL.Core.Common.RCP;

namespace Dorlevel.UIService.Core.Common.RCP
{
    public class RCPMasWithUserUI<gtPOP, gtDAL> : RCPMasUI<gtPOP>
        where gtPOP : Dorlevel.POPS.Core.Common.RCP.RCPMasWithUserPOPS
        where gtDAL : UIRCPMasWithUserDAL
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.RCP.UIRCPMASWITHUSER_DM;
            }
        }
        public const string VIEW_TRACE_DETAIL = "ViewTraceDetail";
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(3921); }
        }

        protected override void DoPrepareActionsData(Dorlevel.Core.UI.IBusinessControlContainer cc, Dictionary<string, UIActionData> list)
        {
            base.DoPrepareActionsData(cc, list);
            
            // This is written after the base call, so it overwrites any inherited action with the
            // same key.
            list[VIEW_TRACE_DETAIL] = new UIActionData(VIEW_TRACE_DETAIL)
            {
                Group = new Dorlevel.Core.LanguageResource(212),
                CausesValidation = true,
                Description = new LanguageResource(3820)
            };
        }

        public string GetUserNameSurname(Guid MasID)
        {
            return
            (string)
                (InvokeBll(BusinessObjectTypeName, "GetUserNameSurname", new object[] { MasID })); 
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Inherited columns come first, so the open-record button ends up last.
                foreach (NECOPOP column in base.GridColumns)
                {
                    yield return column;
                }
                yield return NECOPOPS["OpenRecordButton"];
            }
        }
    }
}
