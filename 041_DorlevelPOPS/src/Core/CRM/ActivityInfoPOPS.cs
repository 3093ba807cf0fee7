/*
 * Field set for IDOfActivityInfo with a single entry, OpenActivity. It is declared as an
 * NECOPOPForInput rather than a DAL-bound entry and uses resource (42, 347).
 */
using System.Web;
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.CRM
{
    public class ActivityInfoPOPS : NECOPOPS
    {
        public ActivityInfoPOPS() :
            base(typeof(Dorlevel.DAL.Core.CRM.IDOfActivityInfo)) { }


        protected override void DoInit()
        {
            NECOPOPForInput fi = new NECOPOPForInput();
            fi.LanguageResource = new LanguageResource(42, 347);
            Add("OpenActivity", fi);



        }
        
    }
}
