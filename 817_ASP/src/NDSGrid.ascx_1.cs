/*
 * Provides a web user control that lists records in a grid and lets the user open an "nd" part for
 * a selected row. When the grid's data table changes, each row gets two display values. S_YEDEK2
 * is set to a localized all-users caption or to the user name, and S_YEDEK1 is set to a program
 * name fetched from the data center. The caption is registered in DoAddManualLanguageResource,
 * resolved in DoAfterLanguageBagReady and kept in ViewState; until then rows get an empty string.
 * A subclass in the ASP namespace sets the control's virtual path, and a private factory method
 * creates it.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.UIService.Core.Common;


[global::Dorlevel.WEB.UI.BWFModuleAttribute(22)]
[global::Dorlevel.WEB.UI.BWFProgramAttribute(25)]
public class NUserControls_NPCommon_AssistantPrograms_NDSGrid : RCXGridUserControl<UINDSGridTSUI, Dorlevel.POPS.Core.Common.UINdsTSPOPS> {
    /// <summary>
    /// Language resource whose caption is resolved once the language bag is ready and stored in
    /// AllUsersDesc.
    /// </summary>
    private readonly LanguageResource lrAllUsers = new LanguageResource(22, 1308);
    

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
    /// Kept in ViewState so the caption survives postbacks; it reads as an empty string until
    /// DoAfterLanguageBagReady assigns it.
    /// </summary>
    protected string AllUsersDesc {
        get {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "AllUsersDesc", string.Empty);
        }
        set {
            this.ViewState["AllUsersDesc"] = value;
        }
    }
    
    protected override UINDSGridTSUI CreateUIObject() {
        var catalog = Dorlevel.Packages.PackageCatalogSelector.SelectCatalog(Package,
                new Dorlevel.Packages.PackCatalog(Dorlevel.Packages.PackageType.TEMELSET, typeof(UINDSGridTSUI).AssemblyQualifiedName));

        return RCControlContainerHelper.CreateUIObjectHelper(this, catalog) as UINDSGridTSUI;
    }

    /// <summary>
    /// Opens a data center factory for this one call and disposes it when the using block ends; the
    /// list is requested with the current LogonDetail.
    /// </summary>
    private Dorlevel.Data.ProgramList GetProgramList(Int32 modulId) {
        using (var factory = Dorlevel.WCF.DataCenter.DataCenterFactory.CreateInstance()) {
            return factory.Channel.GetProgramList(LogonDetail, modulId);
        }
    }

    /// <summary>
    /// Fetches the whole program list again on every call and returns the first matching name; if
    /// no program has the id, First throws InvalidOperationException.
    /// </summary>
    private string GetProgramName(Int32 modulId, Int32 programId) {
        var programs = GetProgramList(modulId);
        var results = programs.Where(program => program.ProgramId == programId).Select(program => program.ProgramName);
        return results.First();
    }

    /// <summary>
    /// Handlers are attached after the base load so they are in place for the grid's later events.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e) {
        base.DoFormLoad(sender, e);
        base.Grid.ClickCellButton += new EventHandler<CommandEventArgs>(this.Grid_ClickCellButton);
        this.Grid.OnColumnVisible += new Dorlevel.WEB.UI.Grid.NGrid.OnColumnVisibleEvent(this.Grid_OnColumnVisible);
        base.Grid.OnChangeDataTable += new OnChangeDataTableEvent(this.Grid_OnChangeDataTable);
    }

    /// <summary>
    /// Does nothing when the table is unassigned. For a row with KULLANICINO -1, S_YEDEK2 gets the
    /// caption; for KULLANICINO 5 it copies CLC_KULLANICI_ISIM. Each row triggers its own remote
    /// program-list request.
    /// </summary>
    private void Grid_OnChangeDataTable(ref DataTable datable) {
        if (RCCoreLib.Assigned(datable)) {
            foreach (DataRow data in datable.Rows) {
                if (Convert.ToInt32(data["KULLANICINO"]) == -1)
                    data["S_YEDEK2"] = AllUsersDesc;
                else
                    data["S_YEDEK2"] = data["CLC_KULLANICI_ISIM"];

                data["S_YEDEK1"] = GetProgramName(Convert.ToInt32(data["MODNO"]), Convert.ToInt32(data["PRGNO"]));                    
            }
        }
    }

    private void Grid_OnColumnVisible(global::Dorlevel.WEB.UI.Grid.NBoundField ugc) {
        // Keeps these four key columns in the data but hides them from display.
        if (RCCoreLib.isInList(ugc.DataField, "SUBE_KODU", "KULLANICINO", "MODNO", "PRGNO"))            
            ugc.Hidden = true;            
    }       

    private void Grid_ClickCellButton(object sender, CommandEventArgs e) {                                
        // Comparison ignores case, so "selectitem" also matches.
        if (e.CommandArgument.ToString().Equals("SELECTITEM", StringComparison.InvariantCultureIgnoreCase)) {
            // The part is opened only if it exists and its display condition currently holds.
            if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart("nd")) && ActiveDPartManager.CheckDisplayCondition("nd")) {
                // Command name must hold at least four ';'-separated values. For example,
                // "1;7;22;25" maps to BranchId 1, UserId 7, MId 22 and PId 25, always with
                // NewRecord false. Fewer values raise IndexOutOfRangeException.
                string[] values = e.CommandName.Split(';');                                         
                ActiveDPartManager.ActivateDPart("nd", new Dorlevel.WEB.UI.Part.PropertyParam("BranchId", values[0]),
                                                       new Dorlevel.WEB.UI.Part.PropertyParam("UserId", values[1]),
                                                       new Dorlevel.WEB.UI.Part.PropertyParam("MId", values[2]),
                                                       new Dorlevel.WEB.UI.Part.PropertyParam("PId", values[3]),
                                                       new Dorlevel.WEB.UI.Part.PropertyParam("NewRecord", "false"));
            }
        }
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e) {
        base.DoAddManualLanguageResource(sender, e);

        var lBag = LanguageBagExtender.PrepareNewBag(this);
        // Adding the resource here lets the bag resolve its caption before DoAfterLanguageBagReady
        // reads it.
        lBag.LanguageResources.Add(this.lrAllUsers);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e) {
        base.DoAfterLanguageBagReady(sender, e);

        this.AllUsersDesc = LanguageBagExtender.GetCaption(this.lrAllUsers);
    }
}

namespace ASP {
    [global::System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class nusercontrols_npcommon_assistantprograms_ndsgrid_ascx : global::NUserControls_NPCommon_AssistantPrograms_NDSGrid {

        /// <summary>
        /// Static flag set on the first construction; nothing else in the shown code reads it
        /// afterward.
        /// </summary>
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_npcommon_assistantprograms_ndsgrid_ascx() {
            ((global::System.Web.UI.UserControl)(this)).AppRelativeVirtualPath = "~/NUserControls/NPCommon/AssistantPrograms/NDSGrid.ascx";
            if ((global::ASP.nusercontrols_npcommon_assistantprograms_ndsgrid_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_npcommon_assistantprograms_ndsgrid_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Adds no child controls, so the control's content comes from its base class and grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.nusercontrols_npcommon_assistantprograms_ndsgrid_ascx @__ctrl) {
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The tree is built after base initialization has run.
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {

    /// <summary>
    ///FastObjectFactory_app_web_ndsgrid_ascx_cbbb89f8 class.
    ///This class is used to improve runtime performance when using the System.Activator class to create
    ///dynamically compiled pages
    ///</summary>
    internal class FastObjectFactory_app_web_ndsgrid_ascx_cbbb89f8 {

        /// <summary>
        /// Private constructor keeps the factory from being instantiated.
        /// </summary>
        private FastObjectFactory_app_web_ndsgrid_ascx_cbbb89f8() {
        }
        
        /// <summary>
        /// Creates the control directly without reflection-based activation.
        /// </summary>
        private static object Create_ASP_nusercontrols_npcommon_assistantprograms_ndsgrid_ascx() {
            return new ASP.nusercontrols_npcommon_assistantprograms_ndsgrid_ascx();
        }
    }
}
#pragma warning restore 1591
