/*
 * Edits one manual provider term value and, for foreign-currency data types, an FX type code with
 * its looked-up name. FillProviderInfo loads a ManualProviderInfoDAL or its FX subtype into the
 * editors, and GetProviderInfo builds one back. GetProviderInfo picks the FX subtype by whether
 * FXValTxt is visible, so the visibility state left by earlier calls decides what is returned.
 * DoDataTypeChange toggles the FX row and currency label, and SetNDSValues sets the value editor's
 * decimal places for each data type.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using Dorlevel.Data;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.UIService.Core.Budget;

[BWFCommonProgram]
[BWFCommonModule]
public class NUserControls_NPTemelSet_Budget_ManualProvider : 
    Dorlevel.WEB.UI.RCUIBusinessUserControl<Dorlevel.UIService.Core.Budget.ManualProviderInfoUI, Dorlevel.POPS.Core.Budget.ManualProviderInfoPOPS>,
    IProviderControl
{
    #region Controls

    protected LanguageBagExtender RcLangBagExt;
    protected RCLabel RCManProCapLbl;
    protected RCNumericEdit RCManproValTxt;
    protected RCDBLabel FXTypeLbl;
    protected RCLabel RXFXLbl;
    protected RCNumericEdit FXValTxt;
    protected RCLookUpDesc RCFXDescLbl;
    protected HtmlTableRow FXRow;

    #endregion

    #region Properties

    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    #endregion

    #region Base Class Handling

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // Starts with quantity precision, the same as the Standard case in SetNDSValues, which
        // later overrides it.
        RCManproValTxt.Decimal = (int)NDS[NDSType.NDSQuantity];
    }

    #endregion

    #region IProviderControl Members

    public void FillProviderInfo(IProviderInfo Info)
    {
        // If Info is not a ManualProviderInfoDAL, the cast yields null and reading TermValue
        // throws.
        RCManproValTxt.Value = (Info as ManualProviderInfoDAL).TermValue;
        
        if (Info is ManualProviderFXInfoDAL)
        {
            FXValTxt.Value = (Info as ManualProviderFXInfoDAL).FXType;
            // The FX name shown beside the code comes from UIObject, not from Info.
            RCFXDescLbl.Text = UIObject.GetFXName((Info as ManualProviderFXInfoDAL).FXType);
        }
    }

    public IProviderInfo GetProviderInfo()
    {
        if (!FXValTxt.Visible)
        {
            ManualProviderInfoDAL ManualProviderInfo = new ManualProviderInfoDAL();
            ManualProviderInfo.TermValue = Convert.ToDouble(RCManproValTxt.Value);
            return ManualProviderInfo;
        }
        else 
        {
            ManualProviderFXInfoDAL ManualProviderFXInfo = new ManualProviderFXInfoDAL();
            ManualProviderFXInfo.TermValue = Convert.ToDouble(RCManproValTxt.Value);
            // Convert.ToByte throws for values outside 0–255.
            ManualProviderFXInfo.FXType = Convert.ToByte(FXValTxt.Value);
            return ManualProviderFXInfo;
        }
    }

    /// <summary>
    /// Hides the base Reset with new and clears only the term value, leaving the FX fields as they
    /// were.
    /// </summary>
    public new void Reset()
    {
        RCManproValTxt.Value = String.Empty;
    }

    public void DoDataTypeChange(ProviderDataType PDataType)
    {
        // FX and FXPercent show the FX row, while Percent and Currency show the currency label.
        // Standard shows neither.
        FXRow.Visible = ((PDataType == ProviderDataType.FX) || (PDataType == ProviderDataType.FXPercent));
        FXTypeLbl.Visible = ((PDataType == ProviderDataType.Percent) || (PDataType == ProviderDataType.Currency));
        
        // The default currency is filled in only while the label is empty, so existing text is
        // kept.
        if (FXTypeLbl.Visible && FXTypeLbl.Text == String.Empty)
        {
            FXTypeLbl.Text = (Page as RCBusinessPage).Parameters["Common.Currency"].ToString();
        }

        if (FXRow.Visible)
        {
            // FXInfo from DPBudgetMasInfo is a string array: element 0 is the FX code and element
            // 1 its description.
            FXValTxt.Value = Convert.ToInt32(((string[])ActiveDPartManager.FindDPart("DPBudgetMasInfo").GetData("FXInfo"))[0]);
            RCFXDescLbl.Text = ((string[])ActiveDPartManager.FindDPart("DPBudgetMasInfo").GetData("FXInfo"))[1];
        }
    }

    public void SetNDSValues(ProviderDataType PDataType)
    {
        // For example, Currency uses NDSCash digits, while FX and any other unlisted type fall to
        // unit-price digits.
        switch (PDataType)
        {
            case ProviderDataType.Standard:
                RCManproValTxt.Decimal = (int)NDS[NDSType.NDSQuantity];
                break;

            case ProviderDataType.Percent:
                RCManproValTxt.Decimal = (int)NDS[NDSType.NDSPercentage];
                break;

            case ProviderDataType.Currency:
                RCManproValTxt.Decimal = (int)NDS[NDSType.NDSCash];
                break;

            case ProviderDataType.FXPercent:
                RCManproValTxt.Decimal = (int)NDS[NDSType.NDSFXPercentage];
                break;

            default:
                RCManproValTxt.Decimal = (int)NDS[NDSType.NDSUnitPrice];
                break;
        }
    }

    public void InitializeControl(BudgetComponentType BComponentType)
    {
        // Do nothing!
    }

    #endregion
}
