// Stand-in for the ReportViewer web control (Microsoft.Reporting.WebForms; not served by any registry
// here): only what this project's report pages use, written from them. The report server behind
// the real control is a host that can't be had here.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Microsoft.Reporting.WebForms
{
    /// <summary>The report viewer of the report pages: a plain panel where the report would show.</summary>
    public class ReportViewer : WebControl
    {
        public ReportViewer() : base(HtmlTextWriterTag.Div)
        {
        }
    }
}
