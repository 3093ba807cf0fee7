/*
 * Shows one custom form chosen by key and lets the user download its export as a spreadsheet file.
 * DoFormCreate reads the key and loads the form into view state, DoFormLoad builds the form
 * control from it, and DoAfterLibraryFormLoad then wires up that control. The export handler
 * replaces the whole response with the exported text.
 */
using System;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.Data;
using System.Data.SqlClient;
using static Dorlevel.Catalog.Catalogs.DM;
using Dorlevel.WEB.UI.Common;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.CustomForms;
using Dorlevel.Database.DAL.CustomForms;
using System.Text;
using System.Web.UI;

[BWFCommonModule]
[BWFCommonProgram]
public class CustomFormPage : RCBusinessPage
{
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    private void createCustomFormCC(CustomForm cf)
    {
        this.customFormCC = new RCCustomFormCC(cf);
        this.customFormCC.ExportClick += new ExportClickHandler(customFormCC_ExportClick);
        // The control is added in code rather than markup, so it is rebuilt and re-added to panel
        // p on every request.
        this.p.Controls.Add(this.customFormCC);
    }

    private void customFormCC_ExportClick(string exportText)
    {
        Response.Clear();
        Response.ClearHeaders();
        Response.ClearContent();
        // The encoding, the charset and the meta tag written below all name windows-1254, so the
        // bytes sent and the declared code page agree.
        Response.ContentEncoding = Encoding.GetEncoding("windows-1254");
        Response.Charset = "windows-1254";
        Response.AppendHeader("Content-Disposition", "attachment;filename=CF" + DateTime.Now.ToString("ddMMyyyy") + ".xls");
        Response.ContentType = "application/vnd.xls";
        Response.Write("<meta http-equiv='Content-Type' content='text/html; charset=windows-1254' />" + exportText);
        // Ending the response here keeps the page's own markup from being appended after the
        // exported text.
        Response.End();
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        string inckeyno = string.Empty;
        // When post parameters exist they win over the query string, and "inckeyno" is then read
        // from them without a fallback.
        if (RCCoreLib.Assigned(this.PostParameters) && this.PostParameters.Count > 0)
        {
            inckeyno = this.PostParameters["inckeyno"].ToString();
        }
        else if (RCCoreLib.Assigned(Request.QueryString["inckeyno"]))
        {
            inckeyno = Convert.ToString(Request.QueryString["inckeyno"]);
        }

        RCCoreLib.Assert(RCCoreLib.NotAssigned(inckeyno), "Lütfen görüntülemek istediğiniz ek formu menüden seçiniz");

        // The form is loaded only when view state holds none, so postbacks reuse it instead of
        // calling the business layer again.
        if (this.ekForm == null)
        {
            this.ekForm = base.InvokeBll(Common.CUSTOMFORM_DM, "GetUICustomFormByID", inckeyno) as CustomForm;
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        RCCoreLib.Assert(RCCoreLib.NotAssigned(this.ekForm), "Lütfen görüntülemek istediğiniz ek formu menüden seçiniz");

        this.createCustomFormCC(ekForm);
    }

    protected override void DoAfterLibraryFormLoad()
    {
        base.DoAfterLibraryFormLoad();

        // Registered for a full postback, because a file download cannot be returned through a
        // partial update.
        this.ScriptManager.RegisterPostBackControl(customFormCC.ExportButton);

        if (RCCoreLib.Assigned(this.PostParameters) && this.PostParameters.Count > 0) customFormCC.ActivateDPart(this.PostParameters["pkeys"].ToString());

    }

    /// <summary>
    /// Left empty so the base check for controls rendered outside a server form does not run.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }

    #region Properties

    protected System.Web.UI.WebControls.Panel p;
    protected System.Web.UI.UpdatePanel u;


    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    private RCCustomFormCC customFormCC;
    /// <summary>
    /// Whatever is stored here must be storable in view state.
    /// </summary>
    private CustomForm ekForm
    {
        get { return this.ViewState["ekForm"] as CustomForm; }
        set { this.ViewState["ekForm"] = value; }
    }

    #endregion

}
