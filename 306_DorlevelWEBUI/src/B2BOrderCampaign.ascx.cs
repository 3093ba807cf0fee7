/*
 * A user control where a B2B order page picks a campaign, and which loads or updates the order
 * through its data source. On load it hooks the data source's before-invoke and post-data events.
 * On activation it fills the campaign combo, prepares the data source through B2BWebHelper, then
 * loads the last record. Saving navigates to Update, and OnDefaultData subscribers can add columns
 * to posted data.
 */
namespace Dorlevel.WEB.UI
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;
	using Dorlevel.Core;
	using WebForms.Core.B2B.Common;

	[BWFProgram(1)]
	[BWFModule(44)]
	public partial class Customization_B2B_B2BOrderCampaign : RCDataSourceUserControl<
			UIService.Core.Invoice.OrderUI,
			POPS.Core.Invoice.OrderPOPS
		>,
		IB2BLoadControl,
		IB2BSaveControl
	{
		#region owns some protected controls
		protected RCLabel lblCampaign;
		protected Editors.RCComboBox cmbCampaign;
		#endregion

		#region used Web Core Interfaces
		protected
				new System.Web.Profile.DefaultProfile Profile
		{
			get { return this.Context.Profile as System.Web.Profile.DefaultProfile; }
		}

		protected
				ASP.global_asax ApplicationInstance
		{
			get { return this.Context.ApplicationInstance as ASP.global_asax; }
		}
		#endregion

		#region ozellik tanımlamaları
		/// <summary>
		/// Kept in ViewState under "Category", so the value survives postbacks.
		/// </summary>
		public
				string ProductCategory
		{
			get { return ViewState.GetValue<string>("Category"); }
			set { ViewState["Category"] = value; }
		}
		#endregion

		#region Event Handlers
		protected override void DoFormCreate(object sender, System.EventArgs e)
		{
			base.DoFormCreate(sender, e);
		}

		protected override void DoFormLoad(object sender, System.EventArgs e)
		{
			base.DoFormLoad(sender, e);

			// These handlers are attached during form load, before any Navigate call in activation
			// or save runs.
			ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
			ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
		}

		protected override void DoActivationDataBind()
		{
			base.DoActivationDataBind();

			// The combo is filled before the data source loads, so the loaded record can find its
			// campaign among the items.
			prepareCampaignCombo();
			B2BWebHelper.PrepareDS(ActiveDataSource, this.Page as IB2BContainer);

			this.LoadUIData();
		}

		private void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
		{
			if (RCCoreLib.Assigned(OnDefaultData))
				OnDefaultData(AdditionalColumnsAndValues);
		}

		private void ActiveDataSource_OnBeforeInvoke(Database.DBNavigation dbNavigation, Hashtable allParams)
		{
			// Adds fixed parameters to every data source call.
			allParams.Add("MemberName", "");
			allParams.Add("ParentKey", null);
			allParams.Add("_Members", null);
		}
		#endregion

		private
				B2BContainerPage B2BContainer
		{
			get { return this.Page as B2BContainerPage; }
		}

		private void prepareCampaignCombo()
		{
			// Doubles single quotes in the customer code, so AB'C becomes 'AB''C'. The second
			// argument is 1 when DelCustCode is assigned and 0 otherwise.
			string query = "EXEC NSP_OZEL_B2BKOSULLARIGETIR '" + (Convert.ToString(B2BContainer.DelCustCode) ?? "").Replace("'", "''") + "'," + Convert.ToByte(RCCoreLib.Assigned(B2BContainer.DelCustCode));
			DataTable dt = InvokeBll(
					Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL,
					"GetSQLDataTable",
					query
				) as DataTable;

			cmbCampaign.Items.Clear();
			// The first item is a placeholder with an empty value, so no campaign is chosen by
			// default.
			cmbCampaign.Items.Add(new ListItem() { Value = "", Text = "Lütfen seçiniz..." });
			foreach (DataRow r in dt.Rows)
			{
				cmbCampaign.Items.Add(
						new ListItem()
						{
							Value = Convert.ToString(r[0]),
							Text = Convert.ToString(r[1])
						}
					);
			}
		}

		#region IB2BSaveControl Members

		public void SaveUIData()
		{
			// Writes the current UI values back through the data source.
			base.ActiveDataSource.Navigate(Database.DBNavigation.Update);
		}

		public event OnGetPostDataTable OnDefaultData;

		#endregion

		#region IB2BLoadControl Members

		public void LoadUIData()
		{
			base.ActiveDataSource.Navigate(Database.DBNavigation.Last);
		}

		#endregion
	}
}
