/*
 * Grid UI for CRM survey category records that sets which columns the grid shows and how rows are
 * ordered. Both lists are iterators that read named entries from NECOPOPS each time they are
 * enumerated.
 */
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMAnkGrupGridUI : InputGridNECOUI<UICRMAnkGrupPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_SURVEYCATEGORYEXTENDED; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new LanguageResource(42, 1545); }
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Columns appear in yield order, so the open-record button comes first.
                yield return NECOPOPS["OpenRecordButton"];
                yield return NECOPOPS["GroupCode"];
                yield return NECOPOPS["Description"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["GroupCode"];
            }
        }
    }
}
