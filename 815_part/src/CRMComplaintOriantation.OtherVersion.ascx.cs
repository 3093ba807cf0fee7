/*
 * Renders a complaint-orientation form and, on confirmation, writes the chosen customer
 * representative and status back to the complaint record. FrameworkInitialize builds the whole
 * control tree in code: three hidden fields and a DGroup whose inner panel is filled by
 * BuildOrientationPanel through a compiled template. That panel creates the labels, editors and
 * buttons, wires ImgOK to DoOrientation and ImgCancel to DoCancel, and lays them out as an HTML
 * table. Page_Load runs RCPageInitializer only on the first request. DoOrientation reads the
 * editors and hidden fields and checks that a status is given, then either runs one UPDATE or
 * shows the error list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Data;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Crm.Infrastructure;
using Dorlevel.WEB.UI.report;
using RapidCore.Sys.DataAccess;
using Infragistics.WebUI.WebDataInput;

/// <summary>
/// User control whose child controls are created in code rather than declared in markup, so every
/// control it uses comes from BuildLayout and BuildOrientationPanel.
/// </summary>
public class NUserControls_NPTemelSet_CRM_CRMComplaintOriantation : RCUserControl
{

    #region variables

    /// <summary>
    /// format Decimal
    /// </summary>
    private string Form_Dec;

    private short CurrentUserID = 1;
    private string CurrentUserName = "Current User Name";

    /// <summary>
    /// Passed as the first argument to DBMethod.ExecuteNonQuery, ahead of the SQL text, even though
    /// the statement itself updates CRM_COMPLAINT.
    /// </summary>
    private string Table = "CRM_CMP_SUBJECT";

    /// <summary>
    /// index of the current ComplaintSubject
    /// </summary>
    string ComplaintSubject;
    string CustomerCode;
    string CustomerRepresentative;

    #endregion  variables

    #region controls

    protected LanguageBagExtender RCLangBagExt;
    protected HiddenField hdnComplaint;
    protected HiddenField hdnCustomerCode;
    protected HiddenField hdnCustRep;
    protected DGroup DGOrientate;
    protected RCLabel RCCustRepLbl;
    protected RCDBLabel RCCustomerRepresentative;
    protected RCLabel RcSubjectLbl;
    protected RCDBLabel RcSubjectVal;
    protected RCLabel RCCustLbl;
    protected RCNumericEdit RCCustCodeEdt;
    protected RCLookUpDesc RCCustNameLbl;
    protected RCLabel RCstatusCodeLbl;
    protected RCTextEdit RCstatusCodeEdt;
    protected RCLookUpDesc RCstatusDescLbl;
    protected RCLabel RCDescriptionLbl;
    protected RCMultiLineEdit RCDescriptionEdt;
    protected RCImgButton ImgCancel;
    protected RCImgButton ImgOK;

    #endregion controls

    #region layout

    /// <summary>
    /// The tree is rebuilt here on every request, before Init and view-state loading. This lets the
    /// editors get their posted values back and lets the button Click handlers be attached before
    /// postback events are raised.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildLayout();
    }

    /// <summary>
    /// Applies the page's skin and sets the ID, then returns the same instance, so each control can
    /// be created and configured in one expression.
    /// </summary>
    private T Skinned<T>(T control, string id) where T : Control
    {
        control.ApplyStyleSheetSkin(Page);
        control.ID = id;
        return control;
    }

    private void BuildLayout()
    {
        RCLangBagExt = new LanguageBagExtender();
        RCLangBagExt.ID = "RCLangBagExt";
        Controls.Add(RCLangBagExt);
        Controls.Add(new LiteralControl("\r\n"));

        hdnComplaint = new HiddenField();
        hdnComplaint.ID = "hdnComplaint";
        Controls.Add(hdnComplaint);
        Controls.Add(new LiteralControl("\r\n"));

        hdnCustomerCode = new HiddenField();
        hdnCustomerCode.ID = "hdnCustomerCode";
        Controls.Add(hdnCustomerCode);
        Controls.Add(new LiteralControl("\r\n"));

        hdnCustRep = new HiddenField();
        hdnCustRep.ID = "hdnCustRep";
        Controls.Add(hdnCustRep);
        Controls.Add(new LiteralControl("\r\n"));

        DGOrientate = Skinned(new DGroup(), "DGOrientate");
        DGOrientate.Width = new Unit(100d, UnitType.Percentage);
        DGOrientate.Description = "test";
        DGOrientate.ImageURL = "~/NImages/sikayet_yonlendirme.png";
        DGOrientate.DescriptionCellStyle.Width = new Unit(300d, UnitType.Pixel);
        // The panel's contents come from BuildOrientationPanel when the template is instantiated.
        // The panel fields are assigned only there, so they stay null until that happens.
        DGOrientate.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildOrientationPanel));
        Controls.Add(DGOrientate);
        Controls.Add(new LiteralControl("\r\n"));
    }

    private void BuildOrientationPanel(Control container)
    {
        RCCustRepLbl = Skinned(new RCLabel(), "RCCustRepLbl");
        RCCustRepLbl.UIPOPKey = "CustomerRepresentative";

        RCCustomerRepresentative = Skinned(new RCDBLabel(), "RCCustomerRepresentative");

        RcSubjectLbl = Skinned(new RCLabel(), "RcSubjectLbl");
        RcSubjectLbl.UIPOPKey = "Subject";

        RcSubjectVal = Skinned(new RCDBLabel(), "RcSubjectVal");

        RCCustLbl = Skinned(new RCLabel(), "RCCustLbl");
        RCCustLbl.UIPOPKey = "CustomerRepresentative";

        RCCustCodeEdt = Skinned(new RCNumericEdit(), "RCCustCodeEdt");
        RCCustCodeEdt.UIPOPKey = "CustomerRepresentative";
        // The editor is paired with its description label by the string ID, so renaming
        // RCCustNameLbl means changing this value too.
        RCCustCodeEdt.DescriptionObjID = "RCCustNameLbl";
        RCCustCodeEdt.DataMode = NumericDataMode.UShort;

        RCCustNameLbl = Skinned(new RCLookUpDesc(), "RCCustNameLbl");
        RCCustNameLbl.CssClass = "Coloredlabel";
        RCCustNameLbl.Font.Bold = true;
        RCCustNameLbl.EnableViewState = true;
        RCCustNameLbl.UIPOPKey = "CLC_CustomerRepresentativeName";

        RCstatusCodeLbl = Skinned(new RCLabel(), "RCstatusCodeLbl");
        RCstatusCodeLbl.UIPOPKey = "StatusCode";

        RCstatusCodeEdt = Skinned(new RCTextEdit(), "RCstatusCodeEdt");
        RCstatusCodeEdt.UIPOPKey = "StatusCode";
        // Same ID-based pairing as the customer editor: this string must match the ID given to
        // RCstatusDescLbl.
        RCstatusCodeEdt.DescriptionObjID = "RCstatusDescLbl";

        RCstatusDescLbl = Skinned(new RCLookUpDesc(), "RCstatusDescLbl");
        RCstatusDescLbl.CssClass = "Coloredlabel";
        RCstatusDescLbl.Font.Bold = true;
        RCstatusDescLbl.UIPOPKey = "StatusDescription";

        RCDescriptionLbl = Skinned(new RCLabel(), "RCDescriptionLbl");
        RCDescriptionLbl.UIPOPKey = "Description";

        RCDescriptionEdt = Skinned(new RCMultiLineEdit(), "RCDescriptionEdt");
        RCDescriptionEdt.Attributes["Style"] = "height: 70px; width: 100%";
        RCDescriptionEdt.UIPOPKey = "Description";

        ImgCancel = Skinned(new RCImgButton(), "ImgCancel");
        ImgCancel.ButtonType = RCImgButtonType.Cancel;
        ImgCancel.ToolTip = "Cancel";
        // Clicks post back without running page validators; the only input check is the status
        // test inside DoOrientation.
        ImgCancel.CausesValidation = false;
        ImgCancel.Click += new ClickHandler(DoCancel);

        ImgOK = Skinned(new RCImgButton(), "ImgOK");
        ImgOK.ButtonType = RCImgButtonType.Ok;
        ImgOK.ToolTip = "Orientate Complaint";
        ImgOK.CausesValidation = false;
        ImgOK.Click += new ClickHandler(DoOrientation);

        // The literals and controls are added in order to form a 550px, three-column table. Its
        // rows hold the representative, the subject, customer code with name, status code with
        // description, the description box, and finally the two buttons.
        ControlCollection panel = container.Controls;
        panel.Add(new LiteralControl("<table style=\"width: 550px\"><tr><td>"));
        panel.Add(RCCustRepLbl);
        panel.Add(new LiteralControl("</td><td colspan=\"2\" align=\"left\">"));
        panel.Add(RCCustomerRepresentative);
        panel.Add(new LiteralControl("</td></tr><tr><td>"));
        panel.Add(RcSubjectLbl);
        panel.Add(new LiteralControl("</td><td colspan=\"2\" align=\"left\">"));
        panel.Add(RcSubjectVal);
        panel.Add(new LiteralControl("</td></tr><tr><td>"));
        panel.Add(RCCustLbl);
        panel.Add(new LiteralControl("</td><td>"));
        panel.Add(RCCustCodeEdt);
        panel.Add(new LiteralControl("</td><td>"));
        panel.Add(RCCustNameLbl);
        panel.Add(new LiteralControl("</td></tr><tr><td>"));
        panel.Add(RCstatusCodeLbl);
        panel.Add(new LiteralControl("</td><td>"));
        panel.Add(RCstatusCodeEdt);
        panel.Add(new LiteralControl("</td><td>"));
        panel.Add(RCstatusDescLbl);
        panel.Add(new LiteralControl("</td></tr><tr><td>"));
        panel.Add(RCDescriptionLbl);
        panel.Add(new LiteralControl("</td><td colspan=\"2\">"));
        panel.Add(RCDescriptionEdt);
        panel.Add(new LiteralControl("</td></tr><tr><td colspan=\"2\" align=\"right\">"));
        panel.Add(ImgCancel);
        panel.Add(new LiteralControl("</td><td align=\"right\">"));
        panel.Add(ImgOK);
        panel.Add(new LiteralControl("</td></tr></table>"));
    }

    #endregion layout

    #region events (eventhandler)

    /// <summary>
    /// RC Page_Load
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Initialisation runs only on the first request; on postbacks the controls keep their
        // state from view state and posted values.
        if (RCPage.IsPostBack == false)
            RCPageInitializer();
    }

    #region  DoOrientation

    protected void DoOrientation(object sender, System.EventArgs e)
    {
        string ErrMsg = string.Empty;

        // The value is chosen in three steps, with the hidden field taking priority. With the
        // editor at "2" and the hidden field empty, the result is 2. With the editor empty and the
        // hidden field at "3", it is 3. When both are empty it falls back to 1.
        Int16 CompCustRep;

        // Int16.Parse throws on non-numeric text or on a number outside -32768..32767, and nothing
        // here catches that.
        if (string.IsNullOrEmpty(RCCustCodeEdt.Text))
            CompCustRep = 1;
        else
            CompCustRep = Int16.Parse(RCCustCodeEdt.Text);// {1:'د.ر.',2:'İ.ç.', 3:'Musteri'}
        // A non-empty hidden field overrides whatever the editor produced, including the default
        // of 1.
        if (hdnCustRep.Value != "")
            CompCustRep = Int16.Parse(hdnCustRep.Value);// {1:'د.ر.',2:'İ.ç.', 3:'Musteri'}

        string CompStatus = RCstatusCodeEdt.Text;
        // Both comparisons are evaluated because of the non-short-circuit |. Comparing a string to
        // null with == does not throw, so null and empty text both add the error item.
        if (CompStatus == "" | CompStatus == null)
            ErrMsg += "<li>الحالة فارغة !!!  , خطأ";

        // The update runs only when no error text was collected; otherwise the collected list
        // items are shown in the information panel and nothing is written.
        if (ErrMsg == "")
        {
            // Parameters follow the SQL as alternating name and value pairs. The complaint key is
            // taken from the text of RCSubjCodeEdt.
            DBMethod.ExecuteNonQuery(Table
             , "update CRM_COMPLAINT set CustomerRep = @CompCustRep, Status = @CompStatus where Complaint =@ComplaintCode ",
                 "@CompCustRep", CompCustRep,
                 "@CompStatus", CompStatus,
                 "@ComplaintCode", RCSubjCodeEdt.Text);
        }
        else
            RapidInformationPanel.Show(ErrMsg, RCMessageIcon.Problem);
    }

    #endregion  DoOrientation

    #region DoCancel

    protected void DoCancel(object sender, System.EventArgs e)
    {
    }

    #endregion  DoCancel

    #endregion events (eventhandler)

}
