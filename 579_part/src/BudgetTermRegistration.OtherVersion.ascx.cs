/*
 * Code-behind for a partial user control that shows budget term rows in the DlTerms data list and
 * lets the user check and save them. Init and Page_Load register client startup scripts, and on
 * the first request RCLblValueSet fills the labels from RcLangBagExt and assigns UIPOPKey values
 * to the buttons. Saving checks that each row's start date comes before its end date and that the
 * row count matches RCTermCountTxt, then hands over to btnContinue_Click; undo calls
 * btnCancel_Click, reloads, and refills default dates. BtnView_Click registers the BTERMREG
 * entries when none exist, then LoadBudgetTerms writes stored-procedure parameter records through
 * uISDALACC for each agent returned by RCAgentSYS.LIST.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using Dorlevel;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.RC.POPS;
using Dorlevel.POPS;
using Dorlevel.RC.UISYS;
using Dorlevel.RC.POPS.UI;
using Dorlevel.RC.UISYS.UI;
using Dorlevel.RC.UISYS.DAL.Acc;
using Dorlevel.RC.POPS.BSTR.UI;
using Dorlevel.RC.UISYS.BSTR;
using Dorlevel.RC.POPS.BSTR.DAL.Acc;
using System.Data.SqlClient;

public partial class Budget_BudgetTermRegistration : NPopsAgent
{
    #region Definations

    public object ObjSource { get; set; }

    #endregion

    #region Page Connection

    /// <summary>
    /// Registers this control with the page so that later requests treat it as needing postback
    /// data, and declares the client array ctls that Page_Load later passes to CtrlInitialize.
    /// </summary>
    protected void _Page_Init(object sender, EventArgs e)
    {
        this.Page.RegisterRequiresPostBack(this);
        // Uses its own key, apart from the registration in Page_Load. ClientScriptManager keeps
        // only the first script registered under a key, so both scripts reach the browser.
        Page.ClientScript.RegisterStartupScript(Page.GetType(), "ArrayDeclarationScript", "var ctls=new Array();", true);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            RCLblValueSet();
        }

        // AddScriptToList runs on every request, first-time or postback, before the two startup
        // scripts below are registered.
        AddScriptToList();

        // Passes the rendered client ID of txtInstance together with the ctls array declared at
        // init; the page emits startup scripts in the order they were registered, so the array
        // declaration is written above this call.
        Page.ClientScript.RegisterStartupScript(Page.GetType(), "InitializationScript", "CtrlInitialize(" + txtInstance.ClientID + ",ctls);", true);
        Page.ClientScript.RegisterStartupScript(Page.GetType(), "AdjustInputType", "AdjustInputTypes();", true);
    }

    /// <summary>
    /// Sets each label and grid caption to the text RcLangBagExt.GetLabel returns for a fixed key.
    /// RCTermTypeLbl and RCTermCountLbl read different keys, LblRCHTermType and LblHTermType.
    /// </summary>
    private void RCLblValueSet()
    {
        RCCountLbl.Value = RcLangBagExt.GetLabel("LblRCCount");
        RCStartDateLbl.Value = RcLangBagExt.GetLabel("LblRCStartDateDlbl");
        RCEndDateLbl.Value = RcLangBagExt.GetLabel("LblRCEndDateDlbl");
        RCTermNameLbl.Value = RcLangBagExt.GetLabel("LblRCTermNameTxt");
        RCTermDescriptionLbl.Value = RcLangBagExt.GetLabel("LblRCTermDescriptionTxt");

        RCAddBtn.Value = RcLangBagExt.GetLabel("LblRCAddBtn");
        RCExtBtn.Value = RcLangBagExt.GetLabel("LblRCExtBtn");

        DGMain.Description = RcLangBagExt.GetLabel("DGMain");
        RCTermTypeLbl.Value = RcLangBagExt.GetLabel("LblRCHTermType");


        RCTermCountLbl.Value = RcLangBagExt.GetLabel("LblHTermType");

        DGTerms.Description = RcLangBagExt.GetLabel("LblRCTermMain");

        // Btn1 and Btn2 go to the add and extract buttons, and Btn3 to Btn5 go to save, delete and
        // undo.
        RCBtnAdd.UIPOPKey = "Btn1"; ;
        RCBtnExtract.UIPOPKey = "Btn2";

        RCSaveBtn.UIPOPKey = "Btn3";
        RCDeleteBtn.UIPOPKey = "Btn4";
        RCUndoBtn.UIPOPKey = "Btn5";
    }

    #endregion

    #region Control Events

    /// <summary>
    /// Validates the rows before delegating to btnContinue_Click. Term types "1" and "2" skip both
    /// the per-row date check and the row-count check. Any other type needs every row's start
    /// strictly before its end, and needs DlTerms to hold exactly as many rows as RCTermCountTxt
    /// states. An exception here, for example from a value that will not convert, is shown in
    /// RCErrMessBox and goes no further.
    /// </summary>
    protected void RCSaveBtn_Click(object sender, EventArgs e)
    {
        try
        {
            bool status = true;
            // Example: with type "3" and a row whose start and end are the same day, startTime >=
            // endTime holds and status becomes false, so MessLabel is shown. The loop still visits
            // the other rows, but one bad row is enough to block the save.
            if ((!(RCTermTypeCmb.SelectedValue == "1")) && (!(RCTermTypeCmb.SelectedValue == "2")))
            {
                for (int i = 0; i < DlTerms.Items.Count; i++)
                {
                    RCDateChooser chsrStartDate = (RCDateChooser)DlTerms.Items[i].FindControl("RCStartDateChsr");
                    RCDateChooser chsrEndDate = (RCDateChooser)DlTerms.Items[i].FindControl("RCEndDateChsr");

                    // Convert.ToDateTime parses with the current culture; a null chooser value
                    // gives DateTime.MinValue instead of throwing.
                    DateTime startTime = Convert.ToDateTime(chsrStartDate.Value);
                    DateTime endTime = Convert.ToDateTime(chsrEndDate.Value);

                    if (startTime >= endTime)
                    {
                        status = false;
                    }

                }
            }
            if (status)
            {
                // Example: type "3" with 12 rows and RCTermCountTxt set to "12" continues, while
                // 11 rows shows DonemSayisiMessage. Because of short-circuiting, types "1" and "2"
                // never parse RCTermCountTxt. For other types, a blank or non-numeric count makes
                // Convert.ToInt32 throw into the catch.
                if (((RCTermTypeCmb.SelectedValue == "1") || (RCTermTypeCmb.SelectedValue == "2")) || (DlTerms.Items.Count == Convert.ToInt32(RCTermCountTxt.Text)))
                {
                    btnContinue_Click(sender, e);
                }
                else
                {
                    MessageBox.Show(RcLangBagExt.GetLabel("DonemSayisiMessage"));
                }
            }
            else
            {
                MessageBox.Show(RcLangBagExt.GetLabel("MessLabel"));
            }

        }
        catch (Exception ex)
        {
            RCErrMessBox.ShowMessage(RCLangBag.MessageBoxTitle, ex.Message, ex.InnerException == null ? null : ex.InnerException.Message, RCMessageList.MessageButtonType.OK);
        }
    }

    /// <summary>
    /// btnCancel_Click runs first and LoadBudgetTerms second. SetStartEndDates comes last, so it
    /// fills dates into whatever rows DlTerms holds after both. An exception from LoadBudgetTerms
    /// is not caught in this handler.
    /// </summary>
    protected void RCUndoBtn_Click(object sender, EventArgs e)
    {
        btnCancel_Click(sender, e);
        LoadBudgetTerms();
        SetStartEndDates();
      
    }

    /// <summary>
    /// When UISYSOPTLIST has no entry with ID BTERMREG, registers BTERMREG and adds list entries
    /// and links for each agent. In every case it then runs LoadBudgetTerms and ItemCountCha and
    /// hides PanelGOVF. LoadBudgetTerms rethrows its failures, so they are shown by the catch here.
    /// </summary>
    protected void BtnView_Click(object sender, EventArgs e)
    {
        try
        {
            UISYSFILTER uiFilter = new UISYSFILTER();
            uiFilter.Ekle("ID", "BTERMREG");

            UISYSOPTLIST uiOptList = new UISYSOPTLIST();
            uISDALACC.UISYSOPTLIST_Select(ref uiOptList, uiFilter);

            // This count check is the only guard against registering BTERMREG again; once an entry
            // exists, the click goes straight to loading.
            if (uiOptList.Count == 0)
            {
                // Aciklama: Butce donemi kaydedilmemis, register ekle
                uISDALACC.USER_DINPUTER_Ekle(RCLangBag.AppData.User as UIEntry, "BTERMREG", new C1DAL("PLANSET"));

                // RCAgentSYS.LIST is read once for each of the two loops, and each agent's rec[0]
                // and rec[1] values go into every entry made for it.
                CNEntry<UISCRAGENT> Liste = RCAgentSYS.LIST();
                foreach (UISCRAGENT rec in Liste)
                {
                    // Two list entries per agent that differ only in their label, taken from
                    // BES_DONEM or from DONEM.
                    uISDALACC.UISYSLOV_Ekle(RCLangBag.AppData.User as UIEntry, "BTERMREG", rec[0].Value, rec[1].Value, new C1DAL("PLANSET"), RcLangBagExt.GetLabel("BES_DONEM"));
                    uISDALACC.UISYSLOV_Ekle(RCLangBag.AppData.User as UIEntry, "BTERMREG", rec[0].Value, rec[1].Value, new C1DAL("PLANSET"), RcLangBagExt.GetLabel("DONEM"));
                }

                // Baglantılar yapılıyor
                CNEntry<UISCRAGENT> agentList = RCAgentSYS.LIST();
                foreach (UISCRAGENT rec in agentList)
                {

                    // The two SP_BTERM_REG_DINPUTER parameters are added inside the loop, so with
                    // three agents each of them is added three times.
                    uISDALACC.SP_PARAMS_Ekle("SP_BTERM_REG_DINPUTER", "HTABAN_KULLANICI_KODU", "HTABAN_KULLANICI_KODU", "@KULLANICI", UISYSPARAMTYPE.UICHAR, UISYSPARAMDIRECTION.UIINPUT, 30, 30, new C1DAL("PLANSET"));
                    uISDALACC.SP_PARAMS_Ekle("SP_BTERM_REG_DINPUTER", "HTABAN_PARCALACAK_SIRKET_NO", "HTABAN_PARCALACAK_SIRKET_NO", "@FIRMANO", UISYSPARAMTYPE.UICHAR, UISYSPARAMDIRECTION.UIINPUT, 10, 10, new C1DAL("PLANSET"));
                    // The link target is whatever index C1Util.LastIndex reports for
                    // BTERM_REG__DINPUTER at the moment of this call; the link is marked UIAYRI
                    // with a zero and two empty strings.
                    uISDALACC.UISYSLINK_Ekle(RCLangBag.AppData.User as UIEntry, "BTERMREG", rec[0].Value, rec[1].Value, C1Util.LastIndex("BTERM_REG__DINPUTER", new C1DAL("PLANSET")),  UISYSLINKYON.UIAYRI,0, "", "", RcLangBagExt.GetLabel("DONEMKAYDI"));
                }
            }            

            LoadBudgetTerms();
            ItemCountCha();

            // Reached only when loading succeeds; an exception skips this line and leaves
            // PanelGOVF as it was.
            PanelGOVF.Visible = false;
        }
        catch (Exception ex)
        {
            RCErrMessBox.ShowMessage(RCLangBag.MessageBoxTitle, ex.Message, ex.InnerException == null ? null : ex.InnerException.Message, RCMessageList.MessageButtonType.OK);
        }
    }

    /// <summary>
    /// Data rows (Item and AlternatingItem) get their two date choosers' client ValueChanged events
    /// wired to BudgetTermDate(1) and BudgetTermDate(2), unless DlTerms' view state holds
    /// LockRecord. Header, footer and separator items are left alone.
    /// </summary>
    protected void DlTerms_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        try
        {
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                // Items without a DataItem are left unchanged and do not get client handlers.
                if (e.Item.DataItem == null)
                    return;

                // Any non-null LockRecord value counts as locked, whatever it is, and leaves the
                // choosers without client handlers.
                if (DlTerms.ViewState["LockRecord"] == null)
                {
                   ((RCDateChooser)e.Item.FindControl("RCStartDateChsr")).DateChooser.ClientEvents.ValueChanged = "BudgetTermDate(1)";
                   ((RCDateChooser)e.Item.FindControl("RCEndDateChsr")).DateChooser.ClientEvents.ValueChanged = "BudgetTermDate(2)";
                }                
            }
        }

        catch (Exception ex)
        {
            RCErrMessBox.ShowMessage(RCLangBag.MessageBoxTitle, ex.Message, ex.InnerException == null ? null : ex.InnerException.Message, RCMessageList.MessageButtonType.OK);  
        }
    }

    #endregion

    #region Funcitons

    /// <summary>
    /// Gives each new row (ID "0" and no start date yet) a one-month range, starting on day 1 of
    /// the configured month in the current year. Example: with month 4, the first new row gets
    /// month 4 day 1 to month 5 day 1, and the next gets month 5 day 1 to month 6 day 1.
    /// </summary>
    private void SetStartEndDates()
    {
        DateTime nowYear = DateTime.Now;

        // The month comes from the BUTCE_BASLANGIC_AYARI setting. Convert.ToInt32 needs a numeric
        // result, and a month outside 1 to 12 cannot form a valid date on the next line. This
        // method has no catch, so either failure reaches the caller.
        int beginMonthValue = Convert.ToInt32(RCSqlFuncs.GetValueLangBagExt("BUTCE_BASLANGIC_AYARI", "FIRMA", "FIRMA_BUTCE_REGISTER", "DONEM", "1", null));

        // Convert.ToDateTime reads this day/month/year text in the current culture's date order.
        DateTime startDate = Convert.ToDateTime("01/" + beginMonthValue + "/" + nowYear.Year);

        for (int i = 0; i < DlTerms.Items.Count; i++)
        {
            RCDateChooser dtchStart = (RCDateChooser)DlTerms.Items[i].FindControl("RCStartDateChsr");
            RCDateChooser dtchEnd = (RCDateChooser)DlTerms.Items[i].FindControl("RCEndDateChsr");
            // Reads DataItem, which a DataList item holds only if it was data-bound during the
            // current request.
            DataRow row = ((DataRowView)DlTerms.Items[i].DataItem).Row;

            // Saved rows (ID other than "0") and rows that already have a start date are skipped
            // and do not advance startDate, so new rows get back-to-back months in list order.
            if (row["ID"].ToString() == "0" && dtchStart.Value == null)
            {
                dtchStart.Value = startDate.ToShortDateString();
                dtchEnd.Value = startDate.AddMonths(1).ToShortDateString();
                // One row's end equals the next row's start, and each range is one month long, so
                // these rows pass the strict start-before-end check in RCSaveBtn_Click.
                startDate = startDate.AddMonths(1);
            }
        }
    }

    /// <summary>
    /// Writes parameter definitions rather than returning data. It adds the sp_exRcEnum and
    /// SP_BTERM_REG_SELECTER parameters, then adds UISYSPARAMS records under DonemSP: first for
    /// input links found under DONEMTANIMLA, then a fixed set for each agent. Any exception is
    /// rethrown to the caller.
    /// </summary>
    private void LoadBudgetTerms()
    {
        try
        {
            uISDALACC.SP_PARAMS_Ekle("sp_exRcEnum", "ModuleName", "DonemSP", "@ModuleName", UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, 200, -1, new C1DAL("PlanSet"));
            uISDALACC.SP_PARAMS_Ekle("sp_exRcEnum", "SQLQUERY", "select ID,DONEM_ISMI,BASLANGIC_TARIHI,BITIS_TARIHI,PER_NO,ACIKLAMA,DONEM_TIP_KODU FROM BUBUTCESET_INNER_sv where FIRMANO=@FIRMANO AND FIRMA_BUTCE_REGISTER =@FIRMA_BUTCE_REGISTER", "@SQLQUERY", UIDALENM.UISYSPARAMTYPE.UIVARCHAR2, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, 3000, -1, new C1DAL("PlanSet"));

            uISDALACC.UISYSPARAMS_Ekle(RCLangBag.AppData.User as UIEntry, "DonemSP", "sp_exRcEnum", "ModuleName", "DonemSP", UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
            uISDALACC.UISYSPARAMS_Ekle(RCLangBag.AppData.User as UIEntry, "DonemSP", "sp_exRcEnum", "SQLQUERY", @"SELECT [HESAP_KODU]PARABIRIMI,[HESAP_ADI INGILIZCE]DONEMISMI,HESAP_KODU DONOMTIPI,[HESAP_ADI INGILIZCE]ACIKLAMA
,[HESAP_ADI INGILIZCE]BASTARIH,[HESAP_ADI INGILIZCE]BITTARIH FROM HSPTNM WHERE HESAP_PLAN_NO = 52 ORDER BY HESAP_KODU", UIDALENM.UISYSPARAMTYPE.UIVARCHAR2, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, 3000, -1, new C1DAL("PlanSet"));
            
            // Links under DONEMTANIMLA whose TYPE is "O" are followed one level further, into the
            // links named by their LINKOD.
            CNEntry<UISYSLINK> lnkodList = uISDALACC.UISYSLINK_Select(RCLangBag.AppData.User as UIEntry, "DONEMTANIMLA", new C1DAL("PlanSet"));


            uISDALACC.SP_PARAMS_Ekle("SP_BTERM_REG_SELECTER", "RCSPDONEM_KODU", "DONEM_KODU", "@SPDONEM_KODU", UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
            uISDALACC.SP_PARAMS_Ekle("SP_BTERM_REG_SELECTER", "RCSPDONEM_ISMI", "DONEM_ISMI", "@SPDONEM_ISMI", UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
            uISDALACC.SP_PARAMS_Ekle("SP_BTERM_REG_SELECTER", "RCSPSTART_DATE", "START_DATE", "@SPSTART_DATE", UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
            uISDALACC.SP_PARAMS_Ekle("SP_BTERM_REG_SELECTER", "RCSPEND_DATE", "END_DATE", "@SPEND_DATE", UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
            uISDALACC.SP_PARAMS_Ekle("SP_BTERM_REG_SELECTER", "RCSPDONEMSTK_KODU", "DONEMSTK_KODU", "@SPDONEMSTK_KODU", UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
            uISDALACC.SP_PARAMS_Ekle("SP_BTERM_REG_SELECTER", "RCSPDONEM_TIP_KODU", "DONEM_TIP_KODU", "@SPDONEM_TIP_KODU", UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
            uISDALACC.SP_PARAMS_Ekle("SP_BTERM_REG_SELECTER", "RCSPPER_NO", "PER_NO", "@SPPER_NO", UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
            uISDALACC.SP_PARAMS_Ekle("SP_BTERM_REG_SELECTER", "RCSPACIKLAMA", "ACIKLAMA", "@SPACIKLAMA", UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
            uISDALACC.SP_PARAMS_Ekle("SP_BTERM_REG_SELECTER", "RCSPDONEMCOA_KODU", "DONEMCOA_KODU", "@SPDONEMCOA_KODU", UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
            uISDALACC.SP_PARAMS_Ekle("SP_BTERM_REG_SELECTER", "RCSPFIRMANO", "FIRMANO", "@SPFIRMANO", UIDALENM.UISYSPARAMTYPE.UIINT, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
            uISDALACC.SP_PARAMS_Ekle("SP_BTERM_REG_SELECTER", "RCSPFIRMA_BUTCE_REGISTER", "FIRMA_BUTCE_REGISTER", "@SPFIRMA_BUTCE_REGISTER", UIDALENM.UISYSPARAMTYPE.UIINT, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
            
            // sqlQuery keeps its value between iterations. A LINAMA with no matching case reuses
            // the previous column text, and the per-agent loop later overwrites it with the
            // FIRMSET query.
            string objName = "", sqlQuery = "";
            for (int i = 0; i < lnkodList.Count; i++)
	        {                
                if (lnkodList[i].TYPE.Value == "O")
                {                    
                    CNEntry<UISYSLINK> lnkList = uISDALACC.UISYSLINK_Select(RCLangBag.AppData.User as UIEntry, lnkodList[i].LINKOD.Value, new C1DAL("PlanSet"));

                    for (int j = 0; j < lnkList.Count; j++)
                    {
                        // Only the first link with IONAL "I" in each list is used, because the
                        // break at the end of this block ends the inner loop.
                        if (lnkList[j].IONAL.Value == "I")
                        {
                            objName = lnkList[j].LINAMA.Value;                            
                            // Maps the link's LINAMA to the column text used when ONYON is not
                            // "X". For example, RCSPSTART_DATE maps to two comma-terminated
                            // columns, while RCSPDONEM_TIP_KODU and RCSPDONEMCOA_KODU map to an
                            // empty string.
                            switch (objName)
                            {
                                case "RCSPDONEM_KODU":
                                    sqlQuery = "DONEM_KODU,";
                                    break;
                                case "RCSPDONEM_ISMI":
                                    sqlQuery = "ACIKLAMA,";
                                    break;
                                case "RCSPSTART_DATE":
                                    sqlQuery = "BAS_TAR_YILODGUN,BAS_TAR_AYODGUN,";
                                    break;
                                case "RCSPEND_DATE":
                                    sqlQuery = "BIT_TAR_YILODGUN,BIT_TAR_AYODGUN,";
                                    break;
                                case "RCSPDONEMSTK_KODU":
                                    sqlQuery = "ODUN_KODU";
                                    break;
                                case "RCSPDONEM_TIP_KODU":
                                    sqlQuery = "";
                                    break;
                                case "RCSPPER_NO":
                                    sqlQuery = "PER_NO,";
                                    break;
                                case "RCSPACIKLAMA":
                                    sqlQuery = "ACIKLAMA,";
                                    break;
                                case "RCSPDONEMCOA_KODU":
                                    sqlQuery = "";
                                    break;
                                case "RCSPFIRMANO":
                                    sqlQuery = "DONEM_KODU,";
                                    break;
                                case "RCSPFIRMA_BUTCE_REGISTER":
                                    sqlQuery = "DONEM_KODU,";
                                    break;
                            }
                            // With ONYON "X" the switch result is not used. The value is CLINKOD
                            // when DONOMTIPI is 'O', otherwise DONEMTIPDERIVATiON, followed by a
                            // comma and LINAMA.
                            if (lnkList[j].ONYON.Value == "X")
                            {
                                if (lnkList[j].DONOMTIPI.Value == 'O')
                                    uISDALACC.UISYSPARAMS_Ekle(RCLangBag.AppData.User as UIEntry, "DonemSP", "SP_BTERM_REG_SELECTER", objName, lnkList[j].CLINKOD.Value + "," + lnkList[j].LINAMA.Value, UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
                                else
                                    uISDALACC.UISYSPARAMS_Ekle(RCLangBag.AppData.User as UIEntry, "DonemSP", "SP_BTERM_REG_SELECTER", objName, lnkList[j].DONEMTIPDERIVATiON.Value + "," + lnkList[j].LINAMA.Value, UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
                            }
                            else                            
                                uISDALACC.UISYSPARAMS_Ekle(RCLangBag.AppData.User as UIEntry, "DonemSP", "SP_BTERM_REG_SELECTER", objName, sqlQuery, UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
                            break;
                        }
                    }
                }
	        }

            // For each agent, adds the current user's code, the first FIRMANO from that agent's
            // FIRMSET, and a fixed column expression for each SP_BTERM_REG_SELECTER parameter.
            // These records are added on every call, with no check for earlier ones.
            CNEntry<UISCRAGENT> agentList = RCAgentSYS.LIST();
            foreach (UISCRAGENT rec in agentList)
            {
                uISDALACC.UISYSPARAMS_Ekle(RCLangBag.AppData.User as UIEntry, "DonemSP", "SP_BTERM_REG_SELECTER", "HTABAN_KULLANICI_KODU", RCLangBag.AppData.User.User.Value, UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, 30, 30, new C1DAL("PLANSET"));
                
                sqlQuery = "SELECT DISTINCT(FIRMANO) FIRMANO FROM FIRMSET WHERE FIRMANO > '0'";
                // The query runs against the agent's rec[0] and rec[1] values under the name
                // QUEFIRMSET.
                DataTable dtFirma = RCSqlFuncs.ExecSQLDataTable(sqlQuery, rec[0].Value, rec[1].Value, "QUEFIRMSET");

                // Takes the first row only. The query has no ORDER BY, so the database decides
                // which firm comes first, and an empty result makes Rows[0] throw.
                string firmaNo = dtFirma.Rows[0]["FIRMANO"].ToString();
                uISDALACC.UISYSPARAMS_Ekle(RCLangBag.AppData.User as UIEntry, "DonemSP", "SP_BTERM_REG_SELECTER", "HTABAN_PARCALACAK_SIRKET_NO", firmaNo, UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, 10, 10, new C1DAL("PLANSET"));
   
                uISDALACC.UISYSPARAMS_Ekle(RCLangBag.AppData.User as UIEntry, "DonemSP", "SP_BTERM_REG_SELECTER", "RCSPDONEM_KODU", "DONEM_KODU", UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
                uISDALACC.UISYSPARAMS_Ekle(RCLangBag.AppData.User as UIEntry, "DonemSP", "SP_BTERM_REG_SELECTER", "RCSPDONEM_ISMI", "ACIKLAMA", UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
                // ISNULL keeps a missing second part from turning the whole concatenation NULL, so
                // the start value is the two columns joined. The end value on the next line is
                // built the same way.
                uISDALACC.UISYSPARAMS_Ekle(RCLangBag.AppData.User as UIEntry, "DonemSP", "SP_BTERM_REG_SELECTER", "RCSPSTART_DATE", "BAS_TAR_YILODGUN+ISNULL(BAS_TAR_AYODGUN,'')", UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
                uISDALACC.UISYSPARAMS_Ekle(RCLangBag.AppData.User as UIEntry, "DonemSP", "SP_BTERM_REG_SELECTER", "RCSPEND_DATE", "BIT_TAR_YILODGUN+ISNULL(BIT_TAR_AYODGUN,'')", UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
                uISDALACC.UISYSPARAMS_Ekle(RCLangBag.AppData.User as UIEntry, "DonemSP", "SP_BTERM_REG_SELECTER", "RCSPDONEMSTK_KODU", "ODUN_KODU", UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
                uISDALACC.UISYSPARAMS_Ekle(RCLangBag.AppData.User as UIEntry, "DonemSP", "SP_BTERM_REG_SELECTER", "RCSPDONEM_TIP_KODU", "DONOMTIPI", UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
                uISDALACC.UISYSPARAMS_Ekle(RCLangBag.AppData.User as UIEntry, "DonemSP", "SP_BTERM_REG_SELECTER", "RCSPPER_NO", "PER_NO", UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
                uISDALACC.UISYSPARAMS_Ekle(RCLangBag.AppData.User as UIEntry, "DonemSP", "SP_BTERM_REG_SELECTER", "RCSPACIKLAMA", "ACIKLAMA", UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
                uISDALACC.UISYSPARAMS_Ekle(RCLangBag.AppData.User as UIEntry, "DonemSP", "SP_BTERM_REG_SELECTER", "RCSPDONEMCOA_KODU", "DONEM_KODU", UIDALENM.UISYSPARAMTYPE.UICHAR, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
                // RCSPFIRMANO gets the literal 0 typed as an int, while the records around it
                // carry column names or expressions.
                uISDALACC.UISYSPARAMS_Ekle(RCLangBag.AppData.User as UIEntry, "DonemSP", "SP_BTERM_REG_SELECTER", "RCSPFIRMANO", "0", UIDALENM.UISYSPARAMTYPE.UIINT, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));
                uISDALACC.UISYSPARAMS_Ekle(RCLangBag.AppData.User as UIEntry, "DonemSP", "SP_BTERM_REG_SELECTER", "RCSPFIRMA_BUTCE_REGISTER", "DONEM_KODU", UIDALENM.UISYSPARAMTYPE.UIINT, UIDALENM.UISYSPARAMDIRECTION.UIINPUT, -1, -1, new C1DAL("PlanSet"));           
            }
        }
        catch (Exception ex)
        {
            
            throw ex;
        }
    }

    #endregion

}
