// Stand-in for AjaxControlToolkit (not served by any registry here): the part that every extender of
// this folder shares, written from this project's callers.
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    /// <summary>
    /// An extender: a control that renders nothing of its own and adds behaviour to the control
    /// named by TargetControlID. IDs are looked up in the extender's naming container and the ones
    /// above it; an ID that names no control is taken as a client ID.
    /// </summary>
    public abstract class ExtenderBase : Control
    {
        public string TargetControlID
        {
            get { return (string)ViewState["TargetControlID"] ?? string.Empty; }
            set { ViewState["TargetControlID"] = value; }
        }

        /// <summary>The client name of the behaviour, for scripts that reach it with $find; the client ID unless set.</summary>
        public string BehaviorID
        {
            get { return (string)ViewState["BehaviorID"] ?? ClientID; }
            set { ViewState["BehaviorID"] = value; }
        }

        public bool Enabled
        {
            get { return (bool?)ViewState["Enabled"] ?? true; }
            set { ViewState["Enabled"] = value; }
        }

        /// <summary>Raised for an ID that no control in the naming containers carries; the handler hands the control in.</summary>
        public event EventHandler<ResolveControlEventArgs> ResolveControlID;

        protected Control FindControlByID(string id)
        {
            if (string.IsNullOrEmpty(id))
                return null;
            for (Control container = NamingContainer; container != null; container = container.NamingContainer)
            {
                Control found = container.FindControl(id);
                if (found != null)
                    return found;
            }
            if (ResolveControlID == null)
                return null;
            ResolveControlEventArgs args = new ResolveControlEventArgs();
            ResolveControlID(this, args);
            return args.Control;
        }

        /// <summary>The client ID of the control with this ID, or the ID itself when no control has it.</summary>
        protected string ClientIDOf(string id)
        {
            Control found = FindControlByID(id);
            return found != null ? found.ClientID : id;
        }

        protected Control TargetControl
        {
            get { return FindControlByID(TargetControlID); }
        }

        /// <summary>The attributes of a web or HTML control, or null for other controls.</summary>
        protected static AttributeCollection AttributesOf(Control control)
        {
            WebControl web = control as WebControl;
            if (web != null)
                return web.Attributes;
            HtmlControl html = control as HtmlControl;
            return html != null ? html.Attributes : null;
        }

        /// <summary>The inline style of a web or HTML control, or null for other controls.</summary>
        protected static CssStyleCollection StyleOf(Control control)
        {
            WebControl web = control as WebControl;
            if (web != null)
                return web.Style;
            HtmlControl html = control as HtmlControl;
            return html != null ? html.Style : null;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Enabled)
                Extend();
        }

        /// <summary>Adds the behaviour to the target; runs at PreRender while the extender is enabled.</summary>
        protected abstract void Extend();

        protected override void Render(HtmlTextWriter writer)
        {
        }
    }

    public class ResolveControlEventArgs : EventArgs
    {
        public Control Control { get; set; }
    }
}
