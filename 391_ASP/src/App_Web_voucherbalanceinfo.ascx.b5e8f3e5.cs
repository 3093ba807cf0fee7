/*
 * Shows a voucher's total debit, credit and net balance for three measures (amount, quantity and
 * foreign-currency amount) inside a user control. Data comes in through DoShowInfoByGuid or
 * DoShowInfoByPK, which call a business-layer method and pass the returned table to FillData;
 * FillData formats the first row and labels each balance by whichever side is larger. Localized
 * captions are fetched in DoFormCreate and kept in ViewState. DoFormLoad resets every value to a
 * formatted zero, and OnPreRender reapplies the debit and credit captions and shows or hides the
 * foreign-currency rows. Consume and SetData only store a voucher Guid in ViewState.
 */
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.Packages;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

/// <summary>
/// The control is reached in two ways: through IDataProcess (DoShowInfoByGuid, DoShowInfoByPK),
/// which fills the display, and through IConsume and SetData, which only record VoucherGuid.
/// </summary>
[BWFModule(12)]
[BWFProgram(4)]
public class NUserControls_NPTemelSet_Accounting_VoucherBalanceInfo : RCBusinessUserControl, IConsume, ICodeDefinition, IDataProcess { 
    protected global::ASP.nusercontrols_npcommon_infodisplay_ascx DebitAmount;
    protected global::ASP.nusercontrols_npcommon_infodisplay_ascx CreditAmount;
    protected global::ASP.nusercontrols_npcommon_infodisplay_ascx BalanceAmount;
    /// <summary>
    /// The four trFX rows are always shown or hidden together in OnPreRender, based on the package
    /// major version parameter.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trFXEmpty;
    protected global::ASP.nusercontrols_npcommon_infodisplay_ascx DebitFXAmount;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trFXDebitAmount;
    protected global::ASP.nusercontrols_npcommon_infodisplay_ascx CreditFXAmount;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trFXCreditAmount;
    protected global::ASP.nusercontrols_npcommon_infodisplay_ascx BalanceFXAmount;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trFXBalanceAmount;
    protected global::ASP.nusercontrols_npcommon_infodisplay_ascx DebitQuantity;
    protected global::ASP.nusercontrols_npcommon_infodisplay_ascx CreditQuantity;
    protected global::ASP.nusercontrols_npcommon_infodisplay_ascx BalanceQuantity;
    protected new global::System.Web.Profile.DefaultProfile Profile {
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
    /// Kept in ViewState and read back as Guid.Empty when no value has been stored yet.
    /// </summary>
    private Guid VoucherGuid {
        get {
            return RCWEBCoreLib.GetValue<Guid>(ViewState, "VoucherGuid", Guid.Empty);
        }
        set {
            ViewState["VoucherGuid"] = value;
        }
    }

    #region Enums
    /// <summary>
    /// None is chosen only when debit and credit are exactly equal. The balance caption then falls
    /// back to the plain LRBalance text.
    /// </summary>
    private enum BalanceType { Debit = 0, Credit = 1, None = 2 }
    #endregion

    #region Language Resource Members
    /// <summary>
    /// Each caption property below is stored in ViewState, so it is filled once by
    /// InitLangResources and read again later, for example in OnPreRender.
    /// </summary>
    private string LRAmountDebit {
        get {
            return RCWEBCoreLib.GetValue<string>(ViewState, "LRAmountDebit");
        }
        set {
            ViewState["LRAmountDebit"] = value;
        }
    }

    private string LRAmountCredit {
        get {
            return RCWEBCoreLib.GetValue<string>(ViewState, "LRAmountCredit");
        }
        set {
            ViewState["LRAmountCredit"] = value;
        }
    }

    private string LRFXAmountDebit {
        get {
            return RCWEBCoreLib.GetValue<string>(ViewState, "LRFXAmountDebit");
        }
        set {
            ViewState["LRFXAmountDebit"] = value;
        }
    }

    private string LRFXAmountCredit {
        get {
            return RCWEBCoreLib.GetValue<string>(ViewState, "LRFXAmountCredit");
        }
        set {
            ViewState["LRFXAmountCredit"] = value;
        }
    }

    private string LRQuantityDebit {
        get {
            return RCWEBCoreLib.GetValue<string>(ViewState, "LRQuantityDebit");
        }
        set {
            ViewState["LRQuantityDebit"] = value;
        }
    }

    private string LRQuantityCredit {
        get {
            return RCWEBCoreLib.GetValue<string>(ViewState, "LRQuantityCredit");
        }
        set {
            ViewState["LRQuantityCredit"] = value;
        }
    }

    private string LRBalanceDebit {
        get {
            return RCWEBCoreLib.GetValue<string>(ViewState, "LRBalanceDebit");
        }
        set {
            ViewState["LRBalanceDebit"] = value;
        }
    }

    private string LRBalanceCredit {
        get {
            return RCWEBCoreLib.GetValue<string>(ViewState, "LRBalanceCredit");
        }
        set {
            ViewState["LRBalanceCredit"] = value;
        }
    }

    private string LRBalance {
        get {
            return RCWEBCoreLib.GetValue<string>(ViewState, "LRBalance");
        }
        set {
            ViewState["LRBalance"] = value;
        }
    }
    #endregion

    #region Private Methods


    #region Convert Methods
    /// <summary>
    /// DBNull counts as zero, so a missing column value prints as a formatted 0. Each Write method
    /// differs only in the NDSType passed to PrintHelper.
    /// </summary>
    private string WriteQuantity(object o) {
        double value = Convert.ToDouble(o is DBNull ? 0 : o);

        return PrintHelper.Print(value, NDS, NDSType.Quantity);
    }

    private string WriteAmount(object o) {
        double value = Convert.ToDouble(o is DBNull ? 0 : o);

        return PrintHelper.Print(value, NDS, NDSType.Amount);
    }

    private string WriteFXAmount(object o) {
        double value = Convert.ToDouble(o is DBNull ? 0 : o);

        return PrintHelper.Print(value, NDS, NDSType.CurAmount);
    }

    /// <summary>
    /// Returns the size of the difference, and reports through balance which side is larger. For
    /// example, 150 and 200 give -50, so balance is Credit and the method returns 50. A zero
    /// difference also reports Credit, unlike GetBalanceType, which returns None for equal values.
    /// </summary>
    private double GetAbsOfSubstraction(object o1, object o2, out BalanceType balance) {
        double value1 = Convert.ToDouble(o1 is DBNull ? 0 : o1);
        double value2 = Convert.ToDouble(o2 is DBNull ? 0 : o2);
        double result = value1 - value2;

        balance = (result > 0 ? BalanceType.Debit : BalanceType.Credit);

        return Math.Abs(result);
    }
    #endregion

    #region GetDataByPK
    /// <summary>
    /// Both lookups expect a DataTable back from the voucher business layer, and FillData reads the
    /// debit and credit columns from its first row.
    /// </summary>
    private DataTable GetDataByGuid(string guid) {
        return (DataTable)InvokeBll(BLL.Core.Accounting.VOUCHER_BLL, "GetBalanceValuesByGuid", guid);
    }

    private DataTable GetDataByPK(byte monthCode, string voucherNo) {
        return (DataTable)InvokeBll(BLL.Core.Accounting.VOUCHER_BLL, "GetBalanceValuesByPK", monthCode, voucherNo);
    }
    #endregion

    #region InitLang/Initialize
    private void InitLangResources() {
        // The order of this list decides the index of each entry in the returned array. Adding or
        // reordering an entry means the index assignments below must change to match.
        List<LanguageResource> list = new List<LanguageResource>();

        list.Add(new LanguageResource(12, 1290));     //Borç Miktar
        list.Add(new LanguageResource(12, 1291));     //Alacak Miktar
        list.Add(new LanguageResource(12, 2143));     //Borç Tutar
        list.Add(new LanguageResource(12, 1379));     //Alacak Tutar
        list.Add(new LanguageResource(12, 633));      //Borç Döviz Tutar
        list.Add(new LanguageResource(12, 634));      //Alacak Döviz Tutar
        list.Add(new LanguageResource(12, 645));
        list.Add(new LanguageResource(12, 646));
        list.Add(new LanguageResource(12, 1305));

        // Indexes 6, 7 and 8 are assigned to LRBalanceDebit, LRBalanceCredit and LRBalance, in
        // that order.
        string[] resources = LanguageContext.GetResources(LogonDetail, list);

        LRQuantityDebit = resources[0];
        LRQuantityCredit = resources[1];
        LRAmountDebit = resources[2];
        LRAmountCredit = resources[3];
        LRFXAmountDebit = resources[4];
        LRFXAmountCredit = resources[5];
        LRBalanceDebit = resources[6];
        LRBalanceCredit = resources[7];
        LRBalance = resources[8];
    }

    private void Initialize() {
        // Depends on LRBalance having been loaded by InitLangResources in DoFormCreate. The zero
        // values make the control show formatted zeros until FillData overwrites them.
        BalanceAmount.Caption = BalanceQuantity.Caption = BalanceFXAmount.Caption = LRBalance;
        DebitAmount.Value = WriteAmount(0);
        CreditAmount.Value = WriteAmount(0);
        BalanceAmount.Value = WriteAmount(0);
        DebitQuantity.Value = WriteQuantity(0);
        CreditQuantity.Value = WriteQuantity(0);
        BalanceQuantity.Value = WriteQuantity(0);
        DebitFXAmount.Value = WriteFXAmount(0);
        CreditFXAmount.Value = WriteFXAmount(0);
        BalanceFXAmount.Value = WriteFXAmount(0);
    }
    #endregion

    private void FillData(DataTable o) {
        // fill the control with appropriate data
        if (RCCoreLib.Assigned(o) && o.Rows.Count > 0) {
            // Only the first row is used; any further rows are ignored. A null or empty table
            // leaves the values set by Initialize.
            DataRow row = o.Rows[0];

            // Total Information
            BalanceType type = BalanceType.Debit;

            DebitAmount.Value = WriteAmount(row["DEBIT_AMOUNT"]);
            CreditAmount.Value = WriteAmount(row["CREDIT_AMOUNT"]);
            // The value shows the size of the difference, and the caption on the next line shows
            // its direction. For example, debit 300 and credit 120 show 180 captioned with
            // LRBalanceDebit.
            BalanceAmount.Value = WriteAmount(GetAbsOfSubstraction(row["DEBIT_AMOUNT"], row["CREDIT_AMOUNT"], out type));
            // The arguments are passed as credit first, then debit, which matches GetBalanceType's
            // parameter order.
            BalanceAmount.Caption = GetBalanceTitle(GetBalanceType(row["CREDIT_AMOUNT"], row["DEBIT_AMOUNT"]));

            // Quantity Information
            type = BalanceType.Debit;

            DebitQuantity.Value = WriteQuantity(row["DEBIT_QUANTITY"]);
            CreditQuantity.Value = WriteQuantity(row["CREDIT_QUANTITY"]);
            BalanceQuantity.Value = WriteQuantity(GetAbsOfSubstraction(row["DEBIT_QUANTITY"], row["CREDIT_QUANTITY"], out type));
            // Equal debit and credit quantities give BalanceType.None, so the caption becomes
            // LRBalance.
            BalanceQuantity.Caption = GetBalanceTitle(GetBalanceType(row["CREDIT_QUANTITY"], row["DEBIT_QUANTITY"]));

            // FX Information
            type = BalanceType.Debit;

            DebitFXAmount.Value = WriteFXAmount(row["DEBIT_FXAMOUNT"]);
            CreditFXAmount.Value = WriteFXAmount(row["CREDIT_FXAMOUNT"]);
            BalanceFXAmount.Value = WriteFXAmount(GetAbsOfSubstraction(row["DEBIT_FXAMOUNT"], row["CREDIT_FXAMOUNT"], out type));
            BalanceFXAmount.Caption = GetBalanceTitle(GetBalanceType(row["CREDIT_FXAMOUNT"], row["DEBIT_FXAMOUNT"]));
        }
    }

    /// <summary>
    /// Both sides pass through the same DBNull-to-zero conversion as the Write methods, so a null
    /// credit with a debit of 5 gives Debit.
    /// </summary>
    private BalanceType GetBalanceType(object credit, object debit) {
        double creditValue = Convert.ToDouble(credit is DBNull ? 0 : credit);
        double debitValue = Convert.ToDouble(debit is DBNull ? 0 : debit);

        if (creditValue > debitValue) return BalanceType.Credit;
        else if (creditValue < debitValue) return BalanceType.Debit;

        return BalanceType.None;
    }

    /// <summary>
    /// Any other value, which here is only None, returns the neutral LRBalance caption.
    /// </summary>
    private string GetBalanceTitle(BalanceType type) {
        if (type == BalanceType.Credit) return LRBalanceCredit;
        else if (type == BalanceType.Debit) return LRBalanceDebit;

        return LRBalance;
    }

    #endregion

    #region Event Methods
    protected override void DoFormCreate(object sender, EventArgs e) {
        base.DoFormCreate(sender, e);

        // The captions must be loaded here, before DoFormLoad runs Initialize, because Initialize
        // reads LRBalance.
        InitLangResources();
    }

    protected override void DoFormLoad(object sender, EventArgs e) {

        base.DoFormLoad(sender, e);

        // Every load resets the displayed figures to zero, so data has to be pushed again through
        // a DoShowInfo method after this runs.
        Initialize();
    }

    protected override void OnPreRender(EventArgs e) {
        base.OnPreRender(e);

        // These six captions are set on every render from the ViewState-backed properties. The
        // balance captions are set separately, by Initialize and FillData.
        DebitAmount.Caption = LRAmountDebit;
        CreditAmount.Caption = LRAmountCredit;
        DebitQuantity.Caption = LRQuantityDebit;
        CreditQuantity.Caption = LRQuantityCredit;
        DebitFXAmount.Caption = LRFXAmountDebit;
        CreditFXAmount.Caption = LRFXAmountCredit;

        // The parameter must be present and hold a PackageMajorVersionType, because unboxing null
        // throws. The FX rows are hidden only for the pmvtLowest value.
        bool isVisibleFXRow = ((PackageMajorVersionType)base.Parameters["Common.PackageMajorVersion"] != PackageMajorVersionType.pmvtLowest);
        trFXEmpty.Visible = trFXDebitAmount.Visible = trFXCreditAmount.Visible = trFXBalanceAmount.Visible = isVisibleFXRow;
    }
    #endregion

    #region IDataProcess Methods
    public void DoShowInfoByGuid(string guid) {
        // An unassigned guid skips both the lookup and the fill, leaving the zero values in place.
        if (RCCoreLib.Assigned(guid)) FillData(GetDataByGuid(guid));
    }

    public void DoShowInfoByPK(byte monthCode, string voucherNo) {
        // Unlike the Guid variant, there is no argument check here, so the arguments go straight
        // to the business layer.
        FillData(GetDataByPK(monthCode, voucherNo));
    }
    #endregion

    #region IConsume Methods
    public void Consume(Hashtable ht) {
        // Unboxing to Guid throws if the table has no entry under this key or holds a non-Guid
        // value there.
        VoucherGuid = (Guid)ht[DualDataKeys.Core.Accounting.VoucherGuid];
    }

    /// <summary>
    /// Lists the single key that Consume reads, so that a caller can supply it.
    /// </summary>
    public string[] Keys {
        get {
            return new string[] { DualDataKeys.Core.Accounting.VoucherGuid };
        }
    }
    #endregion

    #region IData Methods
    public void SetData(params object[] partData) {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "Object data array is not valid.");

        // Only the first element is used, and it must be a boxed Guid. An empty array leaves
        // VoucherGuid unchanged.
        if (partData.Length > 0) VoucherGuid = (Guid)partData[0];
    }
    #endregion
}
