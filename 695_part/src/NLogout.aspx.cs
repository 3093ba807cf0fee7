using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.Session.SLP;
using Dorlevel.WEB.UI.Common;
using Infragistics.WebUI.WebDataInput;

[BWFCommonProgram, BWFCommonModule]
public partial class NPCommon_NLogout : RCBusinessPage
{
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

	protected ASP.global_asax ApplicationInstance
	{
		get { return (ASP.global_asax)Context.ApplicationInstance; }
	}
	
	string[] langValues = null;

	protected override Boolean GetIsDesignedForAllPackages()
	{
		return true;
	}

    /// <summary>
    /// Clears the logon state and sends the user to the forms login URL. The redirect must stay
    /// last, because Response.Redirect(string) ends the response and nothing after it would run.
    /// </summary>
    private void ClearLogonInformation()
    {
        LogonDetailId = -1;
        Dorlevel.WEB.Session.SLP.SLP.RedCodeLogOut();
        
        Response.Redirect(ResolveUrl(FormsAuthentication.LoginUrl));
    }

    private void SetControlsVisibility()
    {
        tblAfterLogout.Visible = true;
        divPrepLogout.Visible = false;
    }
	
	protected override void DoFormCreate(object sender, EventArgs e)
	{
		base.DoFormCreate(sender, e);

        // Texts are loaded when the form is created, so the controls show the user's language.
        GetLanguageValues();

        // The login link posts straight to the login URL instead of back to this page.
        lnkLogin.PostBackUrl = FormsAuthentication.LoginUrl;
	}

    protected void imgSafeLogout_Click(object sender, ButtonEventArgs e)
    {
        ClearLogonInformation();
    }

    /// <summary>
    /// Each index matches the position of its resource id in GetLanguageValues. Index 2 serves as
    /// both button text and container caption, and index 0 also becomes the page title.
    /// </summary>
    private void SetControlsLanguageValues()
    {
        ltHeader1.Text = langValues[0]; //Redcode için güvenli çıkış sayfası            
        ltMessage1.Text = langValues[1]; //Aşağıda gördüğünüz 'Güvenli Çıkış' butonuna bastığınızda Dorlevel Visa Güvenlik uygulamasından çıkmış olacaksınız ve giriş bilgileriniz silinecek. Herhangi bir işlem yapmak istediğinizde giriş sayfasına yönlendirilerek yeniden giriş yapmanız istenecektir.
        rcImgBtnSafeLogout.Text = langValues[2]; //Güvenli çıkış
        (Page as RCPage).ContainerCaption = langValues[2]; //Güvenli Çıkış                   
        dgrpLogout.GroupCaption = langValues[3]; //Redcode için Güvenli Çıkış
        ltMsgBrowser.Text = langValues[4]; //Redcode için güvenli çıkış işlemini başarıyla gerçekleştirdiniz.Çıkış işlemini tamamlamak için tarayıcı penceresini kapatabilirsiniz. Redcode'a erişmek için yeniden giriş yapmanız gerekmektedir.
        lnkLogin.Text = langValues[5]; //RedCode Giriş Sayfası        

        this.Title = langValues[0];
    }

    /// <summary>
    /// The order of the ids decides the indexes read in SetControlsLanguageValues, so reordering or
    /// removing one shifts every text after it.
    /// </summary>
    private void GetLanguageValues()
    {
        List<LanguageResource> resources = new List<LanguageResource>();
        resources.Add(new LanguageResource(4009));
        resources.Add(new LanguageResource(4010));
        resources.Add(new LanguageResource(4003));
        resources.Add(new LanguageResource(4011));
        resources.Add(new LanguageResource(4012));
        resources.Add(new LanguageResource(4013));
        resources.Add(new LanguageResource(4013));
        langValues = LanguageContext.GetResources(LogonDetail, resources);
        SetControlsLanguageValues();
    }
}
