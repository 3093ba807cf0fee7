/*
 * Declares the code-side base of the user control: protected fields for the table, its six label
 * and editor pairs, the button and DGroup1, which the derived class fills while building the
 * control tree, plus overrides of ParamBaseUserControl's load and data-binding steps.
 */
using System;
using Dorlevel.WEB.UI.Params.Common;
using Dorlevel.WEB.UI.Params.Core.Invoice;
using Dorlevel.POPS.Params;
using Dorlevel.DAL.Core.Invoice;

public class ParamUIPurchase_Genel1Ctrl : ParamBaseUserControl<ParamUIPurchase_Genel1, ParamPOPsPurchase, AFATUPRM>
{
    protected System.Web.UI.WebControls.Label Label;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit RCTextEdit1;
    protected System.Web.UI.WebControls.Label Label1;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit RCTextEdit2;
    protected System.Web.UI.WebControls.Label Label2;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit RCTextEdit3;
    protected System.Web.UI.WebControls.Label Label3;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit RCTextEdit4;
    protected System.Web.UI.WebControls.Label Label4;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit RCTextEdit5;
    protected System.Web.UI.WebControls.Label Label5;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit RCTextEdit6;
    protected System.Web.UI.WebControls.Button Button1;
    protected System.Web.UI.WebControls.Table CtrlTbl;
    protected Dorlevel.WEB.UI.Common.DGroup DGroup1;

    /// <summary>
    /// Both overrides only call the base implementation, so loading and binding behave exactly as
    /// in ParamBaseUserControl.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }

    protected override void DoDataBind()
    {
        base.DoDataBind();
    }
}
