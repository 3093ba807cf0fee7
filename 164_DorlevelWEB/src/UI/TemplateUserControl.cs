using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Core;
using Dorlevel.POPS.Core.PageDesigner;
using Dorlevel.UIService.Core.PageDesigner;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UserControls.Common;


namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Abstract base for personalized template pages. Subclasses supply the name and description.
    /// </summary>
    public abstract class TemplateUserControl : RCUIBusinessUserControl<PersonalizedPageUI, PersonalizedPagePOPS>
    {
        public abstract string GetDescription();

        public abstract string GetName();

        /// <summary>
        /// Users are able to design pages only in DesignMode.
        /// </summary>
        /// <returns></returns>
        private bool IsDesignMode()
        {
            // Only the key's presence counts and its value is ignored. The match is
            // case-sensitive.
            return Request.QueryString.AllKeys.Contains("DesignMode");
        }

        /// <summary>
        /// Only the creator of page is able to activate DesignMode. Therefore, only page owner is able to 
        /// rearrange page. Other user(even administrator) becomes only a browser.
        /// </summary>
        /// <param name="HashCode"></param>
        /// <returns></returns>
		private bool IsPageOwner(int HashCode)
		{
			// The page id is looked up from the physical path of the current request on every
			// call. HasPermission does the same.
			int pageId = UIObject.GetPageIdByPath(Server.MapPath(System.Web.HttpContext.Current.Request.Path));
			return UIObject.IsPageOwner(HashCode, pageId);
		}

        /// <summary>
        /// If user is not an owner of a page, he still might be able browse page. For this case
        /// we need to check whether he has a permission on navigation item(which navigates to this page).
        /// </summary>
        /// <param name="SegmentValue"></param>
        /// <param name="UserId"></param>
        /// <param name="UserGroupId"></param>
        /// <returns></returns>
		private bool HasPermission(int SegmentValue, int UserId, int UserGroupId)
		{
			int pageId = UIObject.GetPageIdByPath(Server.MapPath(System.Web.HttpContext.Current.Request.Path));
			return UIObject.HasPermission(SegmentValue, UserId, UserGroupId, pageId);
		}

        /// <summary>
        /// Whether user is an owner or not, unauthorized user is directed out of the page(See DoFormLoad)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);
            WebPartManager mgr = WebPartManager.GetCurrentWebPartManager(Page);

            // The preview page is checked first. It always opens in browse mode, even with
            // DesignMode in the query, and no owner or permission check runs for it. Outside
            // design mode, owners and users with permission browse, and everyone else gets an
            // error.
            if(IsInPreviewPage())
            {
                mgr.DisplayMode = WebPartManager.BrowseDisplayMode;
            }
            else if (IsDesignMode())
            {
                if (IsPageOwner(base.LogonDetail.UniqueHashCode))
                {
					// Browse mode is forced only on first load and only when Catalog mode is not
					// already active, so a mode picked from the menu survives postbacks.
					if (!IsPostBack && !mgr.DisplayMode.Equals(WebPartManager.CatalogDisplayMode))
						mgr.DisplayMode = WebPartManager.BrowseDisplayMode;

					// The owner zone is shown only to the page owner in design mode.
					Control ozuc = Parent.FindControl("OwnerZoneUserControl");
                    ozuc.Visible = true;
					
                    Control o = Parent.FindControl("OwnerZoneUserControlTD");
                    o.Visible = true;

                    Panel p = new Panel();
                    Label l = new Label();
                    l.Text = "Menu: ";
					p.Controls.Add(l);

                    // The menu opens with Catalog mode selected.
                    System.Web.UI.WebControls.DropDownList menu = this.GetMenu(WebPartManager.CatalogDisplayMode);
					p.Controls.Add(menu);
                    p.Style.Add("margin-bottom", "10px");
                    p.Style.Add("border-bottom", "1px");

                    Control oldDiv = ozuc.FindControl("div");
                    (oldDiv ?? ozuc).Controls.AddAt(0, p);
                }
                else
                {
                    // A non-owner who asks for design mode gets an error instead of falling back
                    // to browse mode.
                    RCCoreLib.RaiseErr(this, typeof(RCException<TemplateUserControl>), "Only owner can see design mode.");
                }
            }
			else if (IsPageOwner(base.LogonDetail.UniqueHashCode) || HasPermission(Convert.ToInt32(base.LogonDetail.PackageSegmentValue), base.LogonDetail.UserId, base.LogonDetail.UserGrpId))
				mgr.DisplayMode = WebPartManager.BrowseDisplayMode;
			else
				RCCoreLib.RaiseErr(this, typeof(RCException<TemplateUserControl>), "You don't have permission to view this page.");
		}

		private System.Web.UI.WebControls.DropDownList GetMenu(WebPartDisplayMode selectedMode)
        {
            System.Web.UI.WebControls.DropDownList menu = new System.Web.UI.WebControls.DropDownList();
            
			WebPartManager mgr = WebPartManager.GetCurrentWebPartManager(Page);
            // Only display modes enabled for this manager are listed. "Page Permissions" is then
            // added as an extra item that is not a display mode.
            foreach (WebPartDisplayMode mode in mgr.SupportedDisplayModes)
            {
                if (mode.IsEnabled(mgr))
                    menu.Items.Add(new System.Web.UI.WebControls.ListItem(mode.Name, mode.Name));
            }

            menu.Items.Add(new System.Web.UI.WebControls.ListItem("Page Permissions", "Page Permissions"));

            menu.SelectedValue = selectedMode.Name;
            menu.SelectedIndexChanged += new EventHandler(menu_SelectedIndexChanged);
            // AutoPostBack makes a choice post back at once and raise SelectedIndexChanged.
            menu.AutoPostBack = true;

            return menu;
        }

		private void menu_SelectedIndexChanged(object sender, EventArgs e)
        {
			WebPartManager mgr = WebPartManager.GetCurrentWebPartManager(Page);
			System.Web.UI.WebControls.DropDownList ddList = sender as System.Web.UI.WebControls.DropDownList;
			string value = ddList.SelectedValue;

			// A value that names a supported display mode switches to that mode. "Page
			// Permissions" matches no mode, so it opens the permission list for the current local
			// path in an 800x500 modal.
			if (mgr.SupportedDisplayModes.Cast<WebPartDisplayMode>().Select((mode) => { return mode.Name; }).Contains(value))
				mgr.DisplayMode = mgr.SupportedDisplayModes[value];
			else if (value == "Page Permissions")
                WebModal.ShowModalPage(this, "", String.Format("../PermissionList.aspx?PagePath={0}", System.Web.HttpContext.Current.Request.Url.LocalPath), 800, 500);
        }

		private Control FindControlAndCast(string controlName)
        {
            Control control = Page.FindControl(controlName);
            if (control == null) 
                RCCoreLib.RaiseErr(this, typeof(RCException<TemplateUserControl>), string.Format("Can not find control: {0}", controlName));

            return control;
        }

        /// <summary>
        /// We are able to design page in preview mode too.
        /// </summary>
        /// <returns></returns>
        private bool IsInPreviewPage()
        {
            // The file name is compared without regard to case, so PreviewTemplate.aspx in any
            // folder counts as the preview page.
            return String.Equals(System.Web.VirtualPathUtility.GetFileName(Request.FilePath), "PreviewTemplate.aspx", StringComparison.OrdinalIgnoreCase);
        }
    }
}
