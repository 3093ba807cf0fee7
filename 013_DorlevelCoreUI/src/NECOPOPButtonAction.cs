/*
 * Concrete plain-button POP action with no members beyond its base.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Dorlevel.Core.UI
{ 
    public sealed class NECOPOPButtonAction : NECOPOPBaseButtonAction
    {
        public NECOPOPButtonAction():base() {}
    }
}
