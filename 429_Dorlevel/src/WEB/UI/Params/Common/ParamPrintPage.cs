/*
 * Shows, once, an HTML string left in the session under "ParamPrint": on page load it reads the
 * string, deletes the key and writes the text unchanged into the form.
 */
namespace Dorlevel.WEB.UI.Params.Common
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    using Dorlevel.Core;
    using Dorlevel.BLL.Core.Common;
    using Dorlevel.DAL.Common;
    using Dorlevel.POPS.Core.Common;
    using Dorlevel.Core.UI;



    public class ParamPrintPage : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Convert.ToString turns a missing key into an empty string, so the page then renders
            // an empty form.
            String htmlStr = Convert.ToString(this.Session["ParamPrint"]);

            // The key is removed before rendering, so a refresh finds nothing and shows an empty
            // page.
            Session.Remove("ParamPrint");

            // Htmlyi ekrana bas.
            Literal lit = new Literal();
            lit.Text = htmlStr;
            this.Form.Controls.Add(lit);
        }//function

    } //class
} //namespace
