/*
 * Exposes write-only properties that set the image URLs of the emblem and the advertisement
 * picture in the top area.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Core;

public partial class NUserControls_NPTemelSet_B2B_Login_B2BLoginTop : B2BUserControl
{
    public string FirmEmblemUrl
    {
        set { imgEmblem.ImageUrl = value; }
    }

    public string AdvertisementPictureUrl
    {
        set { imgAdvertisement.ImageUrl = value; }
    }
}
