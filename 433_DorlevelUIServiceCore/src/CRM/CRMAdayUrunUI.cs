/*
 * Generic UI service for a CRM business object, typed by a POPS class bound to a CRMAdayUrunDAL
 * subtype; it supplies only a caption and an empty business object type name.
 */
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.CRM;
namespace Dorlevel.UIService.Core.CRM
{
    public class CRMAdayUrunUI<gtPOPS,gtDAL>
        :NECOUI<gtPOPS>
        where gtPOPS:CRMAdayUrunPOPS<gtDAL>
        where gtDAL:CRMAdayUrunDAL
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return string.Empty;
            }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new LanguageResource(42, 356); }
        }
    }
}
