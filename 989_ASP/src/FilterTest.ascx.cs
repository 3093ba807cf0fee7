/*
 * A user control that always passes its display check and, on the list button's click, calls
 * GetSQLFilter on CustomerFilter.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;

public partial class __test__FilterTest : RCBusinessUserControl
{
   protected override void OnInit(EventArgs e)
   {
      base.OnInit(e);
   }
   /// <summary>
   /// Returning true means the display condition passes in every case, with no checks on state or
   /// input.
   /// </summary>
   protected override bool DoCheckDisplayCondition()
   {
      return true;
   }
   protected void btnList_Click(object sender, EventArgs e)
   {
      CustomerFilter.GetSQLFilter();
   }
   protected void btnClear_Click(object sender, EventArgs e)
   {
   }
}
