using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlTypes;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.UIService;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Security;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UserControls.Common;

[BWFProgram(49)]
[BWFModule(42)]
public class NUserControls_NPTemelSet_CRM_CRMComplaintList 
    : RCXGridUserControl
        <CRMSikayetGridUI,UICRMSkySabitPOPS>, IDataProcess, IDataFlow, IDualDataProcess
{
    #region Control Declarations. Auto-generated.
        protected LanguageBagExtender RcLangBagExtender;
        protected HiddenField hdnCustomerCode;
        protected RCRadioButtonList RCComplaintRdg;
        protected HtmlTableCell GridColumn;
        protected UpdatePanel u;
    #endregion
    #region Page Control Properties

        protected DefaultProfile Profile
        {
            get { 
                return ((DefaultProfile)(this.Context.Profile)); 
            }
        }

        protected ASP.global_asax ApplicationInstance
        {
            get { 
                return ((ASP.global_asax)(this.Context.ApplicationInstance)); 
            }
        }
    #endregion

    readonly LanguageResource OPEN = new LanguageResource(42, 184);
    readonly LanguageResource CLOSE = new LanguageResource(42, 185);
    readonly LanguageResource ALL = new LanguageResource(42, 602);

    private string CustomerCode
    {
        get
        {
            return hdnCustomerCode.Value;
        }

        set
        {
            hdnCustomerCode.Value = value;
        }
    }

    //Müþteri kodu ve açýk,kapalý olma durumuna göre griddatasource'u tekrar oluþturuyoruz.
    private void InitGridDataSource()
    {
        SQLAndGroup andGroup = new SQLAndGroup();
        andGroup.Filters.Add(new SQLCondition("CARI_KOD", SQLOperator.Equal, CustomerCode));

        if (RCComplaintRdg.SelectedIndex!=2) {
            andGroup.Filters.Add(new SQLCondition("DURUMU", SQLOperator.Equal, RCComplaintRdg.SelectedValue));               
        }
        ActiveDataSource.Filters = andGroup;
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        
        RcLangBagExtender.AddObjectPropRes(this.RCComplaintRdg.Items[0], OPEN, "Text");
        RcLangBagExtender.AddObjectPropRes(this.RCComplaintRdg.Items[1], CLOSE, "Text");
        RcLangBagExtender.AddObjectPropRes(this.RCComplaintRdg.Items[2], ALL, "Text");
    }

    static Hashtable fCustomWidthList = null;

    //Sayfa Yüklenirken
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        //DataSource Ayarlarý
        ActiveDataSource.PageSize = 15;

        //Grid Ayarlarý
        Grid.GridColumnsPOPs = new List<NECOPOP>(UIObject.GridColumns);
        Grid.AllowEditing = false;
        Grid.AllowFiltering = true;
        Grid.AllowPaging = true;
        Grid.Width = Unit.Percentage(100);
        Grid.Height = 400;

        Grid.ClickCellButton += GridClickCellButton;
        EnsureGridCustomWidthList();
        Grid.OnColumnSize += Grid_OnColumnSize;
    }

    private void Grid_OnColumnSize(NGrid.ColumnSizeEventArgs args)
    {
        if (fCustomWidthList[args.DataFieldName].Assigned())
            args.Width = Unit.Point((int)fCustomWidthList[args.DataFieldName]);
    }

    //Grid'de Boyutlandýrma Yapýnca Eski Boyutuna Geri Döndüðünden Tekrar Boyutlandýrma Kodlarýný Yazýyoruz.
    private void EnsureGridCustomWidthList() 
    {
        if (fCustomWidthList.NotAssigned()) 
        {
            fCustomWidthList = new Hashtable();

            fCustomWidthList[UIObject.GridColumns.POPfromKeyName("ComplaintCode").ColumnName] = 160;         //Þikayet Kodu
            fCustomWidthList[UIObject.GridColumns.POPfromKeyName("STATUSASSTRING").ColumnName] = 55;          //Durmu
        }
    }
    
    private void GridClickCellButton(object sender, CommandEventArgs cmdArgs)
    {
        ActiveDPartManager.ActivateDPart("DPComplaintOperation", new object[] { CustomerCode, cmdArgs.CommandName });
    }
    //Açýk,kapalý þikayetlere göre farklý liste alýnabilmesi için index deðiþtiðinde grid yeniden yükleniyor
    protected void IndexChanged(object sender, EventArgs e)
    {
        InitGridDataSource();
        Grid.DataBind();
    }

    protected override ControlCollection GetGridParentControl()
    {
        return GridColumn.Controls;
    }

    protected override void DoActivationDataBind()
    {
        InitGridDataSource();
        ActiveDataSource.Orders = new SQLColumnSort[] {
        new SQLColumnSort("SIKAYET_TARIHI") { SortType = SQLSortType.Descending }
        };
        base.DoActivationDataBind();
    }


    #region IDataProcess Members

    void IDataProcess.SetData(params object[] partData)
    {
        if (partData.ValidArray())
        {
            hdnCustomerCode.Value = partData[0].ToString();
        }
    }

    #endregion

    //Parametre olarak cari kod gönderiliyor.
    public object GetData(string dataKey)
    {
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return CustomerCode;
        else
            return string.Empty;
    }

    #region IDataFlow Members
    /// <summary>
    /// ALT MENULER
    /// </summary>
    /// <returns></returns>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> pfvDataList = new List<PFVData>();
        pfvDataList.Add(new PFVData(new LanguageResource(42, 1679)));//Cari Menu
        pfvDataList[0].Childs.Add(new PFVData(new LanguageResource(42, 1680)));//Cari Bilgileri Menu
        pfvDataList[0].Childs.Add(new PFVData(new LanguageResource(42, 1681)));//Cari Potansiyel Menu
        pfvDataList[0].Childs.Add(new PFVData(new LanguageResource(42, 1682)));//Cari HR Menu
        return pfvDataList;
    }

    #endregion
}


