// Stand-in for Infragistics.WebUI.Misc.WebAsyncRefreshPanel (Infragistics NetAdvantage web controls, not
// served by any registry here): only the members this project calls. A System.Web panel that renders its
// contents; its postbacks are ordinary full postbacks.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.Misc
{
    /// <summary>CSS overflow of the panel; none leaves it unset.</summary>
    public enum OverflowType
    {
        none = 0
    }

    /// <summary>How the panel sizes itself: flex scrolls its contents, vflex fits their height.</summary>
    public enum Display
    {
        none = 0,
        flex,
        vflex
    }

    public class WebAsyncRefreshPanel : Panel
    {
        public WebAsyncRefreshPanel()
        {
            Display = Display.vflex;
        }

        /// <summary>Milliseconds between automatic refreshes; 0 for none.</summary>
        public int RefreshInterval { get; set; }

        public OverflowType Overflow { get; set; }

        public Display Display { get; set; }

        /// <summary>Free CSS text added to the panel's style attribute.</summary>
        public string CustomRules
        {
            get { return (string)ViewState["CustomRules"] ?? string.Empty; }
            set { ViewState["CustomRules"] = value; }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (Display == Display.flex)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "auto");
            foreach (string rule in CustomRules.Split(';'))
            {
                int colon = rule.IndexOf(':');
                if (colon > 0)
                    writer.AddStyleAttribute(rule.Substring(0, colon).Trim(), rule.Substring(colon + 1).Trim());
            }
            base.AddAttributesToRender(writer);
            if (RefreshInterval > 0 && Page != null)
                Page.ClientScript.RegisterStartupScript(GetType(), ClientID + "_refresh",
                    "setTimeout(function(){" + Page.ClientScript.GetPostBackEventReference(this, string.Empty) + ";}," + RefreshInterval + ");", true);
        }
    }
}
