/*
 * Renders the owning WebTextEdit as one plain HTML input tag, of password or text type by
 * PasswordMode, with value, title, id, name, readonly, disabled and tabindex attributes taken from
 * the owner; a tab index of zero is left off.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Resources;
using System.Security.Permissions;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using System.Runtime.CompilerServices;


using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.WebDataInput
{
	internal class RenderDownLevel : RendererBase
	{
        internal WebTextEdit owner;

        internal RenderDownLevel(WebTextEdit owner)
        {
            this.owner = owner;
        }

		public override void VisitObjects(HtmlTextWriter o)
		{
			wl();

            iw(owner.PasswordMode ? "<input type=\"password\"" : "<input type=\"text\"");

            // The client text passes through ToElementValue before it goes inside the quoted
            // attribute, and an empty result leaves the value attribute off.
            string elementValue = WebTextEdit.ToElementValue(owner.GetClientText());
            if (elementValue.Length > 0)
            {
                w(" value=\"");
                w(elementValue);
                w("\"");
            }

            string toolTip = owner.ToolTip;
            if (toolTip.Length > 0 || owner.Section508Compliant)
            {
                // With Section508Compliant set and no tooltip, the editor's Text becomes the
                // title, so the field still has a description.
                if (toolTip.Length == 0)
                    toolTip = owner.Text;

                w(" title=\"");
                w(WebTextEdit.ToElementValue(toolTip));
                w("\"");
            }
			
            w(" id=\"");
            w(owner.htmlID);
            // The same htmlID serves as both the id and the name.
            w("\" name=\"");
            w(owner.htmlID);
            w("\"");

            if (owner.ReadOnly)
            {
            	w(" readonly");
            }

            if (!owner.Enabled0)
            {
            	w(" disabled");
            }

            if (owner.TabIndex != 0)
            {
                w(" tabindex=\"");
                w(owner.TabIndex.ToString());
                w("\"");
            }

			wl(">");
		}
	}
}
