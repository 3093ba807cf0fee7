/*
 * Hyperlink POP action tagged with Text and NavigateUrl. It adds a link target and a custom window
 * name, and setting the name switches the target to custom.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Dorlevel.Core.UI
{
    [ActionPropName("Text")]
    [ActionPropName("NavigateUrl")] 
    public sealed class NECOPOPHyperlinkAction : NECOPOPForActions
    { 
        public enum ActionTarget
        {
            /// <summary>
            /// blank through top take 0 to 3, while custom is set explicitly to 9.
            /// </summary>
            blank,parent,self,top,custom=9
        }

        private ActionTarget fTarget = ActionTarget.blank;

        public ActionTarget Target
        {
            get { return fTarget; }
            set { fTarget = value; }
        }

        private string fCustomWinName="";

        public string CustomWinName
        {
            get { return fCustomWinName; }
            // Assigning a name forces Target to custom; setting Target afterwards can move it off
            // custom while the name stays.
            set { fCustomWinName = value; Target = ActionTarget.custom; }
        }

        public NECOPOPHyperlinkAction():base() {}
    }
}
