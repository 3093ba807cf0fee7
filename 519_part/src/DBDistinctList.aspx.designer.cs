public partial class __test__DBDistinctList
    {
    protected Dorlevel.WEB.UI.RCDataSource DenemeDS;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit TextBoxDeneme;
    protected Dorlevel.WEB.UI.Extender.RCDBDistinctList RCDBDistinctList2;
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit RCNumericEdit1;
    protected System.Web.UI.WebControls.Button rrrr;
    protected System.Web.UI.WebControls.Button Button1;
    protected System.Web.UI.UpdatePanel dddd;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit RCTextEdit2;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit RCTextEdit1;
    protected Dorlevel.WEB.UI.Extender.RCDBDistinctList RCDBDistinctList1;
    protected System.Web.UI.WebControls.Button Button2;
    protected System.Web.UI.WebControls.Button Button3;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    protected System.Web.UI.UpdatePanel ddd;
    }
