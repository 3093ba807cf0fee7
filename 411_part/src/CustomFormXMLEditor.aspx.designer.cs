public partial class CustomFormXMLEditor
{
    protected global::System.Web.UI.WebControls.Panel pnlContainer;
    protected global::System.Web.UI.UpdatePanel upMain;
    protected global::AjaxControlToolkit.TabContainer tabMain;

    protected global::AjaxControlToolkit.TabPanel tabHeader;
    protected global::System.Web.UI.WebControls.TextBox tbCap;
    protected global::System.Web.UI.WebControls.TextBox tbTable;
    protected global::System.Web.UI.WebControls.TextBox tbPK;
    protected global::System.Web.UI.WebControls.DropDownList cbDefView;
    protected global::System.Web.UI.WebControls.Button btnHeader;

    protected global::AjaxControlToolkit.TabPanel tabEdit;
    protected global::System.Web.UI.WebControls.TextBox tbDGName;
    protected global::System.Web.UI.WebControls.TextBox tbDGDesc;
    protected global::System.Web.UI.WebControls.TextBox tbDGColInd;
    protected global::System.Web.UI.WebControls.TextBox tbDGRowInd;
    protected global::System.Web.UI.WebControls.TextBox tbDGRS;
    protected global::System.Web.UI.WebControls.TextBox tbDGCS;
    protected global::System.Web.UI.WebControls.TextBox tbIFCap;
    protected global::System.Web.UI.WebControls.DropDownList cbIFCapPos;
    protected global::System.Web.UI.WebControls.TextBox tbIFColInd;
    protected global::System.Web.UI.WebControls.TextBox tbIFRowInd;
    protected global::System.Web.UI.WebControls.TextBox tbIFRS;
    protected global::System.Web.UI.WebControls.TextBox tbIFCS;
    protected global::System.Web.UI.WebControls.DropDownList cbIFType;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trCombo;
    protected global::System.Web.UI.WebControls.TextBox tbIFItemVals;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trLookup;
    protected global::System.Web.UI.WebControls.TextBox tbLUCode;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trLookup2;
    protected global::System.Web.UI.WebControls.TextBox tbLUDesc;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trLookup3;
    protected global::System.Web.UI.WebControls.TextBox tbLUClassName;
    protected global::System.Web.UI.WebControls.TextBox tbIFDataField;
    protected global::System.Web.UI.WebControls.CheckBox chkReq;
    protected global::System.Web.UI.WebControls.DropDownList cbIFExpType;
    protected global::System.Web.UI.WebControls.TextBox tbExp;
    protected global::System.Web.UI.WebControls.TextBox tbIFHint;
    protected global::System.Web.UI.WebControls.TextBox tbIFTab;
    protected global::System.Web.UI.WebControls.Button btnEditor;

    protected global::AjaxControlToolkit.TabPanel tabGrid;
    protected global::System.Web.UI.WebControls.CheckBox tbGFGoDet;
    protected global::System.Web.UI.WebControls.TextBox tbGFCap;
    protected global::System.Web.UI.WebControls.TextBox tbGFDataField;
    protected global::System.Web.UI.WebControls.TextBox tbGFPos;
    protected global::System.Web.UI.WebControls.CheckBox cbGFSearch;
    protected global::System.Web.UI.WebControls.TextBox tbGFSortCols;
    protected global::System.Web.UI.WebControls.DropDownList cbMFType;
    protected global::System.Web.UI.WebControls.TextBox tbMFFiltCol;
    protected global::System.Web.UI.WebControls.TextBox tbMFCap;
    protected global::System.Web.UI.WebControls.TextBox tbMFHint;
    protected global::System.Web.UI.WebControls.Button btnGrid;

    protected global::System.Web.UI.WebControls.TextBox tbXML;
}
