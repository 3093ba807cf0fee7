/*
 * Runs an upload page for an import file that may be password-protected, keeping its state in
 * ViewState between postbacks. Page_Load reads any posted file into ByteFile before
 * btnUpload_Click runs, since ASP.NET raises Load ahead of control click events. The click passes
 * those bytes and the typed password to UIObject.ImportFile and stores the returned IDOfImport. If
 * that result has a Dal, a client window opens, and its collect-parameters callback builds an
 * RCDataSource from the stored import and hands it to ExportUtil.Import. Without a Dal, the window
 * is closed and a wrong-password alert is shown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using Dorlevel.Core;
using Dorlevel.DAL;
using Dorlevel.Packages;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Common;
using Dorlevel.DAL.Common;
using Dorlevel.WEB.UI.Part;

[BWFCommonProgram]
[BWFCommonModule]
public partial class NPCommon_ImportData : RCUIBusinessPage<ImportUI<ImportPOPS>, ImportPOPS>, IDataFlow
{
    public NPCommon_ImportData() { }

    /// <summary>
    /// Resource ids bound to the label and button texts and tooltips in
    /// DoAddManualLanguageResource.
    /// </summary>
    readonly LanguageResource LBL_FILE_NAME = new LanguageResource(787);
    readonly LanguageResource LBL_PASS = new LanguageResource(532);
    readonly LanguageResource BTN_UPLOAD = new LanguageResource(2016);

    #region private methods

    private IDOfImport fillInputData(string fileName, string password)
    {
        IDOfImport idimport = new IDOfImport();
        idimport.FileName = fileName;
        idimport.Password = password;
        return idimport;
    }

    #endregion

    #region properties

    /// <summary>
    /// Each ViewState-backed property returns a default (null, false or empty string) when its key
    /// is absent, so reading before any assignment is harmless; stored values must be serializable
    /// for ViewState.
    /// </summary>
    private IDOfImport ImportID
    {
        get { return RCCoreLib.Assigned(ViewState["ImportID"]) ? (IDOfImport)ViewState["ImportID"] : null; }
        set { ViewState["ImportID"] = value; }
    }

    private bool isPassProtected
    {
        get { return RCCoreLib.Assigned(ViewState["isPassProtected"]) ? (bool)ViewState["isPassProtected"] : false; }
        set { ViewState["isPassProtected"] = value; }
    }

    private bool isPasswordValidated
    {
        get { return RCCoreLib.Assigned(ViewState["isPasswordValidated"]) ? (bool)ViewState["isPasswordValidated"] : false; }
        set { ViewState["isPasswordValidated"] = value; }
    }

    /// <summary>
    /// The whole uploaded file is kept in ViewState, so its bytes travel with every later round
    /// trip of the page.
    /// </summary>
    private byte[] ByteFile
    {
        get { return RCCoreLib.Assigned(ViewState["ByteFile"]) ? (byte[])ViewState["ByteFile"] : null; }
        set { ViewState["ByteFile"] = value; }
    }

    private string FilePath
    {
        get { return RCCoreLib.Assigned(ViewState["FilePath"]) ? Convert.ToString(ViewState["FilePath"]) : string.Empty; }
        set { ViewState["FilePath"] = value; }
    }

    private System.Collections.Hashtable PP
    {
        get { return RCCoreLib.Assigned(ViewState["PP"]) ? (System.Collections.Hashtable)ViewState["PP"] : null; }
        set { ViewState["PP"] = value; }
    }

    #endregion

    #region private funcs

    /// <summary>
    /// Copies the five values onto a new RCDataSource without checking them.
    /// </summary>
    private RCDataSource createDataSource(string DMTypeName, Dorlevel.Database.SQLQuery.SQLFilter Filters, string ID, Dorlevel.Database.SQLQuery.SQLColumnSort[] Orders, int PageSize)
    {
        RCDataSource dataSource = new RCDataSource();
        dataSource.DMTypeName = DMTypeName;
        dataSource.Filters = Filters;
        dataSource.ID = ID;
        dataSource.Orders = Orders;
        dataSource.PageSize = PageSize;
        return dataSource;
    }

    #endregion

    #region override functions

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // Text and ToolTip are registered separately, the first as object properties and the
        // second as control properties.
        langBagExt.AddObjectPropRes(lblFileName, LBL_FILE_NAME, "Text");
        langBagExt.AddObjectPropRes(lblPass, LBL_PASS, "Text");
        langBagExt.AddObjectPropRes(btnUpload, BTN_UPLOAD, "Text");

        langBagExt.AddControlPropRes(btnUpload, BTN_UPLOAD, "ToolTip");
        langBagExt.AddControlPropRes(lblPass, LBL_PASS, "ToolTip");
        langBagExt.AddControlPropRes(lblFileName, LBL_FILE_NAME, "ToolTip");
        
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    #endregion

    #region event handlers

    /// <summary>
    /// With a posted file, records its client-supplied name in FilePath and the hidden field and
    /// reads the stream into ByteFile; without one, the ByteFile already in ViewState stays and
    /// later clicks reuse it.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        Stream stream = null;

        if (cmpFileUpload.HasFile)
        {
            FilePath = cmpFileUpload.PostedFile.FileName;
            hdnFilePath.Value = FilePath;

            stream = cmpFileUpload.PostedFile.InputStream;
        }

        if (RCCoreLib.Assigned(stream))
        {
            // The buffer length equals the stream length, so one Read call fills it from offset 0.
            ByteFile = new byte[stream.Length];
            stream.Read(ByteFile, 0, (int)stream.Length);
            stream.Close();
        }

        IDOfImport idimport = fillInputData(FilePath, txtPass.Text);
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected void clientWindowOpener_OnCollectParameters(ClientWindowOpener clientWindowOpener, string args)
    {

        // Requires ImportID to be set by an earlier btnUpload_Click with a Dal, because each of
        // its fields is read here.
        RCDataSource dataSource = createDataSource(ImportID.DMTypeName, ImportID.Filters, ImportID.ID, ImportID.Orders, ImportID.PageSize);
        ExportUtil.Import(ImportID.PackageType, dataSource, ImportID.UIObjectTypeName, ImportID.Dal, ImportID.ModuleID, ImportID.ProgramID, this, clientWindowOpener);    
    }

    protected void btnUpload_Click(object sender, EventArgs e)
    {
       // When no file bytes exist, ImportFile is skipped and any ImportID left from a previous
       // request is used below.
       if (RCCoreLib.Assigned(ByteFile)) 
       {
           ImportID = UIObject.ImportFile(ByteFile, txtPass.Text);
       }

       if (RCCoreLib.Assigned(ImportID))
       {
           // A missing Dal on the result is the signal that the password check failed.
           if (RCCoreLib.Assigned(ImportID.Dal))
               clientWindowOpener.Open(string.Empty);
           else if (RCCoreLib.NotAssigned(ImportID.Dal)) //password doğrulama problemi yaşadıysa pencere kapat..
           {
               clientWindowOpener.Close();
               // The alert text is in Turkish and asks the user to re-enter the password; the
               // script runs once on startup of the returned page.
               string message = "alert('" + "Yanlış Şifre girişi, lütfen tekrar deneyin..." + "');";
               ScriptManager.RegisterStartupScript(Page, typeof(Page), "warn", message, true);               
           }
       }     

    }
    #endregion

    #region IDataFlow Members

    /// <summary>
    /// Reports a flow list holding exactly one PFVData, built with resource id 0.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> dlist = new List<PFVData>();
        PFVData item = new PFVData(new LanguageResource(0));

        dlist.Add(item);

        return dlist;
    }

    #endregion
}
