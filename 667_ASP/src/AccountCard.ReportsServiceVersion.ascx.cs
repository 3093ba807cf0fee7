/*
 * Code-behind of the account card user control. On the first request, Page_Load fills the list
 * controls with localized items, configures the lookup popups and calls LoadData, which opens or
 * starts the record and stores a FILINDEX filter. On every request it also sets up the message
 * box, theme classes, the DELLA5 visibility rule and the mtxtCDefteri validator. btnSelect_Click
 * takes the first transfer parameter from rMainTable.Create and picks a branch by receiver key:
 * ReasultAccountLogQuery or GetQuerySalesForAccount produce a query string for the hidden field,
 * or a SQL join is docked. The result is then passed to rSmartTransfer. Toolbar handlers forward
 * to rMainTable.DoOnToolbarClickX, btnOk_Click refreshes the balance labels, and GetReportPath
 * serves IReportsService.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.Common;
using Dorlevel.POPS;
using System.Data;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI;

#region [Partial Class]
public partial class NUserControls_NPTemelSet_Customer_AccountCard : System.Web.UI.UserControl, IReportsService
{
    #region [Datas]
    /// <summary>
    /// Appended after ") V" in GetQuerySalesForAccount, which makes the inner subquery alias
    /// VCARI_HESAP_KOSULLARI_VIEW.
    /// </summary>
    const string CONST_CUSTOMER_CREDITS_VIEW_TABLENAME = "CARI_HESAP_KOSULLARI_VIEW";
    /// <summary>
    /// Emitted as the last plain column of the select list in GetQuerySalesForAccount, just before
    /// the optional alias marker.
    /// </summary>
    const string CONST_CUSTOMER_CREDITS_VIEW_FILTERNAME = "CARI_HESAP_KOSULLARI";

    /// <summary>
    /// Report key shared by btnPrint_Click and GetReportPath.
    /// </summary>
    const string CONST_CUSTOMER_REPORTS_PKEY = "CARI_DOKUM_REPORT";

    #endregion

    #region [Events]
    protected void Page_Load(object sender, EventArgs e)
    {
        #region [Login Control]
        // Response.Redirect with only a URL ends the current response, so nothing below runs for a
        // request without a session user.
        if (Session["User"] == null) Response.Redirect("../../../Default2.aspx?ctrlindx=0");
        #endregion

        #region [Datas]
          // List items are added only on the first request; on postbacks they come back from view
          // state, and adding them again would duplicate them. LoadData is called last.
          if (!IsPostBack)
          {
              LoadDataAccountingTypes();
              LoadDataPaymentDays();
              LoadDataPaymentTypes();
              LoadDataCustomerReceiptTypes();
              LoadDataPriceListType();
              LoadDataSapoBrandType();
              LoadDataSapoModelType();
              LoadDataSapoProductType();
              LoadDataCessation();
              LoadDataPaymentGroup();
              LoadPaymentDaysJumpValue();

              LoadDataSapoSectors();

              LoadData();
          }
        #endregion

        #region [İşlem Sonucu Mesajı]
        // Runs on every request, so a result message set by the last form action is shown and
        // otherwise hidden.
        if (rMainTable.IsValidMessage)
        {
            mMessageBox.Visible = true;
            mMessageBox.MessageText = rMainTable.ResultMessage;
        }
        else mMessageBox.Visible = false;

        #endregion

        #region [StyleSheet]
        // The message box CSS classes are replaced only when a theme stylesheet exists; otherwise
        // the box keeps its own classes.
        if (Dorlevel.WEB.UI.Common.Theme.StyleSheet != null)
        {
            StyleSheet theme = (StyleSheet)Dorlevel.WEB.UI.Common.Theme.StyleSheet;
            mMessageBox.CSS_cssMessageBoxSucceeded = theme.MessageBoxSucceeded;
            mMessageBox.CSS_cssMessageBoxWarning = theme.MessageBoxWarning;
            mMessageBox.CSS_cssMessageBoxShowing = theme.MessageBoxShowing;
        }
        #endregion

        #region [Fix della5]
        // When DELLA5 is on, both the position code label and its lookup cell are hidden.
        if (Parameters.DELLA5 == enumParameterBoolean.True)
        {
            lblPositionCode.Visible = false;
            tdLookUpPosition.Visible = false;
        }
        #endregion

        #region [Warningul]
        // The validator's checked state comes from CheckFormLanguage for this field. It is wired
        // again on each request, with messages shown in the element "mtxtCDefteri_div" and grouped
        // under grpCategory's client ID.
        CDefteri_Validator.Checked = CheckFormLanguage("mtxtCDefteri");

        mtxtCDefteri.RecordValidator = CDefteri_Validator;
        mtxtCDefteri.ValidatorMessageText = PageValidator.GetType("mtxtCDefteri").Localize();
        mtxtCDefteri.ValidatorMessageControl = "mtxtCDefteri_div";
        mtxtCDefteri.ValidatorDescription = "mtxtCDefteri unilocalized!";

        CDefteri_Validator.ValidatorGroup = grpCategory.ClientID;
        SetServerValidatorMessageStyle(mtxtCDefteri);
        #endregion
    }

    /// <summary>
    /// Both branches register the same script under key "DELLA4", so DELLA4Remarks() runs in the
    /// browser after every render. The key keeps it from being emitted twice in one response.
    /// </summary>
    protected void Page_PreRender(object sender, EventArgs e)
    {
        if (IsPostBack)
            ScriptManager.RegisterStartupScript(this, this.GetType(), "DELLA4", "DELLA4Remarks();", true);
        else
            ScriptManager.RegisterStartupScript(this, this.GetType(), "DELLA4", "DELLA4Remarks();", true);
    }
    #endregion

    #region [Toolbar Object Events]

    protected void btnSelect_Click(object sender, ImageClickEventArgs e)
    {
        TransferParameter[] transferParameters = null;

        // Create yields the transfer parameters. When it gives null there is nothing to route and
        // the handler ends without calling rSmartTransfer.
        rMainTable.Create(out transferParameters);

        if (transferParameters == null)
            return;

        // Only element 0 decides the branch below. The whole array is still passed to
        // DoJsonTransfer at the end.
        string retUnicode = transferParameters[0].TransferredData;

        ReturnParameter retParam = new ReturnParameter(transferParameters[0].ReceiverCtrlIndx);
        RCHidden hResult = (RCHidden)this.FindControl("hResult");

      
        // Posting log: the query string built from the transferred data goes into hResult and is
        // docked as JSON for the receiver.
        if (transferParameters[0].ReceiverPKey == "PP_CUSTOMER_POSTINGLOG")
        {
            hResult.Value = ReasultAccountLogQuery(transferParameters[0].TransferredData);
            mTransferObject.DockTransferInfoSubJson(retParam, hResult.Value);
        }
        else if (transferParameters[0].ReceiverPKey == "PP_CUSTOMER_REPORTS")
        {
            hResult.Value = GetQuerySalesForAccount(transferParameters[0].TransferredData);
            mTransferObject.DockTransferInfoSubJson(retParam, hResult.Value);
        }
        else if (transferParameters[0].ReceiverPKey == "PP_CUSTOMER_BONDSALESANALSYS")
        {
            // The branch is chosen by the first '#'-separated segment. For data made of that tag,
            // two hashes and then "C001#", splitting on "##" gives "C001#", and removing '#'
            // leaves the account code "C001".
            if (transferParameters[0].TransferredData.Split('#')[0] == "DORLEVEL.BORC")
            {
                string ss = transferParameters[0].TransferredData.Split(new[] { "##" }, StringSplitOptions.None)[1].Replace("#", "");

                // Limits the join to 10 rows, using a rownum filter for Oracle and TOP 10
                // otherwise.
                string topQueryPart;
                if (Parameters.ORACLE == enumParameterBoolean.True)
                    topQueryPart = "WHERE rownum<=10";
                else
                    topQueryPart = "TOP 10";
                
                

                // Quotes are doubled so an account code such as O'NEIL becomes 'O''NEIL' inside
                // the literal. When the test check on the raw data passes,
                // ";EXTRA=ONLY_OTOMATIK_HESAPLAR" is appended.
                string extraParameter1 = string.Format("AND CARI_KOD='{0}'", ss.Replace("'", "''"));
                if (mTestTransfer.ReturnTestValues(retUnicode))
                    extraParameter1 = string.Format("{0};EXTRA={1}", extraParameter1, "ONLY_OTOMATIK_HESAPLAR");
                string extraParameter2 = "";
                // For multi-firm setups the user's alias, with trailing spaces trimmed, is passed
                // as XTRA_ALIAS.
                if (Parameters.MULTIFIRMA == enumParameterBoolean.True)
                    extraParameter2 = string.Format(";XTRA_ALIAS={0}", OzelSession.User.UserAlias.TrimEnd());

                // Docks a join of UI_CARI_IRSALIYE with the sales price column on CARI_HESAP_KODU.
                // The parameter string is followed directly by the extra filters built above.
                retParam.DockTransfer(DockTransferObject.SqlJoin("UI_CARI_IRSALIYE","DORLEVEL_SATIS_FIYATI AS BirimFiyat","CARI_HESAP_KODU","BAYI_NUMARASI##ZOOM_EDIT=0##ISOLAP=1" + extraParameter1 + extraParameter2 , topQueryPart));
            }
            else
            {
                // Other data is passed unchanged as the join parameter.
                retParam.DockTransfer(DockTransferObject.SqlJoin("UI_CARI_IRSALIYE", "DORLEVEL_SATIS_FIYATI AS BirimFiyat", "CARI_HESAP_KODU", transferParameters[0].TransferredData));


                // Requires at least one "##" in the data; without it index 1 does not exist and
                // the split throws.
                string ss2 = transferParameters[0].TransferredData.Split(new[] { "##" }, StringSplitOptions.None)[1];
                if (ss2.Contains(";ID"))
                {
                    // Removing ";ID=" turns a segment such as ";ID=42" into "42", which is then
                    // used to load the offer/order record and to run the campaign lookup.
                    ss2 = ss2.Replace(";ID=", "");

                    GarviNor.GlobalInterface ginterf = new GarviNor.GlobalInterface();
                    c_INTERFACE_TEKLIF_SIPARIS cishtc_inshtss = new c_INTERFACE_TEKLIF_SIPARIS();
                    cishtc_inshtss.Load(ss2);
                    ginterf.KAMPANYA_TABLOSU_LOOKGUP(ss2, cishtc_inshtss.STRGIRNUMARA2, "Cari_Islemler.aspx", "GET", "");
                }
            }
        }
        else
            mTransferObject.DockTransferInfoJson(retParam);
       
       
        // Runs for every receiver key once the branch above has docked its data.
        rSmartTransfer.DoJsonTransfer(transferParameters, retParam);
    }

    #endregion

    #region [Events Methodes]
    /// <summary>
    /// Parses '#'-separated NAME=value tokens and returns an encoded query string, or an empty
    /// string when the data contains no '='. For "ACCKEY=C001#STARTDATE=D1#ENDDATE=D2", the result
    /// starts with "D1$#;$SELECT $", filters POSTUAR between the markers for "D1#" and "D2#", and
    /// matches CARI_HESAP_KODU to the marker for "C001".
    /// </summary>
    private string ReasultAccountLogQuery(string trnsferData)
    {
        
        string hResult = "";
       
        if (trnsferData.IndexOf("=") != -1)
        {
            string acckey = "";
            string startDate = "";
            string endDate = "";
            
            // Both separator characters are '#', so this splits on every '#'. Empty pieces from
            // "##" are skipped by the check below.
            string[] values = trnsferData.Split(new char[] { '#', '#' });
            foreach (string value in values)
            {
                if(!String.IsNullOrEmpty(value))
                {
                     // val[1] is the text between the first and second '='; a token "ACCKEY=" with
                     // nothing after it gives an empty key.
                     string[] val = value.Split('=');
                     if (value.IndexOf("ACCKEY=") != -1)
                         acckey = val[1];
                     else if (value.IndexOf("STARTDATE=") != -1)
                         startDate = val[1];
                     else if (value.IndexOf("ENDDATE=") != -1)
                         endDate = val[1];

                }
            }

            // Both dialects select the same columns. Oracle joins through the WHERE clause and
            // groups on to_char(POSTUAR,'MONTH'); the other branch uses INNER JOIN ... ON and
            // MONTH(POSTUAR). The table name is "ef" followed by firm and period keys, for example
            // ef1_2.
            if (Parameters.ORACLE == enumParameterBoolean.True)
            {

                hResult = startDate;
                
                    hResult += "$#;$SELECT $   f.CARI_HESAP_KODU ,f.FIRMANO,f.DONEMNO ,  POSTUAR POSTUARIH , sum(BORC) BORC, sum(ALACAK) ALACAK, SUM(BORC) - SUM(ALACAK) BAKIYE , $POSTUAR=CONVERT,P_STRING$";
                    if(Parameters.MULTIFIRMA == enumParameterBoolean.True)
                                 hResult += ",$alias=CONVERT,P_STRING$";
                    hResult += ", $MONTH(p.posttime)=CONVERT,P_STRING$ ";
                              hResult += " FROM ef" + OzelSession.User.KeyFirma + "_" + OzelSession.User.KeyDonem + " f, L3_CARI_HESAP_HAREKETLERI p %CARI_HESAP_BILGILERI_JOIN% ";
                                hResult += " WHERE p.firma_no = f.firmano and p.key_sis_donemler = f.donemno and ";
                             
                // The '#' is appended after hResult has already started with the raw start date,
                // so only the copies placed inside the date markers carry it.
                endDate += "#";
                startDate += "#";
               
               if(!string.IsNullOrEmpty(endDate) && !string.IsNullOrEmpty(endDate))
                    hResult += "$POSTUAR=CONVERT,P_STRING$ BETWEEN $" + startDate + "=CONVERT,P_STRING$ AND $" + endDate + "=CONVERT,P_STRING$ AND ";
                // The account key is wrapped in the same $value=CONVERT,P_STRING$ marker form as
                // the dates.
                hResult += " f.CARI_HESAP_KODU=$" + acckey + "=CONVERT,P_STRING$$ ";
               
                
                hResult += " GROUP BY f.FIRMANO, f.DONEMNO , f.CARI_HESAP_KODU , POSTUAR, to_char(POSTUAR,'MONTH') ";
                // In multi-firm mode a trailing dbalias marker is added, matching the alias column
                // added to the select list.
                if (Parameters.MULTIFIRMA == enumParameterBoolean.True)
                    hResult += "$dbalias=CONVERT,P_STRING$";
            }
            else
            {
               
                hResult = startDate;
                
                    hResult += "$#;$SELECT $   f.CARI_HESAP_KODU ,f.FIRMANO,f.DONEMNO ,  POSTUAR POSTUARIH , sum(BORC) BORC, sum(ALACAK) ALACAK, SUM(BORC) - SUM(ALACAK) BAKIYE , $POSTUAR=CONVERT,P_STRING$";
                    if(Parameters.MULTIFIRMA == enumParameterBoolean.True)
                        hResult += ",$alias=CONVERT,P_STRING$";
                    hResult += ", $MONTH(p.posttime)=CONVERT,P_STRING$ ";
                hResult += " FROM ef" + OzelSession.User.KeyFirma + "_" + OzelSession.User.KeyDonem + " f inner JOIN L3_CARI_HESAP_HAREKETLERI p ON p.firma_no = f.firmano ";
                hResult += "and p.key_sis_donemler = f.donemno %CARI_HESAP_BILGILERI_JOIN% WHERE ";
               
                        
               endDate += "#";
               startDate += "#";
               
               if(!string.IsNullOrEmpty(endDate) && !string.IsNullOrEmpty(endDate))
                    hResult += "$POSTUAR=CONVERT,P_STRING$ BETWEEN $" + startDate + "=CONVERT,P_STRING$ AND $" + endDate + "=CONVERT,P_STRING$ AND ";
                hResult += " f.CARI_HESAP_KODU=$" + acckey + "=CONVERT,P_STRING$$";
               
                
                hResult += " GROUP BY f.FIRMANO, f.DONEMNO , f.CARI_HESAP_KODU , POSTUAR, MONTH(POSTUAR) ";
                if (Parameters.MULTIFIRMA == enumParameterBoolean.True)
                    hResult += "$dbalias=CONVERT,P_STRING$";
            }
           
        }
                   
        return hResult;
    }
  
    #endregion

    #region [Load Datas]
    /// <summary>
    /// Adds the Y and K account type items with texts resolved through
    /// Localization.GetMessageFormat from resource keys.
    /// </summary>
    public void LoadDataAccountingTypes()
    {


        rblAccountTypes.Items.Add(

                                new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~tBTeVKBQEaGS4W0v3FT1A") , Value = "Y" }
        );

        rblAccountTypes.Items.Add(

                                new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~ov8KVf9I00CJIZlQX82kZw"), Value = "K" }
        );
    }

    public void LoadData()
    {
        // A request value XTRA_MOMENTARYADD of "1" opens a new record through btnNew_Click, which
        // ignores its null arguments; otherwise DoInfinite loads the form normally.
        if (Request["XTRA_MOMENTARYADD"] != null && Request["XTRA_MOMENTARYADD"] == "1")
            btnNew_Click(null, null);
        else rMainTable.DoInfinite();
        // Builds a FILINDEX filter only when a key is loaded. It is the union of bank-account rows
        // with KAYDEDEN = 2 and invoice rows with YAZMAK <> 1 for the account, with quotes doubled
        // in the key.
        if (!IsPostBack && rMainTable.KeyValue.Length > 0)
        {
            string query;

            query = "FILINDEX IN" +
                       "(SELECT FILINDEX FROM L3_TF_MUSTERI INNER JOIN ";
            query += "L3_TF_BANKAHESAPLARI ON NETSISREF = RECFATREF WHERE KAYDEDEN = 2 AND KODU = '" + rMainTable.KeyValue.Replace("'", "''") + "' ";
            query += "UNION ALL ";
            query += "SELECT FILINDEX FROM L3_TF_MUSTERI Y ";
            query += "INNER JOIN L3_TF_MUSTERIISLEMLERI ON MASTERREF = Y.NETSISREF  INNER JOIN ";
            query += "L3_TF_FATURALAR ON DETAILREF = L3_TF_FATURALAR.NETSISREF WHERE  YAZMAK <> 1 AND Y.KODU = '" + rMainTable.KeyValue.Replace("'", "''") + "' ";

            query += ")";


            GarviNor.POP_CustomerMergerInterface dataMerged = null;
            Dorlevel.POP_CustomerMergerInterface krkDataMerged = null;

            // The CRM flag only selects which merger interface class checks the account. In both
            // cases a merged account gets the token "%MERGED_CUSTOMER%" appended to the filter.
            if (Parameters.IsCrmActive)
            {
                dataMerged = new GarviNor.POP_CustomerMergerInterface(OzelSession.User.KeyFirma);
                if (dataMerged.CheckCustomerMergedOrNot(rMainTable.KeyValue))
                    query += "%MERGED_CUSTOMER%";
                else query += "";
            }
            else
            {
                krkDataMerged = new Dorlevel.POP_CustomerMergerInterface(OzelSession.User.KeyFirma);
                if (krkDataMerged.CheckCustomerMergedOrNot(rMainTable.KeyValue))
                    query += "%MERGED_CUSTOMER%";
                else query += "";
            }

            // The filter is kept in the hidden field; the else branch clears it so no earlier
            // account's filter remains.
            FilIndexQuery.Value = query;
        }
        else { FilIndexQuery.Value = ""; }
     }

    /// <summary>
    /// Parses ACCKEY, PERIOD, STARTDATE and KEY tokens and builds an encoded balance and credit
    /// query for one account. The tests are substring matches in order, and ACCKEY is tested before
    /// KEY. So "ACCKEY=C001" fills acckey, and only a token without ACCKEY, PERIOD or STARTDATE,
    /// such as "KEY=K", reaches key.
    /// </summary>
    public string GetQuerySalesForAccount(string transferData)
    {
        string acckey, pDate, startDate, key;
        acckey = pDate = startDate = key = string.Empty;
        string[] values;

        values = transferData.Split('#');
        foreach (string value in values)
        {
            if (!String.IsNullOrEmpty(value))
            {
                string[] val = value.Split('=');
                if (value.IndexOf("ACCKEY") != -1)
                    acckey = val[1];
                else if (value.IndexOf("PERIOD") != -1)
                    pDate = val[1];
                else if (value.IndexOf("STARTDATE") != -1)
                    startDate = val[1];
                else if (value.IndexOf("KEY") != -1)
                    key = val[1];
            }
        }

        // Unlike the posting log query, '#' is added before the result is started, so STARTDATE=D1
        // makes the string begin "D1#$#;$SELECT $".
        startDate += "#";
        pDate += "#";

        string hResult = startDate;
        hResult += "$#;$SELECT $P_KOD,P_AD,case when B_BAKIYE=0 and a_bakiye > 0 then a_bakiye else case when b_bakiye < a_bakiye then a_bakiye else b_bakiye end  end  bakiye,borc,alacak $";
        // With LBALANCESOFACCOUNT at 1, key "K" appends "+P_KOD{0}" and any other key "+P_KOD{1}".
        // No string.Format is applied here, so the braces stay in the returned text.
        if (Parameters.LBALANCESOFACCOUNT == 1)
        {
            if (key == "K")
                hResult += "+P_KOD{0}";
            else hResult += "+P_KOD{1}";
        }
        else
            hResult += "+P_KOD";
        // Nested CASE giving 2 or 0. It checks the after/before balances, the credit term flags,
        // overdue amount plus credit limit, active credit records of type 3 with nonzero risk, and
        // firm-link credits of type 21.
        hResult += ",case when B_BAKIYE=0 and a_bakiye > 0 then 2 else case when b_bakiye < a_bakiye then 2 else case when (websiparisyuzdesi > 0 and Kredilendirilebilir_CariOran = 1 or ";
                hResult += " Ortalama_Ek_vade_gunu > 0 and Kredilendirilebilir_Ve_Geciktirilebilir_Miktar = 1 or Ortalama_Dinamik_vade_gunu > 0 and Bakiyenin_Tamami = 1 ) ";
                hResult += "then 2 else case when vadesi_gecmis_miktar + (select CREDIT_LIMIT from ";
                if (Parameters.ORACLE == enumParameterBoolean.True)
                    hResult += "LG_CREDITINFO where CUSTOMERREF =";
                else hResult += "LG_CREDITINFO where CUSTOMERREF =";
                hResult += "(SELECT NETSISREF FROM GB_CUSTOMERAFFILATES WHERE GB_CUSTOMERAFFILATES.CUSTOMERCODE=V.P_KOD) and CREDIT_DESC=22 and FIRMID IN (0," + OzelSession.Current.FirmId + ")) " +
                " > 0 then 2 else case when B_BAKIYE < A_BAKIYE Then 2 else case when (select count(customerref) from lg_creditinfo  where customerref=V.P_KOD and " +
                " CREDIT_DESC=3 and risk <> 0 and validdate > GETDATE() AND FIRMID IN (0," + OzelSession.Current.FirmId + ")) > 0 ";
                    // On an advantage server without Oracle, the firm-link lookup keeps @FIRMA and
                    // has no FIRMID filter. Otherwise the current firm id is written into the text
                    // and FIRMID is limited to 0 or that id.
                    if ((Parameters.ORACLE == enumParameterBoolean.False) && (Parameters.ADVANTAGESERVER == enumParameterBoolean.True))
                    {
                        hResult += " Then 2 else case when (select count(customerref) from lg_creditinfo  where customerref in (select FIRMALINKREF from GB_FIRMALINK s " +
                        " inner join GB_FIRMALINKMEMBER r  on r.firmalinkref = s.logicalref where s.firmref = @FIRMA and s.expireddate >= convert(date,getdate(),101)) and " +
                        " CREDIT_DESC=21  and validdate > GETDATE()) > 0 Then 2 Else 0 End End End End End";
                    }
                    else
                    {
                        hResult += " Then 2 else case when (select count(customerref) from lg_creditinfo  where customerref in (select FIRMALINKREF from GB_FIRMALINK s " +
                        " inner join GB_FIRMALINKMEMBER r  on r.firmalinkref = s.logicalref where s.firmref = " + OzelSession.Current.FirmId + " and s.expireddate >= convert(date,getdate(),101)) and " +
                        " CREDIT_DESC=21  and validdate > GETDATE() AND FIRMID IN (0," + OzelSession.Current.FirmId + ")) > 0 Then 2 Else 0 End End End End End";
                    }


        hResult += "$ "+CONST_CUSTOMER_CREDITS_VIEW_FILTERNAME+"";
        if (Parameters.MULTIFIRMA == enumParameterBoolean.True)
        {
            hResult += ",$";
            hResult += "alias=CONVERT,S_STRING$";
        }
        // The outer select exposes @FIRMA and @DONEM as FIRMANO and DONEMNO, which the closing
        // WHERE compares back against the same parameters.
        hResult += "$ FROM (select @FIRMA AS FIRMANO,@DONEM AS DONEMNO";
        if (Parameters.ORACLE == enumParameterBoolean.True)
        {
            hResult += " ,i.P_KOD,case when B_BAKIYE=0 and a_bakiye > 0 then i.a_bakiye else case when b_bakiye < a_bakiye then i.a_bakiye else i.b_bakiye end   end bakiye,i.borc,";
            hResult += "i.alacak,i.B_BAKIYE,i.A_BAKIYE,i.websiparisyuzdesi,i.BAYI_BEKLEYIS,i.Ortalama_Ek_vade_gunu,i.Ortalama_Dinamik_vade_gunu,i.Kredilendirilebilir_CariOran,i.Bakiyenin_Tamami,i.Kredilendirilebilir_Ve_Geciktirilebilir_Miktar,i.P_AD ";
        }
        else hResult += ",P_KOD,case when B_BAKIYE=0 and a_bakiye > 0 then a_bakiye else case when b_bakiye < a_bakiye then a_bakiye else b_bakiye end   end as bakiye ,borc,alacak,B_BAKIYE,A_BAKIYE,websiparisyuzdesi,BAYI_BEKLEYIS,Ortalama_Ek_vade_gunu,Ortalama_Dinamik_vade_gunu,Kredilendirilebilir_CariOran,Bakiyenin_Tamami,Kredilendirilebilir_Ve_Geciktirilebilir_Miktar,P_AD ";
        // The firm/period table f is cross-joined with a subquery that groups the account's
        // movements.
        hResult += " FROM ef" + OzelSession.User.KeyFirma + "_" + OzelSession.User.KeyDonem + " f,";
        hResult += " (SELECT  p.CARI_HESAP_KODU P_KOD,p.CARI_HESAP_ACIKLAMASI P_AD,'' Z_KOD,'' Z_AD,'' G_KOD,'' G_AD, ";
        // When BazHareketAlma is on, the cash code column is the constant '-1' instead of the
        // largest KASA_KODU.
        if (Parameters.BazHareketAlma == enumParameterBoolean.True)
            hResult += "'-1'";
        else
            hResult += "MAX(p.KASA_KODU)";
        hResult += " KASA_KODU, ";
        hResult += "0 SATNO,1 AS KAYNAK,'Cari Hesap' AS BELGE_TIPI,0 SATIRTIP,0 BIA,@FIRMA FIRMANO , @DONEM DONEMNO, MIN(p.Type) TIP";
        // Oracle and the other branch produce the same columns. FISTARIH becomes yyyy-mm-dd
        // through to_char, or through style 121 cut to varchar(10). abakiye is the net balance
        // above Vade_gunu_tarihsiz_bakiye when Geciktirilebilir is 1, for example debit 500,
        // credit 100 and threshold 300 give 100; otherwise it is 0.
        if (Parameters.ORACLE == enumParameterBoolean.True)
        {
            hResult += ',' + "Trim(p.SAHIS_FIRMA_KODU) AS SAHIS_FIRMA_KODU,trim(p.FISNO) AS FISNO,to_char(p.FISTARIH,'yyyy-mm-dd') as FISTARIH, sum(p.borc) as borc,";
            hResult += "1 as P_BAKIYE,sum(p.alacak) as alacak,sum(p.borc)-sum(p.alacak) as B_BAKIYE,";
            hResult += "case when sum(p.borc)-sum(p.alacak)>0 then sum(p.borc)-sum(p.alacak) else 0 end as A_BAKIYE,max(NORMALIZED_CREATED_DATE) as TARIH,";
            hResult += "CREDITDAY as WEBSIPARISYUZDESI,COLLATERAL_AMOUNT as BAYI_BEKLEYIS,";
            hResult += "Ortalama_Ek_vade_gunu,";
            hResult += "Ortalama_Dinamik_vade_gunu,";
            hResult += "Kredilendirilebilir_CariOran,";
            hResult += "Bakiyenin_Tamami,";
            hResult += "Kredilendirilebilir_Ve_Geciktirilebilir_Miktar,";
            hResult += "TEMSILCI_KODU TM_KODU ,Kanal,";
            hResult += "CASE WHEN (sum(p.borc) - sum(p.alacak)) > Vade_gunu_tarihsiz_bakiye AND Geciktirilebilir = 1 THEN (sum(p.borc) - sum(p.alacak)) - Vade_gunu_tarihsiz_bakiye ELSE 0 END AS abakiye";
        }
        else
        {
            hResult += ',' + "LTRIM(RTRIM(P.SAHIS_FIRMA_KODU)) AS SAHIS_FIRMA_KODU,LTRIM(RTRIM(P.FISNO)) AS FISNO,convert( varchar(10) ,P.FISTARIH,121) as FISTARIH, sum(P.BORC) as BORC,";
            hResult += "1 as P_BAKIYE,sum(P.ALACAK) as ALACAK,sum(P.BORC)-sum(P.ALACAK) as B_BAKIYE,";
            hResult += "case when sum(P.BORC)-sum(P.ALACAK)>0 then sum(P.BORC)-sum(P.ALACAK) else 0 end as A_BAKIYE,max(NORMALIZED_CREATED_DATE) as TARIH,";
            hResult += "CREDITDAY as WEBSIPARISYUZDESI,COLLATERAL_AMOUNT as BAYI_BEKLEYIS,";
            hResult += "Ortalama_Ek_vade_gunu,";
            hResult += "Ortalama_Dinamik_vade_gunu,";
            hResult += "Kredilendirilebilir_CariOran,";
            hResult += "Bakiyenin_Tamami,";
            hResult += "Kredilendirilebilir_Ve_Geciktirilebilir_Miktar,";
            hResult += "TEMSILCI_KODU TM_KODU ,Kanal,";
            hResult += "CASE WHEN (sum(P.BORC)-sum(P.ALACAK))>Vade_gunu_tarihsiz_bakiye AND  Geciktirilebilir = 1 THEN (sum(P.BORC)-sum(P.ALACAK))-Vade_gunu_tarihsiz_bakiye else 0 end abakiye";
        }
        // The %JOIN_FIELD% token is left in the text as written.
        hResult += "%JOIN_FIELD%";
        hResult += ", VADE_GUN";
        hResult += ",VADE_TARIHI";
        // waybillable is 1 when EXPIREDATE has passed. Otherwise it is 1 only when the same
        // bank-account/invoice union used by LoadData finds no FILINDEX for the account, and 0
        // when it finds any.
        hResult += ",CASE";
        hResult += " WHEN EXPIREDATE < GETDATE() ";
        hResult += " THEN 1 ";
        hResult += " ELSE (CASE";
        hResult += " WHEN not exists (SELECT FILINDEX ";
        hResult += " FROM L3_TF_MUSTERI ";
        hResult += " INNER JOIN L3_TF_BANKAHESAPLARI ON NETSISREF = RECFATREF ";
        hResult += " WHERE KAYDEDEN = 2 ";
        hResult += " AND KODU = P.CARI_HESAP_KODU ";
        hResult += " UNION ALL ";
        hResult += " SELECT FILINDEX ";
        hResult += " FROM L3_TF_MUSTERI ";
        hResult += " INNER JOIN L3_TF_MUSTERIISLEMLERI ON MASTERREF = L3_TF_MUSTERI.NETSISREF ";
        hResult += " INNER JOIN L3_TF_FATURALAR ON DETAILREF = L3_TF_FATURALAR.NETSISREF ";
        hResult += " WHERE YAZMAK <> 1 AND KODU = P.CARI_HESAP_KODU)";
        hResult += " THEN 1";
        hResult += " ELSE 0";
        hResult += " END)   END waybillable ,";
        // orderable is 1 when the account has a valid credit record of type 3 or 21 with nonzero
        // risk for firm 0 or the current firm, and 0 otherwise.
        hResult += " CASE";
        hResult += " WHEN (SELECT COUNT(CUSTOMERREF) FROM LG_CREDITINFO WHERE RISK <> 0 AND CUSTOMERREF= (SELECT LOGICALREF FROM L3_CARI_HESAP_KARTI WHERE KODU = P.CARI_HESAP_KODU) AND CREDIT_DESC IN (3, 21) AND VALIDDATE > GETDATE() AND FIRMID IN (0," + OzelSession.Current.FirmId + ")) > 0 THEN 1 "; 
            if(Parameters.ADVANTAGESERVER == enumParameterBoolean.True)
            {
                hResult += "WHEN(select count(customerref) from lg_creditinfo  where customerref=(SELECT LOGICALREF FROM L3_CARI_HESAP_KARTI WHERE KODU=P.P_KOD) and CREDIT_DESC=21 and risk <>0 and validdate > GETDATE() AND FIRMID IN (0," + OzelSession.Current.FirmId + ")) >0 THEN 1";
            }
            else
            {
                hResult += "WHEN(select count(customerref) from lg_creditinfo  where customerref=(SELECT LOGICALREF FROM L3_CARI_HESAP_KARTI WHERE KODU=P.P_KOD) and CREDIT_DESC=21 and risk <>0 and validdate > GETDATE() AND FIRMID IN (0," + OzelSession.Current.FirmId + ")) >0 THEN 1";
            }
        hResult += " ELSE 0   END orderable";
        hResult += " FROM ";
        // The with (nolock) table hint is T-SQL only, so the Oracle text omits it.
        if (Parameters.ORACLE == enumParameterBoolean.True)
            hResult += "L3_CARI_HESAP_HAREKETLERI P %CARI_HESAP_BILGILERI_JOIN% ";
        else
            hResult += "L3_CARI_HESAP_HAREKETLERI  P with (nolock)  %CARI_HESAP_BILGILERI_JOIN% ";
        // The account code is quote-doubled into the WHERE clause. GROUP BY lists every
        // non-aggregated column the subquery selects.
        if (Parameters.ORACLE == enumParameterBoolean.True)
        {
            hResult += " where p.FIRMA_NO = @FIRMA and p.DONEM_NO = @DONEM    AND P.CARI_HESAP_KODU = '" + acckey.Replace("'", "''") + "'";
            hResult += " GROUP BY p.CARI_HESAP_KODU,p.CARI_HESAP_ACIKLAMASI, ";
            hResult += " DBRULE_CAPRIO,DBTYPE,DBCARD1_CODE,DBCARD2_CODE,";
            hResult += "CREDITDAY,COLLATERAL_AMOUNT,";
            hResult += "Ortalama_Ek_vade_gunu,";
            hResult += "Ortalama_Dinamik_vade_gunu,";
            hResult += "Kredilendirilebilir_CariOran,";
            hResult += "Bakiyenin_Tamami,";
            hResult += "Kredilendirilebilir_Ve_Geciktirilebilir_Miktar,";
            hResult += " p.NORMALIZED_CREATED_DATE,TEMSILCI_KODU,Kanal,";
            hResult += "SAHIS_FIRMA_KODU,p.FISNO,p.FISTARIH,VADE_TARIHI,VADE_GUN,CUSTOMER_STATUS,Vade_gunu_tarihsiz_bakiye,Geciktirilebilir,p.TYPE";
        }
        else
        {
            hResult += " WHERE P.FIRMA_NO=@FIRMA AND P.DONEM_NO=@DONEM AND P.CARI_HESAP_KODU= '" + acckey.Replace("'", "''") + "' ";
            hResult += "GROUP BY P.CARI_HESAP_KODU,P.CARI_HESAP_ACIKLAMASI,P.FISNO,";
            hResult += "DBRULE_CAPRIO,DBTYPE,DBCARD1_CODE,DBCARD2_CODE,";
            hResult += "SAHIS_FIRMA_KODU,P.FISNO,P.FISTARIH,VADE_TARIHI,VADE_GUN,creditday,COLLATERAL_AMOUNT,Vade_gunu_tarihsiz_bakiye,Ortalama_Ek_vade_gunu,Ortalama_Dinamik_vade_gunu,Kredilendirilebilir_CariOran,Bakiyenin_Tamami,Kredilendirilebilir_Ve_Geciktirilebilir_Miktar,NORMALIZED_CREATED_DATE,TEMSILCI_KODU,Kanal,CUSTOMER_STATUS,Geciktirilebilir,P.TYPE";

        }
        // Closes the grouped subquery and names it V followed by the view constant.
        hResult += ") V" + CONST_CUSTOMER_CREDITS_VIEW_TABLENAME;
        hResult += " WHERE @FIRMA=FIRMANO and DONEMNO=@DONEM ) V ";
        if (Parameters.MULTIFIRMA == enumParameterBoolean.True)
        {
            hResult += ",$dbalias=CONVERT,P_STRING$";
        }

        hResult += "$ ";

        // Each token holding STARTDATE= is split again on '#'. Because the tokens came from a '#'
        // split, the token itself is the only piece, and it is appended only if it contains
        // ONLY_EXIST_CUSTOMER. A '#' follows each such token, and a final '#' ends the string.
        foreach (string str in values)
        {
            if (!String.IsNullOrEmpty(str))
            {
                if (str.IndexOf("STARTDATE=") != -1)
                {
                    foreach (string s in str.Split('#'))
                    {
                        if (s.IndexOf("ONLY_EXIST_CUSTOMER") != -1) hResult += s;
                    }
                    hResult += "#";
                }
            }
        }
        hResult += "#";

        return hResult;
    }


    /// <summary>
    /// Payment type items 0 to 3, with texts resolved from resource keys.
    /// </summary>
    private void LoadDataPaymentTypes()
    {

        rblPaymentTypes.Items.Add(

                                new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~6N54-_DZk0i-kT57HQLwMQ") , Value = "0" }
        );

      

        rblPaymentTypes.Items.Add(

                                 new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~ip_scKLv006S9xhZ6kf3EA") , Value = "1" }
        );

        rblPaymentTypes.Items.Add(

                                 new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~ufb2KcRT3E6dbPEDepO0Hw") , Value = "2" }
        );

        rblPaymentTypes.Items.Add(

                                new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~snQ4Twnd-UekXkf99Dn_bw") , Value = "3" }
        );
    }

    /// <summary>
    /// Payment day items use the same power-of-two values, 1 to 64, as the day list in the layout.
    /// </summary>
    private void LoadDataPaymentDays()
    {
        cblPaymentDays.Items.Add(

                               new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~O-RRrERNdUaRr_Rj8E4nzw") , Value = "1" }
        );
        cblPaymentDays.Items.Add(

                               new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~1-aUupUbV0S5QgO7pWlARQ") , Value = "2" }
        );
        cblPaymentDays.Items.Add(

                               new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~ui44QHrlyUyxW-RMtY-K8g") , Value = "4" }
        );
        cblPaymentDays.Items.Add(

                               new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~utESsU-V9U-ETMLBB5vicQ") , Value = "8" }
        );
        cblPaymentDays.Items.Add(

                               new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~msOAHM3nKkGCHmxLpHO6QQ") , Value = "16" }
        );
        cblPaymentDays.Items.Add(

                               new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~ueQgBr7LZEWb-GpZTK43UA") , Value = "32" }
        );
        cblPaymentDays.Items.Add(

                               new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~shwrJhaEjE6_XqwuSJVtYg") , Value = "64" }
        );
    }

    private void LoadDataCustomerReceiptTypes()
    {
        DataTable tempDataTable;
        // Reads every receipt type from L3_TF_TEDARIKCITIP, using TIP_ADI as text and PROC_TIP as
        // value. An empty table adds no items.
        tempDataTable = RCMConnectionManager.mRConnectionManager.ExecuteDataset("SELECT TIP_ADI,PROC_TIP FROM L3_TF_TEDARIKCITIP", CommandType.Text).Tables[0];

        if (tempDataTable.Rows.Count > 0)
        {
            for (int i = 0; i < tempDataTable.Rows.Count; i++)
                rblCustomerReceiptTypes.Items.Add(new ListItem() { Text = tempDataTable.Rows[i]["TIP_ADI"].ToString(), Value = tempDataTable.Rows[i]["PROC_TIP"].ToString() });
        }
    }

    private void LoadDataPriceListType()
    {
        // The blur behaviour is set through the property before the parameters are copied out,
        // modified and written back below.
        rmPriceList.DoItWebClientFunctions.OnblurStatus = OnBlurOptionStatus.NewAddOnly;

        DoItParameters doItParam = rmPriceList.DoItWebClientFunctions;

        // Either LBARTICL or LPRICETYP equal to 1 selects the Part_PriceList popup; otherwise the
        // standard price list popup is used. The local currency parameter is passed in both cases.
        if (Parameters.LBARTICL ==1 ||Parameters.LPRICETYP ==1)
        doItParam.POP_POPUPOBJ_ID="Part_PriceList";
        else
            doItParam.POP_POPUPOBJ_ID = "PLA_PRICELIST_Standart";
        
        doItParam.POP_POPUPOBJ_PARAMETERS = "#LOCALCURR=" + Dorlevel.POPGenerate.DBCommand.Param.GetParamValue("LOCALCURR").ToString();

        rmPriceList.DoItWebClientFunctions = doItParam;
    }
    
    private void LoadDataSapoBrandType()
    {
        // Same read-modify-write pattern as the price list; this popup receives a description
        // mapping.
        rmBrandType.DoItWebClientFunctions.OnblurStatus = OnBlurOptionStatus.NewAddOnly;
        DoItParameters doItParam = rmBrandType.DoItWebClientFunctions;
        doItParam.POP_POPUPOBJ_ID = "PET_PRODUCERID";
        doItParam.POP_POPUPOBJ_PARAMETERS = "#SAPORUNACIKLAMA=ACIKLAMA";
        rmBrandType.DoItWebClientFunctions = doItParam;
    }
    
    private void LoadDataSapoModelType()
    {
        // Model code popup, with the same label parameter as the product type popup.
        rmModelType.DoItWebClientFunctions.OnblurStatus = OnBlurOptionStatus.NewAddOnly;
        DoItParameters doItParam = rmModelType.DoItWebClientFunctions;
        doItParam.POP_POPUPOBJ_ID = "POT_MODELCODE";
        doItParam.POP_POPUPOBJ_PARAMETERS = "#ADICLABEL=1";
        rmModelType.DoItWebClientFunctions = doItParam;
    }
    
    private void LoadDataSapoProductType()
    {
        // Product type code popup, configured like the model popup.
        rmSapoProductType.DoItWebClientFunctions.OnblurStatus = OnBlurOptionStatus.NewAddOnly;
        DoItParameters doItParam = rmSapoProductType.DoItWebClientFunctions;
        doItParam.POP_POPUPOBJ_ID = "PTC_PRODTYPECODE";
        doItParam.POP_POPUPOBJ_PARAMETERS = "#ADICLABEL=1";
        rmSapoProductType.DoItWebClientFunctions = doItParam;
    }

    private void LoadDataCessation()
    {

        // Two items, with values 0 and 1.
        rblCessation.Items.Add(

                         new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~u6C9HjWaVkS4h9OwQMJO-Q") , Value = "0" }
        );

     

        rblCessation.Items.Add(

                          new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~6YM2Icf7WUe4-pJyHeVP2w") , Value = "1" }
        );

     
    }

    private void LoadDataPaymentGroup()
    {

        // Ten items, with values 0 to 9, each text resolved from its own resource key.
        rblPaymentGroup.Items.Add(

                          new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~HGlVekJW0kirSgVdWaIhTg") , Value = "0" }
        );

        rblPaymentGroup.Items.Add(

                         new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~JgD50I9H_0e4CbuOUpDZHw") , Value = "1" }
        );

        rblPaymentGroup.Items.Add(

                          new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~QBuRbHVVA0mem9OmQQclfg") , Value = "2" }
        );

        rblPaymentGroup.Items.Add(

                          new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~Iibcu5GTk0KSYCaORyigCw") , Value = "3" }
        );

        rblPaymentGroup.Items.Add(

                         new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~EL-1oLoaN0Wl_WCK4hwhzA") , Value = "4" }
        );

        rblPaymentGroup.Items.Add(

                          new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~9lupQ2VmZUWFoEIBX0xqHg") , Value = "5" }
        );

        rblPaymentGroup.Items.Add(

                          new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~FLOy7YTrjEG5mWY9BVkF7Q") , Value = "6" }
        );

        rblPaymentGroup.Items.Add(

                          new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~XmPb3Bx7QkiYSQ-0tvSTFw") , Value = "7" }
        );

        rblPaymentGroup.Items.Add(

                         new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~3nPjz2r30k6a3IhdPDGRdA") , Value = "8" }
        );

        rblPaymentGroup.Items.Add(

                          new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~KZLm42C8-0eVX5lD6E9_dQ") , Value = "9" }
        );
    }

    private void LoadPaymentDaysJumpValue()
    {

        // Items with values 0 to 2 use the same resource keys as the first three payment group
        // items; value 3 uses a different key.
        rblPaymentDaysJumpValue.Items.Add(

                           new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~HGlVekJW0kirSgVdWaIhTg") , Value = "0" }
        );

        rblPaymentDaysJumpValue.Items.Add(

                          new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~JgD50I9H_0e4CbuOUpDZHw") , Value = "1" }
        );

        rblPaymentDaysJumpValue.Items.Add(

                         new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~QBuRbHVVA0mem9OmQQclfg") , Value = "2" }
        );

        rblPaymentDaysJumpValue.Items.Add(

                        new ListItem() { Text = Localization.GetMessageFormat(Localization.UNILOCALIZE, Resources, msgContext, "May6mEG7i0WDIS9jZ_907uw~I2gQF80Do0enDtVpvPNCCg") , Value = "3" }
        );
    }
    #endregion

    #region [Form Object Events]

    protected void btnOk_Click(object sender, EventArgs e)
    {
        // The record is reloaded before its key is read.
        rMainTable.DoInfinite();

        string accountKey = "";
        
        accountKey = rMainTable.KeyValue;
        // Only when the view exists is the branch lookup narrowed to the account's organization
        // unit, with the key quote-doubled.
        if(POP_Others.IsExistTable("KASA_HAREKETLERI_ACIK_GIS_VIEW"))
        rmBranchCode.SELECT_COMMAND += "AND ORGANIZASYON_BIRIMI =(SELECT ORGANIZASYONBIRIMI FROM  L3_CARI_HESAP_KARTI WHERE KODU = '" + accountKey.Replace("'", "''") + "')";
        
        // Labels are cleared first, so a failed lookup below does not leave an earlier account's
        // figures on screen.
        lblGenelTopBorcEToplamDeger.Text = "";
        lblGenelTopAlacakEToplamDeger.Text = "";
        lblGenelTopBakiyeEToplamDeger.Text = "";
        lblAlinanTop.Text = "";
        lblBoatMonthBS.Text = "";
        lblBoatMonthLS.Text = "";
        lblBoatMonthCB.Text = "";
   

        // The debit total comes from the Oracle or the T-SQL balance call and is mirrored to the
        // second debit label.
        if (Parameters.ORACLE == enumParameterBoolean.True)
            lblGenelTopBorcEToplamDeger.Text = Dorlevel.POPGenerate.DBCommand.Ledger.GetBalanceOfAccount(accountKey, true).ToString();
        else
            lblGenelTopBorcEToplamDeger.Text = Dorlevel.POPGenerate.DBCommand.Ledger.GetBalanceOfAccountT(accountKey, true, false).ToString();

        lblGenelTopBborcEToplamDeger.Text = lblGenelTopBorcEToplamDeger.Text;

        lblAlinanTop.Text = Dorlevel.POPGenerate.DBCommand.Ledger.GetBalanceOfAccount(accountKey, false).ToString();
        string balanceRet;
        balanceRet = Dorlevel.POPGenerate.DBCommand.Ledger.GetBalanceOfAccountT(accountKey, true, false).ToString();
        // The balance is rounded to two decimals and formatted as N2 with the application's number
        // format. For example, 1234.567 becomes 1234.57 and, with ',' grouping, "1,234.57".
        lblGenelTopBakiyeEToplamDeger.Text = Math.Round(Convert.ToDouble(balanceRet), 2).ToString("N2", Dorlevel.POPGenerate.DBCommand.Param.RWNumberFormatInfo);

        // Only when the encrypted CURRACC setting reads "1" are the three month balances computed.
        // A blank key gives "0" for each balance, and each one is written as its own pair to
        // L3_CARI_WORK through DoJson.
        if (mXmlProc.ReadNodeAttributeValueDecrypt("CURRACC") == "1")
        {
            if (accountKey.Trim().Length > 0)
            {
                if (Parameters.ORACLE == enumParameterBoolean.True)
                    lblBoatMonthBS.Text = Ledger.GetBalanceOfAccount(accountKey, true).ToString();
                else
                    lblBoatMonthBS.Text = Ledger.GetBalanceOfAccountT(accountKey, true, false).ToString();
            }
            else lblBoatMonthBS.Text = "0";

            rmCBoatMonth.TableName = "L3_CARI_WORK";
            rmCBoatMonth.ProposalShowing = true;
            rmCBoatMonth.DataFields = Dorlevel.POPGenerate.DBCommand.RMake.PairsInOneDataField("CARI_HESAP_KODU", accountKey, "BORC æ ALACAK", lblBoatMonthBS.Text);
            rmCBoatMonth.DoJson();

            if (accountKey.Trim().Length > 0)
            {
                if (Parameters.ORACLE == enumParameterBoolean.True)
                    lblBoatMonthLS.Text = Ledger.GetBalanceOfAccount(accountKey, false).ToString();
                else
                    lblBoatMonthLS.Text = Ledger.GetBalanceOfAccountT(accountKey, false, false).ToString();
            }
            else lblBoatMonthLS.Text = "0";


            rmCBoatMonth.TableName = "L3_CARI_WORK";
            rmCBoatMonth.ProposalShowing = true;
            rmCBoatMonth.DataFields = Dorlevel.POPGenerate.DBCommand.RMake.PairsInOneDataField("CARI_HESAP_KODU", accountKey, "BAKIYE", lblBoatMonthLS.Text);
            rmCBoatMonth.DoJson();

            if (accountKey.Trim().Length > 0)
            {
                if (Parameters.ORACLE == enumParameterBoolean.True)
                    lblBoatMonthCB.Text = Ledger.GetBalanceOfAccount(accountKey, true, true).ToString();
                else
                    lblBoatMonthCB.Text = Ledger.GetBalanceOfAccountT(accountKey, true, true).ToString();
            }
            else lblBoatMonthCB.Text = "0";

            rmCBoatMonth.TableName = "L3_CARI_WORK";
            rmCBoatMonth.ProposalShowing = true;
            rmCBoatMonth.DataFields = Dorlevel.POPGenerate.DBCommand.RMake.PairsInOneDataField("CARI_HESAP_KODU", accountKey, "AY SONU BORC BAKIYESI", lblBoatMonthCB.Text);
            rmCBoatMonth.DoJson();
        }
       
    }


    protected void btnNew_Click(object sender, EventArgs e)
    {
        // Switches the form to add mode and disables rMainTable; the validator is attached again
        // for the new record.
        rMainTable.DoOnToolbarClickX(enumUIFormTasks.TU_ADDNEW);
        rMainTable.Enabled = false;
        mtxtCDefteri.RecordValidator = CDefteri_Validator;
        
        // On the first request, or while in NEW mode, a startup script sets the "unisave" entry of
        // jsQueue to 1.
        if (!IsPostBack || rMainTable.ContentMode == FormMOD.NEW)
            ScriptManager.RegisterStartupScript(this, this.GetType(), "iNeedSure", "jsQueue.set(\"unisave\", 1);", true);
    }

    protected void btnEdit_Click(object sender, EventArgs e)
    {
        // Same as new, but opens the current record for editing without registering the script.
        rMainTable.DoOnToolbarClickX(enumUIFormTasks.TU_EDIT);
        rMainTable.Enabled = false;
        mtxtCDefteri.RecordValidator = CDefteri_Validator;
    }

    protected void btnRefresh_Click(object sender, EventArgs e)
    {
        rMainTable.DoOnToolbarClickX(enumUIFormTasks.TU_REFRESH);
        
    }

    protected void btnClose_Click(object sender, EventArgs e)
    {
        rMainTable.DoOnToolbarClickX(enumUIFormTasks.TU_CLOSE);
    }

    protected void btnDelete_Click(object sender, EventArgs e)
    {
        rMainTable.DoOnToolbarClickX(enumUIFormTasks.TU_DELETE);
        

    }

    protected void btnPrint_Click(object sender, EventArgs e)
    {
        // Reports run only when the form is in no edit mode.
        if (rMainTable.ContentMode == FormMOD.NONE)
           reportTransferObject.RunFormReports(CONST_CUSTOMER_REPORTS_PKEY);
                   
    }

    protected void btnContinue_Click(object sender, EventArgs e)
    {

        // Continue saves the record through the same toolbar path as the other buttons.
        rMainTable.DoOnToolbarClickX(enumUIFormTasks.TU_SAVE);
        
    }

    #endregion

    #region [Validators Online]
    /// <summary>
    /// Returns true only when BTIP is "1" and the career title value is not blank. A blank title
    /// sets badParameters to the message. Any other BTIP returns false with an empty badParameters.
    /// </summary>
    protected bool rMainTable_Validator1_RecordValid(object sender, System.Collections.Specialized.NameValueCollection recordValidationData, out string badParameters)
    {
        bool returnValue = false;

        badParameters = String.Empty;

        if (recordValidationData["BTIP"] == "1")
        {
            if (recordValidationData[mnCareerTitle.POPKey].Trim().Length == 0)
                badParameters = "Meslek unvanını seçiniz.";
            else
                returnValue = true;
        }

        return returnValue;

    }
    #endregion

    #region [Interface Methodes]
    public ReportPaths GetReportPath(bool extend)
    {
        ReportPaths reportPath;

        string index;
        // The culture id must have at least two characters; "tr-TR" gives the index "11%TR%".
        index = "11%" + OzelSession.User.CultureInfoID.Substring(0, 2).ToUpper() + "%";
        // The result is cloned, so adding the extra report below changes only this copy and not
        // the object returned by rMainTable.
        reportPath = (ReportPaths)rMainTable.GetReportPath(CONST_CUSTOMER_REPORTS_PKEY, OzelSession.User.KeyFirma, OzelSession.User.KeyDonem, OzelSession.User.UserAlias, index).Clone();
        if (extend)
        {
            // With extend set, one more .rpt report path is appended after those already returned.
            reportPath.Reportpath.Add("~/NReports/CrystalReports/Cek.rpt");
        }

        return reportPath;
    }
    #endregion
}
#endregion
