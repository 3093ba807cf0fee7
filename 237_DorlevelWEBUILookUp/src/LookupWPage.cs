/*
 * Abstract base page for the lookup dialog opened by LookupHandler's script. During child control
 * creation it recovers the caller UI name and builds a registry reader keyed on it. It then nests
 * a tabbed lookup control in an UpdatePanel inside a sized panel on the subclass's form. Sizes
 * come from the reader's saved window size when set, else from the query string the handler built.
 * Before library form load it applies POP functions to each lookup's UI. On form load it makes
 * sure the children exist and registers an ESC-to-close script.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core.UI;
using Dorlevel.Packages;
using System.Web.Caching;
using Dorlevel.Core;
using Infragistics.WebUI.UltraWebTab;

namespace Dorlevel.WEB.UI.LookUp
{
    [BWFCommonProgramAttribute()]
    [BWFCommonModuleAttribute()]
    public abstract class LookupWPage : RCBusinessPage
    {

        #region FormKey,PopKey,JSObjName,JSEventObjName
        #endregion

        #region Controls
        private Panel BasePanel;
        private UpdatePanel MainUpdPan;
        private RCLookUpTabbed LU;
        #endregion

        /// <summary>
        /// Must be created before either size method runs, since both read it first.
        /// </summary>
        private RCLookupRegReader RegReader;

        protected abstract HtmlForm GetHTMLForm();

        /// <summary>
        /// A saved window width wins; otherwise the query "width" (800 from LookupHandler) is used,
        /// and Int32.Parse throws if it is missing.
        /// </summary>
        private int GetRequestWidth()
        {
            if (RegReader.WinW.Assigned())
                return RegReader.WinW.Value;
            return Int32.Parse(Request.QueryString["width"]);
        }

        private int GetRequestHeight()
        {
            if (RegReader.WinH.Assigned())
                return RegReader.WinH.Value;
            return Int32.Parse(Request.QueryString["height"]);
        }

        #region LookupResult handling
        /// <summary>
        /// Kept in ViewState because the cache entry is removed after the first read and expires
        /// after a minute, so postbacks must not depend on it.
        /// </summary>
        private string InternalCallerUI
        {
            get { return RCWEBCoreLib.GetValue<string>(ViewState, "InternalCallerUI"); }
            set { ViewState["InternalCallerUI"] = value; }
        }

        private string GetCallerUIName()
        {
            if (InternalCallerUI.NotAssigned())
            {
                // LookupHandler keeps the caller UI under the session id of the user who opened the
                // lookup.
                InternalCallerUI = Convert.ToString(HttpRuntime.Cache[RCLookupConstants.CallerUICachekey + HttpContext.Current.Session.SessionID]);
                // Removed right after reading so the entry is consumed once per opened dialog.
                HttpRuntime.Cache.Remove(RCLookupConstants.CallerUICachekey + HttpContext.Current.Session.SessionID);
            }
            // The stored value is Base64; its bytes are turned into text with the system default
            // encoding.
            return System.Text.Encoding.Default.GetString(Convert.FromBase64String(InternalCallerUI));
        }
        #endregion LookupResult handling

        protected override Dorlevel.Packages.PackageType GetPackageType()
        {
            return PackageType.TEMELSET;
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // ViewState must stay enabled for InternalCallerUI to survive postbacks.
            EnableViewState = true;
        }

        private void CreateBasePanel()
        {
            BasePanel = new Panel();
            BasePanel.ID = "BasePanel";
            BasePanel.CssClass = "lookUpBg";
            BasePanel.Width = Unit.Pixel(GetRequestWidth());
            BasePanel.Height = Unit.Pixel(GetRequestHeight());
            BasePanel.Style.Add("overflow", "hidden");

            GetHTMLForm().Controls.Add(BasePanel);
        }

        private void CreateLookups()
        {
            MainUpdPan = new UpdatePanel();
            MainUpdPan.ID = "LookUpMainPan";

            BasePanel.Controls.Add(MainUpdPan);

            LU = new RCLookUpTabbed();
            LU.ID = "RCLookUpTabbed";
            LU.SetRegReader(RegReader);
            LU.CallerUIName = GetCallerUIName();
            LU.TableHeightPX = GetRequestHeight();
            LU.TableWidthPX = GetRequestWidth();
            LU.MinWidthPX = Int32.Parse(Request.QueryString["minW"]);
            LU.MaxWidthPX = Int32.Parse(Request.QueryString["maxW"]);
            // The lookup starts at its minimum width, e.g. 250 from the handler's minW.
            LU.StartWidthPX = LU.MinWidthPX;
            // UniqueID rather than ID, so the lookup can refer to the panel by its full
            // naming-container path.
            LU.OwnerUpdatePanelID = MainUpdPan.UniqueID;

            MainUpdPan.ContentTemplateContainer.Controls.Add(LU);
        }

        protected override void CreateChildControls()
        {
            // RegReader is set first because CreateBasePanel and CreateLookups both size from it
            // and hand it to the lookup control.
            RegReader = new RCLookupRegReader(RCLookupFunctions.WinRegID(GetCallerUIName()));
            CreateBasePanel();

            CreateLookups();

            base.CreateChildControls();
        }

        protected override void DoBeforeLibraryFormLoad()
        {
            base.DoBeforeLibraryFormLoad();
            CollectPOPInformation();
            // Relies on LU having been built by CreateChildControls.
            foreach (RCLookUpUI rcLookUp in LU.LookupList)
            {
                ApplyPOPFunctions(rcLookUp.LookupUI);
            }
        }

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);

            // Runs CreateChildControls if it has not run yet, so LU and the panels exist.
            EnsureChildControls();

            // CloseDocOnESC must exist in the page's client script; the "ESCClose" key keeps the
            // script from being registered twice.
            ClientScript.RegisterStartupScript(GetType(), "ESCClose", "window.document.onkeydown = CloseDocOnESC;", true);
        }

        public StateBag PageViewState
        {
            get
            {
                return ViewState;
            }
        }        
    }
}
