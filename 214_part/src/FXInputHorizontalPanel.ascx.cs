/*
 * A web control for entering a currency, its exchange rate and an amount in that currency. When
 * the form is created it fills the currency dropdown and resets the fields. Picking a currency
 * loads that currency's current rate. Leaving the amount field posts back to this control, which
 * multiplies rate by amount and hands the product to OnSettingTotal subscribers. The decimal
 * places of both numeric fields are set from the page's NDS settings just before rendering.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.Catalog;
using Dorlevel.Data;
using Dorlevel.POPS.Common;
using Dorlevel.UIService.Common;

/// <summary>
/// Receives the rate-times-amount product computed in RaisePostBackEvent.
/// </summary>
public delegate void SetTotal(double total);

[BWFCommonProgram]
[BWFCommonModule]
public partial class NUserControls_Common_FXInputHorizontalPanel : RCUIBusinessUserControl<KurUI, KurPOPS>, IPostBackEventHandler
{
    public event SetTotal OnSettingTotal;

    #region Private Properties
    private int fLabelRowHeight;
    public int LabelRowHeight {
        get => fLabelRowHeight;
        set => fLabelRowHeight = value;
    }

    private bool fIsReadOnly;
    public bool IsReadOnly
    {
        get { return fIsReadOnly; }
        set { fIsReadOnly = value; }
    }

    /// <summary>
    /// Döviz tipi
    /// </summary>
    public byte FXType
    {
        get
        {
            // Parses the combo text, which holds the selected item's value; Convert.ToByte throws
            // if that text is not a number from 0 to 255.
            return Convert.ToByte(cmbFXType.Text);
        }
        set
        {
            // 255 is the cleared marker used by DoClearValues and selects the local-currency item,
            // whose value is "0".
            cmbFXType.Text = value == 255 ? "0" : value.ToString();
        }
    }

    /// <summary>
    /// Döviz kuru
    /// </summary>
    public double FXRate
    {
        get { return rcneFXRate.ValueDouble; }
        // -1 is the cleared marker and is stored as 0.
        set { rcneFXRate.ValueDouble = value == -1 ? 0 : value; }
    }

    /// <summary>
    /// Döviz toplamı
    /// </summary>
	public double FXTotal {
        get { return rcneFXTotal.ValueDouble; } 
        set { rcneFXTotal.ValueDouble = value == -1 ? 0 : value; }
	}

	private double GetFXRate(byte FXType)
	{
        return UIObject.GetCurrentFx(FXType);
	}
    
    #endregion

	#region Formatları oluştur

    private void FillFxTypeCombo()
    {
        // Falls back to "TRY" when the page has no Common.Currency parameter.
        string Currency = RCCoreLib.NotAssigned((Page as RCBusinessPage).Parameters["Common.Currency"]) ? "TRY" : (Page as RCBusinessPage).Parameters["Common.Currency"].ToString();

        cmbFXType.Items.Clear();

        cmbFXType.Items.Add(new ListItem() { Text = Currency, Value = "0", Selected = true });

        // Each row adds an item with ISIM as the text and SIRA as the value, so SIRA is what
        // FXType later parses.
        DataTable Dt = InvokeBll(Catalogs.DM.Common.KUR_DM, "GetFXDataTable") as DataTable;
        if (Dt.Rows.Count > 0)
        {
            foreach (DataRow Dr in Dt.Rows)
                cmbFXType.Items.Add(new ListItem() { Text = Dr["ISIM"].ToString(), Value = Dr["SIRA"].ToString() });
        }
    }

    #endregion

    #region Event handlers
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        FillFxTypeCombo();
        // Runs after the combo is filled so that FXType = 255 can select the local-currency item.
        DoClearValues();
    }

	protected override void DoFormLoad(object sender, EventArgs e)
	{
        base.DoFormLoad(sender, e);
        this.cmbFXType.SelectedIndexChanged += cmbFXType_SelectedIndexChanged;
        // The blur script posts back with "FX_TOTAL_BLUR", the argument RaisePostBackEvent checks
        // for.
        rcneFXTotal.ClientSideEvents.Blur = Page.ClientScript.GetPostBackEventReference(this, "FX_TOTAL_BLUR");
	}

	private void cmbFXType_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Looks up the current rate for the newly selected currency and overwrites any rate typed
		// earlier.
		rcneFXRate.ValueDouble = GetFXRate(FXType);
		rcneFXRate.Focus(); //Karışıklık olmasın, fiyata odaklanalım:
	}
	#endregion

	#region Dil ve RS komutları

	protected override void DoAddManualLanguageResource(object sender, EventArgs e)
	{
		base.DoAddManualLanguageResource(sender, e);	
		LangBag.AddControlPropRes(rclbFXTotal, new LanguageResource(208), "Text");		
		LangBag.AddControlPropRes(rcneFXTotal, new LanguageResource(208), "Text");
		LangBag.AddControlPropRes(rcneFXTotal, new LanguageResource(208), "ToolTip");
	}

	protected override void OnPreRender(EventArgs e)
	{
		base.OnPreRender(e);
        // Zero or a negative value leaves the markup's row height unchanged.
        if (LabelRowHeight > 0)
		    tdLabelRow.Height = LabelRowHeight.ToString();
		rcneFXRate.Decimal = NDSFXRate;
		rcneFXTotal.Decimal = NDSFXPrice;
	}
	
	#endregion Dil ve RS komutları

	public override bool GetIsReadOnly()
	{
		return IsReadOnly;
	}

    public void DoLoadFXRate()
    {
        if (RCCoreLib.Assigned(FXType))
            FXRate = GetFXRate(FXType);
    }


    public void DoClearValues()
	{
        FXType = 255;
		FXRate = -1;
		FXTotal = -1;
	}


    public bool Enabled
    {
        get
        {
            return cmbFXType.Enabled && rcneFXRate.Enabled && rcneFXTotal.Enabled;
        }

        set
        {
            // The chained assignment gives all three inputs the same state.
            rcneFXTotal.Enabled = cmbFXType.Enabled = rcneFXRate.Enabled = value;
        }
    }

    #region NDS Düzenlemeleri

    private int NDSFXRate
    {
        // Uses 2 decimals when the host page is not an RCBusinessPage.
        get { return Page is RCBusinessPage ? (Page as RCBusinessPage).NDS[NDSType.FX] : 2; }
    }

    private int NDSFXPrice
    {
        get { return Page is RCBusinessPage ? (Page as RCBusinessPage).NDS[NDSType.CurPrice] : 2; }
    }

    #endregion

    public override void Focus()
    {
        cmbFXType.Focus();
    }

    public void RaisePostBackEvent(string eventArgument)
    {
        if (eventArgument.Equals("FX_TOTAL_BLUR"))
        {
            double FXPrice = 0;
            // Example: rate 32.5 and amount 100 give 3250.
            FXPrice = FXRate * FXTotal;
            // Nothing is raised when no handler is attached.
            if (RCCoreLib.Assigned(OnSettingTotal))
                OnSettingTotal(FXPrice);
        }
    }
}
