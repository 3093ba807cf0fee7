/*
 * Runs a report editor page. On first load it fills the drop-downs, builds three empty report rows
 * and resets the session and property-grid state. Every request reapplies the selection view and
 * adds five ribbon buttons. The handlers save the report, open a preview page through a startup
 * script, clear the editor back to its three blank rows, or import an uploaded NRP file. The
 * import saves the upload under Temp, parses it as XML, and passes its BodyTable and Images nodes
 * to the table and image loaders.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;
using Infragistics.WebUI.UltraWebNavigator;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.Logger;
using DorleVel.Lut.Security;
using DorleVel.Lut.BO;

public partial class NPCommon_ReportModule_ReportEditorTest : WebPageTools
{
    #region Page Event

    protected void Page_Load(object sender, EventArgs e)
    {
        Header.disableEnter = true;
        // This runs on postbacks too, and rcrblSelection_Changed calls it again when the selection
        // changes.
        ChangeSelectionView();
        AddTitleRibbonButton(RCMenuInfo.UploadNRP, "Yükle", "Yükle");
        AddTitleRibbonButton(RCMenuInfo.Open, "Aç", "Aç");
        AddTitleRibbonButton(RCMenuInfo.Save, "Kaydet", "Kaydet");
        AddTitleRibbonButton(RCMenuInfo.NReport.PrintPreview, "Önizle", "Önizle");
        AddTitleRibbonButton(RCMenuInfo.Print, "Yazdır", "Yazdır");
        if (!IsPostBack)
        {
            rcrblSelection.Set_Donus_Text(Get_Translate_Text("selectReport"));
            ucListViews.CheckListView = 0;
            
            // The setup below is skipped when helper1 reports a callback refresh.
            if (!helper1.CallBackRefreshPage)
            {
                LoadDropDowns();
                // These three rows are the fixed ones that RCImgDelete_click clears rather than
                // removes.
                MakeReportRow();
                MakeReportRow();
                MakeReportRow();
                IsCompleted = false;

                CleanSession();
                ClearPropertyGrid();

                btn1.Text = Get_Translate_Text("save");
                btn2.Text = Get_Translate_Text("showPreviewResult");
            }
        }
    }

    #endregion

    #region Task Event

    protected void rcrblSelection_Changed(object sender, EventArgs e)
    {
        ChangeSelectionView();
    }

    protected void btn1_click(object sender, EventArgs e)
    {
        SaveReport();
    }

    protected void btn2_click(object sender, EventArgs e)
    {
        string js = "javascript:openReportTestPage();";
        // The script runs once the postback response loads, and the key registers it only once per
        // response.
        ScriptManager.RegisterStartupScript(this, this.GetType(), "openReportTestPage", js, true);
    }

    protected void RCImgDelete_click(object sender, ButtonEventArgs e)
    {
        CleanSession();
        ClearPropertyGrid();

        for (int i = 0; i < BodyTable.Rows.Count; i++)
        {
            if (i < 3)
            {
                ClearHtmlTableRow(i);
            }
            else
            {
                // Removing a row shifts the next one into index i, so i-- makes the loop check
                // that index again. With 5 rows, i=3 removes row 3, old row 4 becomes row 3, and
                // the next pass removes it.
                BodyTable.Rows.RemoveAt(i);
                i--;
            }
        }
    }

    protected void btnUpNRPClick(object sender, ButtonEventArgs e)
    {
        if (FileUploadNRP.HasFile)
        {
            try
            {
                //kullanʋcʋnʋn yüklediði xml dosyanʋn oldugu dizin
                string path = ResolveUrl("~/Temp");
                string fileName = Path.GetFileName(FileUploadNRP.FileName);
                // The trailing separator stops the StartsWith check from matching a sibling folder
                // whose name starts with Temp.
                string folder = Path.GetFullPath(Server.MapPath(path)).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string filePath = Path.GetFullPath(Server.MapPath(path + "/" + fileName));
                // Empty names and paths that resolve outside Temp get the same warning as a file
                // that fails to parse.
                if (String.IsNullOrEmpty(fileName) || !filePath.StartsWith(folder, StringComparison.OrdinalIgnoreCase))
                {
                    ShowErrorMessage(Get_Translate_Text("readNRPWarning"));
                    return;
                }

                //nrp dosyasʋnʋ bulunduðu dizine ekliyoruz
                FileUploadNRP.SaveAs(filePath);

                XmlDocument xmlDoc = new XmlDocument();
                // A null resolver keeps Load from fetching external DTDs or entities.
                xmlDoc.XmlResolver = null;
                //kaydedilen nrp dosyasʋ xml olarak açʋlʋyor
                xmlDoc.Load(filePath);

                //xml'in tüm elemanlarʋ düðüm düðüm okunuyor, 
                LoadTable(GetXmlNodes_FromBodyTable(xmlDoc.DocumentElement.SelectNodes("//NRP/BodyTable")));
                LoadImages(xmlDoc.DocumentElement.SelectNodes("//NRP/Images"));
            }
            catch (Exception ex)
            {
                // Any failure while saving, parsing or loading is logged and shown as the read
                // warning.
                WriteErrorLog(ex);
                ShowErrorMessage(Get_Translate_Text("readNRPWarning"));
            }
        }
    }

    #endregion
}
