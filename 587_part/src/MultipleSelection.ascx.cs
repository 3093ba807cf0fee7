/*
 * Builds this control's children in code: a hidden 600×480 panel and a ModalPopupExtender that
 * pops that panel up. The panel holds the selection grid control and the OK and X buttons. The
 * extender finds the panel and both buttons through the string IDs assigned here. Its target
 * control is left empty for the TargetControlId property to fill.
 */
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.Core.Data;
using Dorlevel.WEB.UI;
using Dorlevel.Core.UI;
using AjaxControlToolkit;


public partial class MultipleSelection : RCBusinessUserControl, ILookUpMultipleSelection
{
    protected ASP.nusercontrols_lookupselection_multipleselectiongrid_ascx msg;
    protected Button btnOK;
    protected Button btnCancel;
    protected Panel mainP;
    protected ModalPopupExtender mpe;

    protected new DefaultProfile Profile
    {
        // The cast throws InvalidCastException if the configured profile is not a DefaultProfile.
        get { return (DefaultProfile)base.Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        // Creates the children when the framework initializes the control, before later lifecycle
        // code such as OnPreRender reads mpe, msg and mainP.
        BuildControlTree();
    }

    private void BuildControlTree()
    {
        mainP = new Panel();
        mainP.ApplyStyleSheetSkin(Page);
        mainP.ID = "mainP";
        // Hidden by default; the extender shows it only while the popup is open.
        mainP.Attributes["style"] = "display: none; background-color: white;";
        mainP.Width = Unit.Pixel(600);
        mainP.Height = Unit.Pixel(480);

        msg = new ASP.nusercontrols_lookupselection_multipleselectiongrid_ascx();
        msg.InitializeAsUserControl(Page);
        msg.ID = "msg";

        btnOK = new Button();
        btnOK.ApplyStyleSheetSkin(Page);
        btnOK.ID = "btnOK";
        btnOK.Text = "OK";
        btnOK.CausesValidation = false;

        btnCancel = new Button();
        btnCancel.ApplyStyleSheetSkin(Page);
        btnCancel.ID = "btnCancel";
        btnCancel.Text = "X";
        btnCancel.CausesValidation = false;

        mainP.Controls.Add(new LiteralControl("\r\n    "));
        mainP.Controls.Add(msg);
        mainP.Controls.Add(new LiteralControl("\r\n    <div class=\"RCWebUIGrid\">\r\n        "));
        mainP.Controls.Add(btnOK);
        mainP.Controls.Add(new LiteralControl("\r\n        "));
        mainP.Controls.Add(btnCancel);
        mainP.Controls.Add(new LiteralControl("\r\n    </div>\r\n"));

        mpe = new ModalPopupExtender();
        mpe.ApplyStyleSheetSkin(Page);
        mpe.ID = "mpe";
        mpe.TargetControlID = "";
        mpe.PopupControlID = "mainP";
        mpe.BackgroundCssClass = "modalBackground";
        // These IDs must match the ones assigned above, so renaming a control without changing
        // these strings breaks the popup wiring.
        mpe.OkControlID = "btnOK";
        mpe.CancelControlID = "btnCancel";

        Controls.Add(mainP);
        Controls.Add(new LiteralControl("\r\n"));
        Controls.Add(mpe);
        Controls.Add(new LiteralControl("\r\n"));
    }
}
