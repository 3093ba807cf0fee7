/*
 * Shows an inventory item's movement totals (in and out quantity, balance, in and out amount) in
 * five caption/value displays laid out in one table row. The item code and an all-branches flag
 * arrive through ShowInfo, SetData or Consume and are kept in view state, so they survive
 * postbacks. FillData queries InvokeBll, reads only the first row of the returned table and
 * formats each column with WriteQuantity or WriteAmount. DoDataBind repeats that query from the
 * stored values unless DisableConsume is set. The derived ASP class builds the child controls and
 * surrounding markup during FrameworkInitialize, and a small factory class creates instances of
 * it.
 */
#pragma warning disable 1591

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.WEB;
using Dorlevel.WEB.WebForms;
using static Dorlevel.Catalog.Catalogs.DM.Core;
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.Caching;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;


/// <summary>
/// User control that holds the item code and branch scope as its only persisted state and fills
/// five display fields from one query result row.
/// </summary>
[global::Dorlevel.WEB.UI.BWFCommonProgramAttribute()]
[global::Dorlevel.WEB.UI.BWFModuleAttribute(4)]
public class NUserControls_NPTemelSet_Inventory_ItemIOInfo : Dorlevel.WEB.UI.RCBusinessUserControl, Dorlevel.WEB.UI.Part.IDualDataProcess, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.IConsume, Dorlevel.WEB.ICodeDefinition {
    
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    
    protected global::ASP.nusercontrols_npcommon_infodisplay_ascx ucItemInQuantity;
    
    protected global::ASP.nusercontrols_npcommon_infodisplay_ascx ucItemOutQuantity;
    
    protected global::ASP.nusercontrols_npcommon_infodisplay_ascx ucItemBalance;
    
    protected global::ASP.nusercontrols_npcommon_infodisplay_ascx ucItemInAmount;
    
    protected global::ASP.nusercontrols_npcommon_infodisplay_ascx ucItemOutAmount;
    
