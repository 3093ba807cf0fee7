/*
 * Imports a saved design file under a new name. Each page load hides the info label and wires the
 * OK button. A click checks that both text boxes are filled, builds a path from a root directory
 * read from the local machine registry, reads that file's text and passes it with the new name to
 * a business-layer call. A missing file or a finished import is reported in the info label, and
 * empty inputs trigger a warning message. The warning text is kept in view state, set while
 * language resources are added.
 */
using System;
using System.Linq;
using Microsoft.Win32;
using System.IO;
using System.Data;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Common;
using Infragistics.WebUI.WebDataInput;

[BWFModule(29)]
[BWFProgram(1)]
public partial class NUserControls_NPTemelSet_Design_RCDesignImport : RCBusinessUserControl
{
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCImgButtonOK;
    protected global::Dorlevel.WEB.UI.RCLabel RCLblFileName;
    protected global::Dorlevel.WEB.UI.RCLabel RCLblDesignName;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit RCTEDesignName;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit RCTEFileName;
    protected global::Dorlevel.WEB.UI.RCLabel RCLblInfo;
    #region Properties
    private string ImportWarning
    {
        // When nothing has been stored under the key, string.Empty is passed as the value to fall
        // back on.
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "ImportWarning", string.Empty); }
        set { ViewState["ImportWarning"] = value; }
    }
    #endregion

    #region Event Private Methods
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Runs on every load, so a result shown in the info label appears only in the response to
        // the click that produced it.
        Init();
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        LanguageBag.AddControlPropRes(RCImgButtonOK, new LanguageResource(29, 76), "Text");
        LanguageBag.AddControlPropRes(RCLblFileName, new LanguageResource(29, 78), "Text");
        LanguageBag.AddControlPropRes(RCLblDesignName, new LanguageResource(29, 102), "Text");
        ImportWarning = "Dosya Adı veya Yeni Dizayn Adı alanları boş bırakılamaz.";
    }

    private void RCImgButtonOK_Click(object sender, ButtonEventArgs e)
    {
        ImportDesign();
    }
    #endregion

    #region Control Private Methods
    /// <summary>
    /// Get root directory from registry
    /// </summary>
    /// <returns>Root directory</returns>
    private string GetDorlevelRoot()
    {
        // Opened read-only; the stored root must end with a path separator, because "Dizaynlar\\"
        // is appended to it directly.
        RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"Software\Dorlevel\5.0", false);
        return rk.GetValue("KokDizin").ToString();
    }

    /// <summary>
    /// Imports design from selected xml
    /// </summary>
    private void ImportDesign()
    {
        if (!ValidateInputs())
        {
            DisplayImportWarning();
            return;
        }

        string designXML, designName,fileName,designFile;

        // The user types the name without an extension: "abc" with root "C:\R\" becomes
        // "C:\R\Dizaynlar\abc.nd".
        fileName = RCTEFileName.Text + ".nd";
        designFile = String.Concat(GetDorlevelRoot(), "Dizaynlar\\", fileName);
        designName = RCTEDesignName.Text;

        // Returns before any business call and without clearing the inputs, so the user can
        // correct the file name.
        if (!File.Exists(designFile))
        {
            RCLblInfo.Text = designFile + " dosyası bulunamadı";
            RCLblInfo.Visible = true;
            return;
        }

        designXML = File.ReadAllText(designFile);
        // The whole file text goes over as one string, together with the name typed for the new
        // design.
        InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Design.DIZAYNSABIT_EDM,
            "DesignFromXML",
            new object[] { designXML, designName });

        // Reached only after InvokeBll returns, so the success text and cleared inputs follow the
        // call.
        ShowInfo(designFile);
        ClearInputs();
    }

    /// <summary>
    /// Validates design name and file name provided
    /// </summary>
    /// <returns></returns>
    private bool ValidateInputs()
    {
        // Only exact empty strings fail; a name made of spaces passes.
        return (RCTEDesignName.Text != "" && RCTEFileName.Text != "");
    }

    /// <summary>
    /// Displays warning message
    /// </summary>
    private void DisplayImportWarning()
    {
        WriteMessage(WebMessageType.Warn, ImportWarning);
    }

    /// <summary>
    /// Clears user input controls
    /// </summary>
    private void ClearInputs()
    {
        RCTEDesignName.Text = "";
        RCTEFileName.Text = "";
    }

    /// <summary>
    /// Displays import information
    /// </summary>
    /// <param name="path">string. Full path of designer file</param>
    private void ShowInfo(string path)
    {
        RCLblInfo.Text = path + " dizaynı başarıyla yüklendi";
        RCLblInfo.Visible = true;
    }

    /// <summary>
    /// Resets the info label and attaches the button event
    /// </summary>
    private void Init()
    {
        RCLblInfo.Text = "";
        RCLblInfo.Visible = false;
        // Event subscriptions do not carry over between requests, so the handler is attached again
        // on each load.
        RCImgButtonOK.Click += new ClickHandler(RCImgButtonOK_Click);
    }
    #endregion
}
