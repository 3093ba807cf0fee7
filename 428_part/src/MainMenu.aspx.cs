/*
 * Renders the main menu by loading the current page's site map XML and passing it, with the
 * MainMenu.xsl stylesheet, to the sitemapXml control; also ties a MainMenu language resource to
 * the page's container caption.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using System.Xml;
using System.Xml.Xsl;
using Dorlevel.Core;

[BWFCommonModule]
[BWFCommonProgram]
public partial class NPCommon_MainMenu : RCBusinessPage
{
    protected override bool GetIsDesignedForAllPackages()
    {
        return true;
    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        XmlDocument sitemap = new XmlDocument();
        // Clearing the resolver stops external entities and DTD references from being fetched
        // while the site map string is parsed.
        sitemap.XmlResolver = null;
        sitemap.LoadXml(RCSiteMapBuilder.GetSiteMapXml(this.Page));
        XslTransform tf = new XslTransform();
        tf.Load(Server.MapPath("~/NXslt/MainMenu.xsl"));        
        // The document and the stylesheet are both set on sitemapXml here.
        sitemapXml.Document = sitemap;        
        sitemapXml.Transform = tf;
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // Adds the MainMenu resource for the page's ContainerCaption property.
        langBagEx.AddControlPropRes(this.Page as RCPage, new LanguageResource(LanguageResourceEnum.MainMenu), "ContainerCaption");
    }
}
