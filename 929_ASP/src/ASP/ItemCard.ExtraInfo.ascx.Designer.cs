namespace ASP {
    
    
    public partial class nusercontrols_nptemelset_inventory_itemcard_ascx : global::NUserControls_NPTemelSet_Inventory_ItemCard {
        
        /// <summary>
        /// Build Control 
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control143() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control144(@__ctrl.Cells);
            return @__ctrl;
        }
        
	/// <summary>
	/// Build Control rclbLastInventoryCode
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private Dorlevel.WEB.UI.RCLabel __BuildControlrclbLastInventoryCode() {
		
		Dorlevel.WEB.UI.RCLabel @__ctrl;
		
		#line 138 "...\ItemCard.ascx"
		@__ctrl = new Dorlevel.WEB.UI.RCLabel();
		
		#line default
#line hidden
		
		#line 138 "...\ItemCard.ascx"
		this.rclbLastInventoryCode = @__ctrl;
		
		#line default
#line hidden
		
		#line 138 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Control)(this.Page)));
		
		#line default
#line hidden
		
		#line 138 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ID = "rclbLastInventoryCode";
		
		#line default
#line hidden
		
		#line 138 "...\ItemCard.ascx"
		@__ctrl.UIPOPKey = "LastInventoryCode";
		
		#line default
#line hidden
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control149() {
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
		Dorlevel.WEB.UI.RCLabel @__ctrl1;
		
		#line 140 "...\ItemCard.ascx"
		@__ctrl1 = this.__BuildControlrclbLastInventoryCode();
		
		#line default
#line hidden
		__parser.AddParsedSubObject(@__ctrl1);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control rcteLastInventoryCode
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteLastInventoryCode() {
		
		Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
		
		#line 142 "...\ItemCard.ascx"
		@__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
		
		#line default
#line hidden
		
		#line 142 "...\ItemCard.ascx"
		this.rcteLastInventoryCode = @__ctrl;
		
		#line default
#line hidden
		
		#line 142 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Control)(this.Page)));
		
		#line default
#line hidden
		
		#line 142 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ID = "rcteLastInventoryCode";
		
		#line default
#line hidden
		
		#line 142 "...\ItemCard.ascx"
		@__ctrl.DataField = "SONSTOKKODU";
		
		#line default
#line hidden
		
		#line 142 "...\ItemCard.ascx"
		@__ctrl.UIPOPKey = "LastInventoryCode";

                #line default
#line hidden
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control150() {
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
		
		Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
		
		#line 143 "...\ItemCard.ascx"
		@__ctrl1 = this.__BuildControlrcteLastInventoryCode();
		
		#line default
#line hidden
		__parser.AddParsedSubObject(@__ctrl1);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void __BuildControl__control148(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
		
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
		
		#line 138 "...\ItemCard.ascx"
		@__ctrl1 = this.__BuildControl__control149();
		
		#line default
#line hidden
		
		#line 138 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl1);
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
		
		#line 142 "...\ItemCard.ascx"
		@__ctrl2 = this.__BuildControl__control150();
		
		#line default
#line hidden
		
		#line 142 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl2);
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control147() {
		System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
		
		#line 137 "...\ItemCard.ascx"
		this.__BuildControl__control148(@__ctrl.Cells);
		
		#line default
#line hidden
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void __BuildControl__control130(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
		
		System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
		
		#line 54 "...\ItemCard.ascx"
		@__ctrl1 = this.__BuildControl__control131();
		
		#line default
#line hidden
		
		#line 54 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl1);
		System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
		
		#line 74 "...\ItemCard.ascx"
		@__ctrl2 = this.__BuildControl__control135();
		
		#line default
#line hidden
		
		#line 74 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl2);
		System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
		
		#line 116 "...\ItemCard.ascx"
		@__ctrl3 = this.__BuildControl__control139();
		
		#line default
#line hidden
		
		#line 116 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl3);
		System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
		
		#line 137 "...\ItemCard.ascx"
		@__ctrl4 = this.__BuildControl__control143();
		
		#line default
#line hidden
		
		#line 137 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl4);
		System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
		
		#line 147 "...\ItemCard.ascx"
		@__ctrl5 = this.__BuildControl__control147();
		
		#line default
#line hidden
		
		#line 147 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl5);
	}
	
	/// <summary>
	/// Build Control Table16
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlTable __BuildControlTable16() {
		System.Web.UI.HtmlControls.HtmlTable @__ctrl;
		
		#line 49 "...\ItemCard.ascx"
		@__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
		
		#line default
#line hidden
		
		#line 49 "...\ItemCard.ascx"
		this.Table16 = @__ctrl;
		
		#line default
#line hidden
		
		#line 49 "...\ItemCard.ascx"
		@__ctrl.TemplateControl = this;
		
		#line default
#line hidden
		
		#line 49 "...\ItemCard.ascx"
		@__ctrl.ID = "Table16";
		
		#line default
#line hidden
		
		#line 49 "...\ItemCard.ascx"
		@__ctrl.CellPadding = 0;
		
		#line default
#line hidden
		
		#line 49 "...\ItemCard.ascx"
		@__ctrl.CellSpacing = 3;
		
		#line default
#line hidden
		
		#line 49 "...\ItemCard.ascx"
		@__ctrl.Width = "100%";
		
		#line default
#line hidden
		
		#line 50 "...\ItemCard.ascx"
		this.__BuildControl__control130(@__ctrl.Rows);
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control rclbVolumeCode
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private Dorlevel.WEB.UI.RCLabel __BuildControlrclbVolumeCode() {
		
		Dorlevel.WEB.UI.RCLabel @__ctrl;
		
		#line 154 "...\ItemCard.ascx"
		@__ctrl = new Dorlevel.WEB.UI.RCLabel();
		
		#line default
#line hidden
		
		#line 154 "...\ItemCard.ascx"
		this.rclbVolumeCode = @__ctrl;
		
		#line default
#line hidden
		
		#line 154 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Control)(this.Page)));
		
		#line default
#line hidden
		
		#line 154 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ID = "rclbVolumeCode";
		
		#line default
#line hidden
		
		#line 154 "...\ItemCard.ascx"
		@__ctrl.UIPOPKey = "VolumeCode";
		
		#line default
#line hidden
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control153() {
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
		
		#line 155 "...\ItemCard.ascx"
		@__ctrl.Attributes["style"] = "width: 75px";
		
		#line default
#line hidden
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
		Dorlevel.WEB.UI.RCLabel @__ctrl1;
		
		#line 156 "...\ItemCard.ascx"
		@__ctrl1 = this.__BuildControlrclbVolumeCode();
		
		#line default
#line hidden
		__parser.AddParsedSubObject(@__ctrl1);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control rcteVolumeCode
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteVolumeCode() {
		
		Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
		
		#line 158 "...\ItemCard.ascx"
		@__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
		
		#line default
#line hidden
		
		#line 158 "...\ItemCard.ascx"
		this.rcteVolumeCode = @__ctrl;
		
		#line default
#line hidden
		
		#line 158 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Control)(this.Page)));
		
		#line default
#line hidden
		
		#line 158 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ID = "rcteVolumeCode";
		
		#line default
#line hidden
		
		#line 158 "...\ItemCard.ascx"
		@__ctrl.DescriptionObjID = "rcluVolumeCode";
		
		#line default
#line hidden
		
		#line 158 "...\ItemCard.ascx"
		@__ctrl.DataField = "S_YEDEK2";
		
		#line default
#line hidden
		
		#line 158 "...\ItemCard.ascx"
		@__ctrl.UIPOPKey = "VolumeCode"; // hacim kodu

                #line default
#line hidden
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control RCDBDistinctList10
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList10() {
		
		Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl;
		
		#line 160 "...\ItemCard.ascx"
		@__ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
		
		#line default
#line hidden
		
		#line 160 "...\ItemCard.ascx"
		this.RCDBDistinctList10 = @__ctrl;
		
		#line default
#line hidden
		
		#line 160 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Control)(this.Page)));
		
		#line default
#line hidden
		
		#line 160 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ID = "RCDBDistinctList10";
		
		#line default
#line hidden
		
		#line 160 "...\ItemCard.ascx"
		@__ctrl.TargetControlID = "rcteVolumeCode";
		
		#line default
#line hidden
		
		#line 160 "...\ItemCard.ascx"
		@__ctrl.LoadingDescription = "Bekleyiniz...";
		
		#line default
#line hidden
		
		#line 160 "...\ItemCard.ascx"
		@__ctrl.Width = ((System.Web.UI.WebControls.Unit)(System.Web.UI.WebControls.Unit.Parse("145px", global::System.Globalization.CultureInfo.InvariantCulture)));
		
		#line default
#line hidden
		
		#line 160 "...\ItemCard.ascx"
		@__ctrl.Height = ((System.Web.UI.WebControls.Unit)(System.Web.UI.WebControls.Unit.Parse("100px", global::System.Globalization.CultureInfo.InvariantCulture)));
		
		#line default
#line hidden
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control rcluVolumeCode
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlrcluVolumeCode() {
		
		Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
		
		#line 163 "...\ItemCard.ascx"
		@__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
		
		#line default
#line hidden
		
		#line 163 "...\ItemCard.ascx"
		this.rcluVolumeCode = @__ctrl;
		
		#line default
#line hidden
		
		#line 163 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Control)(this.Page)));
		
		#line default
#line hidden
		
		#line 163 "...\ItemCard.ascx"
		@__ctrl.Width = ((System.Web.UI.WebControls.Unit)(System.Web.UI.WebControls.Unit.Parse("100%", global::System.Globalization.CultureInfo.InvariantCulture)));
		
		#line default
#line hidden
		
		#line 163 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ID = "rcluVolumeCode";
		
		#line default
#line hidden
		
		#line 163 "...\ItemCard.ascx"
		@__ctrl.DataField = "CLC_HACIMISIM";
		
		#line default
#line hidden
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control154() {
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
		__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9109, 332, true));
		
		Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
		
		#line 157 "...\ItemCard.ascx"
		@__ctrl1 = this.__BuildControlrcteVolumeCode();
		
		#line default
#line hidden
		__parser.AddParsedSubObject(@__ctrl1);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
		
		Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl2;
		
		#line 159 "...\ItemCard.ascx"
		@__ctrl2 = this.__BuildControlRCDBDistinctList10();
		
		#line default
#line hidden
		__parser.AddParsedSubObject(@__ctrl2);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td style=\"width: 100%\">\r\n                                                                        "));
		
		Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl3;
		
		#line 162 "...\ItemCard.ascx"
		@__ctrl3 = this.__BuildControlrcluVolumeCode();
		
		#line default
#line hidden
		__parser.AddParsedSubObject(@__ctrl3);
		__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9441, 274, true));
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void __BuildControl__control152(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
		
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
		
		#line 154 "...\ItemCard.ascx"
		@__ctrl1 = this.__BuildControl__control153();
		
		#line default
#line hidden
		
		#line 154 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl1);
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
		
		#line 157 "...\ItemCard.ascx"
		@__ctrl2 = this.__BuildControl__control154();
		
		#line default
#line hidden
		
		#line 157 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl2);
	}
	
	/// <summary>
	/// Build Control RCHtmlTableRow1
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow1() {
		
		Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
		
		#line 153 "...\ItemCard.ascx"
		@__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
		
		#line default
#line hidden
		
		#line 153 "...\ItemCard.ascx"
		this.RCHtmlTableRow1 = @__ctrl;
		
		#line default
#line hidden
		
		#line 153 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ID = "RCHtmlTableRow1";
		
		#line default
#line hidden
		
		#line 153 "...\ItemCard.ascx"
		@__ctrl.UIPOPKey = "VolumeCode";
		
		#line default
#line hidden
		
		#line 153 "...\ItemCard.ascx"
		this.__BuildControl__control152(@__ctrl.Cells);
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control rclbDutyRateCode
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private Dorlevel.WEB.UI.RCLabel __BuildControlrclbDutyRateCode() {
		
		Dorlevel.WEB.UI.RCLabel @__ctrl;
		
		#line 170 "...\ItemCard.ascx"
		@__ctrl = new Dorlevel.WEB.UI.RCLabel();
		
		#line default
#line hidden
		
		#line 170 "...\ItemCard.ascx"
		this.rclbDutyRateCode = @__ctrl;
		
		#line default
#line hidden
		
		#line 170 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Control)(this.Page)));
		
		#line default
#line hidden
		
		#line 170 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ID = "rclbDutyRateCode";
		
		#line default
#line hidden
		
		#line 170 "...\ItemCard.ascx"
		@__ctrl.UIPOPKey = "DutyRateCode";
		
		#line default
#line hidden
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control156() {
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
		
		#line 171 "...\ItemCard.ascx"
		@__ctrl.Attributes["style"] = "width: 75px";
		
		#line default
#line hidden
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
		Dorlevel.WEB.UI.RCLabel @__ctrl1;
		
		#line 172 "...\ItemCard.ascx"
		@__ctrl1 = this.__BuildControlrclbDutyRateCode();
		
		#line default
#line hidden
		__parser.AddParsedSubObject(@__ctrl1);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control rcteDutyRateCode
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteDutyRateCode() {
		
		Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
		
		#line 174 "...\ItemCard.ascx"
		@__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
		
		#line default
#line hidden
		
		#line 174 "...\ItemCard.ascx"
		this.rcteDutyRateCode = @__ctrl;
		
		#line default
#line hidden
		
		#line 174 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Control)(this.Page)));
		
		#line default
#line hidden
		
		#line 174 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ID = "rcteDutyRateCode";
		
		#line default
#line hidden
		
		#line 174 "...\ItemCard.ascx"
		@__ctrl.DataField = "GUMRUKTARIFEKODU";
		
		#line default
#line hidden
		
		#line 174 "...\ItemCard.ascx"
		@__ctrl.UIPOPKey = "DutyRateCode";

                #line default
#line hidden
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control157() {
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
		
		Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
		
		#line 175 "...\ItemCard.ascx"
		@__ctrl1 = this.__BuildControlrcteDutyRateCode();
		
		#line default
#line hidden
		__parser.AddParsedSubObject(@__ctrl1);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void __BuildControl__control155(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
		
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
		
		#line 171 "...\ItemCard.ascx"
		@__ctrl1 = this.__BuildControl__control156();
		
		#line default
#line hidden
		
		#line 171 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl1);
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
		
		#line 174 "...\ItemCard.ascx"
		@__ctrl2 = this.__BuildControl__control157();
		
		#line default
#line hidden
		
		#line 174 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl2);
	}
	
	/// <summary>
	/// Build Control RCHtmlTableRow2
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow2() {
		
		Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
		
		#line 170 "...\ItemCard.ascx"
		@__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
		
		#line default
#line hidden
		
		#line 170 "...\ItemCard.ascx"
		this.RCHtmlTableRow2 = @__ctrl;
		
		#line default
#line hidden
		
		#line 170 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ID = "RCHtmlTableRow2";
		
		#line default
#line hidden
		
		#line 170 "...\ItemCard.ascx"
		@__ctrl.UIPOPKey = "DutyRateCode";
		
		#line default
#line hidden
		
		#line 170 "...\ItemCard.ascx"
		this.__BuildControl__control155(@__ctrl.Cells);
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control rclbScaleProduct
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private Dorlevel.WEB.UI.RCLabel __BuildControlrclbScaleProduct() {
		
		Dorlevel.WEB.UI.RCLabel @__ctrl;
		
		#line 187 "...\ItemCard.ascx"
		@__ctrl = new Dorlevel.WEB.UI.RCLabel();
		
		#line default
#line hidden
		
		#line 187 "...\ItemCard.ascx"
		this.rclbScaleProduct = @__ctrl;
		
		#line default
#line hidden
		
		#line 187 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Control)(this.Page)));
		
		#line default
#line hidden
		
		#line 187 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ID = "rclbScaleProduct";
		
		#line default
#line hidden
		
		#line 187 "...\ItemCard.ascx"
		@__ctrl.UIPOPKey = "ScaleProduct";
		
		#line default
#line hidden
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control159() {
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
		
		#line 188 "...\ItemCard.ascx"
		@__ctrl.Attributes["style"] = "width: 75px";
		
		#line default
#line hidden
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
		Dorlevel.WEB.UI.RCLabel @__ctrl1;
		
		#line 189 "...\ItemCard.ascx"
		@__ctrl1 = this.__BuildControlrclbScaleProduct();
		
		#line default
#line hidden
		__parser.AddParsedSubObject(@__ctrl1);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control rccbScaleProduct
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrccbScaleProduct() {
		
		Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
		
		#line 191 "...\ItemCard.ascx"
		@__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
		
		#line default
#line hidden
		
		#line 191 "...\ItemCard.ascx"
		this.rccbScaleProduct = @__ctrl;
		
		#line default
#line hidden
		
		#line 191 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Control)(this.Page)));
		
		#line default
#line hidden
		
		#line 191 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ID = "rccbScaleProduct";
		
		#line default
#line hidden
		
		#line 191 "...\ItemCard.ascx"
		@__ctrl.Text = "[Tartı Ürünü]";
		
		#line default
#line hidden
		
		#line 191 "...\ItemCard.ascx"
		@__ctrl.UIPOPKey = "ScaleProduct";
		
		#line default
#line hidden
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control160() {
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
		
		Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1;
		
		#line 192 "...\ItemCard.ascx"
		@__ctrl1 = this.__BuildControlrccbScaleProduct();
		
		#line default
#line hidden
		__parser.AddParsedSubObject(@__ctrl1);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void __BuildControl__control158(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
		
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
		
		#line 188 "...\ItemCard.ascx"
		@__ctrl1 = this.__BuildControl__control159();
		
		#line default
#line hidden
		
		#line 188 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl1);
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
		
		#line 191 "...\ItemCard.ascx"
		@__ctrl2 = this.__BuildControl__control160();
		
		#line default
#line hidden
		
		#line 191 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl2);
	}
	
	/// <summary>
	/// Build Control RCHtmlTableRow3
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow3() {
		
		Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
		
		#line 187 "...\ItemCard.ascx"
		@__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
		
		#line default
#line hidden
		
		#line 187 "...\ItemCard.ascx"
		this.RCHtmlTableRow3 = @__ctrl;
		
		#line default
#line hidden
		
		#line 187 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ID = "RCHtmlTableRow3";
		
		#line default
#line hidden
		
		#line 187 "...\ItemCard.ascx"
		@__ctrl.UIPOPKey = "ScaleProduct";
		
		#line default
#line hidden
		
		#line 187 "...\ItemCard.ascx"
		this.__BuildControl__control158(@__ctrl.Cells);
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control rclbFictiveProduct
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private Dorlevel.WEB.UI.RCLabel __BuildControlrclbFictiveProduct() {
		
		Dorlevel.WEB.UI.RCLabel @__ctrl;
		
		#line 203 "...\ItemCard.ascx"
		@__ctrl = new Dorlevel.WEB.UI.RCLabel();
		
		#line default
#line hidden
		
		#line 203 "...\ItemCard.ascx"
		this.rclbFictiveProduct = @__ctrl;
		
		#line default
#line hidden
		
		#line 203 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Control)(this.Page)));
		
		#line default
#line hidden
		
		#line 203 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ID = "rclbFictiveProduct";
		
		#line default
#line hidden
		
		#line 203 "...\ItemCard.ascx"
		@__ctrl.UIPOPKey = "FictiveProduct";
		
		#line default
#line hidden
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control162() {
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
		
		#line 204 "...\ItemCard.ascx"
		@__ctrl.Attributes["style"] = "width: 75px";
		
		#line default
#line hidden
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
		Dorlevel.WEB.UI.RCLabel @__ctrl1;
		
		#line 205 "...\ItemCard.ascx"
		@__ctrl1 = this.__BuildControlrclbFictiveProduct();
		
		#line default
#line hidden
		__parser.AddParsedSubObject(@__ctrl1);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control rccbFictiveProduct
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrccbFictiveProduct() {
		
		Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
		
		#line 207 "...\ItemCard.ascx"
		@__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
		
		#line default
#line hidden
		
		#line 207 "...\ItemCard.ascx"
		this.rccbFictiveProduct = @__ctrl;
		
		#line default
#line hidden
		
		#line 207 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Control)(this.Page)));
		
		#line default
#line hidden
		
		#line 207 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ID = "rccbFictiveProduct";
		
		#line default
#line hidden
		
		#line 207 "...\ItemCard.ascx"
		@__ctrl.Text = "[Fiktif Mamul]";
		
		#line default
#line hidden
		
		#line 207 "...\ItemCard.ascx"
		@__ctrl.UIPOPKey = "FictiveProduct";
		
		#line default
#line hidden
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control163() {
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
		
		Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1;
		
		#line 208 "...\ItemCard.ascx"
		@__ctrl1 = this.__BuildControlrccbFictiveProduct();
		
		#line default
#line hidden
		__parser.AddParsedSubObject(@__ctrl1);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void __BuildControl__control161(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
		
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
		
		#line 204 "...\ItemCard.ascx"
		@__ctrl1 = this.__BuildControl__control162();
		
		#line default
#line hidden
		
		#line 204 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl1);
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
		
		#line 207 "...\ItemCard.ascx"
		@__ctrl2 = this.__BuildControl__control163();
		
		#line default
#line hidden
		
		#line 207 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl2);
	}
	
	/// <summary>
	/// Build Control RCHtmlTableRow4
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow4() {
		
		Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
		
		#line 203 "...\ItemCard.ascx"
		@__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
		
		#line default
#line hidden
		
		#line 203 "...\ItemCard.ascx"
		this.RCHtmlTableRow4 = @__ctrl;
		
		#line default
#line hidden
		
		#line 203 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ID = "RCHtmlTableRow4";
		
		#line default
#line hidden
		
		#line 203 "...\ItemCard.ascx"
		@__ctrl.UIPOPKey = "FictiveProduct";
		
		#line default
#line hidden
		
		#line 203 "...\ItemCard.ascx"
		this.__BuildControl__control161(@__ctrl.Cells);
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control rclbDistributerCode
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private Dorlevel.WEB.UI.RCLabel __BuildControlrclbDistributerCode() {
		
		Dorlevel.WEB.UI.RCLabel @__ctrl;
		
		#line 221 "...\ItemCard.ascx"
		@__ctrl = new Dorlevel.WEB.UI.RCLabel();
		
		#line default
#line hidden
		
		#line 221 "...\ItemCard.ascx"
		this.rclbDistributerCode = @__ctrl;
		
		#line default
#line hidden
		
		#line 221 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Control)(this.Page)));
		
		#line default
#line hidden
		
		#line 221 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ID = "rclbDistributerCode";
		
		#line default
#line hidden
		
		#line 221 "...\ItemCard.ascx"
		@__ctrl.UIPOPKey = "Supplemental.DistributerCode";
		
		#line default
#line hidden
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control165() {
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
		
		#line 222 "...\ItemCard.ascx"
		@__ctrl.Attributes["style"] = "width: 75px";
		
		#line default
#line hidden
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
		Dorlevel.WEB.UI.RCLabel @__ctrl1;
		
		#line 223 "...\ItemCard.ascx"
		@__ctrl1 = this.__BuildControlrclbDistributerCode();
		
		#line default
#line hidden
		__parser.AddParsedSubObject(@__ctrl1);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control rcteDistributerCode
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteDistributerCode() {
		
		Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
		
		#line 225 "...\ItemCard.ascx"
		@__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
		
		#line default
#line hidden
		
		#line 225 "...\ItemCard.ascx"
		this.rcteDistributerCode = @__ctrl;
		
		#line default
#line hidden
		
		#line 225 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Control)(this.Page)));
		
		#line default
#line hidden
		
		#line 225 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ID = "rcteDistributerCode";
		
		#line default
#line hidden
		
		#line 225 "...\ItemCard.ascx"
		@__ctrl.DataField = "STSABITEKEKR.DAGITICI_KODU";
		
		#line default
#line hidden
		
		#line 225 "...\ItemCard.ascx"
		@__ctrl.UIPOPKey = "Supplemental.DistributerCode";
		
		#line default
#line hidden
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control166() {
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
		
		Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
		
		#line 226 "...\ItemCard.ascx"
		@__ctrl1 = this.__BuildControlrcteDistributerCode();
		
		#line default
#line hidden
		__parser.AddParsedSubObject(@__ctrl1);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void __BuildControl__control164(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
		
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
		
		#line 222 "...\ItemCard.ascx"
		@__ctrl1 = this.__BuildControl__control165();
		
		#line default
#line hidden
		
		#line 222 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl1);
		System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
		
		#line 225 "...\ItemCard.ascx"
		@__ctrl2 = this.__BuildControl__control166();
		
		#line default
#line hidden
		
		#line 225 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl2);
	}
	
	/// <summary>
	/// Build Control RCHtmlTableRow5
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlRCHtmlTableRow5() {
		
		Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
		
		#line 221 "...\ItemCard.ascx"
		@__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
		
		#line default
#line hidden
		
		#line 221 "...\ItemCard.ascx"
		this.RCHtmlTableRow5 = @__ctrl;
		
		#line default
#line hidden
		
		#line 221 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ID = "RCHtmlTableRow5";
		
		#line default
#line hidden
		
		#line 221 "...\ItemCard.ascx"
		@__ctrl.UIPOPKey = "Supplemental.DistributerCode";
		
		#line default
#line hidden
		
		#line 221 "...\ItemCard.ascx"
		this.__BuildControl__control164(@__ctrl.Cells);
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void __BuildControl__control151(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
		
		Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl1;
		
		#line 153 "...\ItemCard.ascx"
		@__ctrl1 = this.__BuildControlRCHtmlTableRow1();
		
		#line default
#line hidden
		
		#line 153 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl1);
		Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl2;
		
		#line 170 "...\ItemCard.ascx"
		@__ctrl2 = this.__BuildControlRCHtmlTableRow2();
		
		#line default
#line hidden
		
		#line 170 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl2);
		Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl3;
		
		#line 187 "...\ItemCard.ascx"
		@__ctrl3 = this.__BuildControlRCHtmlTableRow3();
		
		#line default
#line hidden
		
		#line 187 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl3);
		Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl4;
		
		#line 203 "...\ItemCard.ascx"
		@__ctrl4 = this.__BuildControlRCHtmlTableRow4();
		
		#line default
#line hidden
		
		#line 203 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl4);
		Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl5;
		
		#line 221 "...\ItemCard.ascx"
		@__ctrl5 = this.__BuildControlRCHtmlTableRow5();
		
		#line default
#line hidden
		
		#line 221 "...\ItemCard.ascx"
		__ctrl.Add(@__ctrl5);
	}
	
	/// <summary>
	/// Build Control Table17
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private System.Web.UI.HtmlControls.HtmlTable __BuildControlTable17() {
		System.Web.UI.HtmlControls.HtmlTable @__ctrl;
		
		#line 149 "...\ItemCard.ascx"
		@__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
		
		#line default
#line hidden
		
		#line 149 "...\ItemCard.ascx"
		this.Table17 = @__ctrl;
		
		#line default
#line hidden
		
		#line 149 "...\ItemCard.ascx"
		@__ctrl.TemplateControl = this;
		
		#line default
#line hidden
		
		#line 149 "...\ItemCard.ascx"
		@__ctrl.ID = "Table17";
		
		#line default
#line hidden
		
		#line 149 "...\ItemCard.ascx"
		@__ctrl.CellPadding = 0;
		
		#line default
#line hidden
		
		#line 149 "...\ItemCard.ascx"
		@__ctrl.CellSpacing = 3;
		
		#line default
#line hidden
		
		#line 149 "...\ItemCard.ascx"
		@__ctrl.Width = "100%";
		
		#line default
#line hidden
		
		#line 150 "...\ItemCard.ascx"
		this.__BuildControl__control151(@__ctrl.Rows);
		return @__ctrl;
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void __BuildControl__control129(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n                                        <tr>\r\n                                            <td style=\"width: 50%\">\r\n                                                "));
		
		System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
		
		#line 49 "...\ItemCard.ascx"
		@__ctrl1 = this.__BuildControlTable16();
		
		#line default
#line hidden
		__parser.AddParsedSubObject(@__ctrl1);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td style=\"width: 50%\">\r\n                                                "));
		
		System.Web.UI.HtmlControls.HtmlTable @__ctrl2;
		
		#line 149 "...\ItemCard.ascx"
		@__ctrl2 = this.__BuildControlTable17();
		
		#line default
#line hidden
		__parser.AddParsedSubObject(@__ctrl2);
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                "));
	}
	
	/// <summary>
	/// Build Control 
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private void __BuildControl__control128(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
		
		#line 48 "...\ItemCard.ascx"
		__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control129));
		
		#line default
#line hidden
	}
	
	/// <summary>
	/// Build Control dgEI
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	private Dorlevel.WEB.UI.Common.DGroup __BuildControldgEI() {
		
		Dorlevel.WEB.UI.Common.DGroup @__ctrl;
		
		#line 46 "...\ItemCard.ascx"
		@__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
		
		#line default
#line hidden
		
		#line 46 "...\ItemCard.ascx"
		this.dgEI = @__ctrl;
		
		#line default
#line hidden
		
		#line 46 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Control)(this.Page)));
		
		#line default
#line hidden
		
		#line 46 "...\ItemCard.ascx"
		((System.Web.UI.Control)(@__ctrl)).ID = "dgEI";
		
		#line default
#line hidden
		
		#line 46 "...\ItemCard.ascx"
		@__ctrl.Description = "Basic Information";
		
		#line default
#line hidden
		
		#line 46 "...\ItemCard.ascx"
		@__ctrl.GroupCaption = "[Stok Kartı]";
		
		#line default
#line hidden
		
		#line 46 "...\ItemCard.ascx"
		@__ctrl.ImageURL = "~/NImages/Inventory/stok_ek_bilgiler.png";
		
		#line default
#line hidden
		
		#line 46 "...\ItemCard.ascx"
		@__ctrl.Width = ((System.Web.UI.WebControls.Unit)(System.Web.UI.WebControls.Unit.Parse("100%", global::System.Globalization.CultureInfo.InvariantCulture)));
		
		#line default
#line hidden
		
		#line 47 "...\ItemCard.ascx"
		this.__BuildControl__control127(@__ctrl.DescriptionCellStyle);
		
		#line default
#line hidden
		
		#line 48 "...\ItemCard.ascx"
		this.__BuildControl__control128(@__ctrl.InnerPanel);
		
		#line default
#line hidden
		return @__ctrl;
	}
        
        /// <summary>
        /// Build Control 
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control167(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = ((System.Web.UI.WebControls.Unit)(System.Web.UI.WebControls.Unit.Parse("150px", global::System.Globalization.CultureInfo.InvariantCulture)));
        }
        
        /// <summary>
        /// Build Control 
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control173() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 282 "...\WEB\NUserControls\NPTemelSet\Inventory\ItemCard.ascx"
            __ctrl.Attributes["style"] = "width: 150px";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            
            #line 283 "...\WEB\NUserControls\NPTemelSet\Inventory\ItemCard.ascx"
            @__ctrl1 = this.__BuildControlrclbBarcode1();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Build Control rclbBarcode1
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbBarcode1() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            
            #line 284 "...\WEB\NUserControls\NPTemelSet\Inventory\ItemCard.ascx"
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            
            #line default
            #line hidden
            
            #line 284 "...\WEB\NUserControls\NPTemelSet\Inventory\ItemCard.ascx"
            this.rclbBarcode1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 284 "...\WEB\NUserControls\NPTemelSet\Inventory\ItemCard.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Control)(this.Page)));
            
            #line default
            #line hidden
            
            #line 284 "...\WEB\NUserControls\NPTemelSet\Inventory\ItemCard.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "rclbBarcode1";
            
            #line default
            #line hidden
            
            #line 284 "...\WEB\NUserControls\NPTemelSet\Inventory\ItemCard.ascx"
            @__ctrl.UIPOPKey = "Barcode1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
