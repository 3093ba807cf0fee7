/*
 * User control that derives from RCWebUICtrl and adds no logic of its own. Its Page_Load handler
 * is empty, so everything it does comes from its markup and the base control class.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.MasterPage;
using Dorlevel.Core.Customer.DAL;
using Dorlevel.Core.Customer.UIService;
using Dorlevel.Core.Customer.POPS.MemberSet;
using Dorlevel.Core.Customer.POPS.Base;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.UList;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Core.Customer.DAL.Common;
using Dorlevel.Core.Customer.UIService.MemberSet;
using Dorlevel.Core.Customer.POPS.Common;

public partial class NUserControls_NPTemelSet_Common_Reports_BaseRepProjCodeFilter : RCWebUICtrl  
{

    protected void Page_Load(object sender, EventArgs e)
    {
       
    }

}
