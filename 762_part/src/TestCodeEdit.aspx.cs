/*
 * A business page that, on each click of btn, switches wt's PagePartViews between view 0 and view
 * 1, with the click handler attached during DoFormLoad.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Dorlevel.WEB.UI;
using Dorlevel.Packages;

[BWFCommonProgram]
[BWFCommonModule]
public partial class __test__TestCodeEdit : RCBusinessPage
{
    protected override PackageType GetPackageType()
    {
        return PackageType.RCPackage;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Without this subscription, clicks on btn would not reach btn_Click and the views would
        // never switch.
        btn.Click += new EventHandler(btn_Click);
    }

    private void btnn_Click(Object sender, EventArgs e)
    {
    }

    protected override object SaveViewState()
    {
        return base.SaveViewState();
    }

    protected override void LoadViewState(object savedState)
    {
        base.LoadViewState(savedState);
    }

    void btn_Click(object sender, EventArgs e)
    {
        // Any index other than 0 goes back to 0, so 0 becomes 1 and 1 becomes 0.
        if (wt.PagePartViews.ActiveViewIndex == 0)
            wt.PagePartViews.ActiveViewIndex = 1;
        else
            wt.PagePartViews.ActiveViewIndex = 0;
    } 
}
