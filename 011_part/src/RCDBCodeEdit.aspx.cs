/*
 * Test page that exercises two input controls, a plain one named code and a masked MaskCode: for
 * each control, one button writes the fixed text "0001" and another reads the control back into a
 * result label. Each read puts every property between "#Name#" and "#" markers so that padding
 * spaces stay visible, and HTML-encodes it before display.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Dorlevel.WEB.UI;
using Dorlevel.Packages;
using Dorlevel.WEB.Security;


[BWFCommonProgram]
[BWFCommonModule]
public partial class __test__RCDBCodeEdit : RCBusinessPage
{
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        MaskCode.DisplayMode = Infragistics.WebUI.WebDataInput.MaskDisplayMode.Prompting;
        // Builds a 16-character mask: a leading '>' followed by fifteen '&' positions.
        MaskCode.InputMask = ">" + new string('&', 15);
        MaskCode.PadChar = ' ';
        MaskCode.PromptChar = ' ';

        // Handlers are attached on every load, because event subscriptions are not kept across
        // postbacks.
        SetCode.Click += SetCode_Click;
        GetCode.Click += GetCode_Click;
        SetCodeMask.Click += SetCodeMask_Click;
        GetCodeMask.Click += GetCodeMask_Click;

    }

    private void GetCodeMask_Click(object sender, EventArgs e)
    {
        ResultMask.Text = "#Value#" + HttpUtility.HtmlEncode(MaskCode.Value.ToString()) + "#";
        ResultMask.Text+= "#Text#" + HttpUtility.HtmlEncode(MaskCode.Text.ToString()) + "#";
        // RawText is shown beside Value and Text so the masked and unmasked forms can be compared.
        ResultMask.Text += "#RawText#" + HttpUtility.HtmlEncode(MaskCode.RawText.ToString()) + "#";
    }

    private void SetCodeMask_Click(object sender, EventArgs e)
    {
        MaskCode.Text = "0001";
    }

    private void GetCode_Click(object sender, EventArgs e)
    {
        Result.Text = "#Value#" + HttpUtility.HtmlEncode(code.Value.ToString()) + "#";
        Result.Text += "#Text#" + HttpUtility.HtmlEncode(code.Text.ToString()) + "#";
    }

    private void SetCode_Click(object sender, EventArgs e)
    {
        code.Text = "0001";
    }
}
