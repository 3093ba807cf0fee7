/*
 * Declares a web user control whose behaviour comes from its generic base, given two type
 * arguments.
 */
using Dorlevel.POPS.Core;
using Dorlevel.UIService.Core;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.WEB.UI;

public class __test__Cari1 : RCDataUserControl<CARI1UI, CARI1POPS>
{
    protected void Page_Load(object sender, System.EventArgs e)
    {

    }
}
