/*
 * Fills the cmbProje combo from Proje rows with Tur='M' when the form is created. On load, two
 * ActiveDataSource event handlers are hooked: one adds fixed parameters before an invocation, the
 * other adds column values for the posted row. After activation data binding, the data source is
 * prepared through B2BWebHelper, with the hosting page acting as IB2BContainer, and then moved to
 * its first record. Saving navigates it to New.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Dorlevel.Database;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.B2B;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

using Dorlevel.POPS.Core.Invoice;
using Dorlevel.UIService.Core.Invoice;

[BWFModule(44)]
[BWFProgram(1)]

public partial class Customization_Sellador_B2B_SelladorMasterInfo : RCDataSourceUserControl<OrderUI, OrderPOPS>, IB2BMasterInfo, IB2BSaveControl, IB2BLoadControl
{
    protected ASP.nusercontrols_nptemelset_b2b_order_b2bordercustcode_ascx ucCustCode;
    protected Label lblSipTar;
    protected RCDateChooser rcdcDelDate;
    protected Label Label1;
    protected RCComboBox cmbProje;

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // The combo is filled at creation so its items exist before the post-data handler reads
        // SelectedValue.
        prepareProjectCombo();
    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
        ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
    }

    private void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        // Hashtable.Add throws ArgumentException if any of these keys is already present in
        // allParams.
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }

    private void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues.Add("FTIRSIP", "6");
        AdditionalColumnsAndValues.Add("TIPI","3");
        // The customer code is read from ucCustCode at posting time, not cached earlier.
        AdditionalColumnsAndValues.Add("CARI_KODU", ucCustCode.CustomerCode);
        // The indexer overwrites any existing entry, whereas the Add calls above throw on a
        // duplicate key.
        AdditionalColumnsAndValues["FATIRS_NO"] = "DEMO00000000001";
        AdditionalColumnsAndValues["PROJE_KODU"] = cmbProje.SelectedValue;
    }
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        // The source is prepared before LoadUIData navigates it to the first record.
        B2BWebHelper.PrepareDS(ActiveDataSource, this.Page as IB2BContainer);
        LoadUIData();
    }
    private void prepareProjectCombo()
    {
        string Sql_ = "Select Proje_Kodu,Proje_Aciklama From Proje Where Tur='M'";
        DataTable dtSource = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { Sql_ }) as DataTable;
        cmbProje.Items.Clear();
        foreach (DataRow dr in dtSource.Rows)
        {
            // Columns are read by position: the first column becomes the item value and the second
            // its text.
            string kd = Convert.ToString(dr[0]);
            string aciklama = Convert.ToString(dr[1]);
            // The item whose code is "T" starts selected.
            cmbProje.Items.Add(new ListItem { Value = kd, Text = aciklama, Selected = (kd == "T" ? true : false) });
        }
    }
    #region IB2BMasterInfo Members

    public Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam DesignParameters { get; set; }

    #endregion

    #region IB2BSaveControl Members


    private OnGetPostDataTable _OnDefaultData;
    public event OnGetPostDataTable OnDefaultData
    {
        add { _OnDefaultData += value; }
        remove { _OnDefaultData -= value; }
    }

    public void SaveUIData()
    {
        // Saving consists solely of navigating the data source to New.
        ActiveDataSource.Navigate(DBNavigation.New);
    }

    #endregion

    #region IB2BLoadControl Members

    public void LoadUIData()
    {
        ActiveDataSource.Navigate(DBNavigation.First);
    }

    #endregion
}
