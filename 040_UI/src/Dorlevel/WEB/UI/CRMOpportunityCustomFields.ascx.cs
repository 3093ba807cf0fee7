/*
 * Code-behind for a user control derived from RCCFUserControl with the three TBLCRMFIRSAT types as
 * its type arguments; it adds nothing besides an empty load handler.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Dorlevel.DAL.Core;
using Dorlevel.POPS.Core;
using Dorlevel.UIService.Core;

using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.WEB.UI
{
    public partial class CRMOpportunityCustomFields : RCCFUserControl<
      TBLCRMFIRSATUI, TBLCRMFIRSATPOPS, TBLCRMFIRSATDAL>
    {

        /// <summary>
        /// Does nothing on page load, so any load-time work for this control happens outside this
        /// handler.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
