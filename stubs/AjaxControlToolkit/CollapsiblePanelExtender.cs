// Stand-in for AjaxControlToolkit's CollapsiblePanelExtender (not served by any registry here): only
// the members this project calls, written from its callers.
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    /// <summary>
    /// Collapses the target panel (hidden, or CollapsedSize pixels high) and expands it again when
    /// the collapse or expand control is clicked (one control toggles), showing CollapsedImage or
    /// ExpandedImage in the image control. The state posts back in a hidden field, so Collapsed
    /// holds what the user left; ClientState is the same state as text.
    /// </summary>
    public class CollapsiblePanelExtender : ExtenderBase, IPostBackDataHandler
    {
        public bool Collapsed
        {
            get { return (bool?)ViewState["Collapsed"] ?? false; }
            set { ViewState["Collapsed"] = value; }
        }

        /// <summary>"true" or "false": whether the panel is collapsed.</summary>
        public string ClientState
        {
            get { return Collapsed ? "true" : "false"; }
            set
            {
                bool collapsed;
                if (bool.TryParse(value, out collapsed))
                    Collapsed = collapsed;
            }
        }

        public string CollapseControlID
        {
            get { return (string)ViewState["CollapseControlID"] ?? string.Empty; }
            set { ViewState["CollapseControlID"] = value; }
        }

        public string ExpandControlID
        {
            get { return (string)ViewState["ExpandControlID"] ?? string.Empty; }
            set { ViewState["ExpandControlID"] = value; }
        }

        public string ImageControlID
        {
            get { return (string)ViewState["ImageControlID"] ?? string.Empty; }
            set { ViewState["ImageControlID"] = value; }
        }

        public string ExpandedImage
        {
            get { return (string)ViewState["ExpandedImage"] ?? string.Empty; }
            set { ViewState["ExpandedImage"] = value; }
        }

        public string CollapsedImage
        {
            get { return (string)ViewState["CollapsedImage"] ?? string.Empty; }
            set { ViewState["CollapsedImage"] = value; }
        }

        /// <summary>The tooltip of the image control while collapsed.</summary>
        public string CollapsedText
        {
            get { return (string)ViewState["CollapsedText"] ?? string.Empty; }
            set { ViewState["CollapsedText"] = value; }
        }

        public string ExpandedText
        {
            get { return (string)ViewState["ExpandedText"] ?? string.Empty; }
            set { ViewState["ExpandedText"] = value; }
        }

        /// <summary>Height in pixels of the collapsed panel; 0 hides it.</summary>
        public int CollapsedSize
        {
            get { return (int?)ViewState["CollapsedSize"] ?? 0; }
            set { ViewState["CollapsedSize"] = value; }
        }

        public bool AutoCollapse
        {
            get { return (bool?)ViewState["AutoCollapse"] ?? false; }
            set { ViewState["AutoCollapse"] = value; }
        }

        public bool AutoExpand
        {
            get { return (bool?)ViewState["AutoExpand"] ?? false; }
            set { ViewState["AutoExpand"] = value; }
        }

        private string ImageUrl(bool collapsed)
        {
            string url = collapsed ? CollapsedImage : ExpandedImage;
            return url.Length > 0 ? ResolveClientUrl(url) : string.Empty;
        }

        protected override void Extend()
        {
            Control target = TargetControl;
            if (target == null)
                return;
            CssStyleCollection style = StyleOf(target);
            if (style != null && Collapsed && CollapsedSize == 0)
                style["display"] = "none";
            Control image = FindControlByID(ImageControlID);
            if (image is Image)
                ((Image)image).ImageUrl = ImageUrl(Collapsed);
            string script = string.Format(CultureInfo.InvariantCulture,
                "actStandIn.collapse({{p:{0},h:{1},c:{2},e:{3},img:{4},ci:{5},ei:{6},ct:{7},et:{8},size:{9},b:{10}}});",
                StandInScript.Str(target.ClientID), StandInScript.Str(ClientID), StandInScript.Str(ClientIDOf(CollapseControlID)),
                StandInScript.Str(ClientIDOf(ExpandControlID)), StandInScript.Str(ClientIDOf(ImageControlID)),
                StandInScript.Str(ImageUrl(true)), StandInScript.Str(ImageUrl(false)), StandInScript.Str(CollapsedText),
                StandInScript.Str(ExpandedText), CollapsedSize, StandInScript.Str(BehaviorID));
            StandInScript.Startup(this, script);
        }

        /// <summary>The hidden field that carries the state.</summary>
        protected override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, ClientState);
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            ClientState = postCollection[postDataKey];
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
        }
    }
}
