/*
 * Exports a stored design as XML into a file under the "Dizaynlar" folder of a root directory read
 * from the registry. DoFormLoad calls Init, which hides the navigators and wires the OK button to
 * ExportDesign. ExportDesign checks both inputs, confines the target path to that folder, gets the
 * XML through InvokeBll and writes it to disk. It then shows the saved path and clears the inputs;
 * on bad input it shows the warning text set during language setup.
 */
using System;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.UIService.Core.Design;
using Dorlevel.POPS.Core.Design;
using Dorlevel;
using Microsoft.Win32;
using System.IO;

[BWFModuleAttribute(29)]
[BWFProgramAttribute(1)]

public partial class NUserControls_NPTemelSet_Design_RCDesignExport : RCDataUserControl<DizaynSabitExportUI, TblDizaynSabitExportPOPS>
{

    /// <summary>
    /// Kept in ViewState so the text set in DoAddManualLanguageResource survives postbacks; it
    /// reads as an empty string until then.
    /// </summary>
    private string ExportWarning
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "ExportWarning", string.Empty); }
        set { ViewState["ExportWarning"] = value; }
    }

    protected override void DoFormLoad(object sender, System.EventArgs e)
    {
        base.DoFormLoad(sender, e);
        Init();
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        LanguageBag.AddControlPropRes(DGExport, new Dorlevel.Core.LanguageResource(29, 205), "GroupCaption");

        LanguageBag.AddControlPropRes(RCImgButtonOK, new Dorlevel.Core.LanguageResource(29, 75), "Text");
        LanguageBag.AddControlPropRes(RCLblFileName, new Dorlevel.Core.LanguageResource(29, 78), "Text");

        ExportWarning = "Dizayn Numarası veya Dosya İsmi alanları boş bırakılamaz.";
    }

    private void RCNEDesignNumber_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        
    }
    private void RCImgButtonCancel_Click(object sender, ButtonEventArgs e)
    { }
    private void RCImgButtonOK_Click(object sender, ButtonEventArgs e)
    {
        ExportDesign();
    }

    private bool ValidateInputs()
    {
        // Both the design number and the file name must be non-empty; whitespace alone passes this
        // check.
        return RCNEDesignNumber.Text != "" && RCTEFileName.Text != "";
    }

    private void ShowInfo(string path)
    {
            this.RCLblInfo.Text = "";
            this.RCLblInfo.Text = " Dizaynınız " + path + " olarak saklanmıştır.";
            this.RCLblInfo.Visible = true;            
    }
    private void ClearInputs() {
        RCNEDesignNumber.Text = "";
        RCTEFileName.Text = "";
    }

    private void Init()
    {
        Navigator.Visible = false;
        FooterNavigator.Visible = false;
        this.RCLblInfo.Text = "";
        RCLblInfo.Visible = false;

        RCImgButtonOK.Click += new ClickHandler(RCImgButtonOK_Click);
        RCImgButtonCancel.Click += new ClickHandler(RCImgButtonCancel_Click);
        RCNEDesignNumber.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(RCNEDesignNumber_OnLookUpFilter);
    }
    private string GetDorlevelRoot()
    {
        // Opened read-only under HKEY_LOCAL_MACHINE; the "KokDizin" value gives the root directory
        // prefix.
        RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Dorlevel\5.0", false);
        return key.GetValue("KokDizin").ToString();
    }
    private void ExportDesign()
    {
        string root, relativePathWithRoot, designFile, xml;
        int designNumber;
        
        bool inputsValid = ValidateInputs();
        if (inputsValid == true)
        {
            root = GetDorlevelRoot();
            relativePathWithRoot = root + @"Dizaynlar\";
            designFile = RCTEFileName.Text + ".nd";

            string path = relativePathWithRoot + designFile;
            // For root "C:\R\" and file name "..\x", the path resolves to "C:\R\x.nd", which lies
            // outside "C:\R\Dizaynlar\", so the export is refused with the warning.
            string baseFullPath = Path.GetFullPath(relativePathWithRoot);
            // The trailing separator stops a sibling folder such as "Dizaynlar2" from passing the
            // prefix test.
            if (!baseFullPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseFullPath += Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(path).StartsWith(baseFullPath, StringComparison.OrdinalIgnoreCase))
            {
                DisplayExportWarning();
                return;
            }

            string designNumberStr = RCNEDesignNumber.Text;
            // Only the text before the first comma is parsed, so "42,abc" gives 42. Non-numeric
            // text makes Convert throw a FormatException.
            designNumber = Convert.ToInt32(designNumberStr.Split(',')[0]);

            xml = (string)InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Design.DIZAYNSABIT_EDM, "GetXML", new object[] { designNumber}); 
            
            if (!Directory.Exists(relativePathWithRoot))
                Directory.CreateDirectory(relativePathWithRoot);

            // This StreamWriter constructor overwrites any existing file with the same name.
            using (StreamWriter sw = new StreamWriter(path))
            {
                sw.Write(xml);
            }

            ShowInfo(path);
            // The inputs are cleared only after a successful write, so a failed export keeps what
            // the user typed.
            ClearInputs();
        }
        else
        {
            DisplayExportWarning();
        }
    }

    private void DisplayExportWarning()
    {
        WriteMessage(WebMessageType.Warn, ExportWarning);
    }
}
