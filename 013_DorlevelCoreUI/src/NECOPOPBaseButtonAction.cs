/*
 * Abstract base for button-like POP actions, tagged with the Text and CommandName property names.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Dorlevel.Core.UI
{ 
    [ActionPropName("Text")]
    [ActionPropName("CommandName")]
    public abstract class NECOPOPBaseButtonAction  : NECOPOPForActions
    {
        protected NECOPOPBaseButtonAction()
            : base()
        { }
    }
}
