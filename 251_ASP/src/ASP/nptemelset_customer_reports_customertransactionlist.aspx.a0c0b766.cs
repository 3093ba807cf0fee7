/*
 * Builds the server control tree for a customer transaction list filtering page, extending its
 * page class and filling five content placeholders of the Filtering master page. The first
 * constructor call reads a string resource and a list of dependent files, wraps the list, and
 * caches both in static fields that every later instance reuses. FrameworkInitialize points the
 * page at that resource, runs __BuildControlTree, registers the cached dependencies and turns on
 * request validation. __BuildControlTree only registers template delegates, so most private
 * builders run later, when a content placeholder, update panel or group panel instantiates its
 * template. Each builder creates one control, stores it in the matching page field, sets its
 * properties and returns it to a parent builder that adds it in rendered order.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
namespace ASP
{
	/// <summary>
	/// Concrete page and HTTP handler type for the page path set in the constructor. A new instance
	/// is created per request. The three static fields below are shared by all instances in the
	/// application domain and are filled once, by the first instance that finds __initialized still
	/// false.
	/// </summary>
	[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
	public class nptemelset_customer_reports_customertransactionlist_aspx : global::NPTemelSet_Customer_Reports_CustomerTransactionList, global::System.Web.IHttpHandler
	{
		/// <summary>
		/// Becomes true only after both cached values below have been stored. Later constructors
		/// test it and skip the resource read and the dependency wrapping.
		/// </summary>
		private static bool @__initialized;

		/// <summary>
		/// The page's string resource, read once by ReadStringResource. FrameworkInitialize passes
		/// it to SetStringResourcePointer, and each later CreateResourceBasedLiteralControl call
		/// reads a slice of it by offset and length.
		/// </summary>
		private static object @__stringResource;

		/// <summary>
		/// Wrapped form of the 30 paths listed in the constructor. FrameworkInitialize attaches
		/// this same object to every instance through AddWrappedFileDependencies, tying the page to
		/// the markup, code, master page and user control files it is built from.
		/// </summary>
		private static object @__fileDependencies;

		/// <summary>
		/// Sets per-instance state first and then runs the one-time static setup. The timeout is
		/// set on every construction, outside the one-time block.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public nptemelset_customer_reports_customertransactionlist_aspx()
		{
			string[] dependencies;
			// This is instance state, so it is assigned on every construction, not only inside the
			// one-time block below.
			base.AppRelativeVirtualPath = "~/NPTemelSet/Customer/Reports/CustomerTransactionList.aspx";
			if ((global::ASP.nptemelset_customer_reports_customertransactionlist_aspx.@__initialized == false))
			{
				// Runs at most once per successful initialization. Every later instance reuses the
				// same resource object through the static field, and FrameworkInitialize depends
				// on it being set.
				global::ASP.nptemelset_customer_reports_customertransactionlist_aspx.@__stringResource = base.ReadStringResource();
				// The array length must equal the highest index written plus one: indices 0
				// through 29 give 30 entries. Adding a path means raising this size as well, or
				// the new index is out of range and construction throws. The list covers the
				// page's own markup and code file, the four master pages Main, Basic, Header and
				// Filtering, and a set of user controls, usually as a markup and code pair.
				dependencies = new string[30];
				dependencies[0] = "~/NMasterPages/Main.master";
				dependencies[1] = "~/NMasterPages/Basic.master";
				dependencies[2] = "~/NPTemelSet/Customer/Reports/CustomerTransactionList.aspx";
				dependencies[3] = "~/NUserControls/NPTemelSet/Common/Reports/BaseRepProjCodeFilter.ascx.cs";
				dependencies[4] = "~/NUserControls/NPTemelSet/Customer/Reports/Common/CustomerFilter.ascx.cs";
				dependencies[5] = "~/NUserControls/NPTemelSet/Customer/Reports/Common/CustomerFilter.ascx";
				dependencies[6] = "~/NMasterPages/Header.master";
				dependencies[7] = "~/NUserControls/ShowMessage.ascx";
				dependencies[8] = "~/NMasterPages/Filtering.master.cs";
				dependencies[9] = "~/NUserControls/footer.ascx.cs";
				dependencies[10] = "~/NMasterPages/Basic.master.cs";
				dependencies[11] = "~/NUserControls/NPTemelSet/Common/Reports/BaseRepProjCodeFilter.ascx";
				dependencies[12] = "~/NUserControls/OrderBy/OrderUserControl.ascx";
				dependencies[13] = "~/NMasterPages/Header.master.cs";
				dependencies[14] = "~/NUserControls/OrderBy/OrderUserControl.ascx.cs";
				dependencies[15] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
				dependencies[16] = "~/NMasterPages/Filtering.master";
				dependencies[17] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
				dependencies[18] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
				dependencies[19] = "~/NUserControls/Filter/FilterUserControl.ascx";
				dependencies[20] = "~/NPTemelSet/Customer/Reports/CustomerTransactionList.aspx.cs";
				dependencies[21] = "~/NUserControls/footer.ascx";
				dependencies[22] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
				dependencies[23] = "~/NMasterPages/Main.master.cs";
				dependencies[24] = "~/NUserControls/ImageHeader.ascx.cs";
				dependencies[25] = "~/NUserControls/Filter/FilterUserControl.ascx.cs";
				dependencies[26] = "~/NUserControls/ImageHeader.ascx";
				dependencies[27] = "~/NUserControls/UserShortCutMenu.ascx";
				dependencies[28] = "~/NUserControls/UserShortCutMenu.ascx.cs";
				dependencies[29] = "~/NUserControls/ShowMessage.ascx.cs";
				// Converts the plain path array into the wrapped form that
				// AddWrappedFileDependencies expects later in FrameworkInitialize. The result is
				// stored once and shared.
				global::ASP.nptemelset_customer_reports_customertransactionlist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
				// Set last. If ReadStringResource or GetWrappedFileDependencies throws, the flag
				// stays false and the next instance runs the whole block again instead of using
				// half-filled statics.
				global::ASP.nptemelset_customer_reports_customertransactionlist_aspx.@__initialized = true;
			}
			// ScriptTimeout is measured in seconds. 30,000,000 seconds is 30,000,000 / 86,400 ≈
			// 347 days, so in practice this page's requests are not cut off by the script timeout.
			// Long report runs are bounded by other limits, if any.
			this.Server.ScriptTimeout = 30000000;
		}

		/// <summary>
		/// Creates the customer filter user control and stores it in cfilter before any other
		/// setup. InitializeAsUserControl binds it to this page before it gets its ID and is added
		/// to the tree. cfilter stays null until the cphCustom1 template runs.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private nusercontrols_nptemelset_customer_reports_common_customerfilter_ascx @__BuildControlcfilter()
		{
			nusercontrols_nptemelset_customer_reports_common_customerfilter_ascx @__ctrl;
			@__ctrl = new nusercontrols_nptemelset_customer_reports_common_customerfilter_ascx();
			this.cfilter = @__ctrl;
			@__ctrl.InitializeAsUserControl(this.Page);
			@__ctrl.ID = "cfilter";
			return @__ctrl;
		}

		/// <summary>
		/// Template for the cphCustom1 placeholder: the customer filter between two whitespace
		/// literals. It runs only when the master page instantiates this placeholder, so nothing in
		/// it exists right after __BuildControlTree returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl)
		{
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
			global::ASP.nusercontrols_nptemelset_customer_reports_common_customerfilter_ascx @__ctrl1 = this.@__BuildControlcfilter();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
		}

		/// <summary>
		/// Creates the LanguageBagExtender and binds it to this page through TemplateControl.
		/// Unlike the labels and editors, it gets no skin and no UIPOPKey. It is the first server
		/// control in the cphCustom2 template.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag()
		{
			global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
			this.LangBag = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "LangBag";
			return @__ctrl;
		}

		/// <summary>
		/// Label for the transaction date range. Its UIPOPKey is TraLowerDate, the same key as the
		/// lower date chooser, so the label shares its key with the first editor of the row rather
		/// than having its own. ApplyStyleSheetSkin runs before ID and Text, so the values set here
		/// win over any skin values for the same properties.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbTraDateInterval()
		{
			global::Dorlevel.WEB.UI.RCLabel @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
			this.rclbTraDateInterval = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rclbTraDateInterval";
			@__ctrl.Text = "Tarih Aral\u0131\u011f\u0131";
			@__ctrl.UIPOPKey = "TraLowerDate";
			return @__ctrl;
		}

		/// <summary>
		/// First cell of the transaction date row, fixed at 160 pixels. This first column's width
		/// is reused in the aging row and in the description row's literal markup, so the label
		/// columns of the two tables line up.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			@__ctrl.Attributes.Add("style", "width: 160px");
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
			global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbTraDateInterval();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
			return @__ctrl;
		}

		/// <summary>
		/// Lower transaction date chooser, keyed TraLowerDate. All four date choosers are 130
		/// pixels wide, which fits inside their 150-pixel column.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcTraLowerDate()
		{
			global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
			this.rcdcTraLowerDate = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rcdcTraLowerDate";
			@__ctrl.Width = new global::System.Web.UI.WebControls.Unit(130, global::System.Web.UI.WebControls.UnitType.Pixel);
			@__ctrl.UIPOPKey = "TraLowerDate";
			return @__ctrl;
		}

		/// <summary>
		/// Middle cell of the first row, fixed at 150 pixels. Together with the 160-pixel first
		/// cell, it sets the widths of the first two columns for the whole of tblGeneral.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			@__ctrl.Attributes.Add("style", "width: 150px");
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
			global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl1 = this.@__BuildControlrcdcTraLowerDate();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
			return @__ctrl;
		}

		/// <summary>
		/// Upper transaction date chooser, keyed TraUpperDate. The row's only label is keyed to the
		/// lower bound, so this editor has no label with a matching key.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcTraUpperDate()
		{
			global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
			this.rcdcTraUpperDate = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rcdcTraUpperDate";
			@__ctrl.Width = new global::System.Web.UI.WebControls.Unit(130, global::System.Web.UI.WebControls.UnitType.Pixel);
			@__ctrl.UIPOPKey = "TraUpperDate";
			return @__ctrl;
		}

		/// <summary>
		/// Last cell of the first row, with no width, so it takes whatever remains of the table's
		/// 100 percent width.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
			global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl1 = this.@__BuildControlrcdcTraUpperDate();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
			return @__ctrl;
		}

		/// <summary>
		/// Adds the cells as label, lower bound, upper bound. Insertion order is the left-to-right
		/// rendered order, and it fixes each control's place among its siblings.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control5();
			@__ctrl.Add(@__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control6();
			@__ctrl.Add(@__ctrl2);
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control7();
			@__ctrl.Add(@__ctrl3);
		}

		/// <summary>
		/// First row of tblGeneral. Each row builder here creates the row and fills its Cells
		/// collection through a separate method before returning it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control3()
		{
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			this.@__BuildControl__control4(@__ctrl.Cells);
			return @__ctrl;
		}

		/// <summary>
		/// Label for the due date range, built the same way as the transaction date label. It
		/// shares the key DueLowerDate with the lower due date chooser.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbDueDateInterval()
		{
			global::Dorlevel.WEB.UI.RCLabel @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
			this.rclbDueDateInterval = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rclbDueDateInterval";
			@__ctrl.Text = "Vade Tarih Aral\u0131\u011f\u0131";
			@__ctrl.UIPOPKey = "DueLowerDate";
			return @__ctrl;
		}

		/// <summary>
		/// First cell of the due date row. It sets no width of its own; the 160-pixel and 150-pixel
		/// cells of the first row already size these columns.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
			global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbDueDateInterval();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
			return @__ctrl;
		}

		/// <summary>
		/// Lower due date chooser, keyed DueLowerDate, 130 pixels wide like the other choosers.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcDueLowerDate()
		{
			global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
			this.rcdcDueLowerDate = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rcdcDueLowerDate";
			@__ctrl.Width = new global::System.Web.UI.WebControls.Unit(130, global::System.Web.UI.WebControls.UnitType.Pixel);
			@__ctrl.UIPOPKey = "DueLowerDate";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
			global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl1 = this.@__BuildControlrcdcDueLowerDate();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
			return @__ctrl;
		}

		/// <summary>
		/// Upper due date chooser, keyed DueUpperDate. As in the first row, no label carries this
		/// key.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcDueUpperDate()
		{
			global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
			this.rcdcDueUpperDate = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rcdcDueUpperDate";
			@__ctrl.Width = new global::System.Web.UI.WebControls.Unit(130, global::System.Web.UI.WebControls.UnitType.Pixel);
			@__ctrl.UIPOPKey = "DueUpperDate";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
			global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl1 = this.@__BuildControlrcdcDueUpperDate();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
			return @__ctrl;
		}

		/// <summary>
		/// Adds the due date row's cells in the same label, lower, upper order as the transaction
		/// date row, so the two rows align column for column.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control9(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control10();
			@__ctrl.Add(@__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control11();
			@__ctrl.Add(@__ctrl2);
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control12();
			@__ctrl.Add(@__ctrl3);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control8()
		{
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			this.@__BuildControl__control9(@__ctrl.Cells);
			return @__ctrl;
		}

		/// <summary>
		/// Label for the transaction type range, keyed BeginTraType like the begin combo box.
		/// UIPOPKey is assigned here before Text, unlike the date labels; both are plain property
		/// sets, so the order has no effect.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbTraTypeInterval()
		{
			global::Dorlevel.WEB.UI.RCLabel @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
			this.rclbTraTypeInterval = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rclbTraTypeInterval";
			@__ctrl.UIPOPKey = "BeginTraType";
			@__ctrl.Text = "Hareket Tip Aral\u0131\u011f\u0131";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
			global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbTraTypeInterval();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
			return @__ctrl;
		}

		/// <summary>
		/// First of twelve list item builders. Each one sets Value to a transaction kind name,
		/// which is what the list reports for the chosen item, and sets a short Text, which is what
		/// the list shows. None of the twelve is marked Selected.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.ListItem @__BuildControl__control18()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Value = "TransferFromOldYear";
			@__ctrl.Text = "A..";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.ListItem @__BuildControl__control19()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Value = "Invoice";
			@__ctrl.Text = "B..";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.ListItem @__BuildControl__control20()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Value = "ReturnInvoice";
			@__ctrl.Text = "C..";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.ListItem @__BuildControl__control21()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Value = "Cash";
			@__ctrl.Text = "D..";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.ListItem @__BuildControl__control22()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Value = "CustomerPNotes";
			@__ctrl.Text = "E..";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.ListItem @__BuildControl__control23()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Value = "CompanyPNote";
			@__ctrl.Text = "F..";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.ListItem @__BuildControl__control24()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Value = "CustomerCheck";
			@__ctrl.Text = "G..";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.ListItem @__BuildControl__control25()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Value = "CompanyCheck";
			@__ctrl.Text = "H..";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.ListItem @__BuildControl__control26()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Value = "ProtestedPNote";
			@__ctrl.Text = "I..";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.ListItem @__BuildControl__control27()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Value = "BoncedCheck";
			@__ctrl.Text = "J..";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.ListItem @__BuildControl__control28()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Value = "Statement";
			@__ctrl.Text = "K..";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.ListItem @__BuildControl__control29()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Value = "Miscellaneous";
			@__ctrl.Text = "L..";
			return @__ctrl;
		}

		/// <summary>
		/// Adds the twelve items in a fixed order, TransferFromOldYear first and Miscellaneous
		/// last. Items keep their insertion order, and any code that reads the list by index
		/// depends on it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control17(global::System.Web.UI.WebControls.ListItemCollection @__ctrl)
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control18();
			@__ctrl.Add(@__ctrl1);
			global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control19();
			@__ctrl.Add(@__ctrl2);
			global::System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control20();
			@__ctrl.Add(@__ctrl3);
			global::System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control21();
			@__ctrl.Add(@__ctrl4);
			global::System.Web.UI.WebControls.ListItem @__ctrl5 = this.@__BuildControl__control22();
			@__ctrl.Add(@__ctrl5);
			global::System.Web.UI.WebControls.ListItem @__ctrl6 = this.@__BuildControl__control23();
			@__ctrl.Add(@__ctrl6);
			global::System.Web.UI.WebControls.ListItem @__ctrl7 = this.@__BuildControl__control24();
			@__ctrl.Add(@__ctrl7);
			global::System.Web.UI.WebControls.ListItem @__ctrl8 = this.@__BuildControl__control25();
			@__ctrl.Add(@__ctrl8);
			global::System.Web.UI.WebControls.ListItem @__ctrl9 = this.@__BuildControl__control26();
			@__ctrl.Add(@__ctrl9);
			global::System.Web.UI.WebControls.ListItem @__ctrl10 = this.@__BuildControl__control27();
			@__ctrl.Add(@__ctrl10);
			global::System.Web.UI.WebControls.ListItem @__ctrl11 = this.@__BuildControl__control28();
			@__ctrl.Add(@__ctrl11);
			global::System.Web.UI.WebControls.ListItem @__ctrl12 = this.@__BuildControl__control29();
			@__ctrl.Add(@__ctrl12);
		}

		/// <summary>
		/// Begin transaction type combo box: 20 pixels high, 130 wide, keyed BeginTraType. Its
		/// Items collection is filled by __BuildControl__control17 after all other properties are
		/// set.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlrccbBeginTraType()
		{
			global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
			this.rccbBeginTraType = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rccbBeginTraType";
			@__ctrl.Height = new global::System.Web.UI.WebControls.Unit(20, global::System.Web.UI.WebControls.UnitType.Pixel);
			@__ctrl.Width = new global::System.Web.UI.WebControls.Unit(130, global::System.Web.UI.WebControls.UnitType.Pixel);
			@__ctrl.UIPOPKey = "BeginTraType";
			this.@__BuildControl__control17(@__ctrl.Items);
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
			global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl1 = this.@__BuildControlrccbBeginTraType();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
			return @__ctrl;
		}

		/// <summary>
		/// End transaction type combo box, keyed EndTraType, with the same size as the begin box.
		/// This builder adds no items, so its Items collection starts empty in this tree.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlrccbEndTraType()
		{
			global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
			this.rccbEndTraType = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rccbEndTraType";
			@__ctrl.Height = new global::System.Web.UI.WebControls.Unit(20, global::System.Web.UI.WebControls.UnitType.Pixel);
			@__ctrl.Width = new global::System.Web.UI.WebControls.Unit(130, global::System.Web.UI.WebControls.UnitType.Pixel);
			@__ctrl.UIPOPKey = "EndTraType";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control30()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
			global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl1 = this.@__BuildControlrccbEndTraType();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
			return @__ctrl;
		}

		/// <summary>
		/// Adds the transaction type row's cells as label, begin box, end box, matching the
		/// three-column layout of the two date rows above.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control14(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control15();
			@__ctrl.Add(@__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control16();
			@__ctrl.Add(@__ctrl2);
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control30();
			@__ctrl.Add(@__ctrl3);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control13()
		{
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			this.@__BuildControl__control14(@__ctrl.Cells);
			return @__ctrl;
		}

		/// <summary>
		/// Single cell holding only a line break. Since the other rows of tblGeneral have three
		/// cells, this row fills just the first column and leaves vertical space before the option
		/// row.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control33()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <br />\r\n            "));
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control32(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control33();
			@__ctrl.Add(@__ctrl1);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control31()
		{
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			this.@__BuildControl__control32(@__ctrl.Cells);
			return @__ctrl;
		}

		/// <summary>
		/// Label for the option to include records without transactions in the given date range. It
		/// is keyed IncludeWithoutTraBetweenDateInterval, the same key as its checkbox.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbIncludeWithoutTraBetweenDateInterval()
		{
			global::Dorlevel.WEB.UI.RCLabel @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
			this.rclbIncludeWithoutTraBetweenDateInterval = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rclbIncludeWithoutTraBetweenDateInterval";
			@__ctrl.UIPOPKey = "IncludeWithoutTraBetweenDateInterval";
			@__ctrl.Text = "Verilen Tarih Aral\u0131\u011f\u0131nda Hareketi Olmayan D\u00f6k\u00fcls\u00fcn";
			return @__ctrl;
		}

		/// <summary>
		/// Spans two columns so that this label cell plus the checkbox cell cover the table's three
		/// columns (2 + 1 = 3). The checkbox therefore lines up under the upper-bound editors.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control36()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			@__ctrl.ColSpan = 2;
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
			global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbIncludeWithoutTraBetweenDateInterval();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
			return @__ctrl;
		}

		/// <summary>
		/// Checkbox for the option above, with no AutoPostBack, so its value is read only when the
		/// form is posted by some other control.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbIncludeWithoutTraBetweenDateInterval()
		{
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
			this.rcchbIncludeWithoutTraBetweenDateInterval = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rcchbIncludeWithoutTraBetweenDateInterval";
			@__ctrl.UIPOPKey = "IncludeWithoutTraBetweenDateInterval";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control37()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbIncludeWithoutTraBetweenDateInterval();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
			return @__ctrl;
		}

		/// <summary>
		/// Builds the last row of tblGeneral: the two-column label cell, then the checkbox cell.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control35(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control36();
			@__ctrl.Add(@__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control37();
			@__ctrl.Add(@__ctrl2);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control34()
		{
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			this.@__BuildControl__control35(@__ctrl.Cells);
			return @__ctrl;
		}

		/// <summary>
		/// Adds the five rows of tblGeneral in rendered order: transaction dates, due dates,
		/// transaction types, the spacer row, and the include-without-transactions option.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl)
		{
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control3();
			@__ctrl.Add(@__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControl__control8();
			@__ctrl.Add(@__ctrl2);
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3 = this.@__BuildControl__control13();
			@__ctrl.Add(@__ctrl3);
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4 = this.@__BuildControl__control31();
			@__ctrl.Add(@__ctrl4);
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5 = this.@__BuildControl__control34();
			@__ctrl.Add(@__ctrl5);
		}

		/// <summary>
		/// Server-side table with its own ID, bound to this page through TemplateControl. All its
		/// rows and cells are built eagerly inside this call, so every field under it is assigned
		/// as soon as the cphCustom2 template runs.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltblGeneral()
		{
			global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
			this.tblGeneral = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.Attributes.Add("style", "width: 100%");
			@__ctrl.ID = "tblGeneral";
			this.@__BuildControl__control2(@__ctrl.Rows);
			return @__ctrl;
		}

		/// <summary>
		/// Label for the aging listing choice, keyed AgingListingType. That key is shared by the
		/// row, the label and the radio list.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbAgingListingType()
		{
			global::Dorlevel.WEB.UI.RCLabel @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
			this.rclbAgingListingType = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rclbAgingListingType";
			@__ctrl.UIPOPKey = "AgingListingType";
			@__ctrl.Text = "Ya\u015flland\u0131rma \u0130\u015flemi Tarihi";
			return @__ctrl;
		}

		/// <summary>
		/// First cell of the aging row, 160 pixels wide, matching the first column of tblGeneral
		/// above it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control39()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			@__ctrl.Attributes.Add("style", "width: 160px");
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
			global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbAgingListingType();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
			return @__ctrl;
		}

		/// <summary>
		/// Record date item. It is marked Selected, so on a first request the radio list starts on
		/// RecordDate until a posted value replaces it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.ListItem @__BuildControl__control42()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Text = "Kay\u0131t";
			@__ctrl.Value = "RecordDate";
			@__ctrl.Selected = true;
			return @__ctrl;
		}

		/// <summary>
		/// Due date item, the second of the two choices, not preselected.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.WebControls.ListItem @__BuildControl__control43()
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl;
			@__ctrl = new global::System.Web.UI.WebControls.ListItem();
			@__ctrl.Text = "Vade";
			@__ctrl.Value = "DueDate";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control41(global::System.Web.UI.WebControls.ListItemCollection @__ctrl)
		{
			global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control42();
			@__ctrl.Add(@__ctrl1);
			global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control43();
			@__ctrl.Add(@__ctrl2);
		}

		/// <summary>
		/// Radio list for the aging choice, 150 pixels wide, keyed AgingListingType. Its two items
		/// are added after the other properties are set, with RecordDate first.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrcrblAgingListingType()
		{
			global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
			this.rcrblAgingListingType = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rcrblAgingListingType";
			@__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150, global::System.Web.UI.WebControls.UnitType.Pixel);
			@__ctrl.UIPOPKey = "AgingListingType";
			this.@__BuildControl__control41(@__ctrl.Items);
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control40()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
			global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl1 = this.@__BuildControlrcrblAgingListingType();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control38(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control39();
			@__ctrl.Add(@__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control40();
			@__ctrl.Add(@__ctrl2);
		}

		/// <summary>
		/// Server-side table row keyed AgingListingType, built with its two cells. It is placed
		/// inside a second table whose opening and closing tags exist only as literal text in the
		/// cphCustom2 template, so server code sees this row as a child of the content placeholder,
		/// not of a server-side table.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrAgingListingType()
		{
			global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
			this.rctrAgingListingType = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "rctrAgingListingType";
			@__ctrl.UIPOPKey = "AgingListingType";
			this.@__BuildControl__control38(@__ctrl.Cells);
			return @__ctrl;
		}

		/// <summary>
		/// Label for the transaction description filter, keyed TraDesc. TemplateControl is set
		/// before skinning, as for the other description controls.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbTraDesc()
		{
			global::Dorlevel.WEB.UI.RCLabel @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
			this.rclbTraDesc = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rclbTraDesc";
			@__ctrl.Text = "Cari Hareket A\u00e7\u0131klama";
			@__ctrl.UIPOPKey = "TraDesc";
			return @__ctrl;
		}

		/// <summary>
		/// Free text box for the transaction description, keyed TraDesc. It is 283 pixels wide,
		/// wider than the 130-pixel date and type editors.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteTraDesc()
		{
			global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
			this.rcteTraDesc = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rcteTraDesc";
			@__ctrl.UIPOPKey = "TraDesc";
			@__ctrl.Width = new global::System.Web.UI.WebControls.Unit(283, global::System.Web.UI.WebControls.UnitType.Pixel);
			return @__ctrl;
		}

		/// <summary>
		/// Template for cphCustom2. It interleaves server controls with literal HTML: the second
		/// table, its description row and its cells exist only as LiteralControl text, so one tag
		/// can open in one literal and close in a later one. Any edit to these strings must keep
		/// the tags balanced across consecutive calls, or the rendered table breaks.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl)
		{
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
			global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlLangBag();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
			global::System.Web.UI.HtmlControls.HtmlTable @__ctrl2 = this.@__BuildControltblGeneral();
			@__parser.AddParsedSubObject(@__ctrl2);
			// Opens the plain HTML table that holds the aging row and the description row. It is
			// closed in the last literal of this method.
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table style=\"width: 100%\">\r\n        "));
			global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl3 = this.@__BuildControlrctrAgingListingType();
			@__parser.AddParsedSubObject(@__ctrl3);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td align=\"left\" style=\"width: 160px\">\r\n                "));
			global::Dorlevel.WEB.UI.RCLabel @__ctrl4 = this.@__BuildControlrclbTraDesc();
			@__parser.AddParsedSubObject(@__ctrl4);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td align=\"left\">\r\n                "));
			global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl5 = this.@__BuildControlrcteTraDesc();
			@__parser.AddParsedSubObject(@__ctrl5);
			// Closes the description row and the table, then adds four line breaks of space below
			// the filter area.
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    <br />\r\n    <br />\r\n    <br />\r\n    <br />\r\n"));
		}

		/// <summary>
		/// Label for the invoice description print option, keyed PrintInvoiceDesc.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintInvoiceDesc()
		{
			global::Dorlevel.WEB.UI.RCLabel @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
			this.rclbPrintInvoiceDesc = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rclbPrintInvoiceDesc";
			@__ctrl.UIPOPKey = "PrintInvoiceDesc";
			@__ctrl.Text = "Fatura A\u00e7\u0131klama";
			return @__ctrl;
		}

		/// <summary>
		/// Checkbox paired with the invoice description label. Like most checkboxes in the print
		/// details group, it does not post back on its own.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintInvoiceDesc()
		{
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
			this.rcchbPrintInvoiceDesc = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rcchbPrintInvoiceDesc";
			@__ctrl.UIPOPKey = "PrintInvoiceDesc";
			return @__ctrl;
		}

		/// <summary>
		/// Label for the promissory note or check detail print option, keyed PrintPNoteOrCheck.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintPNoteOrCheck()
		{
			global::Dorlevel.WEB.UI.RCLabel @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
			this.rclbPrintPNoteOrCheck = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rclbPrintPNoteOrCheck";
			@__ctrl.UIPOPKey = "PrintPNoteOrCheck";
			@__ctrl.Text = "Senet/\u00c7ek Detay";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintPNoteOrCheck()
		{
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
			this.rcchbPrintPNoteOrCheck = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rcchbPrintPNoteOrCheck";
			@__ctrl.UIPOPKey = "PrintPNoteOrCheck";
			return @__ctrl;
		}

		/// <summary>
		/// Label for printing report code 2, keyed PrintReportCode2.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintReportCode2()
		{
			global::Dorlevel.WEB.UI.RCLabel @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
			this.rclbPrintReportCode2 = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rclbPrintReportCode2";
			@__ctrl.UIPOPKey = "PrintReportCode2";
			@__ctrl.Text = "Rapor Kod2 Bas\u0131ls\u0131n";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintReportCode2()
		{
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
			this.rcchbPrintReportCode2 = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rcchbPrintReportCode2";
			@__ctrl.UIPOPKey = "PrintReportCode2";
			return @__ctrl;
		}

		/// <summary>
		/// Label for printing together with customer sub codes. It sits in a server-side row keyed
		/// PrintWithCustomerSubCodes, so the label, checkbox and row all share one key.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintWithCustomerSubCodes()
		{
			global::Dorlevel.WEB.UI.RCLabel @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
			this.rclbPrintWithCustomerSubCodes = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rclbPrintWithCustomerSubCodes";
			@__ctrl.UIPOPKey = "PrintWithCustomerSubCodes";
			@__ctrl.Text = "Cari Alt Kodlar\u0131yla Beraber";
			return @__ctrl;
		}

		/// <summary>
		/// Label cell of the sub code row. The literal whitespace around the label only mirrors
		/// indentation and has no effect on layout.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control51()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
			global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbPrintWithCustomerSubCodes();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintWithCustomerSubCodes()
		{
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
			this.rcchbPrintWithCustomerSubCodes = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rcchbPrintWithCustomerSubCodes";
			@__ctrl.UIPOPKey = "PrintWithCustomerSubCodes";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control52()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbPrintWithCustomerSubCodes();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control50(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control51();
			@__ctrl.Add(@__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control52();
			@__ctrl.Add(@__ctrl2);
		}

		/// <summary>
		/// Server row for the sub code option. It is placed between literal rows of the print
		/// details table and gets its two cells from __BuildControl__control50.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrPrintWithCustomerSubCodes()
		{
			global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
			this.rctrPrintWithCustomerSubCodes = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "rctrPrintWithCustomerSubCodes";
			@__ctrl.UIPOPKey = "PrintWithCustomerSubCodes";
			this.@__BuildControl__control50(@__ctrl.Cells);
			return @__ctrl;
		}

		/// <summary>
		/// Label for listing only records that have transactions, keyed
		/// ListInventoryThatOnlyHaveTransaction, the same key as its checkbox.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbListInventoryThatOnlyHaveTransaction()
		{
			global::Dorlevel.WEB.UI.RCLabel @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
			this.rclbListInventoryThatOnlyHaveTransaction = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rclbListInventoryThatOnlyHaveTransaction";
			@__ctrl.UIPOPKey = "ListInventoryThatOnlyHaveTransaction";
			@__ctrl.Text = "Sadece Hareketi Olan Cariler Listelensin";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbListInventoryThatOnlyHaveTransaction()
		{
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
			this.rcchbListInventoryThatOnlyHaveTransaction = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rcchbListInventoryThatOnlyHaveTransaction";
			@__ctrl.UIPOPKey = "ListInventoryThatOnlyHaveTransaction";
			return @__ctrl;
		}

		/// <summary>
		/// Label for the account detail print option. It sits in a 200-pixel cell inside the update
		/// panel's table.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintAccountDetail()
		{
			global::Dorlevel.WEB.UI.RCLabel @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
			this.rclbPrintAccountDetail = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rclbPrintAccountDetail";
			@__ctrl.UIPOPKey = "PrintAccountDetail";
			@__ctrl.Text = "Muhasebe Detay";
			return @__ctrl;
		}

		/// <summary>
		/// First cell of the account detail row, fixed at 200 pixels. The literal cells that follow
		/// in the same table also use 200 pixels, so the label column stays aligned.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control55()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			@__ctrl.Attributes.Add("style", "width: 200px");
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            "));
			global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbPrintAccountDetail();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintAccountDetail()
		{
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
			this.rcchbPrintAccountDetail = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rcchbPrintAccountDetail";
			@__ctrl.UIPOPKey = "PrintAccountDetail";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control56()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            "));
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbPrintAccountDetail();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        "));
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control54(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control55();
			@__ctrl.Add(@__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control56();
			@__ctrl.Add(@__ctrl2);
		}

		/// <summary>
		/// Server row for the account detail option. It is the first row of the table inside
		/// upCheck, and its key PrintAccountDetail is shared with its label and checkbox.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrPrintAccountDetail()
		{
			global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
			this.rctrPrintAccountDetail = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ID = "rctrPrintAccountDetail";
			@__ctrl.UIPOPKey = "PrintAccountDetail";
			this.@__BuildControl__control54(@__ctrl.Cells);
			return @__ctrl;
		}

		/// <summary>
		/// Label for the invoice detail print option, keyed PrintInvoiceDetail.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintInvoiceDetail()
		{
			global::Dorlevel.WEB.UI.RCLabel @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
			this.rclbPrintInvoiceDetail = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rclbPrintInvoiceDetail";
			@__ctrl.UIPOPKey = "PrintInvoiceDetail";
			@__ctrl.Text = "Faturada Detay";
			return @__ctrl;
		}

		/// <summary>
		/// The only print detail checkbox that posts back by itself. AutoPostBack is true, and
		/// CheckedChanged is wired to rcchbPrintInvoiceDetail_CheckedChanged. Because it is built
		/// inside upCheck's template, the change is sent from inside that panel.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintInvoiceDetail()
		{
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
			this.rcchbPrintInvoiceDetail = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rcchbPrintInvoiceDetail";
			@__ctrl.UIPOPKey = "PrintInvoiceDetail";
			@__ctrl.AutoPostBack = true;
			// Starts unchecked. On a postback the posted value replaces this before CheckedChanged
			// is raised, so the handler sees the change relative to the state kept between
			// requests.
			@__ctrl.Checked = false;
			@__ctrl.CheckedChanged += new global::System.EventHandler(this.rcchbPrintInvoiceDetail_CheckedChanged);
			return @__ctrl;
		}

		/// <summary>
		/// Label for printing only the gross amount, keyed PrintOnlyGrossAmount. It is in the same
		/// update panel as the invoice detail checkbox, so a handler reacting to that checkbox can
		/// change it and have it re-rendered.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintOnlyGrossAmount()
		{
			global::Dorlevel.WEB.UI.RCLabel @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
			this.rclbPrintOnlyGrossAmount = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rclbPrintOnlyGrossAmount";
			@__ctrl.UIPOPKey = "PrintOnlyGrossAmount";
			@__ctrl.Text = "Sadece Br\u00fct Fiyat Bas\u0131ls\u0131n";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintOnlyGrossAmount()
		{
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
			this.rcchbPrintOnlyGrossAmount = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rcchbPrintOnlyGrossAmount";
			@__ctrl.UIPOPKey = "PrintOnlyGrossAmount";
			return @__ctrl;
		}

		/// <summary>
		/// Label for printing invoice detail on the same row, keyed PrintInvoiceDetailSameRow. It
		/// is also inside upCheck.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintInvoiceDetailSameRow()
		{
			global::Dorlevel.WEB.UI.RCLabel @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
			this.rclbPrintInvoiceDetailSameRow = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rclbPrintInvoiceDetailSameRow";
			@__ctrl.UIPOPKey = "PrintInvoiceDetailSameRow";
			@__ctrl.Text = "Fatura Detay Ayn\u0131 Sat\u0131rda";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintInvoiceDetailSameRow()
		{
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
			this.rcchbPrintInvoiceDetailSameRow = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rcchbPrintInvoiceDetailSameRow";
			@__ctrl.UIPOPKey = "PrintInvoiceDetailSameRow";
			return @__ctrl;
		}

		/// <summary>
		/// Label for printing quantity 2. Visible is false, so it is built and kept in the tree but
		/// renders no output until server code sets Visible to true.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintQuantity2()
		{
			global::Dorlevel.WEB.UI.RCLabel @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
			this.rclbPrintQuantity2 = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rclbPrintQuantity2";
			@__ctrl.UIPOPKey = "PrintQuantity2";
			@__ctrl.Text = "Miktar-2 Bas\u0131ls\u0131n";
			@__ctrl.Visible = false;
			return @__ctrl;
		}

		/// <summary>
		/// Checkbox for quantity 2, hidden like its label. The literal cells around it still
		/// render, so the row's layout remains even while both controls are hidden.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintQuantity2()
		{
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
			this.rcchbPrintQuantity2 = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rcchbPrintQuantity2";
			@__ctrl.UIPOPKey = "PrintQuantity2";
			@__ctrl.Visible = false;
			return @__ctrl;
		}

		/// <summary>
		/// Content of upCheck: a table with the account detail server row first, followed by
		/// literal rows holding the invoice detail option and the three options after it. Three of
		/// the literal pieces come from the string resource rather than inline strings. Their
		/// offsets 0, 317 and 634 each advance by the previous length of 317, so the slices lie
		/// back to back.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control53(global::System.Web.UI.Control @__ctrl)
		{
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                <table width=\"100%\">\r\n                                                    "));
			global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl1 = this.@__BuildControlrctrPrintAccountDetail();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    <tr>\r\n                                                        <td align=\"left\" style=\"width: 200px\">\r\n                                                            "));
			global::Dorlevel.WEB.UI.RCLabel @__ctrl2 = this.@__BuildControlrclbPrintInvoiceDetail();
			@__parser.AddParsedSubObject(@__ctrl2);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"left\">\r\n                                                            "));
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl3 = this.@__BuildControlrcchbPrintInvoiceDetail();
			@__parser.AddParsedSubObject(@__ctrl3);
			// Reads 317 characters starting at offset 0 of the resource set by
			// SetStringResourcePointer. The last argument marks the slice as ASCII only. This
			// literal goes between the invoice detail checkbox and the gross amount label.
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 317, true));
			global::Dorlevel.WEB.UI.RCLabel @__ctrl4 = this.@__BuildControlrclbPrintOnlyGrossAmount();
			@__parser.AddParsedSubObject(@__ctrl4);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"left\">\r\n                                                            "));
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl5 = this.@__BuildControlrcchbPrintOnlyGrossAmount();
			@__parser.AddParsedSubObject(@__ctrl5);
			// Next slice: offset 317 = 0 + 317, again 317 characters long, placed between the
			// gross amount checkbox and the same-row label.
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(317, 317, true));
			global::Dorlevel.WEB.UI.RCLabel @__ctrl6 = this.@__BuildControlrclbPrintInvoiceDetailSameRow();
			@__parser.AddParsedSubObject(@__ctrl6);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"left\">\r\n                                                            "));
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl7 = this.@__BuildControlrcchbPrintInvoiceDetailSameRow();
			@__parser.AddParsedSubObject(@__ctrl7);
			// Third slice: offset 634 = 317 + 317, length 317. It ends at 951, where the slices in
			// __BuildControl__control49 begin.
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(634, 317, true));
			global::Dorlevel.WEB.UI.RCLabel @__ctrl8 = this.@__BuildControlrclbPrintQuantity2();
			@__parser.AddParsedSubObject(@__ctrl8);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"left\">\r\n                                                            "));
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl9 = this.@__BuildControlrcchbPrintQuantity2();
			@__parser.AddParsedSubObject(@__ctrl9);
			// Closes the last cell, the last row and the inner table opened by the first literal
			// of this method.
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
		}

		/// <summary>
		/// Update panel around the invoice detail options. Its ContentTemplate is a delegate, so
		/// rcchbPrintInvoiceDetail and the other controls in it are created only when the panel
		/// instantiates the template. Conditional mode makes it refresh during a partial postback
		/// only when one of its own children triggers it or when Update is called on it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.UpdatePanel @__BuildControlupCheck()
		{
			global::System.Web.UI.UpdatePanel @__ctrl;
			@__ctrl = new global::System.Web.UI.UpdatePanel();
			this.upCheck = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control53);
			@__ctrl.ID = "upCheck";
			@__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
			return @__ctrl;
		}

		/// <summary>
		/// Inner template of the print details group. It continues the resource slice chain: 951 =
		/// 634 + 317, 1400 = 951 + 449, 1677 = 1400 + 277, 1954 = 1677 + 277, and the last slice
		/// ends at 1954 + 309 = 2263. Changing any length means shifting every offset after it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control49(global::System.Web.UI.Control @__ctrl)
		{
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			// Longest slice, 449 characters from offset 951. It comes before the invoice
			// description label and opens the markup that the final literal of this method closes.
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(951, 449, true));
			global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbPrintInvoiceDesc();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td align=\"left\">\r\n                                                    "));
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl2 = this.@__BuildControlrcchbPrintInvoiceDesc();
			@__parser.AddParsedSubObject(@__ctrl2);
			// Slice of 277 characters at offset 1400. It separates the invoice description
			// checkbox from the note or check label.
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1400, 277, true));
			global::Dorlevel.WEB.UI.RCLabel @__ctrl3 = this.@__BuildControlrclbPrintPNoteOrCheck();
			@__parser.AddParsedSubObject(@__ctrl3);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td align=\"left\">\r\n                                                    "));
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl4 = this.@__BuildControlrcchbPrintPNoteOrCheck();
			@__parser.AddParsedSubObject(@__ctrl4);
			// Slice of 277 characters at offset 1677. It separates the note or check checkbox from
			// the report code 2 label.
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1677, 277, true));
			global::Dorlevel.WEB.UI.RCLabel @__ctrl5 = this.@__BuildControlrclbPrintReportCode2();
			@__parser.AddParsedSubObject(@__ctrl5);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td align=\"left\">\r\n                                                    "));
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl6 = this.@__BuildControlrcchbPrintReportCode2();
			@__parser.AddParsedSubObject(@__ctrl6);
			// Closes the literal row ending with report code 2, so the sub code server row that
			// follows starts as a separate row.
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            "));
			global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl7 = this.@__BuildControlrctrPrintWithCustomerSubCodes();
			@__parser.AddParsedSubObject(@__ctrl7);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            <tr>\r\n                                                <td align=\"left\">\r\n                                                    "));
			global::Dorlevel.WEB.UI.RCLabel @__ctrl8 = this.@__BuildControlrclbListInventoryThatOnlyHaveTransaction();
			@__parser.AddParsedSubObject(@__ctrl8);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td align=\"left\">\r\n                                                    "));
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl9 = this.@__BuildControlrcchbListInventoryThatOnlyHaveTransaction();
			@__parser.AddParsedSubObject(@__ctrl9);
			// Last slice, 309 characters at offset 1954. It sits between the list-only checkbox
			// and upCheck, so the update panel is nested inside the markup this slice opens.
			@__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1954, 309, true));
			global::System.Web.UI.UpdatePanel @__ctrl10 = this.@__BuildControlupCheck();
			@__parser.AddParsedSubObject(@__ctrl10);
			// Closes the cell, row and table that enclose upCheck. It must stay balanced with the
			// markup opened in the resource slices above.
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        "));
		}

		/// <summary>
		/// Assigns a template rather than building children now. The ContainerPanel creates the
		/// print detail controls when it instantiates InnerTemplate, and until then their fields
		/// are null.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control48(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl)
		{
			@__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control49);
		}

		/// <summary>
		/// Group box for the extra print options, 100 percent wide with a fixed caption. Its
		/// content comes from the inner panel's template, set by __BuildControl__control48 after
		/// the other properties.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGPrintDetails()
		{
			global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
			this.DGPrintDetails = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "DGPrintDetails";
			@__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
			@__ctrl.GroupCaption = "Ek Bilgiler";
			this.@__BuildControl__control48(@__ctrl.InnerPanel);
			return @__ctrl;
		}

		/// <summary>
		/// Cell for the print details group, top-aligned so the group starts at the top of the row.
		/// It has no ColSpan, unlike the two option cells below it in tblOptions.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control47()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			@__ctrl.VAlign = "top";
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
			global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1 = this.@__BuildControlDGPrintDetails();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control46(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control47();
			@__ctrl.Add(@__ctrl1);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control45()
		{
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			this.@__BuildControl__control46(@__ctrl.Cells);
			return @__ctrl;
		}

		/// <summary>
		/// Label for grouping by date, keyed GroupingOnDate. This builder sets no Text.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbGroupingOnDate()
		{
			global::Dorlevel.WEB.UI.RCLabel @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
			this.rclbGroupingOnDate = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rclbGroupingOnDate";
			@__ctrl.UIPOPKey = "GroupingOnDate";
			return @__ctrl;
		}

		/// <summary>
		/// Checkbox for grouping by date, without AutoPostBack, so its value is read on the next
		/// full postback.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbGroupingOnDate()
		{
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
			this.rcchbGroupingOnDate = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rcchbGroupingOnDate";
			@__ctrl.UIPOPKey = "GroupingOnDate";
			return @__ctrl;
		}

		/// <summary>
		/// Label for a page break on customer grouping, keyed PageBreakOnCustGrouping. Like the
		/// date grouping label, it gets no Text here.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPageBreakOnCustGrouping()
		{
			global::Dorlevel.WEB.UI.RCLabel @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
			this.rclbPageBreakOnCustGrouping = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rclbPageBreakOnCustGrouping";
			@__ctrl.UIPOPKey = "PageBreakOnCustGrouping";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPageBreakOnCustGrouping()
		{
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
			this.rcchbPageBreakOnCustGrouping = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rcchbPageBreakOnCustGrouping";
			@__ctrl.UIPOPKey = "PageBreakOnCustGrouping";
			return @__ctrl;
		}

		/// <summary>
		/// Content of the grouping options group: a literal table whose first column is 150 pixels
		/// wide, with one label and checkbox pair per row. All the table structure is literal text;
		/// only the four controls are server objects.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control61(global::System.Web.UI.Control @__ctrl)
		{
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <table width=\"100%\">\r\n                                <tr>\r\n                                    <td align=\"left\" style=\"width: 150px\">\r\n                                        "));
			global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbGroupingOnDate();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td align=\"left\">\r\n                                        "));
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl2 = this.@__BuildControlrcchbGroupingOnDate();
			@__parser.AddParsedSubObject(@__ctrl2);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td align=\"left\">\r\n                                        "));
			global::Dorlevel.WEB.UI.RCLabel @__ctrl3 = this.@__BuildControlrclbPageBreakOnCustGrouping();
			@__parser.AddParsedSubObject(@__ctrl3);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td align=\"left\">\r\n                                        "));
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl4 = this.@__BuildControlrcchbPageBreakOnCustGrouping();
			@__parser.AddParsedSubObject(@__ctrl4);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        "));
		}

		/// <summary>
		/// Sets the grouping group's inner template, so the four grouping controls are created when
		/// the panel instantiates it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control60(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl)
		{
			@__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control61);
		}

		/// <summary>
		/// Group box for the grouping options, 100 percent wide. Its caption is set before the
		/// inner template is assigned.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGGroupingOptions()
		{
			global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
			this.DGGroupingOptions = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "DGGroupingOptions";
			@__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
			@__ctrl.GroupCaption = "K\u0131r\u0131l\u0131m Se\u00e7enekleri";
			this.@__BuildControl__control60(@__ctrl.InnerPanel);
			return @__ctrl;
		}

		/// <summary>
		/// Cell for the grouping group, top-aligned with ColSpan 2. Every row of tblOptions has a
		/// single cell, so a span of 2 makes the table two columns wide, and the print details cell
		/// above covers only the first column.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control59()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			@__ctrl.VAlign = "top";
			@__ctrl.ColSpan = 2;
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
			global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1 = this.@__BuildControlDGGroupingOptions();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control58(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control59();
			@__ctrl.Add(@__ctrl1);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control57()
		{
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
			this.@__BuildControl__control58(@__ctrl.Cells);
			return @__ctrl;
		}

		/// <summary>
		/// Label for the SMS option, keyed SendSMS. The row and checkbox use the same key.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbSendSMS()
		{
			global::Dorlevel.WEB.UI.RCLabel @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
			this.rclbSendSMS = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rclbSendSMS";
			@__ctrl.UIPOPKey = "SendSMS";
			@__ctrl.Text = "SMS G\u00f6nderilsin";
			return @__ctrl;
		}

		/// <summary>
		/// First cell of the SMS row, 150 pixels wide, which sets the label column width for
		/// tblNotification.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control69()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			@__ctrl.Attributes.Add("style", "width: 150px");
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
			global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbSendSMS();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
			return @__ctrl;
		}

		/// <summary>
		/// SMS checkbox without AutoPostBack; only the e-mail checkbox in this table posts back on
		/// change.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbSendSMS()
		{
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
			this.rcchbSendSMS = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rcchbSendSMS";
			@__ctrl.UIPOPKey = "SendSMS";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control70()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbSendSMS();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control68(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control69();
			@__ctrl.Add(@__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control70();
			@__ctrl.Add(@__ctrl2);
		}

		/// <summary>
		/// Server row for the SMS option. It is built without TemplateControl being set, unlike the
		/// other server rows here, and gets its cells from __BuildControl__control68.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrSendSMS()
		{
			global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
			this.rctrSendSMS = @__ctrl;
			@__ctrl.ID = "rctrSendSMS";
			@__ctrl.UIPOPKey = "SendSMS";
			this.@__BuildControl__control68(@__ctrl.Cells);
			return @__ctrl;
		}

		/// <summary>
		/// Label for the e-mail option, keyed SendEmail.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbSendEmail()
		{
			global::Dorlevel.WEB.UI.RCLabel @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
			this.rclbSendEmail = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rclbSendEmail";
			@__ctrl.UIPOPKey = "SendEmail";
			@__ctrl.Text = "E-posta G\u00f6nderilsin";
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control72()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
			global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbSendEmail();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
			return @__ctrl;
		}

		/// <summary>
		/// E-mail checkbox with AutoPostBack, wired to rcchbSendEmail_CheckedChanged. It is built
		/// inside upNotify's template, so its postback comes from inside that conditional panel,
		/// which can then re-render tblNotification without refreshing the rest of the page.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbSendEmail()
		{
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
			this.rcchbSendEmail = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "rcchbSendEmail";
			@__ctrl.UIPOPKey = "SendEmail";
			@__ctrl.AutoPostBack = true;
			@__ctrl.CheckedChanged += new global::System.EventHandler(this.rcchbSendEmail_CheckedChanged);
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control73()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
			global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbSendEmail();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control71(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control72();
			@__ctrl.Add(@__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control73();
			@__ctrl.Add(@__ctrl2);
		}

		/// <summary>
		/// Server row for the e-mail option, second in tblNotification, keyed SendEmail.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrSendEmail()
		{
			global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
			this.rctrSendEmail = @__ctrl;
			@__ctrl.ID = "rctrSendEmail";
			@__ctrl.UIPOPKey = "SendEmail";
			this.@__BuildControl__control71(@__ctrl.Cells);
			return @__ctrl;
		}

		/// <summary>
		/// Adds the SMS row first and the e-mail row second. These two server rows are the whole
		/// content of tblNotification.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control67(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl)
		{
			global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl1 = this.@__BuildControlrctrSendSMS();
			@__ctrl.Add(@__ctrl1);
			global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl2 = this.@__BuildControlrctrSendEmail();
			@__ctrl.Add(@__ctrl2);
		}

		/// <summary>
		/// Notification table. Its width is set through the Width property instead of a style
		/// attribute as on tblGeneral and tblOptions, so it renders as a width attribute.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltblNotification()
		{
			global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
			this.tblNotification = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.Width = "100%";
			@__ctrl.ID = "tblNotification";
			this.@__BuildControl__control67(@__ctrl.Rows);
			return @__ctrl;
		}

		/// <summary>
		/// Content of upNotify: the notification table between whitespace literals.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control66(global::System.Web.UI.Control @__ctrl)
		{
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
			global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.@__BuildControltblNotification();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
		}

		/// <summary>
		/// Update panel for the notification options, built from __BuildControl__control66 on
		/// template instantiation. It uses Conditional mode like upCheck, so each panel refreshes
		/// for its own children's postbacks.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.UpdatePanel @__BuildControlupNotify()
		{
			global::System.Web.UI.UpdatePanel @__ctrl;
			@__ctrl = new global::System.Web.UI.UpdatePanel();
			this.upNotify = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control66);
			@__ctrl.ID = "upNotify";
			@__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
			return @__ctrl;
		}

		/// <summary>
		/// Inner content of the notification group: just the update panel, so everything inside the
		/// group can be refreshed by a partial postback.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control65(global::System.Web.UI.Control @__ctrl)
		{
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
			global::System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlupNotify();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
		}

		/// <summary>
		/// Sets the notification group's inner template, so the update panel and its table are
		/// created only when the group's panel instantiates it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control64(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl)
		{
			@__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control65);
		}

		/// <summary>
		/// Group box for the notification options, 100 percent wide, captioned Bildiri.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGNotificationOpt()
		{
			global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
			this.DGNotificationOpt = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this.Page);
			@__ctrl.ID = "DGNotificationOpt";
			@__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
			@__ctrl.GroupCaption = "Bildiri";
			this.@__BuildControl__control64(@__ctrl.InnerPanel);
			return @__ctrl;
		}

		/// <summary>
		/// Cell for the notification group, top-aligned and spanning two columns like the grouping
		/// cell.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control63()
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
			@__ctrl.Align = "left";
			@__ctrl.VAlign = "top";
			@__ctrl.ColSpan = 2;
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
			global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1 = this.@__BuildControlDGNotificationOpt();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
			return @__ctrl;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control62(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
		{
			global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control63();
			@__ctrl.Add(@__ctrl1);
		}

		/// <summary>
		/// Outer server row around the notification group. Its UIPOPKey is SendSMS, the same key as
		/// the SMS row inside it, so the outer row and the inner SMS row share a key.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrSendSMSEmail()
		{
			global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
			@__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
			this.rctrSendSMSEmail = @__ctrl;
			@__ctrl.ID = "rctrSendSMSEmail";
			@__ctrl.UIPOPKey = "SendSMS";
			this.@__BuildControl__control62(@__ctrl.Cells);
			return @__ctrl;
		}

		/// <summary>
		/// Adds the three rows of tblOptions in order: print details, grouping options,
		/// notification group.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControl__control44(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl)
		{
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control45();
			@__ctrl.Add(@__ctrl1);
			global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControl__control57();
			@__ctrl.Add(@__ctrl2);
			global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl3 = this.@__BuildControlrctrSendSMSEmail();
			@__ctrl.Add(@__ctrl3);
		}

		/// <summary>
		/// Options table for the cphCustom3 template, bound to this page and filled with its three
		/// rows as soon as the template runs.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltblOptions()
		{
			global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
			@__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
			this.tblOptions = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.Attributes.Add("style", "width: 100%");
			@__ctrl.ID = "tblOptions";
			this.@__BuildControl__control44(@__ctrl.Rows);
			return @__ctrl;
		}

		/// <summary>
		/// Creates the project code filter user control, stores it in ProjFilterBlock, and binds it
		/// to this page before setting its ID, in the same order as the customer filter.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx @__BuildControlProjFilterBlock()
		{
			global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx @__ctrl;
			@__ctrl = new global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx();
			this.ProjFilterBlock = @__ctrl;
			@__ctrl.InitializeAsUserControl(this.Page);
			@__ctrl.ID = "ProjFilterBlock";
			return @__ctrl;
		}

		/// <summary>
		/// Template for cphCustom3: the options table, a line break, the project code filter, then
		/// another line break.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControlContent3(global::System.Web.UI.Control @__ctrl)
		{
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
			global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.@__BuildControltblOptions();
			@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <br />\r\n    "));
			global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx @__ctrl2 = this.@__BuildControlProjFilterBlock();
			@__parser.AddParsedSubObject(@__ctrl2);
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <br />\r\n"));
		}

		/// <summary>
		/// Template for cphCustom4, containing only a newline. Supplying it still replaces whatever
		/// default content the master's placeholder has.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControlContent4(global::System.Web.UI.Control @__ctrl)
		{
			IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new LiteralControl("\r\n"));
		}

		/// <summary>
		/// Template for cphCustom5, built the same way as cphCustom4, so that placeholder also
		/// shows no default master content.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControlContent5(global::System.Web.UI.Control @__ctrl)
		{
			IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			@__parser.AddParsedSubObject(new LiteralControl("\r\n"));
		}

		/// <summary>
		/// Sets the page-level settings and registers the five content templates. It does not
		/// instantiate them; the master page does that later. MasterPageFile is set here, inside
		/// FrameworkInitialize, well before the PreInit point after which changing it is not
		/// allowed.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void @__BuildControlTree(global::ASP.nptemelset_customer_reports_customertransactionlist_aspx @__ctrl)
		{
			this.MasterPageFile = "~/NMasterPages/Filtering.master";
			this.Title = "Customer Transaction List";
			// Turns off the check that postback events and posted values match what the page
			// rendered, so controls whose values change on the client do not cause the request to
			// be rejected.
			this.EnableEventValidation = false;
			// Runs after the page-level settings and before any content template is registered or
			// any control is created, so culture settings take effect before controls read them.
			this.InitializeCulture();
			// Each call pairs a ContentPlaceHolder ID with a builder delegate. The five IDs must
			// match placeholders in Filtering.master or the masters above it; otherwise the page
			// fails when the master is applied.
			this.AddContentTemplate("cphCustom1", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
			this.AddContentTemplate("cphCustom2", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
			this.AddContentTemplate("cphCustom3", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent3));
			this.AddContentTemplate("cphCustom4", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent4));
			this.AddContentTemplate("cphCustom5", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent5));
			global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
			// Five whitespace literals added directly to the page, one for each gap between the
			// top-level content blocks in the markup.
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
			@__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
		}

		/// <summary>
		/// Runs the setup steps in a required order. The resource pointer must be set before any
		/// template runs, because the templates call CreateResourceBasedLiteralControl. The tree is
		/// built next, then the shared file dependencies are attached, and input validation is
		/// turned on last.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void FrameworkInitialize()
		{
			base.FrameworkInitialize();
			// Offset 0 means slice offsets such as 317 or 1954 are counted from the start of the
			// cached resource. If __stringResource had not been set in the constructor, those
			// later reads would have no source.
			this.SetStringResourcePointer(global::ASP.nptemelset_customer_reports_customertransactionlist_aspx.@__stringResource, 0);
			this.@__BuildControlTree(this);
			this.AddWrappedFileDependencies(global::ASP.nptemelset_customer_reports_customertransactionlist_aspx.@__fileDependencies);
			// Turns on request validation for form, query string and cookie values. The check is
			// applied when those collections are read, so later reads of posted filter values can
			// throw on input that validation rejects.
			this.Request.ValidateInput();
		}

		/// <summary>
		/// Returns the same constant on every call. The page framework uses this value to identify
		/// the page type across requests, so it must stay stable for posted-back state to be
		/// accepted.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetTypeHashCode()
		{
			return -481290121;
		}

		/// <summary>
		/// IHttpHandler entry point. It passes the request unchanged to the base page, which runs
		/// the full page lifecycle, including FrameworkInitialize.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override void ProcessRequest(global::System.Web.HttpContext context)
		{
			base.ProcessRequest(context);
		}
	}
}
