/*
 * Binds a NECOPOPS to PersonalizedPageDAL; its DoInit is empty, so this class registers no entries
 * of its own.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.PageDesigner;

namespace Dorlevel.POPS.Core.PageDesigner
{
    public class PersonalizedPagePOPS : NECOPOPS
    {
        public PersonalizedPagePOPS()
            : base(typeof(PersonalizedPageDAL))
        {

        }
        protected override void DoInit()
        {
        }
    }
}
