/*
 * Code-behind for a page that shows one uploaded HTML announcement in a frame and lets unlimited
 * users replace it or clear it. The announcement lives as a single .htm/.html file in a fixed
 * server folder, with its supporting files in a "<name>_files" subfolder beside it. Each upload or
 * clear handler changes that folder first and then calls showAnnouncement, so the frame and the
 * admin panel are rebuilt from what is on disk. Uploading supporting files depends on the custom
 * validator, which requires that an announcement file already exists.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Text;
using Dorlevel;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.Data;
using Dorlevel.WEB.WebForms;
using Dorlevel.Packages;
using System.Web.UI.HtmlControls;
using System.IO;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

[BWFModuleAttribute(44)]
[BWFProgram(1)]
public class Customization_Quataza_B2B_QuatazaAnnouncement : RCBusinessPage {

    protected HtmlGenericControl fraDuy;
    protected Panel pnlShow;
    protected FileUpload upFile;
    protected RequiredFieldValidator valReq;
    protected RegularExpressionValidator valReg;
    protected Button btnUp;
    protected Button btnClear;
    protected FileUpload upFolder;
    protected RequiredFieldValidator valReq2;
    protected CustomValidator valCus;
    protected Button btnUpFold;
    protected Button btnCleFold;
    protected Panel pnlAddAnn;
    protected UpdatePanel upAnnMain;
    protected Panel pnlContainer;

    #region DoFormLoad
    protected override void DoFormLoad(object sender, EventArgs e) {
        base.DoFormLoad(sender, e);

        // The frame is built only on the first request; postbacks rebuild it through whichever
        // handler ran.
        if (!this.Page.IsPostBack) {
            showAnnouncement();
        }
    }
    #endregion

    #region GetPackageType
    protected override PackageType GetPackageType() {
        return PackageType.TEMELSET;
    }
    #endregion

    #region ShowAnnouncement
    private void showAnnouncement()
    {
        string folderPath = Server.MapPath("~/Customization/Quataza/B2B/Files/Announcement");
        string fileName = getAnnouncementFileName(folderPath, true);
        bool callPage=false;

        // When no HTML file is found, callPage stays false and the frame is hidden.
        if (RCCoreLib.Assigned(fileName))
        {
            folderPath = folderPath + "/" + fileName;
            callPage = System.IO.File.Exists(folderPath);

            // Two random numbers are added to the query so that each render asks for a different
            // URL, and a browser does not show a cached copy after the file is replaced.
            Random r=new Random();
            fraDuy.Attributes["src"] = "Files/Announcement/" + fileName +
                                       "?x=" + Convert.ToString(r.Next(Int32.MaxValue)) +
                                       "&t=" + Convert.ToString(r.Next(Int32.MaxValue));
        }

        fraDuy.Visible = callPage;
        // Only the admin panel depends on the user type; the announcement frame is shown to
        // everyone.
        pnlAddAnn.Visible = B2BWebHelper.IsUnlimitedUser(LogonDetail);
    }
    #endregion

    #region ReadFromFile
    /// <summary>
    /// Returns the whole file as text read with the system default encoding, or an empty string
    /// when the path does not exist.
    /// </summary>
    private string ReadFromFile(string directory)
    {
        if (System.IO.File.Exists(directory))
        {
            using (System.IO.StreamReader sr = new System.IO.StreamReader(directory, System.Text.Encoding.Default))
            {
                return (sr.ReadToEnd());
            }
        }
        else
        {
            return string.Empty;
        }
    }
    #endregion

    #region btnUp_Click
    protected void btnUpClick(object sender, EventArgs e)
    {
        // With no file posted, FileName is empty and the extension is "", so the check below fails
        // and nothing is deleted.
        string uploadExtension = Path.GetExtension(upFile.FileName).ToUpper();

        if (upFile.HasFile && (uploadExtension.Equals(".HTM") || uploadExtension.Equals(".HTML")))
        {
            string folderPath = Server.MapPath("~/Customization/Quataza/B2B/Files/Announcement");

            // Subdirectories are removed before the files, so the old "<name>_files" folder does
            // not stay behind the new announcement.
            deleteDirectories(folderPath);
            deleteFiles(folderPath);

            folderPath = folderPath + "/" + upFile.FileName;
            upFile.SaveAs(folderPath);


            showAnnouncement();
        }
    }
    #endregion

    #region Delete Files
    /// <summary>
    /// Deletes only the files directly in the folder. A file that cannot be deleted is skipped
    /// without an error, and the loop goes on.
    /// </summary>
    private void deleteFiles(string folderpath)
    {
        string[] folderList = System.IO.Directory.GetFiles(folderpath);

        for (int i = 0; i < folderList.Length; i++)
        {
            try
            {
                System.IO.File.Delete(folderList.GetValue(i).ToString());
            }
            catch
            {

            }
        }
    }
    #endregion

    #region Delete Directories
    private void deleteDirectories(string folderpath)
    {
        // Uses reflection to reach a non-public runtime object that watches subdirectories and
        // stops it before any subdirectory is deleted. If the property, field or method is not
        // found, this throws before anything is deleted.
        System.Reflection.PropertyInfo p = typeof(System.Web.HttpRuntime).GetProperty("FileChangesMonitor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
        object o = p.GetValue(null, null);
        System.Reflection.FieldInfo f = o.GetType().GetField("_dirMonSubdirs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.IgnoreCase);
        object monitor = f.GetValue(o);
        System.Reflection.MethodInfo m = monitor.GetType().GetMethod("StopMonitoring", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        m.Invoke(monitor, new object[] { }); 

        string[] folderList = System.IO.Directory.GetDirectories(folderpath);

        for (int i = 0; i < folderList.Length;i++ )
        {
            try
            {
                deleteFiles(folderList.GetValue(i).ToString());
                // Directory.Delete without recursion succeeds only when the folder is empty. A
                // folder that still holds nested subfolders or locked files stays, and the error
                // is swallowed.
                System.IO.Directory.Delete(folderList.GetValue(i).ToString());
            }
            catch
            {

            }
        }
    }
    #endregion

    #region GetAnnouncementFileName
    /// <summary>
    /// Returns the first .htm/.html entry that Directory.GetFiles reports, with or without its
    /// extension, or an empty string when there is none. Other file types are ignored.
    /// </summary>
    private string getAnnouncementFileName(string path,bool withExtension)
    {
        string[] folderList = System.IO.Directory.GetFiles(path);

        for (int i = 0; i < folderList.Length; i++)
        {
            string extension = Path.GetExtension(folderList.GetValue(i).ToString()).ToUpper();

            if (extension.Equals(".HTM") || extension.Equals(".HTML"))
            {
                if (withExtension)
                {
                    return Path.GetFileName(folderList.GetValue(i).ToString());
                }
                else
                {
                    return Path.GetFileNameWithoutExtension(folderList.GetValue(i).ToString());
                }
            }
        }

        return string.Empty;
    }
    #endregion

    #region btnClear_Click
    protected void btnClearClick(object sender, EventArgs e)
    {
        string folderPath = Server.MapPath("~/Customization/Quataza/B2B/Files/Announcement");

        deleteDirectories(folderPath);
        deleteFiles(folderPath);

        showAnnouncement();
    }

    protected void upFolderValidate(object source, ServerValidateEventArgs args)
    {
        string folderPath = Server.MapPath("~/Customization/Quataza/B2B/Files/Announcement");
        // Without the extension, for example "news" for news.html, the check only needs to know
        // that an announcement exists.
        string fileName = getAnnouncementFileName(folderPath, false);
        args.IsValid = RCCoreLib.Assigned(fileName);
    }
    #endregion

    #region btnUpFold_Click
    protected void btnUpFoldClick(object sender, EventArgs e)
    {
        if (upFolder.HasFile && valCus.IsValid && isAllowedFolderFile(upFolder.FileName))
        {
            string folderPath = Server.MapPath("~/Customization/Quataza/B2B/Files/Announcement");
            // The supporting files go into a folder named after the announcement. For news.html, a
            // logo.png is saved as news_files/logo.png.
            string fileName = getAnnouncementFileName(folderPath, false);
            string partialFilePath = folderPath + "/" + fileName + "_files";

            if (!System.IO.Directory.Exists(partialFilePath))
                System.IO.Directory.CreateDirectory(partialFilePath);

            string folderFullPath = partialFilePath + "/" + upFolder.FileName;

            // An existing file with the same name is deleted first, so the upload replaces it.
            if (System.IO.File.Exists(folderFullPath))
                System.IO.File.Delete(folderFullPath);

            upFolder.SaveAs(folderFullPath);


            showAnnouncement();
        }
    }

    /// <summary>
    /// Upper-case extensions that may be uploaded as supporting files. isAllowedFolderFile
    /// upper-cases the name's extension before the lookup, so "a.Png" matches.
    /// </summary>
    private static readonly string[] allowedFolderExtensions = {
        ".HTM", ".HTML", ".CSS", ".JS", ".XML", ".PNG", ".JPG", ".JPEG", ".GIF", ".BMP", ".ICO", ".SVG",
        ".THMX", ".EMZ", ".WMZ", ".EMF", ".WMF", ".TIF", ".TIFF", ".WAV", ".MID", ".MP3", ".MSO", ".WOFF", ".WOFF2", ".TTF", ".EOT"
    };

    private bool isAllowedFolderFile(string uploadFileName)
    {
        string extension = Path.GetExtension(uploadFileName).ToUpper();
        return Array.IndexOf(allowedFolderExtensions, extension) >= 0;
    }
    #endregion

    #region btnCleFold_Click
    protected void btnCleFoldClick(object sender, EventArgs e)
    {
        string folderPath = Server.MapPath("~/Customization/Quataza/B2B/Files/Announcement");
        // Removes only the subdirectories, so the announcement HTML itself stays visible.
        deleteDirectories(folderPath);

        showAnnouncement();
    }
    #endregion

}
