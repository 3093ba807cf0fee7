namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_design_popups_colorpalette_ascx : global::NUserControls_NPTemelSet_Design_Popups_ColorPalette {
        
        private static bool @__initialized;
        
        private static object __stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_design_popups_colorpalette_ascx() {
            base.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Design/Popups/ColorPalette.ascx";
            if ((global::ASP.nusercontrols_nptemelset_design_popups_colorpalette_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_design_popups_colorpalette_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_design_popups_colorpalette_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlChosenColor() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            global::System.Web.UI.WebControls.Label @__parser = @__ctrl;
            this.ChosenColor = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "ChosenColor";
            @__ctrl1.Text = "Renk Seçiniz";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    Temel Renkler\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlCBWhite() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.CBWhite = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "CBWhite";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "White";
            @__ctrl1.BackColor = global::System.Drawing.Color.White;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlCBlack() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.CBlack = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "CBlack";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ffffc0c0";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(255)), ((int)(192)), ((int)(192)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button1 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button1";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ffffe0c0";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(255)), ((int)(224)), ((int)(192)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton2() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button2 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button2";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ffffffc0";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(192)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton4() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button4 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button4";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ffc0ffc0";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(192)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton5() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button5 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button5";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ffc0ffff";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(192)), ((int)(255)), ((int)(255)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton6() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button6 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button6";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ffc0c0ff";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(192)), ((int)(192)), ((int)(255)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlCRed() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.CRed = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "CRed";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ffffc0ff";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(255)), ((int)(192)), ((int)(255)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton7() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button7 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button7";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ffe0e0e0";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(224)), ((int)(224)), ((int)(224)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton8() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button8 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button8";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ffff8080";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(255)), ((int)(128)), ((int)(128)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton9() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button9 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button9";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ffffc080";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(255)), ((int)(192)), ((int)(128)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton10() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button10 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button10";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ffffff80";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(255)), ((int)(255)), ((int)(128)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton11() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button11 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button11";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ff80ff80";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(128)), ((int)(255)), ((int)(128)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton12() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button12 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button12";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ff80ffff";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(128)), ((int)(255)), ((int)(255)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton13() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button13 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button13";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ff8080ff";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(128)), ((int)(128)), ((int)(255)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton14() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button14 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button14";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ffff80ff";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(255)), ((int)(128)), ((int)(255)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton15() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button15 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button15";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "Silver";
            @__ctrl1.BackColor = global::System.Drawing.Color.Silver;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton16() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button16 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button16";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "Red";
            @__ctrl1.BackColor = global::System.Drawing.Color.Red;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton17() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button17 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button17";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ffff8000";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(255)), ((int)(128)), ((int)(0)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton18() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button18 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button18";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "Yellow";
            @__ctrl1.BackColor = global::System.Drawing.Color.Yellow;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton19() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button19 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button19";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "Lime";
            @__ctrl1.BackColor = global::System.Drawing.Color.Lime;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton20() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button20 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button20";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "Cyan";
            @__ctrl1.BackColor = global::System.Drawing.Color.Cyan;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton21() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button21 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button21";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "Blue";
            @__ctrl1.BackColor = global::System.Drawing.Color.Blue;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton22() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button22 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button22";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "Fuchsia";
            @__ctrl1.BackColor = global::System.Drawing.Color.Fuchsia;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton23() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button23 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button23";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "Gray";
            @__ctrl1.BackColor = global::System.Drawing.Color.Gray;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton24() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button24 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button24";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ffc00000";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(192)), ((int)(0)), ((int)(0)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton25() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button25 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button25";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ffc04000";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(192)), ((int)(64)), ((int)(0)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton26() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button26 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button26";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ffc0c000";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(192)), ((int)(192)), ((int)(0)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton27() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button27 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button27";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ff00c000";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(0)), ((int)(192)), ((int)(0)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton28() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button28 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button28";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ff00c0c0";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(0)), ((int)(192)), ((int)(192)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton29() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button29 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button29";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ff0000c0";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(192)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton30() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button30 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button30";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ffc000c0";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(192)), ((int)(0)), ((int)(192)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton3() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button3 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button3";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ff404040";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(64)), ((int)(64)), ((int)(64)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton31() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button31 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button31";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "Maroon";
            @__ctrl1.BackColor = global::System.Drawing.Color.Maroon;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton32() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button32 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button32";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ff804000";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(128)), ((int)(64)), ((int)(0)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton33() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button33 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button33";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "Olive";
            @__ctrl1.BackColor = global::System.Drawing.Color.Olive;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton34() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button34 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button34";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "Green";
            @__ctrl1.BackColor = global::System.Drawing.Color.Green;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton35() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button35 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button35";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "Teal";
            @__ctrl1.BackColor = global::System.Drawing.Color.Teal;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton36() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button36 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button36";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "Navy";
            @__ctrl1.BackColor = global::System.Drawing.Color.Navy;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton37() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button37 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button37";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "Purple";
            @__ctrl1.BackColor = global::System.Drawing.Color.Purple;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton38() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button38 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button38";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "Black";
            @__ctrl1.BackColor = global::System.Drawing.Color.Black;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton39() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button39 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button39";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ff400000";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(64)), ((int)(0)), ((int)(0)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton40() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button40 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button40";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ff804040";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(128)), ((int)(64)), ((int)(64)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton41() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button41 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button41";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ff404000";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(64)), ((int)(64)), ((int)(0)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton42() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button42 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button42";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ff004000";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(0)), ((int)(64)), ((int)(0)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton43() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button43 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button43";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ff004040";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(0)), ((int)(64)), ((int)(64)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton44() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button44 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button44";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ff000040";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(64)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton45() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button45 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button45";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "#ff400040";
            @__ctrl1.BackColor = global::System.Drawing.Color.FromArgb(((int)(64)), ((int)(0)), ((int)(64)));
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton46() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button46 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button46";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "LightCoral";
            @__ctrl1.BackColor = global::System.Drawing.Color.LightCoral;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton47() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button47 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button47";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "LightCyan";
            @__ctrl1.BackColor = global::System.Drawing.Color.LightCyan;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton48() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button48 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button48";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "LightPink";
            @__ctrl1.BackColor = global::System.Drawing.Color.LightPink;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton49() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button49 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button49";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "LightSteelBlue";
            @__ctrl1.BackColor = global::System.Drawing.Color.LightSteelBlue;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton50() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button50 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button50";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "LightYellow";
            @__ctrl1.BackColor = global::System.Drawing.Color.LightYellow;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton51() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button51 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button51";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "PaleTurquoise";
            @__ctrl1.BackColor = global::System.Drawing.Color.PaleTurquoise;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton52() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button52 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button52";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "PaleGoldenrod";
            @__ctrl1.BackColor = global::System.Drawing.Color.PaleGoldenrod;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton53() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            global::System.Web.UI.WebControls.Button @__parser = @__ctrl;
            this.Button53 = @__ctrl;
            global::System.Web.UI.WebControls.Button @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl1.SkinID = "ColorPaletteButton";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "Button53";
            @__ctrl1.CssClass = "ColorPaletteButton";
            @__ctrl1.ToolTip = "Transparent";
            @__ctrl1.BackColor = global::System.Drawing.Color.Transparent;
            @__ctrl1.Click += new global::System.EventHandler(this.CPB_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table>\r\n \r\n    <tr>\r\n        <td class=\"C" +
                    "PCell\" onmouseover=\"this.className=\'CPCell_Over\'\" onmouseout=\"this.className=\'CPCe" +
                    "ll\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.@__BuildControlCBWhite();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'CP" +
                    "Cell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.@__BuildControlCBlack();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'CPC" +
                    "ell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.@__BuildControlButton2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl5;
            @__ctrl5 = this.@__BuildControlButton4();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControlButton5();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl7;
            @__ctrl7 = this.@__BuildControlButton6();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl8;
            @__ctrl8 = this.@__BuildControlCRed();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"CPCell\" onmo" +
                    "useover=\"this.className=\'CPCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n     " +
                    "       "));
            global::System.Web.UI.WebControls.Button @__ctrl9;
            @__ctrl9 = this.@__BuildControlButton7();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl10;
            @__ctrl10 = this.@__BuildControlButton8();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl11;
            @__ctrl11 = this.@__BuildControlButton9();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl12;
            @__ctrl12 = this.@__BuildControlButton10();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl13;
            @__ctrl13 = this.@__BuildControlButton11();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl14;
            @__ctrl14 = this.@__BuildControlButton12();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl15;
            @__ctrl15 = this.@__BuildControlButton13();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl16;
            @__ctrl16 = this.@__BuildControlButton14();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"CPCell\" onmou" +
                    "seover=\"this.className=\'CPCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n      " +
                    "      "));
            global::System.Web.UI.WebControls.Button @__ctrl17;
            @__ctrl17 = this.@__BuildControlButton15();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl18;
            @__ctrl18 = this.@__BuildControlButton16();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl19;
            @__ctrl19 = this.@__BuildControlButton17();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl20;
            @__ctrl20 = this.@__BuildControlButton18();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl21;
            @__ctrl21 = this.@__BuildControlButton19();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl22;
            @__ctrl22 = this.@__BuildControlButton20();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl23;
            @__ctrl23 = this.@__BuildControlButton21();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl24;
            @__ctrl24 = this.@__BuildControlButton22();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"CPCell\" onmou" +
                    "seover=\"this.className=\'CPCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n      " +
                    "      "));
            global::System.Web.UI.WebControls.Button @__ctrl25;
            @__ctrl25 = this.@__BuildControlButton23();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl26;
            @__ctrl26 = this.@__BuildControlButton24();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl27;
            @__ctrl27 = this.@__BuildControlButton25();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl28;
            @__ctrl28 = this.@__BuildControlButton26();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl29;
            @__ctrl29 = this.@__BuildControlButton27();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl30;
            @__ctrl30 = this.@__BuildControlButton28();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl31;
            @__ctrl31 = this.@__BuildControlButton29();
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl32;
            @__ctrl32 = this.@__BuildControlButton30();
            @__parser.AddParsedSubObject(@__ctrl32);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"CPCell\" onmou" +
                    "seover=\"this.className=\'CPCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n      " +
                    "      "));
            global::System.Web.UI.WebControls.Button @__ctrl33;
            @__ctrl33 = this.@__BuildControlButton3();
            @__parser.AddParsedSubObject(@__ctrl33);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl34;
            @__ctrl34 = this.@__BuildControlButton31();
            @__parser.AddParsedSubObject(@__ctrl34);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl35;
            @__ctrl35 = this.@__BuildControlButton32();
            @__parser.AddParsedSubObject(@__ctrl35);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl36;
            @__ctrl36 = this.@__BuildControlButton33();
            @__parser.AddParsedSubObject(@__ctrl36);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl37;
            @__ctrl37 = this.@__BuildControlButton34();
            @__parser.AddParsedSubObject(@__ctrl37);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl38;
            @__ctrl38 = this.@__BuildControlButton35();
            @__parser.AddParsedSubObject(@__ctrl38);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl39;
            @__ctrl39 = this.@__BuildControlButton36();
            @__parser.AddParsedSubObject(@__ctrl39);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl40;
            @__ctrl40 = this.@__BuildControlButton37();
            @__parser.AddParsedSubObject(@__ctrl40);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n        <tr>\r\n        <td class=\"CP" +
                    "Cell\" onmouseover=\"this.className=\'CPCell_Over\'\" onmouseout=\"this.className=\'CPCell\'" +
                    "\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl41;
            @__ctrl41 = this.@__BuildControlButton38();
            @__parser.AddParsedSubObject(@__ctrl41);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl42;
            @__ctrl42 = this.@__BuildControlButton39();
            @__parser.AddParsedSubObject(@__ctrl42);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl43;
            @__ctrl43 = this.@__BuildControlButton40();
            @__parser.AddParsedSubObject(@__ctrl43);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl44;
            @__ctrl44 = this.@__BuildControlButton41();
            @__parser.AddParsedSubObject(@__ctrl44);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl45;
            @__ctrl45 = this.@__BuildControlButton42();
            @__parser.AddParsedSubObject(@__ctrl45);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl46;
            @__ctrl46 = this.@__BuildControlButton43();
            @__parser.AddParsedSubObject(@__ctrl46);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl47;
            @__ctrl47 = this.@__BuildControlButton44();
            @__parser.AddParsedSubObject(@__ctrl47);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl48;
            @__ctrl48 = this.@__BuildControlButton45();
            @__parser.AddParsedSubObject(@__ctrl48);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"CPCell\" onmou" +
                    "seover=\"this.className=\'CPCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n      " +
                    "      "));
            global::System.Web.UI.WebControls.Button @__ctrl49;
            @__ctrl49 = this.@__BuildControlButton46();
            @__parser.AddParsedSubObject(@__ctrl49);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl50;
            @__ctrl50 = this.@__BuildControlButton47();
            @__parser.AddParsedSubObject(@__ctrl50);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl51;
            @__ctrl51 = this.@__BuildControlButton48();
            @__parser.AddParsedSubObject(@__ctrl51);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl52;
            @__ctrl52 = this.@__BuildControlButton49();
            @__parser.AddParsedSubObject(@__ctrl52);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl53;
            @__ctrl53 = this.@__BuildControlButton50();
            @__parser.AddParsedSubObject(@__ctrl53);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl54;
            @__ctrl54 = this.@__BuildControlButton51();
            @__parser.AddParsedSubObject(@__ctrl54);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl55;
            @__ctrl55 = this.@__BuildControlButton52();
            @__parser.AddParsedSubObject(@__ctrl55);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td class=\"CPCell\" onmouseover=\"this.className=\'C" +
                    "PCell_Over\'\" onmouseout=\"this.className=\'CPCell\'\">\r\n            "));
            global::System.Web.UI.WebControls.Button @__ctrl56;
            @__ctrl56 = this.@__BuildControlButton53();
            @__parser.AddParsedSubObject(@__ctrl56);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabPanel @__BuildControl__control2() {
            global::AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.TabPanel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    Web Renkleri\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlColors() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            global::System.Web.UI.WebControls.DropDownList @__parser = @__ctrl;
            this.ddlColors = @__ctrl;
            global::System.Web.UI.WebControls.DropDownList @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "ddlColors";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n   "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.@__BuildControlddlColors();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabPanel @__BuildControl__control5() {
            global::AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.TabPanel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabContainer @__BuildControlt1() {
            global::AjaxControlToolkit.TabContainer @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.TabContainer();
            global::AjaxControlToolkit.TabContainer @__parser = @__ctrl;
            this.t1 = @__ctrl;
            global::AjaxControlToolkit.TabContainer @__ctrl1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl1.ID = "t1";
            global::System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n"));
            global::AjaxControlToolkit.TabPanel @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            @__parser1.AddParsedSubObject(@__ctrl2);
            @__parser1.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::AjaxControlToolkit.TabPanel @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser1.AddParsedSubObject(@__ctrl3);
            @__parser1.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_design_popups_colorpalette_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl.CreateResourceBasedLiteralControl(0, 899, true));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlChosenColor();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n\r\n"));
            global::AjaxControlToolkit.TabContainer @__ctrl2;
            @__ctrl2 = this.@__BuildControlt1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n\r\n\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_design_popups_colorpalette_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
