/// <summary>
/// A page that shows one item's details through an embedded user control. On form load, the posted
/// ItemCode is handed to that control, and the container caption is built from the control's
/// current item code and name.
/// </summary>
[Dorlevel.WEB.UI.BWFProgramAttribute(-1)]
[Dorlevel.WEB.UI.BWFModuleAttribute(44)]
public class DorlevelProductDetail : Dorlevel.WEB.UI.RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
    protected NUserControls_NPTemelSet_B2B_Order_SingleItemDetail ucSingleItem;
    protected System.Web.UI.WebControls.Panel pnlItem;
    protected System.Web.UI.WebControls.Button btnClose;
    protected System.Web.UI.HtmlControls.HtmlForm formH;
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected ASP.global_asax ApplicationInstance {
        get {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
    protected override Dorlevel.Packages.PackageType GetPackageType() {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }
    protected override void DoFormLoad(object sender, System.EventArgs e) {
        base.DoFormLoad(sender, e);
        System.Collections.Hashtable parameters = base.PostParameters;
        NUserControls_NPTemelSet_B2B_Order_SingleItemDetail itemDetail = ucSingleItem;
        object[] data = new object[1];
        // A Hashtable returns null for a missing key, so without a posted ItemCode the control
        // still receives a one-element array, holding null.
        data[0] = parameters["ItemCode"];
        itemDetail.SetData(data);
    }
    protected override string DoGetContainerCaption() {
        // The caption is formatted as label, code, dash, name; for example, code "A1" and name
        // "Vida" give "Ürün bilgisi : A1 - Vida".
        return "Ürün bilgisi : " + ucSingleItem.CurrentItemCode + " - " + ucSingleItem.CurrentItemName;
    }
    public DorlevelProductDetail() {
    }
}
