/*
 * Code-behind for a page that sets up a client-to-server callback and two validators on each load,
 * and swaps named parts in RCDPartManager1 from button clicks. Part-switching handlers call
 * ActivateDPart and then UpdatePanel1.Update(), so the new part is drawn in the panel's partial
 * render. Other buttons throw PackSecurityException, call a BLL method in a loop, or copy the
 * active "edit1" part's data into TextBox2.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Packages;
using Dorlevel.WEB.UI;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.Validation;
using static Dorlevel.Catalog.Catalogs.BLL;
using static Dorlevel.Catalog.Catalogs.Entity;
using static Dorlevel.Catalog.Catalogs.Enum;
using Dorlevel.Core.UI;

[Dorlevel.WEB.UI.BWFCommonProgramAttribute] 
[Dorlevel.WEB.UI.BWFCommonModuleAttribute] 
public partial class __test__NormalSayfa : RCBusinessPage
{
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        // The handler is attached on every load, postbacks included, because event subscriptions
        // are not kept between requests.
        helper1.OnServerCallBack += helper1_OnServerCallBack;
        // The onclick script below calls doCB, so this name and that script must match; 'cccc' and
        // Image1 are passed to the callback.
        helper1.ClientFunction = "doCB";
        TextBox2.Attributes.Add("onclick", "javascript:doCB('cccc', Image1);");
        TextBox2.Visible = true;

        // Both validators target tbVal, so the field must be filled and must also pass the e-mail
        // check; they are created again on each load because controls added in code are not kept
        // across postbacks.
        Dorlevel.WEB.Validation.RCValidator rcValidator = Dorlevel.WEB.Validation.ValidatorFactory.CreateValidator(new POPValidationData(new POPRequiredValidation()));
        rcValidator.ControlToValidate = tbVal.ID;
        rcValidator.ControlDescription = "Bu saha boş geçilemez!";
        this.tbVal.Parent.Controls.Add(rcValidator);

        Dorlevel.WEB.Validation.RCValidator rcValidatorEMail = Dorlevel.WEB.Validation.ValidatorFactory.CreateValidator(new POPValidationData(new POPEMailValidation()));
        rcValidatorEMail.ControlToValidate = tbVal.ID;
        rcValidatorEMail.ControlDescription = "Neden eposta adresi düzgün girilmez! Hiç anlamam!";
        this.tbVal.Parent.Controls.Add(rcValidatorEMail);
    }

    /// <summary>
    /// Runs when the browser calls doCB; ReturnArgs is script text sent back that shows an alert
    /// and clears the display style of context.
    /// </summary>
    void helper1_OnServerCallBack(object sender, EventArgs e)
    {
        CallBackEventArgs CBEventArgs = (CallBackEventArgs)e;
        string ClientArgs = CBEventArgs.ClientArgs;
        CBEventArgs.ReturnArgs = "alert('başarılı');context.style.display='';";
    }

    protected void RCImgButton1_Click(object sender, ButtonEventArgs e)
    {          
        // Update() makes the panel re-render, so the newly active part appears in the async
        // response.
        RCDPartManager1.ActivateDPart("dpart0");
        UpdatePanel1.Update();
    }

    protected void RCImgButton2_Click(object sender, ButtonEventArgs e)
    {            
        // TextBox1's current text goes to the part as a one-item string array.
        RCDPartManager1.ActivateDPart("dpart1", new string[] { TextBox1.Text });
        UpdatePanel1.Update();
    }

    protected void RCDPartManager1_OnDPartActivate(string dPartID)
    {
        UpdatePanel1.Update();
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        RCDPartManager1.ActivateDPart("dpart2", new string[] { TextBox1.Text });
        UpdatePanel1.Update();
    }

    protected void btnThrowException_Click(object sender, EventArgs e)
    {
        // Nothing here catches this, so it leaves the click handler and reaches the page's error
        // handling.
        throw new PackSecurityException(Package, DorlevelPackSecurityItem.CanDo, 42, 100, "You have no permission to display page/container object");
    }

    protected void btnInvokeBLL_Click(object sender, EventArgs e)
    {
        RCCoreLib.Assert(true, "bu işlem için öncelikle teşekkür etmelisiniz");
        throw new PackSecurityException(PackageType.StartingPackage, DorlevelPackSecurityItem.CanDo, 1, 1, "olmadı");
    }

    protected void btnInvoke_Click(object sender, EventArgs e)
    {           
        for (int i = 0; i < 100; i++)
        {
            // The same call with the same LogonDetail runs 100 times.
            InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Common.USER_MENU, "LoadMenuMode", new object[] { this.LogonDetail });
        }           
    }

    protected void Button2_Click(object sender, EventArgs e)
    {
        // A null result means no data came back, and the fallback message is shown instead.
        object fe = this.RCDPartManager1.GetActiveDPartData("edit1");
        if(fe != null)
             TextBox2.Text = fe.ToString();
        else
            TextBox2.Text = "değer alınamadı veya boş";
    }

    protected void btnFilterTest_Click(object sender, EventArgs e)
    {
        RCDPartManager1.ActivateDPart("dpartFilterTest");
        UpdatePanel1.Update();
    }

    protected void Button3_Click1(object sender, EventArgs e)
    {
        RCDPartManager1.ActivateDPart("part_grid");
        UpdatePanel1.Update();
    }

    /// <summary>
    /// Returning true marks the page as designed for all packages.
    /// </summary>
    protected override bool GetIsDesignedForAllPackages()
    {
        return true;
    }
}
