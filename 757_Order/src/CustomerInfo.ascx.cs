/*
 * Shows one customer's details as a table of caption and data-bound value labels inside the panel
 * pnCustInfo. On form load the table is built either from the designer-set Params list, laid out
 * ColumnCount entries per row, or, when that list is null or empty, from a fixed four-row layout
 * of code, name, phone and address. Captions gathered while building the table are then handed to
 * the language service. During activation data binding the control's data source is moved to the
 * customer code that ResolveCustomerCode yields, which fills the bound labels. A risk row is added
 * only when a module parameter and ShowRisk are both on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using ASP;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.DM.Core.Invoice;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DAL.Common;
using Dorlevel.Database;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.UIService.Core.Customer;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

[BWFModule(44)]
[BWFProgram(1)]
public partial class NUserControls_NPTemelSet_Customer_CustomerInfo : RCDataSourceUserControl<TumCaSabitUI, TumCasabitPOPS>, ICustomerInfo, IControlParam<DataParam>, IB2BLoadControl
{
    protected Panel pnCustInfo;
    /// <summary>
    /// The designer-supplied field list. A non-empty list selects the parameter layout in
    /// DoFormLoad; the Params setter may replace it with null, which falls back to the default
    /// layout.
    /// </summary>
    List<DataParam> fDesignParams = new List<DataParam>();
    private int fColCount = 1;
    private string fCustCode = "";
    private bool fShowRisk = false;
    private RCLabel lblCustCode;
    private RCLabel lblCustName;
    private RCLabel lblCustPhone;
    private RCLabel lblCustAdr;
    private RCDBLabel teCustCode;
    private RCDBLabel teCustName;
    private RCDBLabel teCustPhone;
    private RCDBLabel teCustAdr;
    protected DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }

    /// <summary>
    /// Filled only by LoadControlParams, so with the default layout it stays empty and
    /// LoadLanguageResources returns at once.
    /// </summary>
    private List<CaptionResource> fCaptionList = new List<CaptionResource>();

    /// <summary>
    /// Each param adds a caption label with ID "lbl" plus DataField and a value label with ID "txt"
    /// plus DataField, bound to that field. A new row starts every ColumnCount params: with 5
    /// params and ColumnCount 2, rows start at params 0, 2 and 4, giving three rows with one param
    /// in the last.
    /// </summary>
    private void LoadControlParams(DataParam[] dataParam)
    {
        Int32 dataParamCount = 0;
        HtmlTableRow row = null;
        HtmlTableCell cell;
        HtmlTable table = new HtmlTable();
        table.CellPadding = 2;
        table.CellSpacing = 2;
        this.pnCustInfo.Controls.Add(table);
        foreach (DataParam param in dataParam)
        {
            // ColumnCount must be at least 1 here, because a modulo by zero throws.
            if (dataParamCount % ColumnCount == 0)
            {
                row = new HtmlTableRow();
                table.Rows.Add(row);
                // Every row built here opens with two empty cells. Each param then adds a caption
                // cell, a value cell and a trailing empty cell, so a full row holds 2 + 3 ×
                // ColumnCount cells.
                row.Controls.Add(new HtmlTableCell()); // add empty cell
                row.Controls.Add(new HtmlTableCell());
            }

            cell = new HtmlTableCell();
            fCaptionList.Add(param.Caption);
            cell.Controls.Add(new RCLabel()
            {
                ID = "lbl" + param.DataField,
                Text = param.Caption
            });
            row.Controls.Add(cell);

            cell = new HtmlTableCell();
            cell.Controls.Add(new RCDBLabel()
            {
                ID = "txt" + param.DataField,
                DataField = param.DataField
            });
            row.Cells.Add(cell);
            row.Cells.Add(new HtmlTableCell()); // add empty cell

            dataParamCount++;
        }

        SFATUPRM fatuPrm = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Catalogs.DM.Core.Invoice.INVOICE_SFATUPRM) as SFATUPRM;
        // The risk row needs both the customer risk warning in the invoice module parameters and
        // this control's ShowRisk.
        if (fatuPrm.CUSTOMER_RISK_WARNING == YesNo.Yes && ShowRisk == true)
        {
            // The figure shown is the negation of GetCustomerRisk. It is looked up by the same
            // code as LoadUIData uses, from ResolveCustomerCode.
            Double risk = UIObject.GetCustomerRisk(ResolveCustomerCode()) * (-1);

            // When the param count is a multiple of ColumnCount, the risk cells go into a new row,
            // which has no leading empty cells. Otherwise they join the last param row: with 3
            // params and ColumnCount 2 they share the second row with the third param. With zero
            // params the test is true, so row is never null below.
            if (dataParamCount % ColumnCount == 0)
            {
                row = new HtmlTableRow();
                table.Rows.Add(row);
            }
            
            cell = new HtmlTableCell();
            cell.Controls.Add(new RCLabel()
            {
                ID = "lblrisk",
                Text = "Cari Risk"
            });
            row.Controls.Add(cell);

            cell = new HtmlTableCell();
            // The risk value is set as fixed Text computed at load, not as a DataField binding.
            cell.Controls.Add(new RCDBLabel()
            {
                ID = "txtrisk",
                Text = risk.ToString()
            });
            row.Cells.Add(cell);
        }
    }

    /// <summary>
    /// Builds four rows with two cells each, a caption label and a value label. The value labels
    /// are bound to CARI_KOD, CARI_ISIM, CARI_TEL and CARI_ADRES.
    /// </summary>
    private void LoadDefaultControls()
    {
        InitializeDefaultControls();
        HtmlTable table = new HtmlTable();
        table.CellPadding = 6;
        table.CellSpacing = 3;
        HtmlTableCell cell;

        HtmlTableRow row = new HtmlTableRow();

        cell = new HtmlTableCell();
        cell.Controls.Add(lblCustCode);
        row.Controls.Add(cell);
        cell = new HtmlTableCell();
        cell.Controls.Add(teCustCode);
        row.Controls.Add(cell);
        table.Controls.Add(row);

        row = new HtmlTableRow();
        cell = new HtmlTableCell();
        cell.Controls.Add(lblCustName);
        row.Controls.Add(cell);
        cell = new HtmlTableCell();
        cell.Controls.Add(teCustName);
        row.Controls.Add(cell);
        table.Controls.Add(row);

        row = new HtmlTableRow();
        cell = new HtmlTableCell();
        cell.Controls.Add(lblCustPhone);
        row.Controls.Add(cell);
        cell = new HtmlTableCell();
        cell.Controls.Add(teCustPhone);
        row.Controls.Add(cell);
        table.Controls.Add(row);

        row = new HtmlTableRow();
        cell = new HtmlTableCell();
        cell.Controls.Add(lblCustAdr);
        row.Controls.Add(cell);
        cell = new HtmlTableCell();
        cell.Controls.Add(teCustAdr);
        row.Controls.Add(cell);
        table.Controls.Add(row);

        this.pnCustInfo.Controls.Add(table);
    }

    /// <summary>
    /// Creates new label instances on every call, so each form load adds a fresh set to the table.
    /// </summary>
    private void InitializeDefaultControls()
    {
        this.lblCustCode = new RCLabel()
        {
            ID = "lblCustCode",
            Text = "Cari Kod"
        };
        this.lblCustName = new RCLabel()
        {
            ID = "lblCustName",
            Text = "Cari Adı"
        };
        this.lblCustPhone = new RCLabel()
        {
            ID = "lblCustPhone",
            Text = "Telefon"
        };
        this.lblCustAdr = new RCLabel()
        {
            ID = "lblCustAdr",
            Text = "Adres"
        };
        this.teCustCode = new RCDBLabel()
        {
            ID = "teCustCode",
            DataField = "CARI_KOD"
        };
        this.teCustName = new RCDBLabel()
        {
            ID = "teCustName",
            DataField = "CARI_ISIM"
        };
        this.teCustPhone = new RCDBLabel()
        {
            ID = "teCustPhone",
            DataField = "CARI_TEL"
        };
        this.teCustAdr = new RCDBLabel()
        {
            ID = "teCustAdr",
            DataField = "CARI_ADRES"
        };

    }

    /// <summary>
    /// The layout must be built before LoadLanguageResources, since the caption list is filled
    /// during LoadControlParams and the language extender works on this control's child controls.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        if (fDesignParams != null && fDesignParams.Count > 0)
            LoadControlParams(fDesignParams.ToArray());
        else
            LoadDefaultControls();

        LoadLanguageResources(fCaptionList);
    }

    /// <summary>
    /// Returns early when no captions were collected. It calls LoadLanguageResource only when at
    /// least one caption uses the language service.
    /// </summary>
    private void LoadLanguageResources(List<Dorlevel.Core.CaptionResource> fCaptionList)
    {
        if (fCaptionList.Count == 0) return;
        LanguageBagExtender lbe = new LanguageBagExtender(this, false);
        CollectList(fCaptionList, lbe);
        if (lbe.LanguageResources.Count > 0)
            lbe.LoadLanguageResource();
    }

    private void CollectList(List<CaptionResource> fCaptionList, LanguageBagExtender lbe)
    {
        foreach (CaptionResource cap in fCaptionList)
        {
            // Skips unassigned captions and those with UseLanguageService off. The remaining
            // captions are taken as MultiLangCaptionResource to read their LanguageResource.
            if (RCCoreLib.Assigned(cap) && cap.UseLanguageService)
            {
                lbe.LanguageResources.Add((cap as MultiLangCaptionResource).LanguageResource);
            }
        }
    }

    /// <summary>
    /// Runs the base binding first and then positions the data source on the customer, so the bound
    /// labels show that customer's row.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        LoadUIData();
    }

    [DefaultValue(1), Browsable(true)]
    public int ColumnCount
    {
        get
        {
            return fColCount;
        }
        set
        {
            fColCount = value;
        }
    }

    [DefaultValue(""), DorlevelCategory(), Browsable(true)]
    public string CustomerCode
    {
        get
        {
            return fCustCode;
        }
        set
        {
            fCustCode = value;
        }
    }
    [DefaultValue(false), Browsable(true)]
    public bool ShowRisk
    {
        get
        {
            return fShowRisk;
        }
        set
        {
            fShowRisk = value;
        }
    }

    private bool fReadOnly = false;
    [Browsable(true), DefaultValue(false)]
    public bool ReadOnly
    {
        get
        {
            return fReadOnly;
        }
        set
        {
            fReadOnly = value;
        }
    }

    /// <summary>
    /// Reports the designer-set ReadOnly value.
    /// </summary>
    public override bool GetIsReadOnly()
    {
        return fReadOnly;
    }

    [PersistenceMode(PersistenceMode.InnerProperty),
    DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
    NotifyParentProperty(true),
    DorlevelCategory(),
    DefaultValue(null)]
    public List<DataParam> Params
    {
        get
        {
            return fDesignParams;
        }
        set
        {
            fDesignParams = value;
        }
    }

    /// <summary>
    /// A CustomerCode set on this control wins; if it is not assigned, the code comes from the
    /// enclosing B2B container.
    /// </summary>
    private string ResolveCustomerCode()
    {
        string code = CustomerCode;
        if (RCCoreLib.NotAssigned(code))
            code = B2BWebHelper.GetB2BContainer(this).CustomerCode;
        return code;
    }

    #region ICustomerInfo members

    /// <summary>
    /// When neither source gives a code, no navigation happens and the bound labels keep whatever
    /// the data source already holds.
    /// </summary>
    public void LoadUIData()
    {
        string code = ResolveCustomerCode();

        if (RCCoreLib.Assigned(code))
            ActiveDataSource.Navigate(DBNavigation.Current, new object[] { code });
    }

    #endregion
}
