/*
 * Builds the control tree for the item-detail page on top of its code-behind base class, filling
 * the protected fields that class declares. FrameworkInitialize drives the build: it sets the
 * master page and title, registers two content templates for the master's placeholders and
 * attaches the file dependencies the constructor gathered. The second template nests a form
 * holding a scrolling panel, the single-item detail control set up with five labelled data
 * columns, and a close button. The base class later reads the same ucSingleItem instance to load
 * data and build the caption.
 */
namespace ASP
{
  using Dorlevel.WEB.WebForms.Core.B2B.Common;
  using System.Collections.Generic;
  using System.Diagnostics;
  using System.Runtime.CompilerServices;
  using System.Web;
  using System.Web.Caching;
  using System.Web.DynamicData;
  using System.Web.Profile;
  using System.Web.SessionState;
  using System.Web.UI;
  using System.Web.UI.HtmlControls;
  using System.Web.UI.WebControls;

  [CompilerGlobalScope]
  public class customization_torlafen_b2b_alfashowiteminfo_aspx : global::TorlafenShowItemInfo, IHttpHandler
  {
    /// <summary>
    /// Both fields are static, so they are shared by every instance; the flag is set once the
    /// dependency object is stored, and later instances skip rebuilding it.
    /// </summary>
    private static bool __initialized;
    private static object __fileDependencies;

    [DebuggerNonUserCode]
    public customization_torlafen_b2b_alfashowiteminfo_aspx()
    {
      this.AppRelativeVirtualPath = "~/Customization/Torlafen/B2B/TorlafenShowItemInfo.aspx";
      if (!customization_torlafen_b2b_alfashowiteminfo_aspx.__initialized)
      {
        // Lists this page, the master page and both user controls it nests, each together with its
        // code file, as the eight files the page depends on.
        string[] virtualPaths = new string[8]
        {
          "~/Customization/Torlafen/B2B/TorlafenShowItemInfo.aspx",
          "~/NMasterPages/Header.master",
          "~/NMasterPages/Header.master.cs",
          "~/Customization/Torlafen/B2B/TorlafenShowItemInfo.aspx.cs",
          "~/NUserControls/NPTemelSet/B2B/Order/InnerItemDetail.ascx",
          "~/NUserControls/NPTemelSet/B2B/Order/InnerItemDetail.ascx.cs",
          "~/NUserControls/NPTemelSet/B2B/Order/SingleItemDetail.ascx",
          "~/NUserControls/NPTemelSet/B2B/Order/SingleItemDetail.ascx.cs"
        };
        customization_torlafen_b2b_alfashowiteminfo_aspx.__fileDependencies = this.GetWrappedFileDependencies(virtualPaths);
        customization_torlafen_b2b_alfashowiteminfo_aspx.__initialized = true;
      }
      // ScriptTimeout is measured in seconds, so request processing may run far beyond the default
      // limit before it is aborted.
      this.Server.ScriptTimeout = 30000000;
    }

    [DebuggerNonUserCode]
    private void __BuildControlContent1(Control __ctrl)
    {
      IParserAccessor parserAccessor = (IParserAccessor) __ctrl;
      // Goes into the hch placeholder and overrides the master page's body background with plain
      // white; !important lets these rules win over the master's own styles.
      parserAccessor.AddParsedSubObject(new LiteralControl("\r\n    <style type=\"text/css\">\r\n        body\r\n        {\r\n            background-image: none !important;\r\n            background-color: #fff !important;\r\n        }\r\n    </style>\r\n"));
    }

    [DebuggerNonUserCode]
    private DataParam __BuildControl__control3()
    {
      return new DataParam() { DataField = "STOK_KODU", Caption = "Ürün Kodu" };
    }

    [DebuggerNonUserCode]
    private DataParam __BuildControl__control4()
    {
      return new DataParam() { DataField = "INGISIM", Caption = "OEM No" };
    }

    [DebuggerNonUserCode]
    private DataParam __BuildControl__control5()
    {
      return new DataParam() { DataField = "STOK_ADI", Caption = "Ürün Adı" };
    }

    [DebuggerNonUserCode]
    private DataParam __BuildControl__control6()
    {
      return new DataParam() { DataField = "URETICI_KODU", Caption = "Üretici" };
    }

    [DebuggerNonUserCode]
    private DataParam __BuildControl__control7()
    {
      return new DataParam() { DataField = "KULL1S", Caption = "Kampanya" };
    }

    [DebuggerNonUserCode]
    private List<DataParam> __BuildControl__control2()
    {
      // The order of adds sets the order the detail control receives: STOK_KODU, INGISIM,
      // STOK_ADI, URETICI_KODU, then KULL1S.
      List<DataParam> dataParamList = new List<DataParam>();
      DataParam __control3 = this.__BuildControl__control3();
      dataParamList.Add(__control3);
      DataParam __control4 = this.__BuildControl__control4();
      dataParamList.Add(__control4);
      DataParam __control5 = this.__BuildControl__control5();
      dataParamList.Add(__control5);
      DataParam __control6 = this.__BuildControl__control6();
      dataParamList.Add(__control6);
      DataParam __control7 = this.__BuildControl__control7();
      dataParamList.Add(__control7);
      return dataParamList;
    }

