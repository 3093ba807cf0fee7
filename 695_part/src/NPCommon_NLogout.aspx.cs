using System;
using System.Collections.Generic;
using Dorlevel.WEB.UI;
using Infragistics.WebUI.WebDataInput;
using System.Web.Security;
using Dorlevel.WEB.UI.NZLib;
using Dorlevel.Core;

public partial class NPCommon_NLogout : RCBusinessPage
{
	protected override bool GetIsDesignedForAllPackages()
	{
		return true;
	}

	/// <summary>
	/// Oturum sonlandırılınca bu metod çağrılıyor. Burada 
	/// LogonDetailId -1 yapılıyor.
	/// </summary>
	private void ClearLogonInformation()
	{
		// Setting -1 clears the stored logon record; the confirmation panel is shown only after
		// that.
		LogonDetailId = -1;

		SetControlsVisibility();
	}

	private void SetControlsVisibility()
	{
		tblAfterLogout.Visible = true;
		divPrepLogout.Visible = false;
	}

	#region event handlers
	protected override void DoFormCreate(object sender, EventArgs e)
	{
		base.DoFormCreate(sender, e);

		GetLanguageValues();

		// The link follows the login address configured for forms authentication.
		lnkLogin.PostBackUrl = FormsAuthentication.LoginUrl;
	}

	protected void imgSafeLogout_Click(object sender, ButtonEventArgs e)
	{
		ClearLogonInformation();
	}
	#endregion

	#region Dil Desteği (Language Support)

	private void SetControlsLanguageValues()
	{
		// Index 0 serves as both header and page title, index 2 as both button text and container
		// caption.
		ltHeader1.Text = langValues[0];
		ltMessage1.Text = langValues[1];

		rcImgBtnSafeLogout.Text = langValues[2];
        (Page as RCPage).ContainerCaption = langValues[2];
        dgrpLogout.GroupCaption = langValues[3];
		ltMsgBrowser.Text = langValues[4];
		lnkLogin.Text = langValues[5];
		
		Title = langValues[0];
	}

	private void GetLanguageValues()
	{
		List<LanguageResource> lang = new List<LanguageResource>();
		// This list's order fixes the langValues indices read in SetControlsLanguageValues;
		// inserting or reordering an entry shifts every text after it.
		lang.Add(new LanguageResource(4009));//Oturum sonlandırıldı.
		lang.Add(new LanguageResource(4010));//Tarayıcınıza ait diğer pencerede bu sistemin açık bir oturumunuz varsa bu işlem kapatacaktır.
		lang.Add(new LanguageResource(4003));//Güvenli Oturum Sonlandır
		lang.Add(new LanguageResource(4011));//Oturum Sonlandır
		lang.Add(new LanguageResource(4012));//Tarayıcınızın sağ üst köşesinde bulunan X tıklayarak bu sayfayı kapatabilirsiniz.
		lang.Add(new LanguageResource(4013));//Sisteme tekrar girmek için tıklayınız
        lang.Add(new LanguageResource(4013));

		langValues = LanguageContext.GetResources(LogonDetail, lang);

		SetControlsLanguageValues();
	}
	#endregion

}
