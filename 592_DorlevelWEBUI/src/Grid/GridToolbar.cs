/*
 * A web control that builds an image-button toolbar for a grid: four export buttons that post
 * back, up to three insert/edit/delete buttons that do not, and a hidden button that script can
 * click to post back. OnInit calls EnsureChildControls, so the toolbar exists before page code
 * adds buttons through CreateExportButtons and CreateDataAccessButtons. OnLoad looks up the grid
 * named by GridID and binds localized tooltips to whichever keyed buttons exist at that moment. On
 * a postback, IsExportPostback and GetExportFormat compare the postback event target with the
 * export button keys to tell which export was requested.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.UltraWebToolbar;
using Infragistics.WebUI.UltraWebGrid;

using Dorlevel.Core;
using Dorlevel.WEB.UI.Images;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// Summary description for GridToolbar.
    /// </summary>
    [Serializable()]
    [RCDescAttribute(0, "Dorlevel Grid Toolbar")]
    [ToolboxData("<{0}:GridToolbar runat=server></{0}:GridToolbar>")]
    [DesignTimeVisible(false)]
    public sealed class GridToolbar : WebControl
    {
        public GridToolbar()
        {
        }

        /// <summary>
        /// Keys of the data-access buttons, passed to AddButton when they are created and used by
        /// SetButtonsToolTip to look them up again.
        /// </summary>
        public static string CONST_DBINS = "DBINS";
        public static string CONST_DBUPD = "DBUPD";
        public static string CONST_DBDEL = "DBDEL";

        /// <summary>
        /// These keys also serve as postback targets: InternalIsExportPostback and
        /// InternalGetExportFormat compare the event target against them.
        /// </summary>
        private const string CONST_ExpPDF = "ExpPDF";           //Reserved Export Buttons
        private const string CONST_ExpXLS = "ExpXLS";
        private const string CONST_ExpXPS = "ExpXPS";
        private const string CONST_ExpTXT = "ExpTXT";

        /// <summary>
        /// Used as the ID of the hidden postback button.
        /// </summary>
        public static string CONST_MVDBPOST = "DBMVPOST";

        #region Private Variables

        /// <summary>
        /// Stays null until CreateChildControls runs, so every member that reads ToolBar.Items
        /// relies on OnInit having built the children first.
        /// </summary>
        private RCToolbar ToolBar = null;
        private Button MVDBPostBtn = null;
        /// <summary>
        /// Assigned only in OnLoad, and only when the control found by GridID is an UltraWebGrid.
        /// </summary>
        private UltraWebGrid Grid = null;

        /// <summary>
        /// It is the source grid id this toolbar items will be applied to.
        /// </summary>
        private string fGridID = "";
        private bool fAllowAdd = true;
        private bool fAllowUpdate = true;
        private bool fAllowDelete = true;
        /// <summary>
        /// Stay empty until CreateDataAccessButtons adds the matching button, and then hold the key
        /// read back from that item.
        /// </summary>
        private string fInsBtnKey = "";
        private string fUpdBtnKey = "";
        private string fDelBtnKey = "";

        #endregion

        #region Private Methods
        /// <summary>
        /// Returns true only when the items collection is assigned and contains a button with this
        /// key, which lets tooltip binding skip buttons that were never created.
        /// </summary>
        private bool FindButtonFromKey(string key)
        {
            //Try to find the button from keyed button items collection
            if (RCCoreLib.Assigned(ToolBar.Items))
            {
                TBarButton tb = ToolBar.Items.FromKeyButton(key);
                if (RCCoreLib.Assigned(tb))
                {
                    return true;
                }
            }
            return false;
        }
        private void SetButtonsToolTip()
        {
            // Each button found gets its ToolTip property bound to a language resource in this
            // bag, replacing the fixed English tooltip text.
            LanguageBagExtender lex = LanguageBagExtender.PrepareNewBag(this);
            if (FindButtonFromKey(CONST_DBDEL))
                lex.AddObjectPropRes(ToolBar.Items.FromKeyButton(CONST_DBDEL), new LanguageResource(35), "ToolTip");
            if (FindButtonFromKey(CONST_DBINS))
                lex.AddObjectPropRes(ToolBar.Items.FromKeyButton(CONST_DBINS), new LanguageResource(34), "ToolTip");
            if (FindButtonFromKey(CONST_DBUPD))
                lex.AddObjectPropRes(ToolBar.Items.FromKeyButton(CONST_DBUPD), new LanguageResource(3880), "ToolTip");
            if (FindButtonFromKey(CONST_ExpPDF))
                lex.AddObjectPropRes(ToolBar.Items.FromKeyButton(CONST_ExpPDF), new LanguageResource(4208), "ToolTip");
            if (FindButtonFromKey(CONST_ExpTXT))
                lex.AddObjectPropRes(ToolBar.Items.FromKeyButton(CONST_ExpTXT), new LanguageResource(1756), "ToolTip");
            if (FindButtonFromKey(CONST_ExpXLS))
                lex.AddObjectPropRes(ToolBar.Items.FromKeyButton(CONST_ExpXLS), new LanguageResource(1753), "ToolTip");
            if (FindButtonFromKey(CONST_ExpXPS))
                lex.AddObjectPropRes(ToolBar.Items.FromKeyButton(CONST_ExpXPS), new LanguageResource(4209), "ToolTip");
        }
        /// <summary>
        /// Clears Text so only the images show, and resolves the normal and hover image URLs
        /// through RCWCImages for this page and control; export buttons pass true for autoPost,
        /// data buttons pass false.
        /// </summary>
        private TBarButton AddButton(string btnid, string ImgName, string HoverImgName, string Tooltip, bool autoPost)
        {
            TBarButton tb_item = ToolBar.Items.AddButton(Tooltip, btnid);
            tb_item.AutoPostBack = autoPost;
            tb_item.Text = "";
            tb_item.ToggleButton = false;
            tb_item.Images.DefaultImage.Url = RCWCImages.ImageURL(Page, this, "", ImgName);
            tb_item.Images.HoverImage.Url = RCWCImages.ImageURL(Page, this, "", HoverImgName);
            return tb_item;
        }
        /// <summary>
        /// False only when all three Allow flags are off, in which case no data button and no
        /// separator are added.
        /// </summary>
        private bool DataAccessAllowed()
        {
            return (fAllowAdd || fAllowDelete || fAllowUpdate);
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// In design mode the hidden button is not created, so MVDBPostbackButtonID returns an
        /// empty string there.
        /// </summary>
        protected override void CreateChildControls()
        {
            if (!DesignMode)
            {
                //This button is reserved for multiple button postbacks,its
                //click event will be fired by the javascript functions
                MVDBPostBtn = new Button();
                MVDBPostBtn.ID = CONST_MVDBPOST;
                // display:none together with zero size keeps the button in the page as a target
                // for script clicks without it being visible.
                MVDBPostBtn.Style.Add("display", "none"); //hide it
                MVDBPostBtn.Width = Unit.Pixel(0);
                MVDBPostBtn.Height = Unit.Pixel(0);
                MVDBPostBtn.Attributes.Add("class", "");
                Controls.Add(MVDBPostBtn);
            }

            ToolBar = new RCToolbar();
            ToolBar.ID = "Toolbar";
            ToolBar.Width = Unit.Percentage(100);
            ToolBar.ItemSpacing = 0;
            ToolBar.ItemPadding = 0;
            // Zero spacing and padding with a 16-pixel default width place the icons edge to edge.
            ToolBar.ItemWidthDefault = Unit.Pixel(16);
            Controls.Add(ToolBar);
            base.CreateChildControls();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Page.FindControl searches the page's own naming container, so GridID must be an ID
            // that can be resolved from there.
            Control c = Page.FindControl(GridID);
            if (c is UltraWebGrid) Grid = c as UltraWebGrid;
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(Grid), "Source grid not found, grid toolbar cannot be used");
            // Runs during Load, so a button added after this point gets no localized tooltip.
            if (!DesignMode) SetButtonsToolTip();
        }
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Building the children during Init makes ToolBar available before Load and before
            // page code adds buttons or sets ClientSideEventClick.
            this.EnableViewState = true;
            this.EnsureChildControls();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// All four post back automatically, and their keys are the only targets that count as an
        /// export postback.
        /// </summary>
        private void InternalCreateExportButtons()
        {
            AddButton(CONST_ExpPDF, "Export Acrobat.gif", "Export Acrobat_H.gif", "Export to PDF", true);
            AddButton(CONST_ExpXLS, "Export Excel.gif", "Export Excel_H.gif", "Export to EXCEL", true);
            AddButton(CONST_ExpXPS, "Export XPS.gif", "Export XPS_H.gif", "Export to XPS", true);
            AddButton(CONST_ExpTXT, "Export Text.gif", "Export Text_H.gif", "Export to TEXT", true);
        }
        public void CreateExportButtons()
        {
            InternalCreateExportButtons();
        }
        private void InternalCreateDataAccessButtons()
        {
            // A separator is added only if the toolbar already has items. For example, if export
            // buttons were created first there are 4 items, so a separator follows them before up
            // to three data buttons; called first, the data buttons get no separator.
            if (!DataAccessAllowed()) return;
            if (ToolBar.Items.Count > 0 && DataAccessAllowed())
                ToolBar.Items.AddSeparator();
            if (fAllowAdd)
            {
                // The key is read back from the created item and exposed through InsBtnKey;
                // UpdBtnKey and DelBtnKey are filled the same way.
                fInsBtnKey = AddButton(CONST_DBINS, "db insert.gif", "db insert_h.gif", "Insert", false).Key;
            }
            // AllowUpdate and AllowDelete read the same fields as fAllowUpdate and fAllowDelete.
            if (AllowUpdate)
            {
                fUpdBtnKey = AddButton(CONST_DBUPD, "db edit.gif", "db edit_h.gif", "Edit", false).Key;
            }
            if (AllowDelete)
            {
                fDelBtnKey = AddButton(CONST_DBDEL, "db delete.gif", "db delete_h.gif", "Delete", false).Key;
            }
        }
        public void CreateDataAccessButtons()
        {
            InternalCreateDataAccessButtons();
        }
        private bool InternalIsExportPostback()
        {
            // On the first request this is false even when the target matches, because of the
            // Page.IsPostBack check.
            string s = RCWCCommon.PostbackEventTarget(this);
            return (Page.IsPostBack && (s == CONST_ExpPDF || s == CONST_ExpXLS ||
                s == CONST_ExpXPS || s == CONST_ExpTXT));
        }
        public bool IsExportPostback()
        {
            return InternalIsExportPostback();
        }
        /// <summary>
        /// Any target other than PDF, XLS or XPS maps to efPlain, including TXT and postbacks that
        /// are not exports, so check IsExportPostback first.
        /// </summary>
        private GridExportFormat InternalGetExportFormat()
        {
            GridExportFormat result;
            string s = RCWCCommon.PostbackEventTarget(this);
            if (s == CONST_ExpPDF) result = GridExportFormat.efPDF;
            else if (s == CONST_ExpXLS) result = GridExportFormat.efExcel;
            else if (s == CONST_ExpXPS) result = GridExportFormat.efXPS;
            else result = GridExportFormat.efPlain;
            return result;
        }
        public GridExportFormat GetExportFormat()
        {
            return InternalGetExportFormat();
        }
        public bool AnyButtonCreated()
        {
            // False before the child controls exist or when no button has been added yet.
            return RCCoreLib.Assigned(ToolBar) && ToolBar.Items.Count > 0;
        }
        public string MVDBPostbackButtonID()
        {
            // Returns the ClientID, which carries the naming-container prefixes that script needs
            // to find the element; returns an empty string when the button was not created.
            if (!RCCoreLib.Assigned(MVDBPostBtn)) return ""; //Dont throw assertion here
            return MVDBPostBtn.ClientID;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Set this to the grid id which this toolbar is on.
        /// </summary>
        [DorlevelCategory]
        public string GridID
        {
            get { return fGridID; }
            set { fGridID = value; }
        }

        /// <summary>
        /// Set this property to false to not create insert button
        /// </summary>
        [DorlevelCategory]
        public bool AllowAdd
        {
            get { return fAllowAdd; }
            set { fAllowAdd = value; }
        }

        /// <summary>
        /// Set this property to false to not create edit button
        /// </summary>
        [DorlevelCategory]
        public bool AllowUpdate
        {
            get { return fAllowUpdate; }
            set { fAllowUpdate = value; }
        }

        /// <summary>
        /// Set this property to false to not create delete button
        /// </summary>
        [DorlevelCategory]
        public bool AllowDelete
        {
            get { return fAllowDelete; }
            set { fAllowDelete = value; }
        }

        /// <summary>
        /// Set this property to hook up javascript event funciton
        /// for the buttons
        /// </summary>
        [Browsable(false)]
        public string ClientSideEventClick
        {
            // Reads and writes the toolbar's click handler directly, so it needs ToolBar to exist,
            // which holds from OnInit onward.
            get { return ToolBar.ClientSideEvents.Click; }
            set { ToolBar.ClientSideEvents.Click = value; }
        }

        /// <summary>
        /// Key that is keyed with the insert button. Use this property to get
        /// An appropriate ID by using AutoPostButtonclickEvent.
        /// </summary>
        [Browsable(false)]
        public string InsBtnKey
        {
            // Empty unless CreateDataAccessButtons added the insert button.
            get { return fInsBtnKey; }
        }

        /// <summary>
        /// Key that is keyed with the update button. Use this property to get
        /// An appropriate ID by using AutoPostButtonclickEvent.
        /// </summary>
        [Browsable(false)]
        public string UpdBtnKey
        {
            get { return fUpdBtnKey; }
        }

        /// <summary>
        /// Key that is keyed with the delete button. Use this property to get
        /// An appropriate ID by using AutoPostButtonclickEvent.
        /// </summary>
        [Browsable(false)]
        public string DelBtnKey
        {
            get { return fDelBtnKey; }
        }
        #endregion
    }

    /// <summary>
    /// It is the type of the instance of GridDBAccessCategory
    /// </summary>
    public class GridDBAccessCategory : DorlevelCategory
    {
        /// <summary>
        /// Passes the category name "Data Access" to the base constructor.
        /// </summary>
        public GridDBAccessCategory()
            : base("Data Access")
        {
        }
    }

}
