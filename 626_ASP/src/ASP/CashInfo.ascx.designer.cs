namespace ASP
{
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_cash_cashinfo_ascx : global::NUserControls_NPTemelSet_Cash_CashInfo
    {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_cash_cashinfo_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Cash/CashInfo.ascx";
            if ((global::ASP.nusercontrols_nptemelset_cash_cashinfo_ascx.@__initialized == false))
            {
                global::ASP.nusercontrols_nptemelset_cash_cashinfo_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_cash_cashinfo_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbCashCode()
        {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbCashCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbCashCode";
            @__ctrl.UIPOPKey = "CashMasterCode";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__BuildControlrcceCashCode()
        {
            Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDBCodeEdit();
            this.rcceCashCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcceCashCode";
            @__ctrl.UIPOPKey = "CashMasterCode";
            @__ctrl.DataField = "KSMAS_KOD";
            @__ctrl.CodeType = Dorlevel.WEB.UI.Editors.CodeTypes.User;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbCashName()
        {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbCashName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbCashName";
            @__ctrl.UIPOPKey = "CashMasterName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteCashName()
        {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCashName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCashName";
            @__ctrl.DataField = "KSMAS_NAME";
            @__ctrl.UIPOPKey = "CashMasterName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlimgCash()
        {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgCash = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ImageUrl = "~/NImages/Cash/kasa.png";
            @__ctrl.ID = "imgCash";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintType()
        {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrintType";
            @__ctrl.UIPOPKey = "PrintReceiptForCash";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrctePrintType()
        {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctePrintType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctePrintType";
            @__ctrl.DataField = "KSMAKBUZ_BAS";
            @__ctrl.UIPOPKey = "PrintReceiptForCash";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrint()
        {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrint = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrint";
            @__ctrl.UIPOPKey = "CashBookPrintType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrctePrint()
        {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctePrint = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctePrint";
            @__ctrl.DataField = "KS_DEFBAS_TIP";
            @__ctrl.UIPOPKey = "CashBookPrintType";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbLastClDt()
        {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbLastClDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbLastClDt";
            @__ctrl.UIPOPKey = "CashLastClosedDate";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcLastClDt()
        {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcLastClDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcLastClDt";
            @__ctrl.DataField = "KSSONDEV_D";
            @__ctrl.UIPOPKey = "CashLastClosedDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbLastClAmnt()
        {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbLastClAmnt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbLastClAmnt";
            @__ctrl.UIPOPKey = "CashLastClosedAmount";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneLastClAmnt()
        {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneLastClAmnt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneLastClAmnt";
            @__ctrl.UIPOPKey = "CashLastClosedAmount";
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.DataField = "KSSONDEV_T";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbGelir()
        {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbGelir = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbGelir";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneGelir()
        {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneGelir = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneGelir";
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.DataField = "KASAGELIR";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingrcneGelir);
            return @__ctrl;
        }
        
        public void __DataBindingrcneGelir(object sender, System.EventArgs e)
        {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Editors.RCNumericEdit)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.Decimal = this.NDSDecimal;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbGider()
        {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbGider = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbGider";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneGider()
        {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneGider = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneGider";
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.DataField = "KASAGIDER";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingrcneGider);
            return @__ctrl;
        }
        
        public void __DataBindingrcneGider(object sender, System.EventArgs e)
        {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Editors.RCNumericEdit)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.Decimal = this.NDSDecimal;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbBakiye()
        {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbBakiye = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbBakiye";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneBakiye()
        {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneBakiye = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneBakiye";
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            @__ctrl.DataField = "BAKIYE";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingrcneBakiye);
            return @__ctrl;
        }
        
        public void __DataBindingrcneBakiye(object sender, System.EventArgs e)
        {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = ((Dorlevel.WEB.UI.Editors.RCNumericEdit)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.Decimal = this.NDSDecimal;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control3()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Bas\u0131m Yapma";
            @__ctrl.Value = "H";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control4()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Standart Bas\u0131m";
            @__ctrl.Value = "E";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control5()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "\u00d6zel Bas\u0131m";
            @__ctrl.Value = "O";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.ListItemCollection @__ctrl)
        {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrcrblPrintType()
        {
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblPrintType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcrblPrintType";
            @__ctrl.RepeatColumns = 3;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.DataField = "KSMAKBUZ_BAS";
            @__ctrl.UIPOPKey = "PrintReceiptForCash";
            this.@__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control7()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Tek Sayfa";
            @__ctrl.Value = "T";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control8()
        {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "\u00c7ift Sayfa";
            @__ctrl.Value = "C";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.WebControls.ListItemCollection @__ctrl)
        {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrcrblPrint()
        {
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblPrint = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcrblPrint";
            @__ctrl.RepeatColumns = 2;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.DataField = "KS_DEFBAS_TIP";
            @__ctrl.UIPOPKey = "CashBookPrintType";
            this.@__BuildControl__control6(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControliKasaTanim()
        {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.iKasaTanim = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "iKasaTanim";
            @__ctrl.ImageUrl = "~/NImages/nav_seperator.gif";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlibKasaTanim()
        {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibKasaTanim = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibKasaTanim";
            @__ctrl.ImageUrl = "~/NImages/Cash/genel_bilgiler.png";
            @__ctrl.ToolTip = "Kasa Bilgileri";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibKasaTanim_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControliHareketler()
        {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.iHareketler = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "iHareketler";
            @__ctrl.ImageUrl = "~/NImages/nav_seperator.gif";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlibHareketler()
        {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibHareketler = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibHareketler";
            @__ctrl.ImageUrl = "~/NImages/Cash/kasa_hareketleri_48.png";
            @__ctrl.ToolTip = "Kasa Hareketleri";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibHareketler_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControliSonDurum()
        {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.iSonDurum = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "iSonDurum";
            @__ctrl.ImageUrl = "~/NImages/nav_seperator.gif";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlibSonDurum()
        {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ibSonDurum = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibSonDurum";
            @__ctrl.ImageUrl = "~/NImages/Cash/kasa_son_durum_48.png";
            @__ctrl.ToolTip = "Kasa Son Durum";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ibSonDurum_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControliLast()
        {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.iLast = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "iLast";
            @__ctrl.ImageUrl = "~/NImages/nav_seperator.gif";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_cash_cashinfo_ascx @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__ctrl3;
            Dorlevel.WEB.UI.RCLabel @__ctrl8;
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl9;
            System.Web.UI.WebControls.Image @__ctrl14;
            Dorlevel.WEB.UI.RCLabel @__ctrl15;
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl16;
            Dorlevel.WEB.UI.RCLabel @__ctrl18;
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl19;
            Dorlevel.WEB.UI.RCLabel @__ctrl21;
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl25;
            Dorlevel.WEB.UI.RCLabel @__ctrl27;
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl28;
            Dorlevel.WEB.UI.RCLabel @__ctrl30;
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl31;
            Dorlevel.WEB.UI.RCLabel @__ctrl33;
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl34;
            Dorlevel.WEB.UI.RCLabel @__ctrl36;
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl37;
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl43;
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl45;
            System.Web.UI.WebControls.Image @__ctrl47;
            System.Web.UI.WebControls.ImageButton @__ctrl48;
            System.Web.UI.WebControls.Image @__ctrl49;
            System.Web.UI.WebControls.ImageButton @__ctrl50;
            System.Web.UI.WebControls.Image @__ctrl51;
            System.Web.UI.WebControls.ImageButton @__ctrl52;
            System.Web.UI.WebControls.Image @__ctrl53;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<div class=""cytara"">
    <table>
        <tr>
            <td valign=""top"">
                <table>
                    <tr>
                        <td>
                            "));
            @__ctrl1 = this.@__BuildControlrclbCashCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td>
                            "));
            @__ctrl3 = this.@__BuildControlrcceCashCode();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            "));
            @__ctrl8 = this.@__BuildControlrclbCashName();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td>
                            "));
            @__ctrl9 = this.@__BuildControlrcteCashName();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td colspan=""2"">
                            "));
            @__ctrl14 = this.@__BuildControlimgCash();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 410, true));
            @__ctrl15 = this.@__BuildControlrclbPrintType();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        "));
            @__ctrl16 = this.@__BuildControlrctePrintType();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        "));
            @__ctrl18 = this.@__BuildControlrclbPrint();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        "));
            @__ctrl19 = this.@__BuildControlrctePrint();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        "));
            @__ctrl21 = this.@__BuildControlrclbLastClDt();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        "));
            @__ctrl25 = this.@__BuildControlrcdcLastClDt();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        "));
            @__ctrl27 = this.@__BuildControlrclbLastClAmnt();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td align=""right"">
                                        "));
            @__ctrl28 = this.@__BuildControlrcneLastClAmnt();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        "));
            @__ctrl30 = this.@__BuildControlrclbGelir();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td align=""right"">
                                        "));
            @__ctrl31 = this.@__BuildControlrcneGelir();
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        "));
            @__ctrl33 = this.@__BuildControlrclbGider();
            @__parser.AddParsedSubObject(@__ctrl33);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td align=""right"">
                                        "));
            @__ctrl34 = this.@__BuildControlrcneGider();
            @__parser.AddParsedSubObject(@__ctrl34);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        "));
            @__ctrl36 = this.@__BuildControlrclbBakiye();
            @__parser.AddParsedSubObject(@__ctrl36);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td align=""right"">
                                        "));
            @__ctrl37 = this.@__BuildControlrcneBakiye();
            @__parser.AddParsedSubObject(@__ctrl37);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr style=""display: none"">
                                    <td colspan=""2"">
                                        "));
            @__ctrl43 = this.@__BuildControlrcrblPrintType();
            @__parser.AddParsedSubObject(@__ctrl43);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr style=""display: none"">
                                    <td colspan=""2"">
                                        "));
            @__ctrl45 = this.@__BuildControlrcrblPrint();
            @__parser.AddParsedSubObject(@__ctrl45);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(410, 395, true));
            @__ctrl47 = this.@__BuildControliKasaTanim();
            @__parser.AddParsedSubObject(@__ctrl47);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
            @__ctrl48 = this.@__BuildControlibKasaTanim();
            @__parser.AddParsedSubObject(@__ctrl48);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
            @__ctrl49 = this.@__BuildControliHareketler();
            @__parser.AddParsedSubObject(@__ctrl49);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
            @__ctrl50 = this.@__BuildControlibHareketler();
            @__parser.AddParsedSubObject(@__ctrl50);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
            @__ctrl51 = this.@__BuildControliSonDurum();
            @__parser.AddParsedSubObject(@__ctrl51);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
            @__ctrl52 = this.@__BuildControlibSonDurum();
            @__parser.AddParsedSubObject(@__ctrl52);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
            @__ctrl53 = this.@__BuildControliLast();
            @__parser.AddParsedSubObject(@__ctrl53);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                            </table>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
</div>
"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_cash_cashinfo_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