    [DebuggerNonUserCode]
    private nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx __BuildControlucSingleItem()
    {
      nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx singleItem = new nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx();
      // Assigned to the base-class field first, so DoFormLoad and DoGetContainerCaption work with
      // this same instance.
      this.ucSingleItem = singleItem;
      // Attaching the control to the page before its properties are set lets it take part in the
      // page lifecycle as a child of this page.
      singleItem.InitializeAsUserControl(this.Page);
      singleItem.ID = "ucSingleItem";
      singleItem.ShowImage = true;
      singleItem.ImageSize = ItemImageSize.Medium;
      List<DataParam> __control2 = this.__BuildControl__control2();
      singleItem.Params = __control2;
      return singleItem;
    }

    [DebuggerNonUserCode]
    private Panel __BuildControlpnlItem()
    {
      Panel instance = new Panel();
      this.pnlItem = instance;
      instance.ApplyStyleSheetSkin(this.Page);
      instance.ID = "pnlItem";
      // The fixed 450-pixel height with automatic scroll bars keeps long item details inside the
      // panel, while the width follows the window.
      instance.ScrollBars = ScrollBars.Auto;
      instance.Height = new Unit(450.0, UnitType.Pixel);
      instance.Width = new Unit(100.0, UnitType.Percentage);
      IParserAccessor parserAccessor = (IParserAccessor) instance;
      parserAccessor.AddParsedSubObject(new LiteralControl("\r\n        <table style=\"margin-left: 5%; margin-right: 5%\">\r\n            <tr>\r\n                <td>\r\n                    "));
      nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx ctrl = this.__BuildControlucSingleItem();
      parserAccessor.AddParsedSubObject(ctrl);
      parserAccessor.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
      return instance;
    }

    [DebuggerNonUserCode]
    private Button __BuildControlbtnClose()
    {
      Button instance = new Button();
      this.btnClose = instance;
      instance.ApplyStyleSheetSkin(this.Page);
      instance.ID = "btnClose";
      instance.Text = "Kapat";
      // Closes the browser window on the client; returning false stops the postback, so no
      // server-side click handling runs.
      instance.OnClientClick = "javascript:window.close();return false;";
      return instance;
    }

    [DebuggerNonUserCode]
    private HtmlForm __BuildControlformH()
    {
      HtmlForm instance = new HtmlForm();
      this.formH = instance;
      instance.TemplateControl = this;
      instance.ID = "formH";
      ((IAttributeAccessor) instance).SetAttribute("style", "margin: 0;");
      IParserAccessor parserAccessor = (IParserAccessor) instance;
      parserAccessor.AddParsedSubObject(new LiteralControl("\r\n    "));
      Panel ctrl1 = this.__BuildControlpnlItem();
      parserAccessor.AddParsedSubObject(ctrl1);
      parserAccessor.AddParsedSubObject(new LiteralControl("\r\n    <div>\r\n        <center>\r\n            "));
      Button ctrl2 = this.__BuildControlbtnClose();
      parserAccessor.AddParsedSubObject(ctrl2);
      parserAccessor.AddParsedSubObject(new LiteralControl("\r\n        </center>\r\n    </div>\r\n    "));
      return instance;
    }

    [DebuggerNonUserCode]
    private void __BuildControlContent2(Control __ctrl)
    {
      IParserAccessor parserAccessor = (IParserAccessor) __ctrl;
      parserAccessor.AddParsedSubObject(new LiteralControl("\r\n    "));
      HtmlForm ctrl = this.__BuildControlformH();
      parserAccessor.AddParsedSubObject(ctrl);
      parserAccessor.AddParsedSubObject(new LiteralControl("\r\n"));
    }

    [DebuggerNonUserCode]
    private void __BuildControlTree(customization_torlafen_b2b_alfashowiteminfo_aspx __ctrl)
    {
      // The master page must be set before the content templates are added, and each template key
      // (hch, hcc) must match a placeholder ID in that master page.
      __ctrl.MasterPageFile = "~/NMasterPages/Header.master";
      __ctrl.Title = "Stok Detayı";
      // Called before the templates are registered so culture settings are in place when their
      // controls are built.
      this.InitializeCulture();
      this.AddContentTemplate("hch", new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControlContent1)));
      this.AddContentTemplate("hcc", new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControlContent2)));
      IParserAccessor parserAccessor = (IParserAccessor) __ctrl;
      parserAccessor.AddParsedSubObject(new LiteralControl("\r\n"));
      parserAccessor.AddParsedSubObject(new LiteralControl("\r\n"));
    }

    [DebuggerNonUserCode]
    protected override void FrameworkInitialize()
    {
      // The base call runs first, then the tree is built, then the dependencies are attached; this
      // relies on the constructor having already filled the static field.
      base.FrameworkInitialize();
      this.__BuildControlTree(this);
      this.AddWrappedFileDependencies(customization_torlafen_b2b_alfashowiteminfo_aspx.__fileDependencies);
      // Turns on request validation, so markup-like values in the form, query string or cookies
      // raise an exception when those collections are read.
      this.Request.ValidateInput();
    }

    [DebuggerNonUserCode]
    public override int GetTypeHashCode()
    {
      // Returns a constant, so every instance reports the same type hash.
      return 99820405;
    }

    [DebuggerNonUserCode]
    public override void ProcessRequest(HttpContext context)
    {
      base.ProcessRequest(context);
    }
  }
}