#pragma warning disable 1591

namespace ASP {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.BuildProviders.PageBuildProvider", "17.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmcomplaintlist_ascx : global::NUserControls_NPTemelSet_CRM_CRMComplaintList {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmcomplaintlist_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMComplaintList.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_crmcomplaintlist_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_crmcomplaintlist_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExtender() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExtender = @__ctrl;
            @__ctrl.ID = "RcLangBagExtender";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnCustomerCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCustomerCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCustomerCode";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control4() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "A";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "K";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "";
            @__ctrl.Selected = true;
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctl4;
            @__ctl4 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctl4);
            global::System.Web.UI.WebControls.ListItem @__ctl5;
            @__ctl5 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctl5);
            global::System.Web.UI.WebControls.ListItem @__ctl6;
            @__ctl6 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctl6);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlRCComplaintRdg() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.RCComplaintRdg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCComplaintRdg";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.AutoPostBack = true;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control3(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.IndexChanged);
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlGridColumn() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.GridColumn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "GridColumn";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl1 = this.@__BuildControlhdnCustomerCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table style=\"width: 100%\">\r\n            <tr>\r\n               " +
                        " <td>\r\n                    "));
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl2 = this.@__BuildControlRCComplaintRdg();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        " +
                        "        </td>\r\n            </tr>\r\n            <tr>\r\n                "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControlGridColumn();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlu() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.u = @__ctrl;
            
            global::System.Web.UI.CompiledTemplateBuilder @__tmp;
            @__tmp = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ContentTemplate = @__tmp;
            @__ctrl.ID = "u";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_crmcomplaintlist_ascx @__ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlRcLangBagExtender();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.UpdatePanel @__ctrl2 = this.@__BuildControlu();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}


namespace __ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FastObjectFactory_app_web_crmcomplaintlist_ascx_56df1c5 {
        
        private FastObjectFactory_app_web_crmcomplaintlist_ascx_56df1c5() {
        }
        
        private static object Create_ASP_nusercontrols_nptemelset_crm_crmcomplaintlist_ascx() {
            return new ASP.nusercontrols_nptemelset_crm_crmcomplaintlist_ascx();
        }
    }
}
#pragma warning restore 1591
