/*
 * Sealed POP action tagged with the HTML property name; it adds no members.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Dorlevel.Core.UI
{ 
    [ActionPropName("HTML")]  
    public sealed class NECOPOPHTMLAction : NECOPOPForActions
    {
        public NECOPOPHTMLAction():base() {}
    }
}
