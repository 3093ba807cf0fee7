/*
 * Exports data for download from a page: on the first request the posted parameters are saved in
 * ViewState, and each load turns them plus the form's fields into an IDOfExport, passes it to
 * UIObject.ExportInputData and keeps the resulting bytes in ViewState. The download click then
 * streams those stored bytes to the browser as a file attachment. A password check in DoFormLoad
 * sets IsPassEntered, which both skips the export and makes the download handler show a warning
 * instead of a file. The click handler depends on File and IsPassEntered having already been set
 * by DoFormLoad in the same request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Packages;
using Dorlevel.DAL.Common;
using Dorlevel.UIService.Common;
using Dorlevel.POPS.Core.Common;
using static Dorlevel.Catalog.Catalogs.BLL;

[Dorlevel.WEB.UI.BWFCommonProgram]
[Dorlevel.WEB.UI.BWFCommonModule]
public class NPCommon_ExportData : RCUIBusinessPage<Dorlevel.UIService.Common.ExportUI<Dorlevel.POPS.Core.Common.ExportPOPS>, Dorlevel.POPS.Core.Common.ExportPOPS>, IReadOnlySessionState, IRequiresSessionState, IDataFlow
{
    protected LanguageBagExtender langbagext;

    protected RCDataSource dataSource;

    protected RCLabel lblDesc;

    protected RCTextEdit txtDesc;

    protected RCLabel lblFileName;

    protected RCTextEdit txtFileName;

    protected RCLabel lblPassReq;

    protected RCCheckBoxList checkPassReq;

    protected RCLabel lblConfirmPass;

    protected RCConfirmPassword txtConfirmPass;

    protected UpdatePanel pnlPass;

    protected RCImgButton btnDownload;

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    #region Private Functions

    /// <summary>
    /// Builds the export request from the page controls and the saved parameter table. Absent
    /// string keys become empty and absent ModuleID or ProgID become 0, while Filters, Orders,
    /// PageSize and PackageType keep the IDOfExport defaults. For example, pp["ProgID"] = "12"
    /// gives ProgramID 12.
    /// </summary>
    private Dorlevel.DAL.Common.IDOfExport fillInputData(Hashtable pp)
    {
        IDOfExport result = new IDOfExport();
        result.Description = txtDesc.Text;
        result.FileName = txtFileName.Text;
        // Only the first item of the checkbox list decides encryption.
        result.EncryptWithPass = checkPassReq.Items[0].Selected;
        // The password is copied even when encryption is not selected.
        result.Password = txtConfirmPass.GetValue().ToString();
        
        if (RCCoreLib.Assigned(pp["DMTypeName"]))
            result.DMTypeName = pp["DMTypeName"].ToString();
        else
            result.DMTypeName = string.Empty;

        if (RCCoreLib.Assigned(pp["Filters"]))
            result.Filters = (SQLFilter)pp["Filters"];

        if (RCCoreLib.Assigned(pp["ID"]))
            result.ID = pp["ID"].ToString();
        else
            result.ID = string.Empty;

        if (RCCoreLib.Assigned(pp["Orders"]))
            result.Orders = (SQLColumnSort[])pp["Orders"];

        if (RCCoreLib.Assigned(pp["PageSize"]))
            result.PageSize = Int32.Parse(System.Convert.ToString(pp["PageSize"]));

        if (RCCoreLib.Assigned(pp["packageType"]))
            result.PackageType = (PackageType)pp["packageType"];

        if (RCCoreLib.Assigned(pp["UIObjectTypeName"]))
            result.UIObjectTypeName = pp["UIObjectTypeName"].ToString();
        else
            result.UIObjectTypeName = string.Empty;

        if (RCCoreLib.Assigned(pp["ModuleID"]))
            result.ModuleID = System.Convert.ToInt32(pp["ModuleID"].ToString());
        else
            result.ModuleID = 0;

        if (RCCoreLib.Assigned(pp["ProgID"]))
            result.ProgramID = System.Convert.ToInt32(pp["ProgID"].ToString());
        else
            result.ProgramID = 0;


        return result;
                  
    }

    #endregion

    #region Variables & Properties
    private readonly LanguageResource LBL_DESCRIPTION = new LanguageResource(2596);
    private readonly LanguageResource LBL_FILENAME = new LanguageResource(787);
    private readonly LanguageResource LBL_PASS_REQ = new LanguageResource(532);
    private readonly LanguageResource LBL_PASSWORD = new LanguageResource(532);
    private readonly LanguageResource BTN_DOWNLOAD = new LanguageResource(36);

    /// <summary>
    /// Holds PostParameters in ViewState so the values posted to the first request are still
    /// available on postbacks; it returns null when nothing was saved.
    /// </summary>
    private Hashtable PP
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["PP"]) ? (Hashtable)ViewState["PP"] : null;
        }
        set
        {
            ViewState["PP"] = value;
        }
    }

    /// <summary>
    /// Holds the exported bytes in ViewState between the load and the download click; it is null
    /// until an export has run.
    /// </summary>
    private byte[] File
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["File"]) ?  (byte[])ViewState["File"]  : null;
        }
        set
        {
            ViewState["File"] = value;
        }
    }

    /// <summary>
    /// Reads as false when nothing is stored, but DoFormLoad sets it to true at the start of every
    /// load.
    /// </summary>
    private bool IsPassEntered
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["IsPassEntered"]) ? (bool)ViewState["IsPassEntered"] : false;
        }
        set
        {
            ViewState["IsPassEntered"] = value;
        }
    }
    #endregion

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // Reset on every request so that only the current password entry can block the export.
        IsPassEntered = true;

        // Parameters are captured only on the first request, and postbacks reuse the saved copy.
        if (!IsPostBack)
            PP = PostParameters;

        if (pnlPass.Visible)
        {
            if (txtConfirmPass.GetValue().ToString() != "")
            {
                if(txtConfirmPass.GetValue().ToString().Length < 8)
                {
                   IsPassEntered = false;
                }
            }
        }

        // The export runs again on every load, postbacks included, and replaces File each time.
        if (RCCoreLib.Assigned(PP))
        {
            if (IsPassEntered)
            {
                IDOfExport inputData = fillInputData(PP);
                File = UIObject.ExportInputData(inputData);
            }
        }
        if (checkPassReq.Items[0].Selected)
            pnlPass.Visible = true;

        // Hiding the panel also clears any typed passwords so they are not reused.
        if (!(checkPassReq.Items[0].Selected))
        {
            pnlPass.Visible = false;
            txtConfirmPass.ClearPasswords();
        }
    }

    /// <summary>
    /// Binds each label, the password box and the button to language resources: Text is set through
    /// AddObjectPropRes and ToolTip through AddControlPropRes.
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        
        langbagext.AddObjectPropRes(lblDesc, LBL_DESCRIPTION, "Text");
        langbagext.AddControlPropRes(lblDesc, LBL_DESCRIPTION, "ToolTip");
        langbagext.AddObjectPropRes(lblFileName, LBL_FILENAME, "Text");
        langbagext.AddControlPropRes(lblFileName, LBL_FILENAME, "ToolTip");
        langbagext.AddObjectPropRes(lblPassReq, LBL_PASS_REQ, "Text");
        langbagext.AddObjectPropRes(lblConfirmPass, LBL_PASSWORD, "Text");
        langbagext.AddControlPropRes(lblConfirmPass, LBL_PASSWORD, "ToolTip");
        langbagext.AddControlPropRes(txtConfirmPass, LBL_PASSWORD, "ToolTip");
        langbagext.AddObjectPropRes(btnDownload, BTN_DOWNLOAD, "Text");
        langbagext.AddControlPropRes(btnDownload, BTN_DOWNLOAD, "ToolTip");
    }
    
    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }


    /// <summary>
    /// Sends the stored export as a download, or shows an alert when the password check in
    /// DoFormLoad failed.
    /// </summary>
    public void btnDownload_Click(Object sender, EventArgs e)
    {
        if (IsPassEntered)
        {
            string FileName = txtFileName.Text;

            Response.ContentType = "application/octet-stream";
            Response.AddHeader("Cache-control", "no-cache");
            // The file name is taken from the text box with ".ref" appended, so "data" is
            // downloaded as data.ref.
            Response.AddHeader("Content-Disposition", "attachment; filename=\"" + FileName + ".ref\"");
            Response.Flush();

            // When no export bytes exist, the headers are sent with an empty body.
            if (RCCoreLib.Assigned(File))
                Response.BinaryWrite(File);

            // Ends the response so that no page markup is written after the binary content.
            Response.End();
        }
        else
        {
            ScriptManager.RegisterStartupScript(pnlPass, typeof(Panel), "warning", "alert('" + "Şifre uzunluğu 8 karakterden az olamaz." + "');", true);
        }
    }

    /// <summary>
    /// Returns a list holding a single PFVData built from language resource 0.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {

        List<PFVData> result = new List<PFVData>();
        PFVData resrData = new PFVData(new LanguageResource(0));

        result.Add(resrData);   


        return result;


    }

}