    protected new global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Stored in view state rather than a field, so DoDataBind on a later postback can query the
    /// same item without it being passed again.
    /// </summary>
    private string ActiveItemCode {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "ActiveItemCode");
        }
        set {
            this.ViewState["ActiveItemCode"] = value;
        }
    }
    
    /// <summary>
    /// True widens the query to every branch; false limits it to the logged-on segment. Also kept
    /// in view state.
    /// </summary>
    private bool AllBranch {
        get {
            return RCWEBCoreLib.GetValue<bool>(this.ViewState, "AllBranch");
        }
        set {
            this.ViewState["AllBranch"] = value;
        }
    }
    
    /// <summary>
    /// Backing field only, not in view state, so it must be set again on each request if it is to
    /// stay true.
    /// </summary>
    private bool disableConsume;
    
    /// <summary>
    /// Picks one of two InvokeBll operations by allBranch and copies the first row of the result
    /// into the five displays.
    /// </summary>
    private void FillData(string itemCode, bool allBranch) {
        DataTable tHareketler = null;
        // Tüm şubelerden gelen hareketler
        if (allBranch) {
            tHareketler = this.InvokeBll(Inventory.STOKPH, "GetItemIOInfoByAllBranch", new object[] {
                        itemCode}) as DataTable;
        }
            // Sadece bu şubenin hareketleri
        else {
            // The branch-limited query also passes the logged-on PackageSegmentValue, converted to
            // a 16-bit integer.
            tHareketler = this.InvokeBll(Inventory.STOKPH, "GetItemIOInfoByBranch", new object[] {
                        itemCode,
                        Convert.ToInt16(this.LogonDetail.PackageSegmentValue)}) as DataTable;
        }
        // A null result or one with no rows leaves all five displays holding whatever Value they
        // had before; rows past the first are never read.
        if ((RCCoreLib.Assigned(tHareketler) && (tHareketler.Rows.Count > 0))) {
            // Giriş miktarını yaz
            this.ucItemInQuantity.Value = this.WriteQuantity(tHareketler.Rows[0]["TOP_GIRIS_MIK"]);
            // Çıkış miktarını yaz
            this.ucItemOutQuantity.Value = this.WriteQuantity(tHareketler.Rows[0]["TOP_CIKIS_MIK"]);
            // Bakiyeyi yaz
            this.ucItemBalance.Value = this.WriteQuantity(tHareketler.Rows[0]["STOKBAK"]);
            // Giriş tutarını yaz
            this.ucItemInAmount.Value = this.WriteAmount(tHareketler.Rows[0]["TOP_GIRIS_TUT"]);
            // Çıkış tutarını yaz
            this.ucItemOutAmount.Value = this.WriteAmount(tHareketler.Rows[0]["TOP_CIKIS_TUT"]);
        }
    }
    
    private string WriteQuantity(object o) {
        double value = Convert.ToDouble(((o is DBNull) ? 0 : o));
        return PrintHelper.Print(value, this.NDS, NDSType.Quantity);
    }
    
    /// <summary>
    /// Same DBNull-to-zero rule as WriteQuantity, but the value is printed with the amount format
    /// of NDS, so amounts and quantities can differ in decimals.
    /// </summary>
    private string WriteAmount(object o) {
        double value = Convert.ToDouble(((o is DBNull) ? 0 : o));
        return PrintHelper.Print(value, this.NDS, NDSType.Amount);
    }
    
    /// <summary>
    /// When true, DoDataBind skips the query and Consume ignores incoming data, leaving the
    /// displays to be filled only through ShowInfo.
    /// </summary>
    public bool DisableConsume {
        get {
            return this.disableConsume;
        }
        set {
            this.disableConsume = value;
        }
    }
    
    /// <summary>
    /// Re-runs the query from the view-state values after the base binding, so the displays reflect
    /// current data on every bind.
    /// </summary>
    protected override void DoDataBind() {
        base.DoDataBind();
        if (!this.DisableConsume) {
            this.FillData(this.ActiveItemCode, this.AllBranch);
        }
    }
    
    /// <summary>
    /// Registers a language resource for the Caption property of each of the five displays, pairing
    /// each control with its own resource.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e) {
        base.DoAddManualLanguageResource(sender, e);
        this.LangBag.AddControlPropRes(this.ucItemInQuantity, new LanguageResource(557), "Caption");
        this.LangBag.AddControlPropRes(this.ucItemOutQuantity, new LanguageResource(558), "Caption");
        this.LangBag.AddControlPropRes(this.ucItemBalance, new LanguageResource(1064), "Caption");
        this.LangBag.AddControlPropRes(this.ucItemInAmount, new LanguageResource(818), "Caption");
        this.LangBag.AddControlPropRes(this.ucItemOutAmount, new LanguageResource(561), "Caption");
    }
    
    /// <summary>
    /// Runs after the base pre-render and sets fixed captions, replacing any Caption value assigned
    /// to these displays earlier in the page lifecycle.
    /// </summary>
    protected override void OnPreRender(EventArgs e) {
        base.OnPreRender(e);
        // Giriş Miktarı
        this.ucItemInQuantity.Caption = "Giriş Miktarı";
        // Giriş Tutarı
        this.ucItemInAmount.Caption = "Giriş Tutarı";
        // Çıkış Tutarı
        this.ucItemOutAmount.Caption = "Çıkış Tutarı";
        // Çıkış Miktarı
        this.ucItemOutQuantity.Caption = "Çıkış Miktarı";
        // Bakiye
        this.ucItemBalance.Caption = "Bakiye";
    }
    
    /// <summary>
    /// Saves both arguments to view state first, so later DoDataBind calls keep showing this item,
    /// then fills the displays at once.
    /// </summary>
    public void ShowInfo(string itemCode, bool allBranch) {
        this.ActiveItemCode = itemCode;
        this.AllBranch = allBranch;
        this.FillData(itemCode, allBranch);
    }
    
    /// <summary>
    /// Takes only the item code from the hashtable; AllBranch is left unchanged and no query runs
    /// here, so the displays update on the next DoDataBind. A missing key makes ToString run on
    /// null and throw.
    /// </summary>
    void Dorlevel.WEB.IConsume.Consume(Hashtable ht) {
        // Eğer disable ayarı aktif değilse, consume metodunu kullan
        if (!this.DisableConsume) {
            this.ActiveItemCode = ht[DualDataKeys.Core.Inventory.ItemCode].ToString();
        }
    }
    
    /// <summary>
    /// Declares the single key this control handles, the inventory item code, matching the key
    /// Consume reads and GetData answers.
    /// </summary>
    string[] Dorlevel.WEB.ICodeDefinition.Keys {
        get {
            return new string[] {
                    DualDataKeys.Core.Inventory.ItemCode};
        }
    }
    
    /// <summary>
    /// Resets both values first, so fewer arguments fall back to defaults. partData[0] is the item
    /// code and partData[1] the branch flag, e.g. SetData("A1") gives item "A1" with AllBranch
    /// false. Wrong argument types throw on the casts.
    /// </summary>
    public void SetData(params object[] partData) {
        RCCoreLib.Assert(!(RCCoreLib.ValidArray(partData)), "Object data array is not valid.");
        this.ActiveItemCode = string.Empty;
        this.AllBranch = false;
        if (partData.Length > 0) {
            this.ActiveItemCode = ((string)(partData[0]));
            if (partData.Length > 1) {
                this.AllBranch = ((bool)(partData[1]));
            }
        }
    }
    
    /// <summary>
    /// Compares the key without regard to case; a null key or any other key returns an empty string
    /// rather than null.
    /// </summary>
    public object GetData(string dataKey) {
        if ((RCCoreLib.Assigned(dataKey) && dataKey.Equals(DualDataKeys.Core.Inventory.ItemCode, StringComparison.InvariantCultureIgnoreCase))) {
            return this.ActiveItemCode;
        }
        return string.Empty;
    }
}

