/*
 * Adds navigation chrome to a data source user control. The header holds a full-width table with a
 * navigator bound to ActiveDataSource. The footer holds one row with a second navigator on the
 * left and an RCIUInfoLabel on the right. Each part is shown according to a ViewState flag that
 * defaults to true. The security check passes RCSecurity to both navigators.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;

using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.UI
{
    public class RCDataUserControl<N, P> : RCDataSourceUserControl<N,P>
        where N : NECOUI<P>
		where P : NECOPOPS
    {
		private RCNavigator rcNavigator;
		private RCNavigator rcFooterNavigator;

		private RCIUInfoLabel rcIUInformationLabel;

		protected override void DoPrepareHeader(Control headerControl)
		{
			base.DoPrepareHeader(headerControl);

			// The navigator is created before the DisplayNavigator check, so Navigator is not null
			// even when hidden; it is bound and placed only when shown.
			rcNavigator = new RCNavigator();
			rcNavigator.TabIndex = 1;
			if (DisplayNavigator)
			{
				rcNavigator.DataSourceID = this.ActiveDataSource.ID;
				// The suffixes differ ("nvg" here, "fn" for the footer), so both navigators get
				// distinct IDs under the same ClientID.
				rcNavigator.ID = this.ClientID + "nvg";

				Table t = new Table();
				t.Width = Unit.Percentage(100);

				TableRow tr = new TableRow();
				TableCell tc = new TableCell();
				tc.HorizontalAlign = HorizontalAlign.Left;

				tc.Controls.Add(rcNavigator);

				tr.Cells.Add(tc);
				t.Rows.Add(tr);
				headerControl.Controls.Add(t);
			}
		}

		protected override void DoPrepareFooter(Control footerControl)
		{
			base.DoPrepareFooter(footerControl);
			Table t = new Table();
			t.Width = Unit.Percentage(100);

			TableRow tr = new TableRow();

			rcFooterNavigator = new RCNavigator();
			rcFooterNavigator.TabIndex = 2;

			if (DisplayNavigator)
			{
				TableCell tc = new TableCell();
				tc.HorizontalAlign = HorizontalAlign.Left;
				rcFooterNavigator.DataSourceID = this.ActiveDataSource.ID;
				rcFooterNavigator.ID = this.ClientID + "fn";
				tc.Controls.Add(rcFooterNavigator);

				tr.Cells.Add(tc);
			}

			if (DisplayIUInformation)
			{
				TableCell tc2 = new TableCell();
				tc2.HorizontalAlign = HorizontalAlign.Right;
				rcIUInformationLabel = new RCIUInfoLabel();
				rcIUInformationLabel.ID = "IUInformationLabel" + this.ClientID;
				rcIUInformationLabel.DataSourceID = ActiveDataSource.ID;
				tc2.Controls.Add(rcIUInformationLabel);

				tr.Cells.Add(tc2);
			}

			// The row is added even when both flags are false, which leaves an empty footer row.
			t.Rows.Add(tr);
			footerControl.Controls.Add(t);
		}

		protected override void DoCheckSecurity()
		{
			base.DoCheckSecurity();
			// Both fields are used, so DoPrepareHeader and DoPrepareFooter must run before this;
			// otherwise they are null.
			if (DisplayNavigator)
			{
				rcNavigator.SetPackSecurity(RCSecurity);
				rcFooterNavigator.SetPackSecurity(RCSecurity);
			}
		}

		protected override void DoAddManualLanguageResource(object sender, EventArgs e)
		{
			base.DoAddManualLanguageResource(sender, e);
		}


		protected RCNavigator Navigator 
		{ 
			get
			{
				return rcNavigator;
			}
		}

		protected RCNavigator FooterNavigator
		{ 
			get
			{
				return rcFooterNavigator;
			}
		}

		/// <summary>
		/// Shows or hides navigator.
		/// </summary>
		public Boolean DisplayNavigator
		{
			get
			{
				// When no entry is in ViewState, the value reads as true, so the navigator is
				// shown by default.
				return RCWEBCoreLib.GetValue(this.ViewState, "ShowNavig", true);
			}
			set
			{
				this.ViewState["ShowNavig"] = value;
			}
		}

		/// <summary>
		/// Shows or hides current user on footer navigator.
		/// </summary>
		public Boolean DisplayIUInformation
		{
			get
			{
				return RCWEBCoreLib.GetValue(this.ViewState, "DisplayIUInfo", true);
			}
			set
			{
				this.ViewState["DisplayIUInfo"] = value;
			}
		}

    }
}
