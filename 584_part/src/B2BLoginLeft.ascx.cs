/*
 * Side block for a login page: the host page sets Title and Content, and on form load the stored
 * title is written into the title label.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Dorlevel.WEB.UI;

[BWFCommonModule]
[BWFCommonProgram]
public partial class NUserControls_NPTemelSet_B2B_Login_B2BLoginLeft : RCBusinessUserControl
{
    protected RCLabel lbLoginLeftTitle;
    protected Panel pnlLeftContent;

    private string fTitle = string.Empty;
    public string Title
    {
        get { return fTitle; }
        set { fTitle = value; }
    }

    private string fContent = string.Empty;
    public string Content
    {
        get { return fContent; }
        set { fContent = value; }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Title defaults to an empty string, so the label is cleared when no title was assigned
        // before load.
        lbLoginLeftTitle.Text = Title;


    }
}
