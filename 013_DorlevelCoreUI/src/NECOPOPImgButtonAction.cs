/*
 * Image-button POP action, tagged with ImageUrl on top of its button base.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Dorlevel.Core.UI
{
    [ActionPropName("ImageUrl")] 
    public sealed class NECOPOPImgButtonAction : NECOPOPBaseButtonAction
    {
        public NECOPOPImgButtonAction() : base() { }
    }
}
