namespace ASP {
    using System;
    
    
    /// <summary>
    /// Derived class for Customization_Quataza_B2B_Controls_QuatazaB2BAdditionalSummary
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_controls_weberb2badditionalsummary_ascx : global::Customization_Quataza_B2B_Controls_QuatazaB2BAdditionalSummary {
        
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_controls_weberb2badditionalsummary_ascx() {
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/Controls/QuatazaB2BAdditionalSummary.ascx";
            if ((global::ASP.customization_quataza_b2b_controls_weberb2badditionalsummary_ascx.__initialized == false)) {
                global::ASP.customization_quataza_b2b_controls_weberb2badditionalsummary_ascx.__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBagExt = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ID = "LangBagExt";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblGrossTotal() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = new Dorlevel.WEB.UI.RCLabel();
            this.rclblGrossTotal = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "rclblGrossTotal";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Brüt Toplam (TL)"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdGrossTotallbl() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TableCell();
            this.tdGrossTotallbl = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "tdGrossTotallbl";
            System.Web.UI.IAttributeAccessor @__attributeAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attributeAccessor.SetAttribute("style", "background-color:#FCEE35;");
            global::Dorlevel.WEB.UI.RCLabel @__ctrl2;
            @__ctrl2 = this.__BuildControlrclblGrossTotal();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControldblblGrossTotal() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl1;
            @__ctrl1 = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.dblblGrossTotal = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "dblblGrossTotal";
            @__ctrl1.UIPOPKey = "Total";
            @__ctrl1.DataField = "BRUTTUTAR";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdGrossTotaltxt() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TableCell();
            this.tdGrossTotaltxt = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "tdGrossTotaltxt";
            @__ctrl1.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl2;
            @__ctrl2 = this.__BuildControldblblGrossTotal();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.__BuildControltdGrossTotallbl();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.__BuildControltdGrossTotaltxt();
            @__ctrl.Add(@__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow __BuildControltrGrossTotal() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            System.Web.UI.WebControls.TableRow @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TableRow();
            this.trGrossTotal = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "trGrossTotal";
            this.__BuildControl__control3(@__ctrl1.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblLineDisc() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = new Dorlevel.WEB.UI.RCLabel();
            this.rclblLineDisc = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "rclblLineDisc";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("İskontolar Toplamı (TL)"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdLineDisclbl() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TableCell();
            this.tdLineDisclbl = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "tdLineDisclbl";
            System.Web.UI.IAttributeAccessor @__attributeAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attributeAccessor.SetAttribute("style", "background-color:#FCEE35;");
            global::Dorlevel.WEB.UI.RCLabel @__ctrl2;
            @__ctrl2 = this.__BuildControlrclblLineDisc();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControldblblLineDisc() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl1;
            @__ctrl1 = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.dblblLineDisc = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "dblblLineDisc";
            @__ctrl1.DataField = "SAT_ISKT";
            @__ctrl1.UIPOPKey = "LineDiscountTotal";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdLineDisctxt() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TableCell();
            this.tdLineDisctxt = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "tdLineDisctxt";
            @__ctrl1.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl2;
            @__ctrl2 = this.__BuildControldblblLineDisc();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.__BuildControltdLineDisclbl();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.__BuildControltdLineDisctxt();
            @__ctrl.Add(@__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow __BuildControltrLineDisc() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            System.Web.UI.WebControls.TableRow @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TableRow();
            this.trLineDisc = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "trLineDisc";
            this.__BuildControl__control4(@__ctrl1.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblSubTotal() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = new Dorlevel.WEB.UI.RCLabel();
            this.rclblSubTotal = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "rclblSubTotal";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Ara Toplam (TL)"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdSubTotallbl() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TableCell();
            this.tdSubTotallbl = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "tdSubTotallbl";
            System.Web.UI.IAttributeAccessor @__attributeAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attributeAccessor.SetAttribute("style", "background-color:#FCEE35;");
            global::Dorlevel.WEB.UI.RCLabel @__ctrl2;
            @__ctrl2 = this.__BuildControlrclblSubTotal();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControldblblSubTotal() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl1;
            @__ctrl1 = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.dblblSubTotal = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "dblblSubTotal";
            @__ctrl1.DataField = "SUBTOTAL";
            @__ctrl1.UIPOPKey = "SubTotal";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdSubTotaltxt() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TableCell();
            this.tdSubTotaltxt = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "tdSubTotaltxt";
            @__ctrl1.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl2;
            @__ctrl2 = this.__BuildControldblblSubTotal();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.__BuildControltdSubTotallbl();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.__BuildControltdSubTotaltxt();
            @__ctrl.Add(@__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow __BuildControltrSubTotal() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            System.Web.UI.WebControls.TableRow @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TableRow();
            this.trSubTotal = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "trSubTotal";
            this.__BuildControl__control5(@__ctrl1.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblVATTotal() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = new Dorlevel.WEB.UI.RCLabel();
            this.rclblVATTotal = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "rclblVATTotal";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("KDV Tutarı (TL)"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdVATTotallbl() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TableCell();
            this.tdVATTotallbl = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "tdVATTotallbl";
            System.Web.UI.IAttributeAccessor @__attributeAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attributeAccessor.SetAttribute("style", "background-color:#FCEE35;");
            global::Dorlevel.WEB.UI.RCLabel @__ctrl2;
            @__ctrl2 = this.__BuildControlrclblVATTotal();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControldblblVATTotal() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl1;
            @__ctrl1 = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.dblblVATTotal = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "dblblVATTotal";
            @__ctrl1.UIPOPKey = "VAT";
            @__ctrl1.DataField = "KDV";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdVATTotaltxt() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TableCell();
            this.tdVATTotaltxt = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "tdVATTotaltxt";
            @__ctrl1.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl2;
            @__ctrl2 = this.__BuildControldblblVATTotal();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.__BuildControltdVATTotallbl();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.__BuildControltdVATTotaltxt();
            @__ctrl.Add(@__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow __BuildControltrVATTotal() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            System.Web.UI.WebControls.TableRow @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TableRow();
            this.trVATTotal = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "trVATTotal";
            this.__BuildControl__control6(@__ctrl1.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblCost1() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = new Dorlevel.WEB.UI.RCLabel();
            this.rclblCost1 = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "rclblCost1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Nakliye Maliyeti (TL)"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdCost1lbl() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TableCell();
            this.tdCost1lbl = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "tdCost1lbl";
            System.Web.UI.IAttributeAccessor @__attributeAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attributeAccessor.SetAttribute("style", "background-color:#FCEE35;");
            global::Dorlevel.WEB.UI.RCLabel @__ctrl2;
            @__ctrl2 = this.__BuildControlrclblCost1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControldblblCost1() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl1;
            @__ctrl1 = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.dblblCost1 = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "dblblCost1";
            @__ctrl1.DataField = "FAT_ALTM1";
            @__ctrl1.Decimal = 2;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdCost1txt() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TableCell();
            this.tdCost1txt = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "tdCost1txt";
            @__ctrl1.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl2;
            @__ctrl2 = this.__BuildControldblblCost1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.__BuildControltdCost1lbl();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.__BuildControltdCost1txt();
            @__ctrl.Add(@__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow __BuildControltrCost1() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            System.Web.UI.WebControls.TableRow @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TableRow();
            this.trCost1 = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "trCost1";
            this.__BuildControl__control7(@__ctrl1.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblFinalTotal() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = new Dorlevel.WEB.UI.RCLabel();
            this.rclblFinalTotal = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "rclblFinalTotal";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" Genel Toplam (TL)"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdFinalTotallbl() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TableCell();
            this.tdFinalTotallbl = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "tdFinalTotallbl";
            System.Web.UI.IAttributeAccessor @__attributeAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attributeAccessor.SetAttribute("style", "background-color:#FCEE35;");
            global::Dorlevel.WEB.UI.RCLabel @__ctrl2;
            @__ctrl2 = this.__BuildControlrclblFinalTotal();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControldblblFinalTotal() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl1;
            @__ctrl1 = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.dblblFinalTotal = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "dblblFinalTotal";
            @__ctrl1.DataField = "GENELTOPLAM";
            @__ctrl1.UIPOPKey = "FinalTotal";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdFinalTotaltxt() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TableCell();
            this.tdFinalTotaltxt = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "tdFinalTotaltxt";
            @__ctrl1.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl2;
            @__ctrl2 = this.__BuildControldblblFinalTotal();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.__BuildControltdFinalTotallbl();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.__BuildControltdFinalTotaltxt();
            @__ctrl.Add(@__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow __BuildControltrFinalTotal() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            System.Web.UI.WebControls.TableRow @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TableRow();
            this.trFinalTotal = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "trFinalTotal";
            this.__BuildControl__control8(@__ctrl1.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblTopMik() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = new Dorlevel.WEB.UI.RCLabel();
            this.rclblTopMik = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "rclblTopMik";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Toplam Ağırlık (KG)"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdTopMiklbl() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TableCell();
            this.tdTopMiklbl = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "tdTopMiklbl";
            System.Web.UI.IAttributeAccessor @__attributeAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attributeAccessor.SetAttribute("style", "background-color:#FCEE35;");
            global::Dorlevel.WEB.UI.RCLabel @__ctrl2;
            @__ctrl2 = this.__BuildControlrclblTopMik();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControldblblTopMik() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl1;
            @__ctrl1 = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.dblblTopMik = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "dblblTopMik";
            @__ctrl1.DataField = "TBLFATUEK.ACIK3";
            @__ctrl1.Decimal = 2;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableCell __BuildControltdTopMiktxt() {
            global::System.Web.UI.WebControls.TableCell @__ctrl;
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TableCell();
            this.tdTopMiktxt = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "tdTopMiktxt";
            @__ctrl1.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl2;
            @__ctrl2 = this.__BuildControldblblTopMik();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl3;
            @__ctrl3 = this.__BuildControltdTopMiklbl();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableCell @__ctrl4;
            @__ctrl4 = this.__BuildControltdTopMiktxt();
            @__ctrl.Add(@__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TableRow __BuildControltrTopMik() {
            global::System.Web.UI.WebControls.TableRow @__ctrl;
            System.Web.UI.WebControls.TableRow @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.TableRow();
            this.trTopMik = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "trTopMik";
            this.__BuildControl__control9(@__ctrl1.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.WebControls.TableRowCollection @__ctrl) {
            global::System.Web.UI.WebControls.TableRow @__ctrl3;
            @__ctrl3 = this.__BuildControltrGrossTotal();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TableRow @__ctrl4;
            @__ctrl4 = this.__BuildControltrLineDisc();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.TableRow @__ctrl5;
            @__ctrl5 = this.__BuildControltrSubTotal();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.TableRow @__ctrl6;
            @__ctrl6 = this.__BuildControltrVATTotal();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.TableRow @__ctrl7;
            @__ctrl7 = this.__BuildControltrCost1();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.TableRow @__ctrl8;
            @__ctrl8 = this.__BuildControltrFinalTotal();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.TableRow @__ctrl9;
            @__ctrl9 = this.__BuildControltrTopMik();
            @__ctrl.Add(@__ctrl9);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Table __BuildControlt() {
            global::System.Web.UI.WebControls.Table @__ctrl;
            System.Web.UI.WebControls.Table @__ctrl1;
            @__ctrl1 = new System.Web.UI.WebControls.Table();
            this.t = @__ctrl1;
            @__ctrl = @__ctrl1;
            @__ctrl1.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "t";
            @__ctrl1.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            System.Web.UI.IAttributeAccessor @__attributeAccessor1 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__attributeAccessor1.SetAttribute("style", "border-collapse:collapse;");
            this.__BuildControl__control2(@__ctrl1.Rows);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customization_quataza_b2b_controls_weberb2badditionalsummary_ascx @__ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.__BuildControlLangBagExt();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.Table @__ctrl2;
            @__ctrl2 = this.__BuildControlt();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    
    
    internal class FastObjectFactory_app_web_weberb2badditionalsummary_ascx_502c1863 {
        private FastObjectFactory_app_web_weberb2badditionalsummary_ascx_502c1863() {
        }
        private static object Create_ASP_customization_quataza_b2b_controls_weberb2badditionalsummary_ascx() {
            return new ASP.customization_quataza_b2b_controls_weberb2badditionalsummary_ascx();
        }
    }
}
