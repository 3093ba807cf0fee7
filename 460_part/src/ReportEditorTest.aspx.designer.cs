// Controls of ReportEditorTest.aspx that the code-behind reads (the markup's IDs).
public partial class NPCommon_ReportModule_ReportEditorTest
{
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblSelection;
    protected global::System.Web.UI.WebControls.Panel pnlNewReport;
    protected global::NUserControls_NPCommon_ReportModule_ListViews ucListViews;
    protected global::Infragistics.WebUI.WebDataInput.WebImageButton RCImgButtonNext;
    protected global::System.Web.UI.UpdatePanel upMain;
    protected global::System.Web.UI.WebControls.FileUpload FileUploadNRP;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton btnUpNRP;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden IsTableFirstCreated;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden IsAsyncFirst;
    protected global::Infragistics.WebUI.UltraWebNavigator.UltraWebTree UltraWebTree1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl ReportHeader;
    protected global::System.Web.UI.UpdatePanel UpdatePanel2;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl Body;
    protected global::System.Web.UI.HtmlControls.HtmlTable BodyTable;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl ReportFooter;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl Group;
    protected global::Infragistics.WebUI.UltraWebNavigator.UltraWebTree UltraWebTree2;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl TrashBin;
    protected global::System.Web.UI.WebControls.Image image2;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::ASP.nusercontrols_npcommon_reportmodule_propertygridcontrol_ascx pGrid;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden pGridParam;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden viewName;
    protected global::System.Web.UI.WebControls.Button btn1;
    protected global::System.Web.UI.WebControls.Button btn2;
    protected global::Infragistics.WebUI.WebDataInput.WebImageButton RCImgDelete;
    protected global::Infragistics.WebUI.WebDataInput.WebImageButton RCItemDelete;
    protected global::Infragistics.WebUI.WebDataInput.WebImageButton RCUpload;
    protected global::Dorlevel.WEB.RCCallBackHelper helper1;
    protected global::Dorlevel.WEB.RCCallBackHelper helper2;
}
