/*
 * Builds the control tree of an order-detail user control on top of
 * LorlatoB2BOrderMonitoringDetailed: an h3 heading, then an UpdatePanel holding a Panel that wraps
 * a ListView with one table row per data row. FrameworkInitialize first points the control at a
 * shared string resource and then calls __BuildControlTree, which adds the heading and the update
 * panel. The panel's content, the list and its three templates are created only when their
 * template builders are instantiated. For each bound row, the item template creates a fresh set of
 * labels whose DataBinding handlers read named columns of a DataRowView through the enclosing
 * ListViewDataItem, and after that the base class's ItemDataBound handler runs. The list must
 * therefore be bound to data whose items are DataRowView objects.
 */
using System;
using System.Data;
using Dorlevel.Data;
using Dorlevel.WEB.UI.Common;


namespace ASP
{
	
	/// <summary>
	/// Binds the markup of ~/Customization/Lorlato/B2B/OrderMonitoringDetailed.ascx onto
	/// LorlatoB2BOrderMonitoringDetailed. The fields SipInfo, lvOrderDet, pnlOrderDetails and
	/// upDetails, the handler lvOrderDet_ItemDataBound and NDSDecimal all come from that base
	/// class, so renaming any of them there breaks this class.
	/// </summary>
	[global::System.Runtime.CompilerServices.CompilerGlobalScope()]
	public class customization_lorlato_b2b_ordermonitoringdetailed_ascx : global::LorlatoB2BOrderMonitoringDetailed
	{
		#region Web Form Designer Generated Code

		/// <summary>
		/// Sets the virtual path on every instance but reads the string resource only for the first
		/// instance. The result is kept in static fields that all instances of this class in the
		/// application domain share.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public customization_lorlato_b2b_ordermonitoringdetailed_ascx() {
			// Relative paths and the template source directory of this control are resolved from
			// this path, so it must match the location of the .ascx file.
			this.AppRelativeVirtualPath = "~/Customization/Lorlato/B2B/OrderMonitoringDetailed.ascx";
			// Once __initialized is true, later instances reuse the same resource object instead
			// of reading it again. Nothing in this class resets the flag.
			if (!(__initialized)) {
				__stringResource = this.ReadStringResource();
				__initialized = true;
			}
		}

		/// <summary>
		/// Static flag shared by all instances. It stays false until the first constructor run has
		/// loaded __stringResource.
		/// </summary>
		private static bool __initialized;

		/// <summary>
		/// Handle to the string resource that holds long literal markup. FrameworkInitialize passes
		/// it to SetStringResourcePointer so that CreateResourceBasedLiteralControl can cut text
		/// out of it by offset and length.
		/// </summary>
		private static global::System.Object __stringResource;

