/*
 * Fills a delivery-customer combo box with the current customer's own account and the accounts
 * linked to it, and loads and saves the control's data source through the B2B container page.
 * Activation data binding calls LoadUIData, which runs only once per control instance. It builds
 * the combo list, prepares the data source, then moves it to its first record. SaveUIData sends an
 * update through the same data source, and every invoke gets three fixed parameters from the
 * before-invoke handler.
 */
using System;
using System.Linq;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.Database;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using static Dorlevel.Catalog.Catalogs;

[BWFProgram(1)]
[BWFModule(44)]
public partial class DeliveryCustomerCombo : RCDataSourceUserControl<OrderUI, OrderPOPS>, IB2BMasterInfo, IB2BSaveControl, IB2BLoadControl
{
    protected Dorlevel.WEB.UI.RCLabel lblDelCust;
    protected Dorlevel.WEB.UI.Editors.RCComboBox cmbDelCust;

    /// <summary>
    /// When false, the customer's own account is left out of the combo, so only linked accounts are
    /// listed.
    /// </summary>
    [DefaultValue(true)]
    [Browsable(true)]
    public bool AllowCustomerDefault
    {
        get { return fAllowCustomerDefault; }
        set { fAllowCustomerDefault = value; }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The handlers are attached on each form load and supply the parameters the data source
        // sends when it invokes.
        ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
    }

    /// <summary>
    /// Set after the first LoadUIData, so later activations neither rebuild the combo nor move the
    /// data source again.
    /// </summary>
    bool loaded = false;
    bool fAllowCustomerDefault = true;

    /// <summary>
    /// CurrentCustomer tablosundaki Customer_Code'un TBLCASABITEK tablusundaki S_YEDEK2 kolonuna eslenen value ya da değere esit Cari_Kod a sahip kısmı
    /// CmbDelCust da datatexte olarak verir. 
    /// </summary>
    private void prepareDelCustCombo()
    {
        string currentCustomer_Kod = B2BWebHelper.GetB2BContainer(this).CustomerCode;
        // With no customer code the combo is left untouched and the control stays visible.
        if (Dorlevel.Core.RCCoreLib.Assigned(currentCustomer_Kod))
        {
            // Quotes are doubled because the code is spliced into SQL string literals, so A'B
            // becomes A''B.
            string safeCustomer_Kod = currentCustomer_Kod.Replace("'", "''");
            string strSQL = "Select MAS.CARI_KOD,MAS.CARI_ISIM from TBLCASABIT MAS LEFT OUTER JOIN TBLCASABITEK EK \r\n                        ON MAS.CARI_KOD=EK.CARI_KOD WHERE EK.S_YEDEK2 ='" + safeCustomer_Kod + "' OR MAS.CARI_KOD = '" + safeCustomer_Kod + "' ORDER BY CARI_ISIM";
            var cariListesi = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { strSQL }) as System.Data.DataTable;
            this.cmbDelCust.Items.Clear();
            // Finds the customer's own row so it can be placed first rather than in name order.
            DataRow dr = cariListesi == null ? null : cariListesi.Select("CARI_KOD='" + safeCustomer_Kod + "'").FirstOrDefault();
            if (dr != null && !AllowCustomerDefault) dr.Delete();
            else if (dr != null)
            {
                this.cmbDelCust.Items.Add(new ListItem()
                {
                    Value = Convert.ToString(dr[0]),
                    Text = Convert.ToString(dr[1])

                });
                dr.Delete();
            }

            // AcceptChanges removes the deleted own row, so the loop below lists only the other
            // accounts. For example, rows C1 (own), X and Y give C1, X, Y when
            // AllowCustomerDefault is true, and only X, Y when it is false.
            if (cariListesi != null) cariListesi.AcceptChanges();

            if (Dorlevel.Core.RCCoreLib.Assigned(cariListesi) && cariListesi.Rows.Count > 0)
            {
                foreach (DataRow row in cariListesi.Rows)
                {
                    this.cmbDelCust.Items.Add(new ListItem()
                    {
                        Value = Convert.ToString(row[0]),
                        Text = Convert.ToString(row[1])

                    });

                }


            }
            // If only the own row came back and AllowCustomerDefault is false, the list is empty
            // and the control hides itself.
            if(this.cmbDelCust.Items.Count < 1)
                this.Visible = false;
        }
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        LoadUIData();
    }

    void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {

    }

    void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        // Hashtable.Add throws if a key already exists, so none of these keys may be set before
        // this handler runs.
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }

    private B2BContainerPage B2BContainer
    {
        get { return Page as B2BContainerPage; }
    }
    #region IB2BMasterInfo Members

    public MasterInfoParam DesignParameters
    {
        get
        {
            return null;
        }
        set
        {

        }
    }

    #endregion

    #region IB2BSaveControl Members

    public event OnGetPostDataTable OnDefaultData;

    public void SaveUIData()
    {
        ActiveDataSource.Navigate(DBNavigation.Update);
    }

    #endregion

    #region IB2BLoadControl Members

    public void LoadUIData()
    {
        if (!loaded)
        {
            prepareDelCustCombo();
            // The combo is filled before the data source is prepared and moved to its first
            // record.
            B2BWebHelper.PrepareDS(ActiveDataSource, Page as IB2BContainer);
            ActiveDataSource.Navigate(DBNavigation.First);
            loaded = true;
        }


    }

    #endregion


}
