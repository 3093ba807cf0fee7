/*
 * Sends an image as the page response: on load it asks nBO for an OGItem and writes that item's
 * stored bytes, or a placeholder JPEG from disk when no bytes exist. Any exception while fetching
 * or writing also falls back to the placeholder.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Packages;
using NetRManager.Common;
using NetRManager;
using Dorlevel.Base.Catalog;
using System.Drawing;
using Dorlevel.Packages.NetsDBCommon;
using NetRManager.Packages;
using Dorlevel.WEB.UI;
using System.Drawing.Imaging;

[BWFCommonModuleAttribute()]
[BWFCommonProgramAttribute()]
public partial class ImageViewer : Dorlevel.WEB.UI.RCBusinessPage
{

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        try
        {
            OGItem ogitem = nBO.GetObject<OGItem>();
            
            // Each link in the chain is checked, so a missing item, extension or byte array all
            // lead to the placeholder.
            if (ogitem == null || ogitem.DBEXTENSION == null || ogitem.DBEXTENSION.IMAGEBIN == null)
                WriteNotFoundImage();
            else
                WriteImageToResponse(ogitem.DBEXTENSION.IMAGEBIN);
                
        }
        catch { WriteNotFoundImage(); }
       
    }

    private void WriteNotFoundImage()
    { 
        // The path is resolved from the application root, and the placeholder is decoded and
        // re-encoded as JPEG on every request.
        System.Drawing.Image img = System.Drawing.Image.FromFile(this.Server.MapPath("~/NImages/imagenotfound.jpg"), true);
        img.Save(this.Response.OutputStream, ImageFormat.Jpeg);
        img.Dispose();
    }

    private void WriteImageToResponse(byte[] img)
    {
        // The stored bytes are written unchanged.
        this.Response.BinaryWrite(img);
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.Financial;
    }
}
