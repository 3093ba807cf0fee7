/*
 * Builds a per-user shortcut tree with five fixed top-level nodes (page actions, favorites, menu
 * items, links, reports) and a toolbar with refresh and settings buttons. DoAfterInit looks up the
 * toolbar buttons and sets tree images. DoFormCreate then configures the buttons and fills the
 * tree, and the refresh button repeats that fill. Items come from the business layer for the
 * current logon, or from configured menu entries when nothing is returned. Menu items and links
 * are nested under module and then group nodes, and top-level nodes left without children are
 * hidden.
 */
#region NameSpaces

using System;
using System.Collections.Generic; 
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.DAL.Common; 
using Dorlevel.DAL;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.UltraWebNavigator;
using Infragistics.WebUI.UltraWebToolbar;
using System.Web.UI.WebControls;
using System.Linq;
using Dorlevel.WEB.Configuration;

#endregion


public partial class NUserControls_UserShortCutMenu : RCCommonBUC {

    #region Hiddenfields

    /// <summary>
    /// Null until DoAfterInit finds the button by key; ArrangeToolBar, the click handler and the
    /// language binding all read it afterwards.
    /// </summary>
    private TBarButton fBtnRefresh = null;
    private TBarButton fBtnSettings = null;
    #endregion

    #region Properties
    protected Dorlevel.WEB.UI.RCLabel RcMyMenuLbl;
    protected System.Web.UI.WebControls.Panel CollapseShortcuts;
    protected Infragistics.WebUI.UltraWebNavigator.UltraWebTree wtMenu;
    protected Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar wtbMenu;
    protected System.Web.UI.UpdatePanel userMenuUpdatePanel;

    /// <summary>
    /// Toolbar üzerindeki menü getir butonlarının image ve targetURL 
    /// alanlarının atanması işlemi yapıyor
    /// </summary>
    private void ArrangeToolBar() {

        // Expects DoAfterInit to have run, since both button fields would still be null before it.
        fBtnRefresh.Image = RCWEBCoreLib.GetImagePath("refresh.png");

        fBtnSettings.Image = RCWEBCoreLib.GetImagePath("settings.png");
        // The settings button works through navigation alone, opening the settings page in the top
        // frame; the click handler does not handle it.
        fBtnSettings.TargetURL = ResolveClientUrl("~/NPCommon/UserMenuSettings.aspx");
        fBtnSettings.TargetFrame = "_top";
    }

    #region Nodes

    /// <summary>
    /// Each node accessor indexes the tree's top-level nodes by the MenuNode value, so the tree
    /// must hold its top nodes in enum order: wpage 0, favorites 1, menuitems 2, links 3, reports
    /// 4.
    /// </summary>
    private Node nodeWPage {
        get {
            return wtMenu.Nodes[Convert.ToByte(MenuNode.wpage)];
        }
    }

    private Node nodeFavorites {
        get {
            return wtMenu.Nodes[Convert.ToByte(MenuNode.favorites)];
        }
    }

    private Node nodeMenuItems {
        get {
            return wtMenu.Nodes[Convert.ToByte(MenuNode.menuitems)];
        }
    }

    private Node nodeLinks {
        get {
            return wtMenu.Nodes[Convert.ToByte(MenuNode.links)];
        }
    }

    private Node nodeReports {
        get {
            return wtMenu.Nodes[Convert.ToByte(MenuNode.reports)];
        }
    }
    #endregion

    #region BLL

    private enum MenuNode {
        wpage,
        favorites,
        menuitems,
        links,
        reports
    }

    private enum SearchType {
        byItemText,
        byItemGroup,
        byItemUrl,
        byNodeName,

    }
    /// <summary>
    /// Dinamik linkleri getirmek için ilgili webserver üzerinden gerekli olan tuple leri oluşturup gönderiyor.
    /// </summary>
    private UserMenuItemsDAL LoadMenuItems() {
        // The `as` cast yields null when the call returns something other than UserMenuItemsDAL,
        // which sends AddDBDependentItems into its config fallback.
        return this.InvokeBll(true
            , Dorlevel.Catalog.Catalogs.BLL.Common.USER_MENU, "LoadUserMenuItems", new object[] { this.LogonDetail }) as UserMenuItemsDAL;
    }

    #endregion

    /// <summary>
    /// Sayfa eylemleri node'unun alt öğelerini temizler
    /// </summary>
    private void AddWebPageActions() {
        nodeWPage.Nodes.Clear();
    }

