/*
 * Builds client-side script snippets that use the ASP.NET AJAX $get and $addHandler functions.
 * GetControlClientID maps each server control to the DOM id the script should target, giving
 * editor controls the id of their inner element. The other methods embed that id in the script.
 */
namespace Dorlevel.WEB.UI
{
    using Dorlevel.Core;
    using Dorlevel.WEB.UI.Editors;
    using System.Web.UI;

    public class JavaScriptHelper
    {
        public static string JsToAddHandler(Control ctrl, string eventId, string script)
        {
            // The braces are passed as arguments {2} and {3} instead of escaped {{ }}. A control
            // with client ID b1, event 'click' and script 'f();' gives $addHandler($get('b1'),
            // 'click', function(){f();});.
            return string.Format("$addHandler($get('{0}'), '{1}', function(){2}{4}{3});", new object[] { GetControlClientID(ctrl), eventId, "{", "}", script });
        }

        public static string JsToGetDOMObject(Control ctrl)
        {
            return string.Format("$get('{0}')", GetControlClientID(ctrl));
        }

        public static string JsToGetDOMObject(string clientID)
        {
            return string.Format("$get('{0}')", clientID);
        }

        public static string GetControlClientID(Control ctrl)
        {
            // Text and mask edits with any description or return-column setting assigned use
            // ClientID plus '_t'; otherwise, and for numeric edits, the id is 'igtxt' plus
            // ClientID, so ClientID e1 gives e1_t or igtxte1.
            if (ctrl is RCTextEdit)
            {
                RCTextEdit redit = ctrl as RCTextEdit;
                if (RCCoreLib.Assigned(redit.DescriptionDBFields) || RCCoreLib.Assigned(redit.DescriptionObjID) || RCCoreLib.Assigned(redit.ReturnColDBFields))
                {
                    return (redit.ClientID + "_t");
                }
                return ("igtxt" + (ctrl as RCTextEdit).ClientID);
            }
            if (ctrl is RCMaskEdit)
            {
                RCMaskEdit edit2 = ctrl as RCMaskEdit;
                if (RCCoreLib.Assigned(edit2.DescriptionDBFields) || RCCoreLib.Assigned(edit2.DescriptionObjID) || RCCoreLib.Assigned(edit2.ReturnColDBFields))
                {
                    return (edit2.ClientID + "_t");
                }
                return ("igtxt" + (ctrl as RCMaskEdit).ClientID);
            }
            if (ctrl is RCNumericEdit)
            {
                return ("igtxt" + (ctrl as RCNumericEdit).ClientID);
            }
            // Any other control uses its ClientID unchanged.
            return ctrl.ClientID;
        }
    }
}