namespace ASP {
    /// <summary>
    ///Base_NUserControls_NPTemelSet_Inventory_ItemIOInfo_ascx 
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_inventory_itemioinfo_ascx : global::NUserControls_NPTemelSet_Inventory_ItemIOInfo {
        
        /// <summary>
        /// Static, so it is shared by every instance and set to true by the first one constructed.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_inventory_itemioinfo_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Inventory/ItemIOInfo.ascx";
            if ((global::ASP.nusercontrols_nptemelset_inventory_itemioinfo_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_inventory_itemioinfo_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_infodisplay_ascx @__BuildControlucItemInQuantity() {
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.ucItemInQuantity = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucItemInQuantity";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).CaptionStyle = "width: 120px; padding: 3px";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).ValueStyle = "width: 120px; padding: 3px; text-align: right";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_infodisplay_ascx @__BuildControlucItemOutQuantity() {
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.ucItemOutQuantity = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucItemOutQuantity";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).CaptionStyle = "width: 120px; padding: 3px";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).ValueStyle = "width: 120px; padding: 3px; text-align: right";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_infodisplay_ascx @__BuildControlucItemBalance() {
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.ucItemBalance = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucItemBalance";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).CaptionStyle = "width: 120px; padding: 3px";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).ValueStyle = "width: 120px; padding: 3px; text-align: right";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_infodisplay_ascx @__BuildControlucItemInAmount() {
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.ucItemInAmount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucItemInAmount";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).CaptionStyle = "width: 120px; padding: 3px";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).ValueStyle = "width: 120px; padding: 3px; text-align: right";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_infodisplay_ascx @__BuildControlucItemOutAmount() {
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_infodisplay_ascx();
            this.ucItemOutAmount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucItemOutAmount";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).CaptionStyle = "width: 120px; padding: 3px";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).ValueStyle = "width: 120px; padding: 3px; text-align: right";
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_inventory_itemioinfo_ascx @__ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlLangBag();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table cellpadding=\"0\" cellspacing=\"0\">\r\n    <tr>\r\n        <td style" +
                    "=\"padding-right: 3px;\">\r\n            "));
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl2 = this.@__BuildControlucItemInQuantity();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"padding: 3px;\">\r\n            "));
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl3 = this.@__BuildControlucItemOutQuantity();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"padding: 3px;\">\r\n            "));
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl4 = this.@__BuildControlucItemBalance();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"padding-right: 3px;\">\r\n            "));
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl5 = this.@__BuildControlucItemInAmount();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"padding: 3px;\">\r\n            "));
            global::ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl6 = this.@__BuildControlucItemOutAmount();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    using System.Collections;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    
    /// <summary>
    ///FastObjectFactory_app_web_itemioinfo_ascx_6f331866 。
    ///</summary>
    internal class FastObjectFactory_app_web_itemioinfo_ascx_6f331866 {
        
        /// <summary>
        /// The private constructor means this class is never instantiated; only its static method
        /// is used.
        /// </summary>
        private FastObjectFactory_app_web_itemioinfo_ascx_6f331866() {
        }
        
        /// <summary>
        ///Create_ASP_nusercontrols_nptemelset_inventory_itemioinfo_ascx 方法提供有效的存取以建立新的实例。
        ///</summary>
        private static object Create_ASP_nusercontrols_nptemelset_inventory_itemioinfo_ascx() {
            return new ASP.nusercontrols_nptemelset_inventory_itemioinfo_ascx();
        }
    }
}
#pragma warning restore 1591