    private void AddDBDependentItems() {
        UserMenuItemsDAL menuItems = LoadMenuItems();

        if (RCCoreLib.NotAssigned(menuItems)) {
            // Menü öğesi gelmediyse Web.config'den oku
            RCMenuConfigElementCollection rbMenus = RCPackagesConfig.GetConfig().MenuItems;

            // With neither business-layer items nor configured menus, the method returns before
            // clearing any node, so earlier children are kept.
            if (RCCoreLib.NotAssigned(rbMenus)) return;

            List<UserMenuItemDAL> _mnuItems = new List<UserMenuItemDAL>();
            foreach (RCMenuConfigElement _mnu in rbMenus) {
                // A configured entry without a navigate URL gets "about:blank" as its target, so
                // every fallback item has a URL.
                _mnuItems.Add(new UserMenuItemDAL() {
                    Key = _mnu.Name,
                    Module = _mnu.Module,
                    Group = _mnu.Group,
                    TargetURL = RCCoreLib.Assigned(_mnu.NavigateURL) ? _mnu.NavigateURL : "about:blank",
                    Text = _mnu.Description,
                    ToolTip = _mnu.ToolTip
                });
            }
            menuItems = new UserMenuItemsDAL() { Menus = _mnuItems.ToArray() };
         }

        // Each section is cleared before it is filled, so Refresh and repeated calls rebuild the
        // tree without duplicating nodes.
        nodeFavorites.Nodes.Clear();
        if (RCCoreLib.Assigned(menuItems.Menus)){
            // Favorites are a filtered view of Menus; a favorite item therefore appears both here
            // and under the menu items section.
            IEnumerable<UserMenuItemDAL> temp = menuItems.Menus.Where(item => item.IsFavorite);
            if(RCCoreLib.Assigned(temp) && temp.Count() > 0) {
                AddChildNodes(nodeFavorites, temp.ToArray(), MenuNode.favorites);
                nodeFavorites.Expanded = true;
            }
        }

        nodeMenuItems.Nodes.Clear();
        if(RCCoreLib.Assigned(menuItems.Menus)) {
            AddChildNodes(nodeMenuItems, menuItems.Menus, MenuNode.menuitems);
            nodeMenuItems.Expanded = true;
        }

        nodeLinks.Nodes.Clear();
        if(RCCoreLib.Assigned(menuItems.Links)) AddChildNodes(nodeLinks, menuItems.Links, MenuNode.links);

        nodeReports.Nodes.Clear();
        if(RCCoreLib.Assigned(menuItems.Reports)) AddChildNodes(nodeReports, menuItems.Reports, MenuNode.reports);
    }

    /// <summary>
    /// Only byNodeName is matched; any other search type returns the fresh detached node. When
    /// several children share the text, the last one wins because the loop does not stop. A
    /// detached node has no Parent, which callers use to mean not found.
    /// </summary>
    private Node GetSpecificNode(Node nodeToBeSearched, string Token, SearchType searchType) {
       Node retNode= new Node();
        for (int i = 0; i < nodeToBeSearched.Nodes.Count; i++) {
            if (searchType == SearchType.byNodeName)
                if (nodeToBeSearched.Nodes[i].Text == Token)
                    retNode = nodeToBeSearched.Nodes[i];
        }
        return retNode;
    }

    private Node CreateAndAddNode(Node parentNode, string nodeText) {
        Node retNode = new Node();
        retNode.Text = nodeText;
        parentNode.Nodes.Add(retNode);
        return retNode;
    }

    /// <summary>
    /// For links and menu items each item is placed under Module and then Group, creating either
    /// level on first use. For example, items (A, G1) and (A, G2) give one node A with children G1
    /// and G2. Favorites and reports are added flat under their section node.
    /// </summary>
    private void AddChildNodes(Node mainParentNode, UserMenuItemDAL[] items, MenuNode nodeType) {
        // Modül diziliminde topla
        foreach (UserMenuItemDAL item in items) {
            // Üst node bilgisi
            Node parent = mainParentNode;
            if (nodeType == MenuNode.links || nodeType == MenuNode.menuitems) {
                // Dizilimin sonraki adımına modül adını ekle, mevcutta varsa parent oradan gelsin
                parent = GetSpecificNode(parent, item.Module, SearchType.byNodeName);
                // A null Parent means no module node with this text exists yet, so a new one is
                // added to the section node.
                if (RCCoreLib.NotAssigned(parent.Parent)) parent=CreateAndAddNode(mainParentNode, item.Module);
                
                
                Node parentgroup = GetSpecificNode(parent, item.Group, SearchType.byNodeName);
                parentgroup.Styles.Cursor = Cursors.Default;
                
                // The same test at group level: create the group under the module node, or reuse
                // the one found.
                if (RCCoreLib.NotAssigned(parentgroup.Parent)) parent =CreateAndAddNode(parent ,item.Group); 
                else parent = parentgroup;
            }

            Node childNode = new Node();
            childNode.Styles.Cursor = Cursors.Default;
            childNode.Text = item.Text;
            // Relative URLs such as "~/..." are resolved for the client so they can be compared
            // with the current page below.
            if (item.TargetURL != null) childNode.TargetUrl = ResolveClientUrl(item.TargetURL);
            childNode.ToolTip = item.ToolTip;
            childNode.Tag = item.Key;
            parent.Nodes.Add(childNode);

            // The item whose URL equals the current page, ignoring case, is selected and its
            // direct parent expanded. Only that parent is expanded, not the module above a group.
            if (RCCoreLib.Assigned(childNode.TargetUrl) && childNode.TargetUrl.Equals(ResolveClientUrl(Request.AppRelativeCurrentExecutionFilePath),StringComparison.InvariantCultureIgnoreCase)) {
                parent.Expanded = true;
                childNode.Selected = true;
            }
        }
    }

