/*
 * Lets a permitted user replace or remove two fixed sets of files on the server: three PDFs in a
 * Links folder and three office documents in a Documents folder. Each upload handler checks its
 * three upload controls separately and saves any file it finds under a fixed name, deleting the
 * old copy first. Each clear handler deletes its three files where they exist. On first load the
 * panels holding these controls are shown only if B2BWebHelper.IsUnlimitedUser returns true for
 * the logged-on user.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

namespace Dorlevel.WEB.UI
{
  [BWFProgram(1), BWFModule(44)]
  public partial class QuatazaSalesTerms : RCBusinessPage
  {
    protected System.Web.Profile.DefaultProfile Profile
    {
      get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
      get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }
    /// <summary>
    /// Each control is handled on its own, so a post with only one file chosen replaces just that
    /// file and leaves the other two as they were. The saved name is always the fixed one, whatever
    /// name the uploaded file had.
    /// </summary>
    protected void btnUpLiClick(object sender, EventArgs e)
    {
      // MapPath turns the app-relative folder into the physical directory that both this handler
      // and btnCleLiClick write to.
      String phyPath = Server.MapPath("~/Customization/Quataza/B2B/Files/Links");
      if (upSatKos.HasFile)
      {
        String phyLink = phyPath + "/SATIS_KOSULLARI.pdf";
        if (System.IO.File.Exists(phyLink))
        {
          System.IO.File.Delete(phyLink);
        }

        upSatKos.SaveAs(phyLink);
      }

      if (upFiyLis.HasFile)
      {
        String phyLink = phyPath + "/FIYAT_LISTESI.pdf";
        if (System.IO.File.Exists(phyLink))
        {
          System.IO.File.Delete(phyLink);
        }

        upFiyLis.SaveAs(phyLink);
      }

      if (upManFiy.HasFile)
      {
        String phyLink = phyPath + "/MANTOLAMA_FIYAT_LISTESI.pdf";
        if (System.IO.File.Exists(phyLink))
        {
          System.IO.File.Delete(phyLink);
        }

        upManFiy.SaveAs(phyLink);
      }
    }

    /// <summary>
    /// A file that is already missing is skipped by the Exists check, so clearing twice raises no
    /// error and changes nothing.
    /// </summary>
    protected void btnCleLiClick(object sender, EventArgs e)
    {
      String phyPath = Server.MapPath("~/Customization/Quataza/B2B/Files/Links");
      String phyLink = phyPath + "/SATIS_KOSULLARI.pdf";
      if (System.IO.File.Exists(phyLink))
      {
        System.IO.File.Delete(phyLink);
      }
      phyLink = phyPath + "/FIYAT_LISTESI.pdf";
      if (System.IO.File.Exists(phyLink))
      {
        System.IO.File.Delete(phyLink);
      }
      phyLink = phyPath + "/MANTOLAMA_FIYAT_LISTESI.pdf";
      if (System.IO.File.Exists(phyLink))
      {
        System.IO.File.Delete(phyLink);
      }
    }

    /// <summary>
    /// Works the same way as btnUpLiClick but targets the Documents folder. The .xls and .doc names
    /// are fixed, so the stored extension need not match the uploaded content.
    /// </summary>
    protected void btnUpPrClick(object sender, EventArgs e)
    {
      String phyPath = Server.MapPath("~/Customization/Quataza/B2B/Files/Documents");
      if (upPrSoz.HasFile)
      {
        String phyLink = phyPath + "/primsozlesmesi.xls";
        if (System.IO.File.Exists(phyLink))
        {
          System.IO.File.Delete(phyLink);
        }

        upPrSoz.SaveAs(phyLink);
      }

      if (upPrMet.HasFile)
      {
        String phyLink = phyPath + "/primmetni.doc";
        if (System.IO.File.Exists(phyLink))
        {
          System.IO.File.Delete(phyLink);
        }

        upPrMet.SaveAs(phyLink);
      }

      if (upPrTem.HasFile)
      {
        String phyLink = phyPath + "/teminatitesvikprimi.xls";
        if (System.IO.File.Exists(phyLink))
        {
          System.IO.File.Delete(phyLink);
        }

        upPrTem.SaveAs(phyLink);
      }
    }

    /// <summary>
    /// Removes the same three fixed names that btnUpPrClick writes.
    /// </summary>
    protected void btnClePrClick(object sender, EventArgs e)
    {
      String phyPath = Server.MapPath("~/Customization/Quataza/B2B/Files/Documents");
      String phyLink = phyPath + "/primsozlesmesi.xls";
      if (System.IO.File.Exists(phyLink))
      {
        System.IO.File.Delete(phyLink);
      }
      phyLink = phyPath + "/primmetni.doc";
      if (System.IO.File.Exists(phyLink))
      {
        System.IO.File.Delete(phyLink);
      }
      phyLink = phyPath + "/teminatitesvikprimi.xls";
      if (System.IO.File.Exists(phyLink))
      {
        System.IO.File.Delete(phyLink);
      }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
      // The base load runs before the permission check, so the check sees whatever the base has
      // set up.
      base.DoFormLoad(sender, e);

      // Visibility is set only on the first request. On postbacks the panels keep the state set
      // then and are not checked again.
      if (!Page.IsPostBack) {
        Boolean bYetki = B2BWebHelper.IsUnlimitedUser(this.LogonDetail);

        pnlAddLink.Visible = bYetki;
        pnlAddPre.Visible = bYetki;
      }
    }

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
      return Dorlevel.Packages.PackageType.TEMELSET;
    }
}
}
