/*
 * Hosts a budget editor in which the user picks a term and a data type, and registered provider
 * controls show and edit the matching component info. The hosting page supplies the load and save
 * callbacks. The page must also call PrepareControl with a budget id, which stores the id in view
 * state and rebuilds the term and type lists. After that, type changes and refresh reset the
 * providers and fill them from the load callback. Save passes what the CTS provider control holds
 * to the save callback.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;

using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Resource.Common;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.UIService.Core.Common;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.Database;

/// <summary>
/// Host-supplied callback that returns stored provider info for a term key and data type. Refresh
/// and type change call it.
/// </summary>
public delegate IProviderInfo GetComponentInfo(int TermIndex, ProviderDataType PType);
/// <summary>
/// Host-supplied callback that persists the info read from the provider control for the chosen term
/// and data type.
/// </summary>
public delegate void SaveComponentInfo(int TermIndex, ProviderDataType PType, IProviderInfo ProviderInfo);

#region RCUC

[BWFCommonProgram]
[BWFCommonModule]
public class NUserControls_NPTemelSet_Budget_ActualPlanForecastBase : RCBusinessUserControl
{
    protected LanguageBagExtender RcLangBagExt;
    protected RCLabel RCTermLbl;
    protected RCComboBox RCTermCmb;
    protected RCLabel RCTypeLbl;
    protected RCRadioButtonList RCTypeRdg;
    protected RCImgButton RCRefreshBtn;
    protected UpdatePanel updProvider;
    protected NUserControls_NPTemelSet_Budget_CTSProvider RCCTSProvider;
    protected UpdatePanel UpdProviders;
    protected RCImgButton RCSaveImg;
    protected DGroup dgProvider;

    /// <summary>
    /// These callback properties are set by the hosting page. The get and save callbacks are used
    /// without a null branch, while the caption and description callbacks are skipped when
    /// unassigned.
    /// </summary>
    public GetComponentInfo OnGetComponentInfo
    {
        get { return fOnGetComponentInfo; }
        set { fOnGetComponentInfo = value; }
    }

	public GetGroupCaption OnGetGroupCaption
	{
		get { return fOnGetGroupCaption; }
		set { fOnGetGroupCaption = value; }
	}

	public GetGroupDescription OnGetGroupDescription
	{
		get { return fOnGetGroupDescription; }
		set { fOnGetGroupDescription = value; }
	}

    public SaveComponentInfo OnSaveComponentInfo
    {
        get {return fOnSaveComponentInfo;}
        set { fOnSaveComponentInfo = value;}
    }

    /// <summary>
    /// Localised data-type captions, kept in view state so they survive postbacks; null until
    /// DoAfterLanguageBagReady sets them. Position i holds the caption for radio value i.
    /// </summary>
    private string[] DataTypeStrs
    {
        get
        {
            if (!RCCoreLib.Assigned(ViewState["DTS"]))
                return null;
            return (string[])ViewState["DTS"];
        }
        set
        {
            ViewState["DTS"] = value;
        }
    }

    /// <summary>
    /// Budget key kept in view state. It reads 0 until PrepareControl stores one, so a first call
    /// with a positive id always reloads terms and types.
    /// </summary>
    private int BId
    {
        get
        {
            if (!RCCoreLib.Assigned(ViewState["BID"]))
                return 0;
            return Convert.ToInt32(ViewState["BID"]);
        }
        set
        {
            ViewState["BID"] = value;
        }
    }
    
    private LanguageResource QUANTITY = new LanguageResource(623);
    private LanguageResource PRICE = new LanguageResource(1713);
    private LanguageResource AMOUNT = new LanguageResource(1690);
    private LanguageResource FXPRICE = new LanguageResource(1714);
    private LanguageResource FXAMOUNT = new LanguageResource(208);

    /// <summary>
    /// Provider controls keyed by provider type. It is a plain field, so DoFormLoad re-registers
    /// the CTS provider on every request.
    /// </summary>
    private Hashtable Providers = new Hashtable();
    private GetComponentInfo fOnGetComponentInfo;
    private SaveComponentInfo fOnSaveComponentInfo;
    private GetGroupCaption fOnGetGroupCaption;
    private GetGroupDescription fOnGetGroupDescription;

    /// <summary>
    /// Always reads from the CTS provider control, whatever data type is selected.
    /// </summary>
    private IProviderInfo GetProviderInfo()
    {
        return (Providers[ProviderInfoType.FinanceCTS] as IProviderControl).GetProviderInfo();
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        RCRefreshBtn.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(RCRefreshBtn_Click);
        RCSaveImg.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(RCSaveImg_Click);
        RCTypeRdg.SelectedIndexChanged += new EventHandler(RCTypeRdg_SelectedIndexChanged);

        // Registration must come before DoSetNDSValues, which loops over this table.
        Providers.Add(ProviderInfoType.FinanceCTS, RCCTSProvider);
        DoSetNDSValues();
    }

    private void DoSetNDSValues()
    {
        // Skipped while the type list has no selection, as before PrepareControl fills it.
        if (RCTypeRdg.SelectedValue != string.Empty)   
			foreach (IProviderControl Provider in Providers.Values)
				Provider.SetNDSValues((ProviderDataType)Convert.ToInt16(RCTypeRdg.SelectedValue));
    }

    /// <summary>
    /// Switches every provider to the selected type, reloads info for the current term, then
    /// refreshes the providers panel so a partial postback shows the change.
    /// </summary>
    private void DoProviderTypeChange()
    {
    	foreach (IProviderControl Provider in Providers.Values)
			Provider.DoDataTypeChange((ProviderDataType)Convert.ToInt16(RCTypeRdg.SelectedValue));
		FindProviderInfo();
		UpdProviders.Update();
    }

    private void RCTypeRdg_SelectedIndexChanged(object sender, EventArgs e)
    {
      DoProviderTypeChange();
    }

    private void RCSaveImg_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        RCCoreLib.Assert(RCCoreLib.NotAssigned(fOnSaveComponentInfo), TextResource.CantBeNull("delegate OnSaveComponentInfo"));

        // The term key is the combo value (IncKeyNo from FillTerms); the type is the radio value.
        fOnSaveComponentInfo(Convert.ToInt32(RCTermCmb.SelectedValue), (ProviderDataType)Convert.ToInt32(RCTypeRdg.SelectedValue), GetProviderInfo());
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RcLangBagExt.AddControlPropRes(RCTermLbl, new LanguageResource(45, 424), "Text");
        RcLangBagExt.AddControlPropRes(RCTypeLbl, new LanguageResource(2478), "Text");
        LangGrp GrupCommon = RcLangBagExt.AddGroup("DataTypes");
		GrupCommon.AddCodeRes("Quantity", QUANTITY);
		GrupCommon.AddCodeRes("Price", PRICE);
		GrupCommon.AddCodeRes("Amount", AMOUNT);
		GrupCommon.AddCodeRes("FXPrice", FXPRICE);
		GrupCommon.AddCodeRes("FXAmount", FXAMOUNT);

		RcLangBagExt.AddControlPropRes(RCRefreshBtn, new LanguageResource(344), "Text");
		RcLangBagExt.AddControlPropRes(RCSaveImg, new LanguageResource(364), "Text");

        if (RCCoreLib.Assigned(fOnGetGroupDescription))
			RcLangBagExt.AddControlPropRes(dgProvider,fOnGetGroupDescription(),"Description");
        if (RCCoreLib.Assigned(fOnGetGroupCaption))
		    RcLangBagExt.AddControlPropRes(dgProvider,fOnGetGroupCaption(),"GroupCaption");
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        // Captions are read once the language bag is ready, in radio-value order: quantity 0
        // through FX amount 4.
        DataTypeStrs = new string[] { LanguageBagExtender.GetCaption(QUANTITY),
        LanguageBagExtender.GetCaption(PRICE),
        LanguageBagExtender.GetCaption(AMOUNT),
        LanguageBagExtender.GetCaption(FXPRICE),
        LanguageBagExtender.GetCaption(FXAMOUNT)};
    }

    private void FindProviderInfo()
    {
        RCCoreLib.Assert(RCCoreLib.NotAssigned(fOnGetComponentInfo), TextResource.CantBeNull("delegate OnGetComponentInfo"));
        ResetProviders();
        // Casts SelectedIndex rather than SelectedValue; this relies on PrepareFXValues giving the
        // item at index i the value i.
        IProviderInfo ProviderInfo = fOnGetComponentInfo(Convert.ToInt32(RCTermCmb.SelectedValue), (ProviderDataType)RCTypeRdg.SelectedIndex);
        // A null result leaves the providers in their reset state. Otherwise the info goes to the
        // control registered for its own provider type.
        if (RCCoreLib.Assigned(ProviderInfo))
        	(Providers[ProviderInfo.GetProviderType()] as IProviderControl).FillProviderInfo(ProviderInfo);        
    }

    private void RCRefreshBtn_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        FindProviderInfo();
    }

    private void ResetProviders()
    {
        foreach (object Provider in Providers.Values)
            (Provider as IProviderControl).Reset();
    }

    private void FillTerms()
    {
        // Walks the returned cursor from MoveFirst until EOF.
        ButceDonemTraDAL Terms = InvokeBll(Catalogs.DM.Core.Budget.BUDGETTERMTRA, "GetBudgetTermsByBudgetId", BId) as ButceDonemTraDAL;
        ListItem NewItem = null;
        RCTermCmb.Items.Clear();
		Terms.MoveFirst();
        while (!Terms.EOF)
        {
            // Item text is the term name followed by its start and end as short dates in
            // parentheses. The value is IncKeyNo, and the Title attribute below shows the
            // description as a tooltip.
            NewItem = new ListItem(Terms.TermName + " ( " + Terms.StartDate.ToShortDateString() + " - " + Terms.EndDate.ToShortDateString() + " ) ", Terms.IncKeyNo.ToString());
            NewItem.Attributes.Add("Title", Terms.Description);
            RCTermCmb.Items.Add(NewItem);
            Terms.MoveNext();
        }
    }

    private void PrepareFXValues()
    {
        string[] BudgetInfo = ActiveDPartManager.FindDPart("DPBudgetMasInfo").GetData("FXInfo") as string[];
        // A first FXInfo entry below 1 gives Index 2, so only Quantity, Price and Amount are
        // listed. A value of 1 or more gives Index 4 and adds FX price and FX amount. For example,
        // "0" yields three items.
        int Index = Convert.ToInt32(BudgetInfo[0]) < 1 ? 2 : 4;
        RCTypeRdg.Items.Clear();
        for (int i = 0; i <= Index; i++)
            RCTypeRdg.Items.Add(new ListItem(DataTypeStrs[i], i.ToString()));
        // Selecting the first item and loading its data needs a filled term list, which is why
        // PrepareControl calls FillTerms first.
        RCTypeRdg.Items[0].Selected = true;
        DoProviderTypeChange();
    }

    public void PrepareControl(int BudgetId, BudgetComponentType BComponentType)
    {
        RCCoreLib.Assert(BudgetId < 1, TextResource.XCantBeY("Budget Id", "less than 1"));
        IProviderInfo Provider = null;
        // For Finance, each provider gets a new CTSFinanceInfoDAL. For any other component type,
        // Provider stays null and null is passed.
        foreach (IProviderControl ProviderCtrl in Providers.Values)
        {
            switch (BComponentType)
            {
                case BudgetComponentType.Finance:
                    Provider = new CTSFinanceInfoDAL();
                    break;
                default: break;
            }
            ProviderCtrl.FillProviderInfo(Provider);
        }
        // Lists are rebuilt only when the budget changes, so repeated calls with the same id keep
        // the user's term and type selection.
        if (BId != BudgetId)
        {
            BId = BudgetId;
            FillTerms();
            PrepareFXValues();
        }
    }
}

#endregion
