/*
 * A B2B order page user control that records a product main group and a payment type, and looks up
 * a condition code from them. On load it hooks three data-source events. When the post data table
 * is gathered, it writes the chosen payment type's text into TBLFATUEK.ACIK6 and stores both
 * selections in ViewState. It then raises OnDefaultData. Lanrerel_ConditionCode reads those
 * ViewState values, so it reflects the current choices only after a post data table has been
 * built.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;


/// <summary>
/// Customization_Lanrimex_B2B_LanrimexEkKosul
/// </summary>
[BWFProgramAttribute(1)]
[BWFModuleAttribute(44)]
public partial class Customization_Lanrimex_B2B_LanrimexEkKosul : RCDataSourceUserControl<OrderUI, OrderPOPS>, IB2BLoadControl, IB2BSaveControl, IB2BValidation {
	
	/// <summary>
	/// B2BContainer hidden property.
	/// </summary>
	public B2BContainerPage B2BContainer {
		get {
			return this.Page as B2BContainerPage;
		}
	}
	
	/// <summary>
	/// StokAnaGrup hidden property.
	/// </summary>
	public string StokAnaGrup {
		get {
			return RCWEBCoreLib.GetValue<string>(ViewState, ("StokAnaGrup"));
		}
		set {
			ViewState[("StokAnaGrup")] = value;
		}
	}

    /// <summary>
    /// OdemeTip hidden property.
    /// </summary>
    public string OdemeTip {
		get {
			return RCWEBCoreLib.GetValue<string>(ViewState, ("OdemeTip"));
		}
		set {
			ViewState[("OdemeTip")] = value;
		}
	}

    public string Lanrerel_ConditionCode
    {
        get { return GetConditionCode(); }
    }

    private string GetConditionCode()
    {
        // Single quotes are doubled so the payment type stays inside the SQL literal, and a null
        // OdemeTip is matched as an empty string.
        string cmd = string.Format("SELECT * FROM LANREREL_KOSULESLEME  WHERE ODEMETIP_ID='{0}'", (OdemeTip ?? string.Empty).Replace("'", "''"));
        // At least one row must match, because the first row is read below with no count check.
        DataTable dt = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", cmd) as DataTable;
        // Only the exact value "ILERI" selects SARKUTERI_KOSUL. Any other group, including null,
        // falls to PILIC_KOSUL.
        if (StokAnaGrup == "ILERI")
        {
            return dt.Rows[0]["SARKUTERI_KOSUL"].ToString();
        }
        else
        {
            return dt.Rows[0]["PILIC_KOSUL"].ToString();
        }
    }

	/// <summary>DoFormCreate</summary>
	/// <param name="sender">Source of the event.</param>
	/// <param name="e">A System.EventArgs that contains no event data.</param>
	protected override void DoFormCreate(object sender, EventArgs e) {
		base.DoFormCreate(sender, e);
	}
	
	/// <summary>DoActivationDataBind</summary>
	protected override void DoActivationDataBind() {
		base.DoActivationDataBind();
		// The data source is prepared against the container page before the current record is
		// loaded through it.
		B2BWebHelper.PrepareDS(ActiveDataSource, this.Page as IB2BContainer);
        LoadUIData();
        // Defaulting to the first item guarantees a selection, so the Items lookup during
        // post-data gathering never gets index -1.
        if (RcRbOdemeTip.SelectedIndex == -1)
        {
            RcRbOdemeTip.SelectedIndex = 0;
        }
	}
	
	/// <summary>DoFormLoad</summary>
	/// <param name="sender">Source of the event.</param>
	/// <param name="e">A System.EventArgs that contains no event data.</param>
	protected override void DoFormLoad(object sender, EventArgs e) {
		base.DoFormLoad(sender, e);
		ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(this.ActiveDataSource_OnBeforeInvoke);
		ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(this.ActiveDataSource_OnGetPostDataTable);
		ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(this.ActiveDataSource_OnCollectActiveMembers);
        // Validation subscribers receive the pnlkosul panel found in this control's own Controls
        // collection.
        if (this._OnB2BValidation != null)
        {
            _OnB2BValidation(Controls[Controls.IndexOf(pnlkosul)]);
        }
	}
	
	private void ActiveDataSource_OnCollectActiveMembers(System.Collections.Generic.List<string> memberList) {
        // Adding TBLFATUEK makes that member part of what the data source posts, which the ACIK6
        // column below belongs to.
        memberList.Add("TBLFATUEK");
	}
	
	private void ActiveDataSource_OnGetPostDataTable(System.Collections.Hashtable AdditionalColumnsAndValues) {
        // The item's display Text is stored, not its value. The value goes to OdemeTip instead.
        AdditionalColumnsAndValues["TBLFATUEK.ACIK6"] = RcRbOdemeTip.Items[RcRbOdemeTip.SelectedIndex].Text;
        StokAnaGrup = rcCbUrunAnaGrup.SelectedValue;
        OdemeTip = RcRbOdemeTip.SelectedValue;
        // Subscribers run after this control's own column and ViewState updates, so they can read
        // or overwrite those entries.
        if (this._OnDefaultData != null)
        {
            _OnDefaultData(AdditionalColumnsAndValues);
        }
	}
	
	private void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams) {
		// Hashtable.Add throws if a key is already present, so these three keys must not be set
		// earlier for the same call.
		allParams.Add("MemberName", "");
		allParams.Add("ParentKey", null);
		allParams.Add("_Members", null);
	}


    #region "OnDefaultData OnGetPostDataTable Eventi"

    private OnGetPostDataTable _OnDefaultData;
	
	/// <summary>OnDefaultDataEvent</summary>
	public event OnGetPostDataTable OnDefaultData {
		add {
			// Handlers are kept in a private field so the control can invoke them directly from
			// the post-data handler.
			_OnDefaultData = ((OnGetPostDataTable)(Delegate.Combine(_OnDefaultData, value)));
		}
		remove {
			_OnDefaultData = ((OnGetPostDataTable)(Delegate.Remove(_OnDefaultData, value)));
		}
	}

    #endregion
	
	#region IB2BSaveControl Members

    /// <summary>SaveUIData</summary>
    public void SaveUIData() {
		// Saving depends on LoadUIData having positioned the data source on the current record.
		ActiveDataSource.Navigate(DBNavigation.ApplyChanges);
	}

    #endregion

	#region IB2BLoadControl Members

    /// <summary>LoadUIData</summary>
    public void LoadUIData() {
		ActiveDataSource.Navigate(DBNavigation.Current);
	}

    #endregion
	
	#region IB2BValidation Members

    private OnB2BValidationEvent _OnB2BValidation;
	
	/// <summary>OnB2BValidation</summary>
	public event OnB2BValidationEvent OnB2BValidation {
		add {
			_OnB2BValidation = ((OnB2BValidationEvent)(Delegate.Combine(_OnB2BValidation, value)));
		}
		remove {
			_OnB2BValidation = ((OnB2BValidationEvent)(Delegate.Remove(_OnB2BValidation, value)));
		}
	}

    #endregion
}
