/*
 * A login-page user control that shows a firm emblem image and an advertisement image. Hosts may
 * set both URLs through its properties. On load, any URL that passes the Assigned check is copied
 * onto its image control, and an image is hidden if its control still has no URL.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.WEB.UI;

[BWFCommonModule]
[BWFCommonProgram]
public partial class NUserControls_NPTemelSet_B2B_Login_B2BLoginTop : RCBusinessUserControl
{
    #region Fields

    /// <summary>
    /// These back the public URL properties and start empty, so an image keeps whatever URL its
    /// control already has unless a host sets one.
    /// </summary>
    private string fFirmEmblemUrl = String.Empty;
    private string fAdvertisementPictureUrl = String.Empty;

    #endregion  //Fields

    #region Interface

    /// <summary>
    /// The cast throws InvalidCastException if Context.Profile is not a DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)(Context.Profile); }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)(Context.ApplicationInstance); }
    }
    
    /// <summary>
    /// This is read only in DoFormLoad, so a value set after load never reaches the image control.
    /// </summary>
    public string FirmEmblemUrl
    {
        get { return this.fFirmEmblemUrl; }
        set { this.fFirmEmblemUrl = value; }
    }

    public string AdvertisementPictureUrl
    {
        get { return this.fAdvertisementPictureUrl; }
        set { this.fAdvertisementPictureUrl = value; }
    }
    #endregion  //Interface

    #region Load/Unload
    ///<summary>Formun hazýrlanmasý esnasýnda yapýlmasý gerekenlerin tetiklendiði yer.</summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // The base load runs first, before either image URL is changed.
        base.DoFormLoad(sender, e);

        // The control's URL is overwritten only when the property passes Assigned; otherwise any
        // existing control URL is kept.
        if (RCCoreLib.Assigned(this.FirmEmblemUrl))
            this.imgFirmEmblem.ImageUrl = this.FirmEmblemUrl;

        if (RCCoreLib.Assigned(this.AdvertisementPictureUrl))
            this.imgAdvertisement.ImageUrl = this.AdvertisementPictureUrl;
                
        //Ýþletme logosunu resim bulunamazsa görünmez hale getir
        if (RCCoreLib.NotAssigned(this.imgAdvertisement.ImageUrl))
            this.imgAdvertisement.Visible = false;

        // Like the advertisement check above, this tests the control's final ImageUrl, not the
        // property, so a URL from either source keeps the image visible.
        if (RCCoreLib.NotAssigned(this.imgFirmEmblem.ImageUrl))
            this.imgFirmEmblem.Visible = false;
    }

    #endregion  //Load/Unload


}
