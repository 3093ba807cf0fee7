public partial class __test__NormalSayfa : global::Dorlevel.WEB.UI.RCBusinessPage {
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX part_grid;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpart1;
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX dpart2;
    protected global::Dorlevel.WEB.UI.Part.RCDPartManager RCDPartManager1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCImgButton1;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.TextBox TextBox1;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCImgButton2;
    protected global::System.Web.UI.WebControls.Button Button3;
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::System.Web.UI.WebControls.Button btnFilterTest;
    protected global::System.Web.UI.WebControls.TextBox TextBox2;
    protected global::Dorlevel.WEB.RCCallBackHelper helper1;
    protected global::System.Web.UI.WebControls.Image Image1;
    protected global::System.Web.UI.WebControls.Button btnInvokeBLL;
    protected global::System.Web.UI.WebControls.Button btnInvoke;
    protected global::System.Web.UI.WebControls.Button btnThrowException;
    protected global::Dorlevel.WEB.UI.RCLabel ValidationLabel;
    protected global::System.Web.UI.WebControls.TextBox tbVal;
    protected global::System.Web.UI.WebControls.Panel validationArea;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected new global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected new global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
}
