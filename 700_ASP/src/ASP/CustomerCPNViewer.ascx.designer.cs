namespace ASP
{
    
    
    public class nusercontrols_nptemelset_checkpromissorynotes_common_customercpnviewer_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_Common_CustomerCPNViewer
    {
        public nusercontrols_nptemelset_checkpromissorynotes_common_customercpnviewer_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/CustomerCPNViewer.ascx";
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        private void __BuildControlTree(nusercontrols_nptemelset_checkpromissorynotes_common_customercpnviewer_ascx __ctrl)
        {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.__BuildControlLangBag();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table style=\"height: 100%; width: 100%\">\r\n    <tr>\r\n        <td style=\"h" +
                        "eight: 20%\" align=\"center\">\r\n            "));
            Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__ctrl2;
            @__ctrl2 = this.__BuildControltbOptions();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        private Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBag()
        {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        private Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar __BuildControltbOptions()
        {
            Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar();
            this.tbOptions = @__ctrl;
            @__ctrl.SkinID = "CustSel";
            #pragma warning disable 618
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #pragma warning restore 618
            @__ctrl.ID = "tbOptions";
            @__ctrl.ItemWidthDefault = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        private void __BuildControl__control2(Infragistics.WebUI.UltraWebToolbar.Items __ctrl)
        {
            Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(@__ctrl1);
            Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl2;
            @__ctrl2 = this.__BuildControl__control4();
            __ctrl.Add(@__ctrl2);
            Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl3;
            @__ctrl3 = this.__BuildControl__control5();
            __ctrl.Add(@__ctrl3);
            Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl4;
            @__ctrl4 = this.__BuildControl__control6();
            __ctrl.Add(@__ctrl4);
            Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl5;
            @__ctrl5 = this.__BuildControl__control7();
            __ctrl.Add(@__ctrl5);
            Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl6;
            @__ctrl6 = this.__BuildControl__control8();
            __ctrl.Add(@__ctrl6);
            Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl7;
            @__ctrl7 = this.__BuildControl__control9();
            __ctrl.Add(@__ctrl7);
            Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl8;
            @__ctrl8 = this.__BuildControl__control10();
            __ctrl.Add(@__ctrl8);
            Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl9;
            @__ctrl9 = this.__BuildControl__control11();
            __ctrl.Add(@__ctrl9);
            Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl10;
            @__ctrl10 = this.__BuildControl__control12();
            __ctrl.Add(@__ctrl10);
            Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl11;
            @__ctrl11 = this.__BuildControl__control13();
            __ctrl.Add(@__ctrl11);
            Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl12;
            @__ctrl12 = this.__BuildControl__control14();
            __ctrl.Add(@__ctrl12);
        }
        
        private Infragistics.WebUI.UltraWebToolbar.TBarButton __BuildControl__control3()
        {
            Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebToolbar.TBarButton();
            @__ctrl.Text = "Portföydeki Çekler/Senetler";
            @__ctrl.Key = "btnInPortfolio";
            @__ctrl.Selected = true;
            @__ctrl.ToggleButton = true;
            return @__ctrl;
        }
        
        private Infragistics.WebUI.UltraWebToolbar.TBSeparator __BuildControl__control4()
        {
            Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebToolbar.TBSeparator();
            return @__ctrl;
        }
        
        private Infragistics.WebUI.UltraWebToolbar.TBarButton __BuildControl__control5()
        {
            Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebToolbar.TBarButton();
            @__ctrl.Text = "Ciro Edilmiş Çekler/Senetler";
            @__ctrl.Key = "btnIssued";
            @__ctrl.ToggleButton = true;
            return @__ctrl;
        }
        
        private Infragistics.WebUI.UltraWebToolbar.TBSeparator __BuildControl__control6()
        {
            Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebToolbar.TBSeparator();
            return @__ctrl;
        }
        
        private Infragistics.WebUI.UltraWebToolbar.TBarButton __BuildControl__control7()
        {
            Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebToolbar.TBarButton();
            @__ctrl.Text = "Tahsildeki Çekler/Senetler";
            @__ctrl.Key = "btnIssuedForCollection";
            @__ctrl.ToggleButton = true;
            return @__ctrl;
        }
        
        private Infragistics.WebUI.UltraWebToolbar.TBSeparator __BuildControl__control8()
        {
            Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebToolbar.TBSeparator();
            return @__ctrl;
        }
        
        private Infragistics.WebUI.UltraWebToolbar.TBarButton __BuildControl__control9()
        {
            Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebToolbar.TBarButton();
            @__ctrl.Text = "Teminattaki Çekler/Senetler";
            @__ctrl.Key = "btnIssuedForGuarantee";
            @__ctrl.ToggleButton = true;
            return @__ctrl;
        }
        
        private Infragistics.WebUI.UltraWebToolbar.TBSeparator __BuildControl__control10()
        {
            Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebToolbar.TBSeparator();
            return @__ctrl;
        }
        
        private Infragistics.WebUI.UltraWebToolbar.TBarButton __BuildControl__control11()
        {
            Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebToolbar.TBarButton();
            @__ctrl.Text = "İade Çekler/Senetler";
            @__ctrl.Key = "btnReturned";
            @__ctrl.ToggleButton = true;
            return @__ctrl;
        }
        
        private Infragistics.WebUI.UltraWebToolbar.TBSeparator __BuildControl__control12()
        {
            Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebToolbar.TBSeparator();
            return @__ctrl;
        }
        
        private Infragistics.WebUI.UltraWebToolbar.TBarButton __BuildControl__control13()
        {
            Infragistics.WebUI.UltraWebToolbar.TBarButton @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebToolbar.TBarButton();
            @__ctrl.Text = "Tüm Çekler/Senetler";
            @__ctrl.Key = "btnAll";
            @__ctrl.ToggleButton = true;
            return @__ctrl;
        }
        
        private Infragistics.WebUI.UltraWebToolbar.TBSeparator __BuildControl__control14()
        {
            Infragistics.WebUI.UltraWebToolbar.TBSeparator @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebToolbar.TBSeparator();
            return @__ctrl;
        }
        #endregion
    }
}
