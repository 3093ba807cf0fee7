/*
 * Collects check and promissory note filter criteria from the panel's controls into a
 * CheckPromissoryNotesFilteringInfo and stores it in session through SessionHelper, then closes
 * the explorer with "_OK". Cancel clears the stored filter and closes with "_Close". Before
 * rendering, the UsedBy value decides whether the place, status, currency and FX type rows are
 * shown.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;

using Dorlevel.Web.UI.Servis;
using NSSUserControls;
using NUserControls;
using NSystem;
using NReport.NReportServise;


using Dorlevel.Web.UI.DAL.RCWeb;
using Dorlevel.Web.UI.DAL.RCSystem;
using Dorlevel.Web.UI.DAL.RCUISys;

public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_CPNSelection_CNPFilterPanel : SingleControlUserControl
{
    #region Variables and Properties

    public string UIPOP;

    private string _ParentUniqueID;
    public string ParentUniqueID
    {
        get
        {
            return this._ParentUniqueID;
        }

        set
        {
            this._ParentUniqueID = value;
        }
    }

    private string _UsedBy;
    /// <summary>
    /// Read in OnPreRender, so it must be set before the pre-render stage to affect which rows are
    /// visible.
    /// </summary>
    public string UsedBy
    {
        get
        {
            return this._UsedBy;
        }

        set
        {
            this._UsedBy = value;
        }
    }
    
    #endregion

    #region Custom Methods 

    #region Sorgu uygulanması ve temizlenmesi

    protected void ApplyFilter_Click(object sender, EventArgs e)
    {
       
        // Every value is copied as a raw string with no parsing or range check; dates come from
        // RCValue, while amounts and codes come from Text.
        string PlaceCode = this.rcrblPlaceCode.SelectedValue;
        string Status = this.rcrblStatus.SelectedValue;
        string DueDateStart = this.rcdcDueDateStart.RCValue;
        string DueDateEnd = this.rcdcDueDateEnd.RCValue;
        string AmountStart = this.rcneAmountStart.Text;
        string AmountEnd = this.rcneAmountEnd.Text;
        string ReceivedFromCode = this.rcteReceivedFromCode.Text;
        string IssuedToCode = this.rcteIssuedToCode.Text;
        string Bank = this.rcteBank.Text;
        string SerialNo = this.rcteSerialNo.Text;
        string BankAccountNo = this.rcteBankAccountNo.Text;
        string AmountType = this.rcrblAmountType.SelectedValue;
        string FXType = this.rcneFXType.Text;

        CheckPromissoryNotesFilteringInfo filteringInfo = new CheckPromissoryNotesFilteringInfo();
        filteringInfo.PlaceCode = PlaceCode;
        filteringInfo.Status = Status;
        filteringInfo.DueDateStart = DueDateStart;
        filteringInfo.DueDateEnd = DueDateEnd;
        filteringInfo.AmountStart = AmountStart;
        filteringInfo.AmountEnd = AmountEnd;
        filteringInfo.ReceivedFromCode = ReceivedFromCode;
        filteringInfo.IssuedToCode = IssuedToCode;
        filteringInfo.Bank = Bank;
        filteringInfo.SerialNo = SerialNo;
        filteringInfo.BankAccountNo = BankAccountNo;
        filteringInfo.AmountType = AmountType;
        filteringInfo.FXType = FXType;

        // The filter is stored before CloseExplorer runs, so whatever handles "_OK" can read it
        // from session.
        SessionHelper.SetCNPFilteringInfo(filteringInfo);

        this.CloseExplorer("_OK");
    }

    protected void CancelFilter_Click(object sender, EventArgs e)
    {
        // Clearing rather than leaving the old filter means a cancel also drops any filter that
        // was applied earlier.
        SessionHelper.ClearCNPFilteringInfo();
        this.CloseExplorer("_Close");
    }

    #endregion

    #endregion
       
    #region Overridden Methods

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // The comparison upper-cases the parsed value, so "portfoy" and "Portfoy" also hide the
        // rows; the hidden controls are still read by ApplyFilter_Click.
        if (RCBase.ParseDBString(this.UsedBy).ToUpper() != "PORTFOY")
        {
            // Both branches set all four rows on every render, so a change in UsedBy between
            // postbacks shows or hides them again.
            this.trPlace.Visible = true;
            this.trStatus.Visible = true;
            this.trCurrency.Visible = true;
            this.trFXType.Visible = true;
        }
        else
        {
            this.trPlace.Visible = false;
            this.trStatus.Visible = false;
            this.trCurrency.Visible = false;
            this.trFXType.Visible = false;
        }
    }
    #endregion

}
