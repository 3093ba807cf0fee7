/*
 * Builds a page-designer screen on top of RCBusinessPage. On each load it creates three
 * user-control parts, registers them in an RCDPartManager placed in the rcDPartTD cell, hides that
 * cell and shows the template and owner-zone cells instead. The toolbar actions from
 * DoBindLocalActions have the same names as the public methods. Three of those methods reveal the
 * part cell, activate one part by its DPartID and hide the other two cells. When a DesignMode
 * query key is present, two more actions open the permission list modal and switch the web part
 * manager to catalog mode.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Core;
using Dorlevel.Core.Serialization;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB.Application;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Collections;

namespace Dorlevel.WEB.UI.PageDesigner
{
    /// <summary>
    /// Summary description for RCBusinessPersonalizedPage
    /// </summary>
    [BWFCommonProgram, BWFCommonModule]
    public class RCBusinessPersonalizedPage : RCBusinessPage
    {
        #region DPARTS



        /// <summary>
        /// These are created in createDParts on each load. Their DPartID strings are the keys that
        /// the Show_ methods pass to ActivateDPart.
        /// </summary>
        private RCDPartASCX dpartCreateNewPage = null;
        private RCDPartASCX dpartViewPagesYouCreated = null;
        private RCDPartASCX dpartViewPagesYouHavePermission = null;
        /// <summary>
        /// DoFormLoad replaces this with a fresh manager, so the parts are added to a new instance
        /// on every load.
        /// </summary>
        private RCDPartManager rcDPartManager = new RCDPartManager();

        #endregion

        /// <summary>
        /// Created in DoFormLoad and used by DoAddManualLanguageResource, so it is null until the
        /// load has run.
        /// </summary>
        private LanguageBagExtender LangBagPageDesigner = null;

        #region TableDeclerations

        /// <summary>
        /// Table cells looked up by ID in findTDs. They are null until DoFormLoad runs, and the
        /// toolbar methods depend on them.
        /// </summary>
        private Control rcDPartTD = null;
        private Control TemplateControlTD = null;
        private Control OwnerZoneUserControlTD = null;

        #endregion

        #region Constructor

        #endregion

        #region Overriden Methods
        protected override PackageType GetPackageType()
        {
            return PackageType.TEMELSET;
        }

        /// <summary>
        /// Creates doingFormCreate event handler
        /// </summary>
        /// <param name="sender">Sender (Not used)</param>
        /// <param name="e">Event Arguments (Not used)</param>
        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);
        }

        /// <summary>
        /// Only sets the part objects up; DoFormLoad adds them to the manager. Description and
        /// Caption start empty, and the captions are filled from language resources in
        /// DoAddManualLanguageResource.
        /// </summary>
        protected void createDParts()
        {
            dpartCreateNewPage = new RCDPartASCX();
            dpartCreateNewPage.DPartID = "dpartCreateNewPage";
            dpartCreateNewPage.FileName = "~/NUserControls/NPCommon/PageDesigner/CreateNewPage.ascx";
            dpartCreateNewPage.Description = "";
            dpartCreateNewPage.Caption = "";
            
            dpartViewPagesYouCreated = new RCDPartASCX();
            dpartViewPagesYouCreated.DPartID = "dpartViewPagesYouCreated";
            dpartViewPagesYouCreated.FileName = "~/NUserControls/NPCommon/PageDesigner/ViewPagesYouCreated.ascx";
            dpartViewPagesYouCreated.Description = "";
            dpartViewPagesYouCreated.Caption = "";
            
            dpartViewPagesYouHavePermission = new RCDPartASCX();
            dpartViewPagesYouHavePermission.DPartID = "dpartViewPagesYouHavePermission";
            dpartViewPagesYouHavePermission.FileName = "~/NUserControls/NPCommon/PageDesigner/ViewPagesYouHavePermission.ascx";
            dpartViewPagesYouHavePermission.Description = "";
            dpartViewPagesYouHavePermission.Caption = "";


        }

        /// <summary>
        /// Creates DoFormLoad event handler
        /// </summary>
        /// <param name="sender">Sender (Not used)</param>
        /// <param name="e">Event Arguments (Not used)</param>
        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);

            // Turns off response caching so the browser fetches the page again rather than reusing
            // a stored copy.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            
            LangBagPageDesigner = new LanguageBagExtender();
            rcDPartManager = new RCDPartManager();

            // This runs first because the parts are null until it does, and adding a null control
            // throws.
            createDParts();

            rcDPartManager.DPartList.Controls.Add(dpartCreateNewPage);


            rcDPartManager.DPartList.Controls.Add(dpartViewPagesYouCreated);
            rcDPartManager.DPartList.Controls.Add(dpartViewPagesYouHavePermission);

            // The cells must be found before use. The part cell starts hidden and the other two
            // shown, which is the reverse of what the Show_ methods set.
            findTDs();

            rcDPartTD.Controls.Add(rcDPartManager);
            rcDPartTD.Visible = false;

            TemplateControlTD.Visible = true;
            OwnerZoneUserControlTD.Visible = true;




                // Unless the page is already in edit mode, each load puts it into catalog mode so
                // web parts can be picked from the catalog.
                WebPartManager webPartManager = WebPartManager.GetCurrentWebPartManager(Page);
                if (webPartManager.DisplayMode != WebPartManager.EditDisplayMode)
                    webPartManager.DisplayMode = WebPartManager.CatalogDisplayMode;
        }

        private void findTDs()
        {
            rcDPartTD = this.FastFindControl("rcDPartTD");
            OwnerZoneUserControlTD = this.FastFindControl("OwnerZoneUserControlTD");
            TemplateControlTD = this.FastFindControl("TemplateControlTD");
        }

        protected override IEnumerable<UIAction> DoBindLocalActions()
        {


            // Starts from the base actions and appends this page's own. Each action name equals a
            // public method of this class.
            var baseActionList = new List<UIAction>(base.DoBindLocalActions());

            baseActionList.Add(new UILocalAction(new UIActionData("Show_CreateNewPage")
            {
                Group = new Dorlevel.Core.LanguageResource(4024),
                Description = new LanguageResource(4037),
            }));
            baseActionList.Add(new UILocalAction(new UIActionData("Show_ViewPagesYouCreated")
            {
                Group = new Dorlevel.Core.LanguageResource(4024),
                Description = new LanguageResource(4038),
            }));
            baseActionList.Add(new UILocalAction(new UIActionData("Show_ViewPagesYouHavePermission")
            {
                Group = new Dorlevel.Core.LanguageResource(4024),
                Description = new LanguageResource(4039),
            }));

            // The permission list and add web part actions are offered only when the DesignMode
            // query key is present.
            if (IsDesignMode())
            {
                baseActionList.Add(new UILocalAction(new UIActionData("PermissionList")
                {
                    Group = new Dorlevel.Core.LanguageResource(4024),
                    Description = new LanguageResource(4041)
                }));

                baseActionList.Add(new UILocalAction(new UIActionData("AddWebPart")
                {
                    Group = new Dorlevel.Core.LanguageResource(4024),
                    Description = new LanguageResource(4042)
                }));

            }

            return baseActionList;

        }
        #endregion

        #region Methods

        #region ToolbarActionMethods

        public void Show_CreateNewPage()
        {


            rcDPartTD.Visible = true;
            // The string must equal the DPartID set in createDParts.
            rcDPartManager.ActivateDPart("dpartCreateNewPage");
            setTDsInvisible();
                


        }



        /// <summary>
        /// Hides the template and owner-zone cells, so of the three cells only the part cell stays
        /// visible.
        /// </summary>
        private void setTDsInvisible()
        {
            TemplateControlTD.Visible = false;
            OwnerZoneUserControlTD.Visible = false;
        }

        public void Show_ViewPagesYouCreated()
        {
            rcDPartTD.Visible = true;
            rcDPartManager.ActivateDPart("dpartViewPagesYouCreated");
            setTDsInvisible();
            
        }
       
        public void Show_ViewPagesYouHavePermission()
        {
            rcDPartTD.Visible = true;
            rcDPartManager.ActivateDPart("dpartViewPagesYouHavePermission");
            setTDsInvisible();
           
        }


        #endregion



        private bool IsDesignMode()
        {
            // Only the key's presence counts and its value is ignored; for example, ?DesignMode=0
            // still returns true. The comparison is case-sensitive.
            foreach (string value in Request.QueryString.AllKeys)
            {
                if (value == "DesignMode")
                    return true;
            }
            return false;
        }

        public void GoBack()
        {
            // Passing true ends the current response, so nothing after the redirect runs.
            Response.Redirect("~/NpCommon/PageDesigner/PageDesigner.aspx", true);

        }

        public void PermissionList()
        {
            // Opens PermissionList.aspx in an 800 by 500 modal and passes the current request's
            // local path as PagePath.
            WebModal.ShowModalPage(this.Form, "", this.ResolveClientUrl( string.Format("~/NPCommon/PageDesigner/PermissionList.aspx?PagePath={0}", HttpContext.Current.Request.Url.LocalPath)), 800, 500);
        }

        public void AddWebPart()
        {
            WebPartManager webPartManager = WebPartManager.GetCurrentWebPartManager(Page);
            // Unlike the load step, this sets catalog mode even when the page is in edit mode.
            webPartManager.DisplayMode = WebPartManager.CatalogDisplayMode;
        }

        public void EditWebParts()
        {
            WebPartManager webPartManager = WebPartManager.GetCurrentWebPartManager(Page);
            // Switches to edit mode. The load step leaves edit mode untouched instead of resetting
            // it to catalog.
            webPartManager.DisplayMode = WebPartManager.EditDisplayMode;
        }

        #endregion






        /// <summary>
        /// Appends this page's bound actions to a list supplied by the caller.
        /// </summary>
        protected void PageActions_OnGetActions(List<UIAction> actions)
        {
            actions.AddRange(BindLocalActions());
        }
        /// <summary>
        /// These reuse the resource numbers of the three Show_ action descriptions, here as part
        /// captions.
        /// </summary>
        readonly LanguageResource lrDpartCreatePage = new LanguageResource(4037);
        readonly LanguageResource lrDpartViewPages = new LanguageResource(4038);
        readonly LanguageResource lrDpartPagesPermission = new LanguageResource(4039);

        protected override void DoAddManualLanguageResource()
        {
            base.DoAddManualLanguageResource();

            // Binds each part's Caption to its resource. The parts and the language bag are
            // created in DoFormLoad, so this needs the load to have run.
            LangBagPageDesigner.AddControlPropRes(dpartCreateNewPage, lrDpartCreatePage, "Caption");
            LangBagPageDesigner.AddControlPropRes(dpartViewPagesYouCreated, lrDpartViewPages, "Caption");
            LangBagPageDesigner.AddControlPropRes(dpartViewPagesYouHavePermission, lrDpartPagesPermission, "Caption");
        }
    }
}
