/*
 * Lets a user replace or remove a fixed set of downloadable files on the server: three PDFs in the
 * Links folder and three documents (two .xls, one .doc) in the Documents folder. Each upload
 * handler maps its folder, then for each upload control holding a file deletes any existing file
 * at that control's fixed name and saves the new one there, so the file names never change. The
 * clear handlers delete the same three names in their folder and touch nothing else. On first
 * load, the two upload panels are shown only to users the B2B helper reports as unlimited.
 */
using Dorlevel.Packages;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

[BWFProgram(1), BWFModule(44)]
public partial class QuatazaSalesTerms : Dorlevel.WEB.UI.RCBusinessPage
{
    #region Methods

    /// <summary>
    /// Each of the three controls is checked on its own, so leaving one empty keeps the current
    /// file under that name while the others are replaced.
    /// </summary>
    protected void btnUpLiClick(object sender, EventArgs e)
    {
        // MapPath turns the app-relative folder into a physical path, and each file name below is
        // appended after a forward slash.
        string linkPath = Server.MapPath("~/Customization/Quataza/B2B/Files/Links");

        if (upSatKos.HasFile)
        {
            string satKosPath = linkPath + "/SATIS_KOSULLARI.pdf";
            if (System.IO.File.Exists(satKosPath))
                System.IO.File.Delete(satKosPath);

            upSatKos.SaveAs(satKosPath);
        }

        if (upFiyLis.HasFile)
        {
            string fiyLisPath = linkPath + "/FIYAT_LISTESI.pdf";
            if (System.IO.File.Exists(fiyLisPath))
                System.IO.File.Delete(fiyLisPath);

            upFiyLis.SaveAs(fiyLisPath);
        }

        if (upManFiy.HasFile)
        {
            string manFiyPath = linkPath + "/MANTOLAMA_FIYAT_LISTESI.pdf";
            if (System.IO.File.Exists(manFiyPath))
                System.IO.File.Delete(manFiyPath);

            upManFiy.SaveAs(manFiyPath);
        }
    }

    /// <summary>
    /// Removes all three link PDFs; because of the Exists checks, a file that is already gone is
    /// simply skipped.
    /// </summary>
    protected void btnCleLiClick(object sender, EventArgs e)
    {
        string linkPath = Server.MapPath("~/Customization/Quataza/B2B/Files/Links");

        string satKosPath = linkPath + "/SATIS_KOSULLARI.pdf";
        if (System.IO.File.Exists(satKosPath))
            System.IO.File.Delete(satKosPath);

        string fiyLisPath = linkPath + "/FIYAT_LISTESI.pdf";
        if (System.IO.File.Exists(fiyLisPath))
            System.IO.File.Delete(fiyLisPath);

        string manFiyPath = linkPath + "/MANTOLAMA_FIYAT_LISTESI.pdf";
        if (System.IO.File.Exists(manFiyPath))
            System.IO.File.Delete(manFiyPath);
    }

    /// <summary>
    /// Uses the same replace-by-fixed-name steps as the link upload, but for the Documents folder.
    /// </summary>
    protected void btnUpPrClick(object sender, EventArgs e)
    {
        string prPath = Server.MapPath("~/Customization/Quataza/B2B/Files/Documents");

        if (upPrSoz.HasFile)
        {
            string prSozPath = prPath + "/primsozlesmesi.xls";
            if (System.IO.File.Exists(prSozPath))
                System.IO.File.Delete(prSozPath);

            upPrSoz.SaveAs(prSozPath);
        }

        if (upPrMet.HasFile)
        {
            string prMetPath = prPath + "/primmetni.doc";
            if (System.IO.File.Exists(prMetPath))
                System.IO.File.Delete(prMetPath);

            upPrMet.SaveAs(prMetPath);
        }

        if (upPrTem.HasFile)
        {
            string prTemPath = prPath + "/teminatitesvikprimi.xls";
            if (System.IO.File.Exists(prTemPath))
                System.IO.File.Delete(prTemPath);

            upPrTem.SaveAs(prTemPath);
        }
    }

    /// <summary>
    /// Deletes the same three names the document upload writes, so the two lists of names must be
    /// kept in step when either changes.
    /// </summary>
    protected void btnClePrClick(object sender, EventArgs e)
    {
        string prPath = Server.MapPath("~/Customization/Quataza/B2B/Files/Documents");

        string prSozPath = prPath + "/primsozlesmesi.xls";
        if (System.IO.File.Exists(prSozPath))
            System.IO.File.Delete(prSozPath);

        string prMetPath = prPath + "/primmetni.doc";
        if (System.IO.File.Exists(prMetPath))
            System.IO.File.Delete(prMetPath);

        string prTemPath = prPath + "/teminatitesvikprimi.xls";
        if (System.IO.File.Exists(prTemPath))
            System.IO.File.Delete(prTemPath);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Visibility is set only on the first request; on postbacks the panels keep the value set
        // here through view state.
        if (!Page.IsPostBack)
        {
            bool flag = B2BWebHelper.IsUnlimitedUser(this.LogonDetail);
            this.pnlAddLink.Visible = flag;
            this.pnlAddPre.Visible = flag;
        }
    }

    /// <summary>
    /// Tells the base page which package type this page belongs to.
    /// </summary>
    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }
    #endregion
}
