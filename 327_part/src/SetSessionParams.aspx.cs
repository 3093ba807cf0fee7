/*
 * Reads display flags named in the request's query string and form, writes each recognised one
 * into the Session field of LogonDetail through reflection, then redirects to the homepage
 * selection page. Page_Load passes every request key to Compare, which ignores unknown keys, so a
 * request with no recognised key changes nothing and only redirects.
 */
using System;
using System.Web.UI;
using System.Reflection;
using Dorlevel.WEB.UI;
using Dorlevel.Core;

[BWFCommonProgram]
[BWFCommonModule]
public partial class NPCommon_SetSessionParams : RCBusinessPage
{
    private string url= "~/NPCommon/HomepageSelection.aspx?Auto=true";

    private FieldInfo FieldInfo
    {
        get { return (RCCoreLib.Assigned(this.ViewState["FieldInfo"])) ? (FieldInfo)this.ViewState["FieldInfo"] : null; }
        set { this.ViewState["FieldInfo"] = value; }
    }

    private void Compare(string key)
    {
        // Session is fetched, changed and written back as a whole; if Session is a value type,
        // changes to the fetched copy only take effect through the final write back.
        this.FieldInfo = this.LogonDetail.GetType().GetField("Session");
        object parent = this.FieldInfo.GetValue(this.LogonDetail);
        FieldInfo fieldInfo = null;
        object value = null;

        // Keys match in any letter case, e.g. "RIGHTTOLEFT" selects the RightToLeft case.
        switch (key.ToLowerInvariant())
        {
            case "showresourceid":
                fieldInfo = this.LogonDetail.Session.GetType().GetField("ShowResourceId");
                value = fieldInfo.GetValue(this.LogonDetail.Session);
                // Convert.ToBoolean accepts "true" or "false" in any case, gives false for a
                // missing value and throws on any other text.
                value = Convert.ToBoolean(Request["ShowResourceId"]);
                fieldInfo.SetValue(parent, value);
                break;
            case "showdpartid":
                fieldInfo = this.LogonDetail.Session.GetType().GetField("ShowDPartId");
                value = fieldInfo.GetValue(this.LogonDetail.Session);
                value = Convert.ToBoolean(Request["ShowDPartId"]);
                fieldInfo.SetValue(parent, value);
                break;
            case "righttoleft":
                fieldInfo = this.LogonDetail.Session.GetType().GetField("RightToLeft");
                value = fieldInfo.GetValue(this.LogonDetail.Session);
                value = Convert.ToBoolean(Request["RightToLeft"]);
                fieldInfo.SetValue(parent, value);
                break;
        }

        this.FieldInfo.SetValue(this.LogonDetail, parent);
    }
    

    protected void Page_Load(object sender, EventArgs e)
    {
        string key = null;

        // A key present in both the query string and the form is applied twice, reading the same
        // request value each time.
        foreach (string key_loopVariable in Request.QueryString.AllKeys)
        {
            key = key_loopVariable;
            Compare(key);
        }

        foreach (string key_loopVariable in Request.Form.AllKeys)
        {
            key = key_loopVariable;
            Compare(key);
        }

        // Runs only after every key has been applied.
        Response.Redirect(ResolveClientUrl(url));
    }
    
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    protected override bool GetIsDesignedForAllPackages()
    {
        return true;
    }
}
