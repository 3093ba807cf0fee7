/*
 * Shows a customer account's master record in text boxes on a B2B page. The host sets Carikod and
 * ReadOnly, then activation data binding copies the code into its box and applies ReadOnly to the
 * text editors, keeping the code box locked. FillCariInfo builds a SQL query for that code, runs
 * it through a business-layer call, and fills the name, city, district, address, phone, fax and
 * postcode boxes from the first row, or blanks the editors when nothing matches.
 */
using System;
using System.Web;
using System.Text;
using System.Web.Profile;
using System.Data;
using System.Web.Security;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI;
using Infragistics.WebUI.Misc;
using Infragistics.WebUI.UltraWebTab;
using Infragistics.WebUI.UltraWebNavigator;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

[Dorlevel.WEB.UI.BWFProgram(1)]
[Dorlevel.WEB.UI.BWFModule(44)]
public class Customization_Lanrimex_B2B_Controls_LanrimexCariInfo: Dorlevel.WEB.UI.RCDataSourceUserControl<Dorlevel.UIService.Core.Invoice.OrderUI,Dorlevel.POPS.Core.Invoice.OrderPOPS>, Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BMasterInfo, Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BSaveControl, Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BLoadControl
{
    
    protected global::Dorlevel.WEB.UI.RCLabel lblCustomerCode;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtCustomerCode;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblCariKod;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtCariKod;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblCariIsim;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtCariISIM;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblSehir;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtsehir;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblIlce;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtIlce;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblPostCode;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit TxtPostCode;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblTelefon;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtTelefon;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblFax;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtFax;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblAdres;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtAdres;
    

    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Account code that DoActivationDataBind shows and FillCariInfo queries; the query treats null
    /// as an empty code.
    /// </summary>
    public string Carikod { get; set; }

    public string CustomerCode
    {
        // The host page must be a B2BContainerPage; on any other page the as cast yields null and
        // this getter throws.
        get { return (this.Page as B2BContainerPage).CustomerCode; }
    }

    /// <summary>
    /// Applied to the text editors on each activation bind; the account code box stays read-only
    /// whatever this holds.
    /// </summary>
    public bool ReadOnly { get; set; }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        txtCariKod.Text = Carikod;

        // Only direct children whose exact type is RCTextEdit are touched; subclasses and editors
        // nested inside other containers keep their own setting.
        foreach (System.Web.UI.Control control in this.Controls)
        {
            if (control.GetType() == typeof(RCTextEdit))
                (control as RCTextEdit).ReadOnly = ReadOnly;
        }
        // Set after the loop so that a ReadOnly of false cannot unlock the account code.
        txtCariKod.ReadOnly = true;
    }

    public void FillCariInfo()
    {
        StringBuilder sb = new StringBuilder(@"SELECT CARI_ISIM,CARI_IL,CARI_ILCE,CARI_ADRES,CARI_TEL,FAX,POSTAKODU FROM CASABIT ");
        // Single quotes are doubled so the code stays inside the SQL literal, e.g. O'NEIL becomes
        // 'O''NEIL'.
        sb.AppendFormat(" WHERE CARI_KOD='{0}'", (this.Carikod ?? string.Empty).Replace("'", "''"));

        string bllFullClassName = Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL;
        string bllMethodName = "GetSQLDataTable";

        // The query text is the only argument, and the result is read as a DataTable.
        DataTable returnTable = this.InvokeBll(bllFullClassName, bllMethodName, new object[1] { sb.ToString() }) as DataTable;

        // If the code matches several records, only the first row is shown.
        if (returnTable.Rows.Count > 0)
        {
            // The customer code comes from the host page, not from the query.
            txtCustomerCode.Text = CustomerCode;
            txtCariKod.Text = Carikod;
            txtCariISIM.Text = returnTable.Rows[0]["CARI_ISIM"].ToString();
            txtsehir.Text = returnTable.Rows[0]["CARI_IL"].ToString();
            txtFax.Text = returnTable.Rows[0]["FAX"].ToString();
            txtAdres.Text = returnTable.Rows[0]["CARI_ADRES"].ToString();
            txtIlce.Text = returnTable.Rows[0]["CARI_ILCE"].ToString();
            TxtPostCode.Text = returnTable.Rows[0]["POSTAKODU"].ToString();
            txtTelefon.Text = returnTable.Rows[0]["CARI_TEL"].ToString();
        }

        else
        {
            // With no match, nothing stale stays on screen, and this includes the customer and
            // account code boxes.
            ClearAll();
        }

    }

    private void ClearAll()
    {
        foreach (System.Web.UI.Control control in this.Controls)
        {
            // Uses the same exact-type, direct-children rule as DoActivationDataBind, so nested
            // editors are not cleared.
            if (control.GetType() == typeof(RCTextEdit))
                (control as RCTextEdit).Text = string.Empty;
        }

    }

    Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BMasterInfo.DesignParameters
    {
        get
        {
            throw new System.NotImplementedException();
        }
        set
        {
            throw new System.NotImplementedException();
        }
    }

    void Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BSaveControl.SaveUIData()
    {
        throw new System.NotImplementedException();
    }

    event Dorlevel.WEB.UI.OnGetPostDataTable Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BSaveControl.OnDefaultData
    {
        add
        {
            throw new System.NotImplementedException();
        }
        remove
        {
            throw new System.NotImplementedException();
        }
    }

    void Dorlevel.WEB.WebForms.Core.B2B.Common.IB2BLoadControl.LoadUIData()
    {
        throw new System.NotImplementedException();
    }
}
