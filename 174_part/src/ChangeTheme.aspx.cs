/*
 * Lists each theme folder under ~/App_Themes that has a matching preview image, and lets the user
 * pick one as the current theme. DoFormCreate fills the DataList through DataBindToList, and
 * DataList1_ItemDataBound copies each ThemeData into the item's controls. Clicking a preview posts
 * the theme name back to DataList1_ItemCommand, which checks it against the disk, stores it with
 * ThemeHelper and redirects. The redirect target is the referring URL, captured in DoFormLoad and
 * kept in ViewState across postbacks.
 */
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.UI.WebControls;

[BWFCommonProgram()]
[BWFCommonModule()]
public partial class NPCommon_ChangeTheme : RCBusinessPage
{
    internal class ThemeData
    {
        public int Index;
        public string Name;
        public string ImageURL;
        public string CreationTime;
    }

    protected override bool GetIsDesignedForAllPackages()
    {
        return true;
    }

    /// <summary>
    /// Stored in ViewState so the first request's referrer survives postbacks; reads give an empty
    /// string until it is set.
    /// </summary>
    private string Referer
    {
        get
        {
            return RCWEBCoreLib.GetValue(ViewState, "ref", string.Empty);
        }
        set
        {
            ViewState["ref"] = value;
        }
    }

    /// <summary>
    /// Index counts only included themes, starting at 1: with folders Blue and Red but only
    /// Blue.jpg present, the list holds one item, Blue, with Index 1.
    /// </summary>
    private void DataBindToList()
    {
        List<ThemeData> list = new List<ThemeData>();
        string text = Server.MapPath("~/App_Themes");
        string[] directories = Directory.GetDirectories(text);
        int num = 0;
        string[] array = directories;
        foreach (string text2 in array)
        {
            DirectoryInfo directoryInfo = new DirectoryInfo(text2);
            // The preview image sits beside the theme folder, not inside it.
            string text3 = text + "\\" + directoryInfo.Name + ".jpg";
            if (File.Exists(text3))
            {
                num++;
                string imageURL = "~/App_Themes/" + directoryInfo.Name + ".jpg";
                var item = new ThemeData
                {
                    Index = num,
                    Name = directoryInfo.Name,
                    ImageURL = imageURL,
                    CreationTime = directoryInfo.CreationTime.ToShortDateString()
                };
                list.Add(item);
            }
        }
        DataList1.DataSource = list;
        DataList1.DataBind();
    }

    protected void DataList1_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        // Only data rows carry a ThemeData, so header, footer and separator items are skipped.
        if (RCCoreLib.isInList(e.Item.ItemType, ListItemType.Item, ListItemType.AlternatingItem))
        {
            ThemeData themeData = e.Item.DataItem as ThemeData;
            (e.Item.FindControl("lblName") as Label).Text = themeData.Name;
            (e.Item.FindControl("imagePreview") as ImageButton).ImageUrl = themeData.ImageURL;
            (e.Item.FindControl("imagePreview") as ImageButton).AlternateText = themeData.Name;
            (e.Item.FindControl("imagePreview") as ImageButton).CommandArgument = themeData.Name;
            (e.Item.FindControl("lblTarih") as Label).Text = themeData.CreationTime;
        }
    }

    protected void DataList1_ItemCommand(object source, DataListCommandEventArgs e)
    {
        if (e.CommandName.Equals("select"))
        {
            string themeName = Convert.ToString(e.CommandArgument);
            // The name arrives from the postback, so it is checked again against the disk before
            // use.
            if (!IsInstalledTheme(themeName))
                return;
            ThemeHelper.SetCurrentTheme(LogonDetail, themeName);
            string target = Referer;
            if (string.IsNullOrEmpty(target))
                target = Request.RawUrl;
            Response.Redirect(target, true);
        }
    }

    private bool IsInstalledTheme(string name)
    {
        // Rejecting empty names, "." and "..", and invalid file-name characters keeps the combined
        // path directly inside App_Themes.
        if (string.IsNullOrEmpty(name) || name == "." || name == ".." ||
            name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            return false;
        string root = Server.MapPath("~/App_Themes");
        // Requires both the folder and its preview .jpg, the same test DataBindToList uses to list
        // a theme.
        return Directory.Exists(Path.Combine(root, name)) && File.Exists(root + "\\" + name + ".jpg");
    }

    private bool IsLocalUrl(string url)
    {
        if (string.IsNullOrEmpty(url))
            return false;
        Uri uri;
        // Relative URLs fail absolute parsing and are rejected; the host check ignores case and
        // port.
        if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
            return false;
        return (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps) &&
            string.Equals(uri.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);
    }

    private LanguageBagExtender fLBE;

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        fLBE = LanguageBagExtender.PrepareNewBag(this);
        DataBindToList();
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        fLBE.AddControlPropRes(pCaption, new LanguageResource(4027), "InnerText");
        fLBE.AddControlPropRes(Page as RCPage, new LanguageResource(4028), "ContainerCaption");
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The referrer is captured only while none is stored, so postbacks keep the one from the
        // first request.
        if (RCCoreLib.NotAssigned(Referer))
        {
            string referer = Request.Params["HTTP_REFERER"];
            if (IsLocalUrl(referer))
                Referer = referer;
        }
    }
}
