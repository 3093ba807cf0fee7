// Stand-in for Infragistics.WebUI.WebResizingExtender (Infragistics NetAdvantage web controls, not served by any
// registry here): only the members this project calls. Makes a target element resizable: it writes a handle
// element and a page script that drags the target's size within the minimum and maximum.
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI
{
    public class WebResizingExtender : WebControl
    {
        public WebResizingExtender()
            : base(HtmlTextWriterTag.Span)
        {
        }

        /// <summary>Server id of the control to resize.</summary>
        public string TargetControlID { get; set; }
        /// <summary>Client id of the element to resize; wins over TargetControlID.</summary>
        public string TargetHtmlElementID { get; set; }
        /// <summary>Starting width of the target, in pixels.</summary>
        public string TargetWidth { get; set; }
        public string HandleClass { get; set; }
        public string HandleImage { get; set; }
        /// <summary>
        /// ResizeBorderStyle is kept but never written in this stub. The real extender uses it for
        /// the outline shown while the target is dragged.
        /// </summary>
        public BorderStyle ResizeBorderStyle { get; set; }
        public int MinimumWidth { get; set; }
        public int MinimumHeight { get; set; }
        public int MaximumWidth { get; set; }
        public int MaximumHeight { get; set; }

        private string TargetClientID
        {
            get
            {
                if (!string.IsNullOrEmpty(TargetHtmlElementID))
                    return TargetHtmlElementID;
                Control target = string.IsNullOrEmpty(TargetControlID) || NamingContainer == null ? null : NamingContainer.FindControl(TargetControlID);
                return target == null ? TargetControlID : target.ClientID;
            }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (!string.IsNullOrEmpty(HandleClass) && CssClass.Length == 0)
                writer.AddAttribute(HtmlTextWriterAttribute.Class, HandleClass);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "se-resize");
            writer.AddAttribute("onmousedown",
                "var t=document.getElementById('" + HttpUtility.JavaScriptStringEncode(TargetClientID ?? string.Empty) + "');if(!t)return;" +
                "var x=event.clientX,y=event.clientY,w=t.offsetWidth,h=t.offsetHeight;" +
                "function c(v,a,b){if(a>0&&v<a)v=a;if(b>0&&v>b)v=b;return v;}" +
                "document.onmousemove=function(e){t.style.width=c(w+e.clientX-x," + MinimumWidth + "," + MaximumWidth + ")+'px';" +
                "t.style.height=c(h+e.clientY-y," + MinimumHeight + "," + MaximumHeight + ")+'px';};" +
                "document.onmouseup=function(){document.onmousemove=null;document.onmouseup=null;};return false;");
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (!string.IsNullOrEmpty(HandleImage))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Src, ResolveClientUrl(HandleImage));
                writer.AddAttribute(HtmlTextWriterAttribute.Alt, string.Empty);
                writer.RenderBeginTag(HtmlTextWriterTag.Img);
                writer.RenderEndTag();
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            int width;
            string target = TargetClientID;
            if (Page != null && !string.IsNullOrEmpty(target) && int.TryParse(TargetWidth, NumberStyles.Integer, CultureInfo.InvariantCulture, out width))
                Page.ClientScript.RegisterStartupScript(GetType(), ClientID, "(function(){var t=document.getElementById('" +
                    HttpUtility.JavaScriptStringEncode(target) + "');if(t)t.style.width='" + width + "px';})();", true);
        }
    }
}