		/// <summary>
		/// Creates the server-side h3 heading and stores it in SipInfo so the base class can fill
		/// or hide it. On its own it contains only a line-break literal.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlSipInfo() {
			global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("h3");
			SipInfo = @__ctrl;
			@__ctrl.ID = "SipInfo";
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
			return @__ctrl;
		}

		/// <summary>
		/// Builds the label lblEmp that the empty-data template shows when the list has no rows.
		/// Each call returns a new label, one per instantiation of that template.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Label __BuildControl__control9() {
			global::System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
			// The skin is applied before ID and Text are set, so the explicit Text assigned next
			// takes precedence over any value from the page's style sheet theme.
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblEmp";
			@__ctrl.Text = " Sipariş için detay bilgisi bulunamadı! ";
			return @__ctrl;
		}

		/// <summary>
		/// Creates the single full-width cell of the empty-data table and wraps lblEmp in strong
		/// tags. Literals and the label are added in render order, so moving an AddParsedSubObject
		/// call moves the label in the output.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <strong>\r\n                                                    "));


			global::System.Web.UI.WebControls.Label __ctrl9 = this.__BuildControl__control9();
			@__parser.AddParsedSubObject(__ctrl9);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</strong>\r\n                                            "));
			return @__ctrl;
		}

		/// <summary>
		/// Fills the cell collection of the empty-data row with its only cell.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control7(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;


			__ctrl1 = this.__BuildControl__control8();
			@__ctrl.Add(__ctrl1);

		}

		/// <summary>
		/// Creates the single row of the empty-data table. Its cells go into the row's Cells
		/// collection rather than being added as parsed children.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control6() {
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
			this.__BuildControl__control7(@__ctrl.Cells);
			return @__ctrl;
		}

		/// <summary>
		/// Adds that one row to the Rows collection of tblEmpty.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control5(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
			global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;


			__ctrl1 = this.__BuildControl__control6();
			@__ctrl.Add(__ctrl1);

		}

		/// <summary>
		/// Builds the full-width table tblEmpty that frames the empty-data message. The chain
		/// control4, control5, control6, control7 and control8 nests table, row, cell and label in
		/// that order.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlTable __BuildControl__control4() {
			global::System.Web.UI.HtmlControls.HtmlTable @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
			// Controls built inside templates get this user control as their TemplateControl
			// explicitly, so path resolution refers to this control and not to the template
			// container.
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "tblEmpty";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
			this.__BuildControl__control5(@__ctrl.Rows);
			return @__ctrl;
		}

		/// <summary>
		/// Template method for the ListView's EmptyDataTemplate. It receives the container the
		/// ListView creates when the bound data has no rows and adds the centred tblEmpty table to
		/// it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control3(global::System.Web.UI.Control @__ctrl) {
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <center>\r\n                                    "));


			global::System.Web.UI.HtmlControls.HtmlTable __ctrl4 = this.__BuildControl__control4();
			@__parser.AddParsedSubObject(__ctrl4);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </center>\r\n                            "));
		}

		/// <summary>
		/// Builds the server-side tbody that marks where the ListView inserts its item rows.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control11() {
			global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("tbody");
			@__ctrl.TemplateControl = this;
			// The ID must stay itemPlaceholder because that is the ListView's default
			// ItemPlaceholderID. If the layout template has no control with that ID, the ListView
			// throws when it lays out its items. The tbody itself is replaced by the rendered
			// rows.
			@__ctrl.ID = "itemPlaceholder";
			((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "left");
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
			return @__ctrl;
		}

		/// <summary>
		/// Template method for the LayoutTemplate: markup before the rows comes from the string
		/// resource, then comes the placeholder, then the closing markup.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control10(global::System.Web.UI.Control @__ctrl) {
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			// Takes 3936 characters starting at offset 0 of the string resource. This works only
			// after FrameworkInitialize has set the resource pointer. The next resource-based
			// literal, in the item template, starts at offset 3936, directly after this block.
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 3936, false));


			global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl11 = this.__BuildControl__control11();
			@__parser.AddParsedSubObject(__ctrl11);
			// These closing tags pair with opening tags emitted by the resource-based literal
			// above, so the two must be edited together.
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </table>\r\n                                </div>\r\n                            "));
		}

		/// <summary>
		/// Builds the text label lblUrunCesidi. Each item row calls this once, and because
		/// ListViewDataItem is a naming container, the repeated IDs across rows do not clash.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private Dorlevel.WEB.UI.Common.RCDBLabel __BuildControl__control13() {
			Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblUrunCesidi";
			// The handler runs when DataBind reaches this label. The ListView does that for each
			// item right after creating it and before raising ItemDataBound.
			@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control13);
			return @__ctrl;
		}

		/// <summary>
		/// Shows column URUNCESIDIISIM of the current row. BindingContainer must be a
		/// ListViewDataItem and its DataItem a DataRowView, otherwise the casts throw
		/// InvalidCastException. A column name the row lacks makes the indexer throw, and a DBNull
		/// value becomes an empty string.
		/// </summary>
		public void __DataBinding__control13(object sender, System.EventArgs e) {
			Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBLabel)(sender));
			System.Web.UI.WebControls.ListViewDataItem Container = ((System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));

			((System.Web.UI.WebControls.Label)(@__ctrl)).Text = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["URUNCESIDIISIM"], System.Globalization.CultureInfo.CurrentCulture);

		}

		/// <summary>
		/// Builds lblGramaj the same way as lblUrunCesidi, with its own DataBinding handler.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private Dorlevel.WEB.UI.Common.RCDBLabel __BuildControl__control14() {
			Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblGramaj";
			@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control14);
			return @__ctrl;
		}

		/// <summary>
		/// Shows column GRAMAJISIM. The casts and the DBNull handling match
		/// __DataBinding__control13.
		/// </summary>
		public void __DataBinding__control14(object sender, System.EventArgs e) {
			Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBLabel)(sender));
			System.Web.UI.WebControls.ListViewDataItem Container = ((System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));

			((System.Web.UI.WebControls.Label)(@__ctrl)).Text = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["GRAMAJISIM"], System.Globalization.CultureInfo.CurrentCulture);

		}

		/// <summary>
		/// Builds the number label lblen with Decimal fixed at 0 and NDSZeroType set to
		/// nztShowExact. The quantity labels below use the same two settings, while the three
		/// amount labels take Decimal from NDSDecimal at bind time.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control15() {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblen";
			@__ctrl.Decimal = 0;
			@__ctrl.NDSZeroType = Dorlevel.Data.NDSZeroType.nztShowExact;
			@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control15);
			return @__ctrl;
		}

		/// <summary>
		/// Passes column EN to NumberText as a string formatted with the current culture. For
		/// example, a decimal 1234.5 becomes "1234,5" under a Turkish culture and "1234.5" under
		/// en-US, so the label receives culture-dependent text.
		/// </summary>
		public void __DataBinding__control15(object sender, System.EventArgs e) {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
			System.Web.UI.WebControls.ListViewDataItem Container = ((System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));

			@__ctrl.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["EN"], System.Globalization.CultureInfo.CurrentCulture);

		}

		/// <summary>
		/// Builds lblBoy with the same Decimal and NDSZeroType settings as lblen.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control16() {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblBoy";
			@__ctrl.Decimal = 0;
			@__ctrl.NDSZeroType = Dorlevel.Data.NDSZeroType.nztShowExact;
			@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control16);
			return @__ctrl;
		}

		/// <summary>
		/// Shows column BOY through NumberText, formatted as in __DataBinding__control15.
		/// </summary>
		public void __DataBinding__control16(object sender, System.EventArgs e) {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
			System.Web.UI.WebControls.ListViewDataItem Container = ((System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));

			@__ctrl.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["BOY"], System.Globalization.CultureInfo.CurrentCulture);

		}

		/// <summary>
		/// Builds lblGenislik with the same settings as lblen.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control17() {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblGenislik";
			@__ctrl.Decimal = 0;
			@__ctrl.NDSZeroType = Dorlevel.Data.NDSZeroType.nztShowExact;
			@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control17);
			return @__ctrl;
		}

		/// <summary>
		/// Shows column GENISLIK through NumberText, with the same culture-dependent formatting.
		/// </summary>
		public void __DataBinding__control17(object sender, System.EventArgs e) {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
			System.Web.UI.WebControls.ListViewDataItem Container = ((System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));

			@__ctrl.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["GENISLIK"], System.Globalization.CultureInfo.CurrentCulture);

		}

		/// <summary>
		/// Builds the text label lblAmbalaj.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private Dorlevel.WEB.UI.Common.RCDBLabel __BuildControl__control18() {
			Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblAmbalaj";
			@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control18);
			return @__ctrl;
		}

		/// <summary>
		/// Shows column AMBALAJISIM. The value's own ToString runs first, so the culture passed to
		/// Convert.ToString has no further effect here. A DBNull value still yields an empty
		/// string.
		/// </summary>
		public void __DataBinding__control18(object sender, System.EventArgs e) {
			Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBLabel)(sender));
			System.Web.UI.WebControls.ListViewDataItem Container = ((System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));

			((System.Web.UI.WebControls.Label)(@__ctrl)).Text = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["AMBALAJISIM"].ToString(), System.Globalization.CultureInfo.CurrentCulture);

		}

		/// <summary>
		/// Builds lblSipMik, a quantity label with Decimal 0.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control19() {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblSipMik";
			@__ctrl.Decimal = 0;
			@__ctrl.NDSZeroType = Dorlevel.Data.NDSZeroType.nztShowExact;
			@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control19);
			return @__ctrl;
		}

		/// <summary>
		/// Shows column SIPMIK through NumberText.
		/// </summary>
		public void __DataBinding__control19(object sender, System.EventArgs e) {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
			System.Web.UI.WebControls.ListViewDataItem Container = ((System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));

			@__ctrl.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["SIPMIK"], System.Globalization.CultureInfo.CurrentCulture);

		}

		/// <summary>
		/// Builds lblSevkMik, a quantity label with Decimal 0.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control20() {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblSevkMik";
			@__ctrl.Decimal = 0;
			@__ctrl.NDSZeroType = Dorlevel.Data.NDSZeroType.nztShowExact;
			@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control20);
			return @__ctrl;
		}

		/// <summary>
		/// Reads column TESMIK for lblSevkMik. The label ID and the column name differ, so look for
		/// TESMIK when changing the query that feeds the list.
		/// </summary>
		public void __DataBinding__control20(object sender, System.EventArgs e) {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
			System.Web.UI.WebControls.ListViewDataItem Container = ((System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));

			@__ctrl.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["TESMIK"], System.Globalization.CultureInfo.CurrentCulture);

		}

		/// <summary>
		/// Builds lblKalanMik, a quantity label with Decimal 0.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control21() {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblKalanMik";
			@__ctrl.Decimal = 0;
			@__ctrl.NDSZeroType = Dorlevel.Data.NDSZeroType.nztShowExact;
			@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control21);
			return @__ctrl;
		}

		/// <summary>
		/// Shows column KALANMIK through NumberText.
		/// </summary>
		public void __DataBinding__control21(object sender, System.EventArgs e) {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
			System.Web.UI.WebControls.ListViewDataItem Container = ((System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));

			@__ctrl.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["KALANMIK"], System.Globalization.CultureInfo.CurrentCulture);

		}

		/// <summary>
		/// Builds lblDovTip. Unlike the quantity labels, it gets no Decimal or NDSZeroType here.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control22() {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblDovTip";
			@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control22);
			return @__ctrl;
		}

		/// <summary>
		/// Writes column DOVTIP to the Text property through the Label base type, without going
		/// through NumberText.
		/// </summary>
		public void __DataBinding__control22(object sender, System.EventArgs e) {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
			System.Web.UI.WebControls.ListViewDataItem Container = ((System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));

			((System.Web.UI.WebControls.Label)(@__ctrl)).Text = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["DOVTIP"], System.Globalization.CultureInfo.CurrentCulture);

		}

		/// <summary>
		/// Builds lblDovFiat. Its Decimal is set per row in its handler rather than here.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control23() {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblDovFiat";
			@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control23);
			return @__ctrl;
		}

		/// <summary>
		/// Shows column SIPATRA_DOVFIAT, with Decimal read again from the base class's NDSDecimal
		/// for every row.
		/// </summary>
		public void __DataBinding__control23(object sender, System.EventArgs e) {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
			System.Web.UI.WebControls.ListViewDataItem Container = ((System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));

			// NDSDecimal is read during each row's binding, so it must be set before DataBind runs
			// on lvOrderDet. A later change affects only rows bound afterwards.
			@__ctrl.Decimal = NDSDecimal;

			@__ctrl.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["SIPATRA_DOVFIAT"], System.Globalization.CultureInfo.CurrentCulture);

		}

		/// <summary>
		/// Builds lblBF. Like lblDovFiat, its Decimal comes from NDSDecimal at bind time.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control24() {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblBF";
			@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control24);
			return @__ctrl;
		}

		/// <summary>
		/// Shows column SIPATRA_BF, with Decimal taken from NDSDecimal before NumberText is
		/// assigned.
		/// </summary>
		public void __DataBinding__control24(object sender, System.EventArgs e) {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
			System.Web.UI.WebControls.ListViewDataItem Container = ((System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));

			@__ctrl.Decimal = NDSDecimal;

			@__ctrl.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["SIPATRA_BF"], System.Globalization.CultureInfo.CurrentCulture);

		}

		/// <summary>
		/// Builds lblKalanTut, the third label whose Decimal follows NDSDecimal.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control25() {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblKalanTut";
			@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control25);
			return @__ctrl;
		}

		/// <summary>
		/// Shows column KALANTUT, with Decimal taken from NDSDecimal before NumberText is assigned.
		/// </summary>
		public void __DataBinding__control25(object sender, System.EventArgs e) {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
			System.Web.UI.WebControls.ListViewDataItem Container = ((System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));

			@__ctrl.Decimal = NDSDecimal;

			@__ctrl.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["KALANTUT"], System.Globalization.CultureInfo.CurrentCulture);

		}

		/// <summary>
		/// Builds lblUretMik, a quantity label with Decimal 0.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control26() {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblUretMik";
			@__ctrl.Decimal = 0;
			@__ctrl.NDSZeroType = Dorlevel.Data.NDSZeroType.nztShowExact;
			@__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control26);
			return @__ctrl;
		}

		/// <summary>
		/// Shows column URETMIK through NumberText.
		/// </summary>
		public void __DataBinding__control26(object sender, System.EventArgs e) {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
			System.Web.UI.WebControls.ListViewDataItem Container = ((System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));

			@__ctrl.NumberText = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["URETMIK"], System.Globalization.CultureInfo.CurrentCulture);

		}

		/// <summary>
		/// Builds lblKalanStokMik, placed in the last cell of the row, with Decimal 0 and
		/// nztShowExact like the other quantity labels.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control27() {
			Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl = new Dorlevel.WEB.UI.Common.RCDBNumberLabel();
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "lblKalanStokMik";
			@__ctrl.Decimal = 0;
			@__ctrl.NDSZeroType = Dorlevel.Data.NDSZeroType.nztShowExact;
			return @__ctrl;
		}

		/// <summary>
		/// Template method for the ItemTemplate, run once per data row. It emits one table row
		/// whose cells hold, in order, the fifteen labels built above, so moving a pair of calls
		/// here moves a column in the output.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control12(global::System.Web.UI.Control @__ctrl) {
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			// Each row uses the KListItem CSS class and a fixed 10px height, and the td attributes
			// in these literals right-align the numeric cells.
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <tr style=\"height: 10px;\" class=\"KListItem\">\r\n                                    \r\n                                    \r\n                                    <td>\r\n                                        "));


			global::System.Web.UI.WebControls.Label __ctrl13 = this.__BuildControl__control13();
			@__parser.AddParsedSubObject(__ctrl13);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        \r\n                                    </td>\r\n                                    <td>\r\n                                        "));


			global::System.Web.UI.WebControls.Label __ctrl14 = this.__BuildControl__control14();
			@__parser.AddParsedSubObject(__ctrl14);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        \r\n                                    </td>\r\n                                    <td align=\"right\">\r\n                                        \r\n                                        "));


			global::System.Web.UI.WebControls.Label __ctrl15 = this.__BuildControl__control15();
			@__parser.AddParsedSubObject(__ctrl15);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td align=\"right\">\r\n                                        \r\n                                        "));


			global::System.Web.UI.WebControls.Label __ctrl16 = this.__BuildControl__control16();
			@__parser.AddParsedSubObject(__ctrl16);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td align=\"right\">\r\n                                        \r\n                                        "));


			global::System.Web.UI.WebControls.Label __ctrl17 = this.__BuildControl__control17();
			@__parser.AddParsedSubObject(__ctrl17);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));


			global::System.Web.UI.WebControls.Label __ctrl18 = this.__BuildControl__control18();
			@__parser.AddParsedSubObject(__ctrl18);
			// Inserts 301 characters from offset 3936 of the string resource between lblAmbalaj
			// and lblSipMik. This block starts exactly where the layout template's block ends.
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3936, 301, true));


			global::System.Web.UI.WebControls.Label __ctrl19 = this.__BuildControl__control19();
			@__parser.AddParsedSubObject(__ctrl19);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    \r\n                                    <td align=\"right\">\r\n                                        \r\n                                        "));


			global::System.Web.UI.WebControls.Label __ctrl20 = this.__BuildControl__control20();
			@__parser.AddParsedSubObject(__ctrl20);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td align=\"right\">\r\n                                        \r\n                                        "));


			global::System.Web.UI.WebControls.Label __ctrl21 = this.__BuildControl__control21();
			@__parser.AddParsedSubObject(__ctrl21);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td align=\"right\">\r\n                                        "));


			global::System.Web.UI.WebControls.Label __ctrl22 = this.__BuildControl__control22();
			@__parser.AddParsedSubObject(__ctrl22);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td align=\"right\">\r\n                                        "));


			global::System.Web.UI.WebControls.Label __ctrl23 = this.__BuildControl__control23();
			@__parser.AddParsedSubObject(__ctrl23);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td align=\"right\">\r\n                                        "));


			global::System.Web.UI.WebControls.Label __ctrl24 = this.__BuildControl__control24();
			@__parser.AddParsedSubObject(__ctrl24);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td align=\"right\">\r\n                                        \r\n                                        "));


			global::System.Web.UI.WebControls.Label __ctrl25 = this.__BuildControl__control25();
			@__parser.AddParsedSubObject(__ctrl25);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    \r\n                                    <td align=\"right\">\r\n                                        \r\n                                        "));


			global::System.Web.UI.WebControls.Label __ctrl26 = this.__BuildControl__control26();
			@__parser.AddParsedSubObject(__ctrl26);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td align=\"right\">\r\n                                        \r\n                                        "));


			global::System.Web.UI.WebControls.Label __ctrl27 = this.__BuildControl__control27();
			@__parser.AddParsedSubObject(__ctrl27);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    \r\n                                    \r\n                                </tr>\r\n                            "));
		}

		/// <summary>
		/// Builds the ListView lvOrderDet, stores it in the base-class field, and attaches the
		/// three templates and the ItemDataBound handler.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.ListView __BuildControllvOrderDet() {
			global::System.Web.UI.WebControls.ListView @__ctrl = new System.Web.UI.WebControls.ListView();
			// The field is assigned here, so it stays null until the update panel's content
			// template has been instantiated.
			lvOrderDet = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.EmptyDataTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
			@__ctrl.LayoutTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10));
			// The bindable builder gets null as its extraction method, so extracting values from
			// this template yields nothing.
			@__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12), null);
			@__ctrl.ID = "lvOrderDet";
			// ItemDataBound fires for each row after that row's labels have run their DataBinding
			// handlers, so the base handler sees the filled labels and can change or hide them.
			@__ctrl.ItemDataBound += new System.EventHandler<System.Web.UI.WebControls.ListViewItemEventArgs>(this.lvOrderDet_ItemDataBound);
			return @__ctrl;
		}

		/// <summary>
		/// Builds the full-width Panel pnlOrderDetails around the list. Setting GroupingText makes
		/// the panel render as a fieldset with that text as its legend.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.WebControls.Panel __BuildControlpnlOrderDetails() {
			global::System.Web.UI.WebControls.Panel @__ctrl = new System.Web.UI.WebControls.Panel();
			pnlOrderDetails = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "pnlOrderDetails";
			@__ctrl.GroupingText = "Sipariş Detay Bilgileri";
			@__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table width=\"100%\">\r\n                <tr>\r\n                    <td>\r\n                        <br />\r\n                        "));

			global::System.Web.UI.WebControls.ListView __ctrl3 = this.__BuildControllvOrderDet();
			@__parser.AddParsedSubObject(__ctrl3);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <br />\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
			return @__ctrl;
		}

		/// <summary>
		/// Template method for the update panel's ContentTemplate. It creates pnlOrderDetails and,
		/// through it, lvOrderDet.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

			global::System.Web.UI.WebControls.Panel __ctrl4 = this.__BuildControlpnlOrderDetails();
			@__parser.AddParsedSubObject(__ctrl4);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
		}

		/// <summary>
		/// Builds the UpdatePanel upDetails and stores it in the base-class field.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private global::System.Web.UI.UpdatePanel __BuildControlupDetails() {
			global::System.Web.UI.UpdatePanel @__ctrl = new System.Web.UI.UpdatePanel();
			upDetails = @__ctrl;
			@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
			@__ctrl.ID = "upDetails";
			// In Conditional mode the panel is refreshed on a partial postback only when the
			// postback comes from one of its triggers or child controls, or when Update is called
			// on it. Otherwise, server-side changes to its content are not sent to the browser.
			@__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
			return @__ctrl;
		}

		/// <summary>
		/// Adds the heading, a br literal and the update panel to this control in that order, which
		/// is the order in which they render.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControlTree(customization_lorlato_b2b_ordermonitoringdetailed_ascx @__ctrl) {

			global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlSipInfo();
			System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(__ctrl2);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<br />\r\n"));

			global::System.Web.UI.UpdatePanel __ctrl1 = this.__BuildControlupDetails();
			@__parser.AddParsedSubObject(__ctrl1);
			@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
		}

		/// <summary>
		/// Called by the framework before the control runs its life cycle, and the order of these
		/// three calls matters.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void FrameworkInitialize() {
			base.FrameworkInitialize();
			// The resource pointer must be set before __BuildControlTree, because the templates
			// reached from it read their long literals from this resource through
			// CreateResourceBasedLiteralControl.
			base.SetStringResourcePointer(global::ASP.customization_lorlato_b2b_ordermonitoringdetailed_ascx.__stringResource, 0);
			this.__BuildControlTree(this);
		}
		#endregion
	}
}