    /// <summary>
    /// AddWebPageActions only clears its node, so page actions always end with zero children and
    /// the loop below hides that section.
    /// </summary>
    private void AddMenuItems() {
        AddWebPageActions();
        AddDBDependentItems();

        // boş nodeları gizle
        foreach (Object nodeType in Enum.GetValues(typeof(MenuNode))) wtMenu.Nodes[Convert.ToByte(nodeType)].Hidden = wtMenu.Nodes[Convert.ToByte(nodeType)].Nodes.Count.Equals(0);
    }

    /// <summary>
    /// Bütün nesnelerin initializasyonu tamamlandığı andan itibaren atamaların yapıldığı metod
    /// Tasarım üzerindeki bazı değerler burada set ediliyor.
    /// </summary>
    protected override void DoAfterInit(object sender, EventArgs e) {
        base.DoAfterInit(sender, e);

        // Keys must match the toolbar's item keys; the later code dereferences these fields.
        this.fBtnRefresh = wtbMenu.Items.FromKeyButton("btnRefresh");
        this.fBtnSettings = wtbMenu.Items.FromKeyButton("btnSettings");

        wtMenu.ParentNodeImageUrl = RCWEBCoreLib.GetImagePath("treeParent.gif");
        wtMenu.LeafNodeImageUrl = RCWEBCoreLib.GetImagePath("treeNode.gif");
        wtMenu.ImageDirectory = RCWEBCoreLib.GetImagePath("ig_common", "ig_treeFminus.gif");


    }

    /// <summary>
    /// Toolbar üzerinde ki buttonların yeni değerlerinin atandığı ve menü öğelerinin oluşturulduğu metod
    /// Sayfa panelleri görüntülenmeden önce çalışıyor
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e) {
        // Runs ArrangeToolBar first and then fills the tree.
        base.DoFormCreate(sender, e);
        ArrangeToolBar();
        AddMenuItems();
    }

    /// <summary>
    /// Etiket, toolbar butonları ve menü başlıklarına dil kaynaklarının atandığı metod
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e) {
        base.DoAddManualLanguageResource(sender, e);

        // Binds localized text to the label, the button tooltips and each section title by
        // resource number, so translations replace any design-time text.
        LanguageBag.AddControlPropRes(this.RcMyMenuLbl, new LanguageResource(3748), "Text");

        LanguageBag.AddObjectPropRes(this.fBtnSettings, new LanguageResource(4001), "ToolTip");
        LanguageBag.AddObjectPropRes(this.fBtnRefresh, new LanguageResource(5, 2274), "ToolTip");

        LanguageBag.AddObjectPropRes(this.nodeWPage, new LanguageResource(371), "Text");
        LanguageBag.AddObjectPropRes(this.nodeMenuItems, new LanguageResource(2745), "Text");
        LanguageBag.AddObjectPropRes(this.nodeLinks, new LanguageResource(2160), "Text");
        LanguageBag.AddObjectPropRes(this.nodeReports, new LanguageResource(368), "Text");
        LanguageBag.AddObjectPropRes(this.nodeFavorites, new LanguageResource(4480), "Text");
    }
    #endregion

    #region Toolbar event handlers
    /// <summary>
    /// Toolbar buttonlarına tıklanma hareketi dinleyicisi
    /// </summary>
    protected void wtbMenu_ButtonClicked(object sender, ButtonEvent be) {
        // Buttons are compared by reference with the stored field, so only the refresh button
        // triggers a rebuild here.
        if (be.Button.Equals(this.fBtnRefresh)) Refresh();
    }
    #endregion




    /// <summary>
    /// Menünün sınıf içerisindeki refresh işlemi
    /// </summary>
    public void Refresh() {
        //Tüm menü öğeleri silinir. Database dependent olanlar yeniden çekilir
        AddMenuItems();
    }
}
