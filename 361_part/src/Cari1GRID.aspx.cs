/*
 * Declares a partial user control that passes CARI1GRIDUI and CARI1POPS as type arguments to
 * RCGridUserControl and adds only an empty load handler.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DevExpress.Web;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.POPS.Core;
using Dorlevel.UIService.Core;


public partial class __test__Cari1Grid: RCGridUserControl<CARI1GRIDUI, CARI1POPS>
{
  /// <summary>
  /// The body is empty, so a page load runs no code here.
  /// </summary>
  protected void Page_Load(object sender, EventArgs e)
  {
  }
}
