/*
 * Shows one stored sales order as a summary form, with its header fields, optional
 * extra-description rows, condition fields, a line grid and totals. At form creation, DrawContent
 * reads the invoice parameters and page parameters to choose which rows, groups and grid columns
 * appear. At form load, the data source is bound to the order model and processor, and two
 * handlers make it load the "UISIPATRA" line member. The host then calls LoadUIData with a
 * document number, which resolves the customer code, navigates to the record and passes the line
 * table to quickIE. OnPreRender turns raw codes into display text, using captions that the
 * language events store in ViewState.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections;
using System.Collections.Generic;

using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.DAL.Common;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.DM;
using static Dorlevel.Catalog.Catalogs.BLL;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.UIService;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.WEB.WebForms.Core.Invoice.Common;
using Infragistics.WebUI.UltraWebGrid;

[Dorlevel.WEB.UI.BWFProgramAttribute(-1)]
[Dorlevel.WEB.UI.BWFModuleAttribute(1)]

public class SalesOrderSummary : Dorlevel.WEB.UI.RCDataSourceUserControl<OrderUI, OrderPOPS>
{
    #region Controls

    protected LanguageBagExtender LangBagExt;
    protected HiddenField hdnDocNo;
    protected RCLabel rclblDocNumber;
    protected HtmlTableCell tdlblDocNumber;
    protected RCTextEdit rctxtDocNumber;
    protected HtmlTableCell tdtxtDocNumber;
    protected HtmlTableRow trDocNumber;
    protected RCLabel rclblCustCode;
    protected RCTextEdit rctxtCustCode;
    protected HtmlTableRow trCustCode;
    protected RCLabel rclblOrderDate;
    protected RCDateTimeEdit rcdtOrderDate;
    protected HtmlTableRow trOrderDate;
    protected RCLabel rclblDelDate;
    protected HtmlTableCell tdlblDelDate;
    protected RCDateTimeEdit rcdtDelDate;
    protected HtmlTableCell tdtxtDelDate;
    protected HtmlTableRow trDelDate;
    protected RCLabel rclblReqDelDate;
    protected HtmlTableCell td3;
    protected RCDateTimeEdit rctxtReqDelDate;
    protected HtmlTableCell td4;
    protected HtmlTableRow trReqDelDate;
    protected RCLabel rclblType;
    protected HtmlTableCell td5;
    protected RCTextEdit rctxtType;
    protected HtmlTableCell td6;
    protected HtmlTableRow trType;
    protected RCLabel rclbSpecCode1;
    protected HtmlTableCell tdlblSpecCode1;
    protected RCTextEdit rctxtSpecCode1;
    protected HtmlTableCell tdtxtSpecCode1;
    protected HtmlTableRow trSpecCode1;
    protected RCLabel rclblSpecCode2;
    protected HtmlTableCell tdlblSpecCode2;
    protected RCTextEdit rctxtSpecCode2;
    protected HtmlTableCell tdtxtSpecCode2;
    protected HtmlTableRow trSpecCode2;
    protected RCLabel rclblDescription;
    protected HtmlTableCell td1;
    protected RCTextEdit rctxtDescription;
    protected HtmlTableCell td2;
    protected HtmlTableRow trDescription;
    protected RCLabel rclblPlaCode;
    protected HtmlTableCell td7;
    protected RCTextEdit rctxtPlaCode;
    protected HtmlTableCell td8;
    protected HtmlTableRow trPlaCode;
    protected RCLabel rclblProjectCode;
    protected HtmlTableCell tdlblProjectCode;
    protected RCTextEdit rctxtProjectCode;
    protected HtmlTableCell tdtxtProjectCode;
    protected HtmlTableRow trProjectCode;
    protected RCLabel rclblIncVat;
    protected HtmlTableCell td47;
    protected RCTextEdit rcchkIncVat;
    protected HtmlTableCell td48;
    protected HtmlTableRow trIncludeVat;
    protected RCLabel rclblPriDate;
    protected HtmlTableCell td49;
    protected RCDateTimeEdit rcdtPriDate;
    protected HtmlTableCell td50;
    protected HtmlTableRow trPriceDate;
    protected RCLabel rclblDelCustCode;
    protected HtmlTableCell tdtxtDelCurAcc;
    protected RCTextEdit rctxtDelCustCode;
    protected HtmlTableRow trDelCurAcc;
    protected HtmlTable table;
    protected DGroup DGMIB;
    protected RCLabel RCLabelEK1;
    protected HtmlTableCell td9;
    protected RCTextEdit RCTextEditEK1;
    protected HtmlTableCell td10;
    protected HtmlTableRow trek1;
    protected RCLabel RCLabelEK2;
    protected HtmlTableCell td11;
    protected RCTextEdit RCTextEditEK2;
    protected HtmlTableCell td12;
    protected HtmlTableRow trek2;
    protected RCLabel RCLabelEK3;
    protected HtmlTableCell td13;
    protected RCTextEdit RCTextEditEK3;
    protected HtmlTableCell td14;
    protected HtmlTableRow trek3;
    protected RCLabel RCLabelEK4;
    protected HtmlTableCell td15;
    protected RCTextEdit RCTextEditEK4;
    protected HtmlTableCell td16;
    protected HtmlTableRow trek4;
    protected RCLabel RCLabelEK5;
    protected HtmlTableCell td17;
    protected RCTextEdit RCTextEditEK5;
    protected HtmlTableCell td18;
    protected HtmlTableRow trek5;
    protected RCLabel RCLabelEK6;
    protected HtmlTableCell td19;
    protected RCTextEdit RCTextEditEK6;
    protected HtmlTableCell td20;
    protected HtmlTableRow trek6;
    protected RCLabel RCLabelEK7;
    protected HtmlTableCell td21;
    protected RCTextEdit RCTextEditEK7;
    protected HtmlTableCell td22;
    protected HtmlTableRow trek7;
    protected RCLabel RCLabelEK8;
    protected HtmlTableCell td23;
    protected RCTextEdit RCTextEditEK8;
    protected HtmlTableCell td24;
    protected HtmlTableRow trek8;
    protected RCLabel RCLabelEK9;
    protected HtmlTableCell td25;
    protected RCTextEdit RCTextEditEK9;
    protected HtmlTableCell td26;
    protected HtmlTableRow trek9;
    protected RCLabel RCLabelEK10;
    protected HtmlTableCell td27;
    protected RCTextEdit RCTextEditEK10;
    protected HtmlTableCell td28;
    protected HtmlTableRow trek10;
    protected RCLabel RCLabelEK11;
    protected HtmlTableCell td29;
    protected RCTextEdit RCTextEditEK11;
    protected HtmlTableCell td30;
    protected HtmlTableRow trek11;
    protected RCLabel RCLabelEK12;
    protected HtmlTableCell td31;
    protected RCTextEdit RCTextEditEK12;
    protected HtmlTableCell td32;
    protected HtmlTableRow trek12;
    protected RCLabel RCLabelEK13;
    protected HtmlTableCell td33;
    protected RCTextEdit RCTextEditEK13;
    protected HtmlTableCell td34;
    protected HtmlTableRow trek13;
    protected RCLabel RCLabelEK14;
    protected HtmlTableCell td35;
    protected RCTextEdit RCTextEditEK14;
    protected HtmlTableCell td36;
    protected HtmlTableRow trek14;
    protected HtmlTable tblek;
    protected DGroup DGEK;
    protected RCLabel rclblCondCode;
    protected HtmlTableCell tdlblCondCode;
    protected RCTextEdit rctxtCondCode;
    protected HtmlTableCell tdtxtCondCode;
    protected HtmlTableRow trCondCode;
    protected RCLabel rclblDueDays;
    protected HtmlTableCell tdlblDueDays;
    protected RCTextEdit rccmbDueDays;
    protected HtmlTableCell tdtxtDueDays;
    protected HtmlTableRow trDueDays;
    protected RCLabel rclblCondDate;
    protected HtmlTableCell tdlblCondDate;
    protected RCDateTimeEdit rcdtCondDate;
    protected HtmlTableCell tdtxtCondDate;
    protected HtmlTableRow trCondDate;
    protected RCLabel RCLabel1;
    protected HtmlTableCell tdlblPriData;
    protected RCDateTimeEdit RCDateTimeEdit1;
    protected HtmlTableCell tdtxtPriDate;
    protected HtmlTableRow tr1;
    protected RCLabel rclblPayCode;
    protected HtmlTableCell tdlblPayCode;
    protected RCTextEdit rctxtPayCode;
    protected HtmlTableCell tdtxtPayCode;
    protected HtmlTableRow trPaymentCode;
    protected HtmlTable table1;
    protected DGroup DGCI;
    protected NUserControls_NPCommon_QuickInputEditor quickIE;
    protected DGroup DGIL;
    protected RCLabel rclblGrossTotal;
    protected TableCell tdGrossTotallbl;
    protected RCNumericEdit dblblGrossTotal;
    protected TableCell tdGrossTotaltxt;
    protected TableRow trGrossTotal;
    protected RCLabel lblGrossTotalVat;
    protected TableCell tdGrossTotalVat;
    protected RCNumericEdit dblblGrossTotalVat;
    protected TableCell TableCell2;
    protected TableRow trGrossTotalVat;
    protected RCLabel rclblGiftDisc;
    protected TableCell tdGiftDisclbl;
    protected RCNumericEdit dblblGiftDisc;
    protected TableCell tdGiftDisctxt;
    protected TableRow trGiftDisc;
    protected RCLabel rclblLineDisc;
    protected TableCell tdLineDisclbl;
    protected RCNumericEdit dblblLineDisc;
    protected TableCell tdLineDisctxt;
    protected TableRow trLineDisc;
    protected RCLabel rclblGenInvDisc1;
    protected TableCell tdGenInvDisc1lbl;
    protected RCNumericEdit rctxtGenInvDisc1;
    protected RCNumericEdit rctxtGenInvDisc1Rate;
    protected TableCell tdGenInvDisc1txt;
    protected TableRow trGenInvDisc1;
    protected RCLabel rclblGenInvDisc2;
    protected TableCell tdGenInvDisc2lbl;
    protected RCNumericEdit rctxtGenInvDisc2;
    protected RCNumericEdit rctxtGenInvDisc2Rate;
    protected TableCell tdGenInvDisc2txt;
    protected TableRow trGenInvDisc2;
    protected RCLabel rclblGenInvDisc3;
    protected TableCell tdGenInvDisc3lbl;
    protected RCNumericEdit rctxtGenInvDisc3;
    protected RCNumericEdit rctxtGenInvDisc3Rate;
    protected TableCell tdGenInvDisc3txt;
    protected TableRow trGenInvDisc3;
    protected RCLabel rclblSubInvCost1;
    protected TableCell TableCell1;
    protected RCNumericEdit rctxtSubInvCost1;
    protected TableCell TableCell3;
    protected TableRow trSubInvCost1;
    protected RCLabel rclblSubInvCost2;
    protected TableCell TableCell4;
    protected RCNumericEdit rctxtSubInvCost2;
    protected TableCell TableCell5;
    protected TableRow trSubInvCost2;
    protected RCLabel rclblSubTotal;
    protected TableCell tdSubTotallbl;
    protected RCNumericEdit dblblSubTotal;
    protected TableCell tdSubTotaltxt;
    protected TableRow trSubTotal;
    protected RCLabel rclblVATTotal;
    protected TableCell tdVATTotallbl;
    protected RCNumericEdit dblblVATTotal;
    protected TableCell tdVATTotaltxt;
    protected TableRow trVATTotal;
    protected RCLabel rclblFinalTotal;
    protected TableCell tdFinalTotallbl;
    protected RCNumericEdit dblblFinalTotal;
    protected TableCell tdFinalTotaltxt;
    protected TableRow trFinalTotal;
    protected RCLabel rclblTerm;
    protected TableCell tdTermlbl;
    protected RCNumericEdit rctxtTerm;
    protected TableCell tdTermtxt;
    protected TableRow trTerm;
    protected RCLabel rclblDueDate;
    protected TableCell tdDueDatelbl;
    protected RCDateTimeEdit rctxtDueDate;
    protected TableCell tdDueDatetxt;
    protected TableRow trDueDate;
    protected Table t;
    protected DGroup DGSP;

    #endregion

    #region Language

    /// <summary>
    /// lang1 and lang2 give the captions that replace order type codes "2" and "6" in OnPreRender.
    /// langyes and langno replace "E" and "H" in the VAT-included field.
    /// </summary>
    private readonly LanguageResource lang1 = new LanguageResource(40, 560);
    private readonly LanguageResource lang2 = new LanguageResource(40, 561);
    private readonly LanguageResource langyes = new LanguageResource(1558);
    private readonly LanguageResource langno = new LanguageResource(1559);

    /// <summary>
    /// Default grid columns. On first access to Columns, the ViewState entry refers to this same
    /// list object, so DrawContent's Columns.Add calls append to it and to ViewState alike.
    /// </summary>
    private List<string> fcolumns = new List<string>(new string[] { "STOK_KODU", "STOK_ADI", "STHAR_GCMIK", "STHAR_BF", "CALCULATEDAMOUNT" });

    /// <summary>
    /// Registers the four resources under the "Lang" group so the bag can resolve them;
    /// DoAfterLanguageBagReady can read their captions only after this.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        LangGrp langGrp = LangBagExt.AddGroup("Lang");

        langGrp.AddCodeRes("lang1", lang1);
        langGrp.AddCodeRes("lang2", lang2);
        langGrp.AddCodeRes("langyes", langyes);
        langGrp.AddCodeRes("langno", langno);
    }

    /// <summary>
    /// Copies the resolved captions into ViewState-backed properties so OnPreRender can still use
    /// them on later requests.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        Lang1 = LanguageBagExtender.GetCaption(lang1);
        Lang2 = LanguageBagExtender.GetCaption(lang2);
        LangYes = LanguageBagExtender.GetCaption(langyes);
        LangNo = LanguageBagExtender.GetCaption(langno);
    }

    #endregion

    /// <summary>
    /// DrawContent runs here so row visibility and the grid column list are settled before any
    /// record is loaded.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        DrawContent();
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Together these handlers make each invoke of the data source ask for the "UISIPATRA"
        // member, which NavigateRecord later reads from the row.
        ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
        // These two type names select the order model and its processor; they must be set before
        // any Navigate call.
        ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Invoice.ORDER_EDM;
        ActiveDataSource.DALProcessorTypeName = Dorlevel.Catalog.Catalogs.BLL.Core.Invoice.ORDER_PROCESSOR;
    }

    /// <summary>
    /// Adds both member names so the data source loads them with the header record.
    /// </summary>
    void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add("TBLFATUEK");
        memberList.Add("UISIPATRA");
    }

    /// <summary>
    /// Hashtable.Add throws if a key already exists, so no other handler may add these three keys
    /// for the same invoke.
    /// </summary>
    void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, System.Collections.Hashtable allParams)
    {
        allParams.Add("MemberName", "UISIPATRA");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }

    /// <summary>
    /// Sets visibility and captions from the invoice parameters and builds the grid column list. If
    /// no parameters are returned, every parameter-driven flag stays false and the
    /// parameter-dependent rows keep their markup defaults.
    /// </summary>
    private void DrawContent()
    {
        // param may be unassigned; the flags below then keep their false defaults.
        FATUPRMBASEDAL param = InvoiceWebHelper.GetInvoiceParams(this);

        bool useAlternativeDeliveryPlace = false;
        bool useSpecialCode1 = false;
        bool useSpecialCode2 = false;
        bool useDescription = false;
        bool useSupplemental = false;
        bool useIncludeVat = false;
        bool usePriceCondition = false;

        if (RCCoreLib.Assigned(param))
        {
            useAlternativeDeliveryPlace = (param.ALTERNATIVEDELIVERYPLACE == YesNo.Yes);
            useSpecialCode1 = (param.SPECIALCODE1 == YesNo.Yes);
            useSpecialCode2 = (param.SPECIALCODE2 == YesNo.Yes);
            useDescription = (param.DESCRIPTION == YesNo.Yes);
            useSupplemental = (param.SUPPLEMENTALONSALES == YesNo.Yes);
            useIncludeVat = (param.INCLUDEVAT == YesNo.Yes);
            usePriceCondition = (param.CONDITIONACTIVE == YesNo.Yes);
        }

        // These three rows depend on page parameters, not on param, so they are set even when
        // param is missing.
        trDelDate.Visible = SalesInvoiceIntegrated;
        trPriceDate.Visible = usePriceCondition;
        trDelCurAcc.Visible = useAlternativeDeliveryPlace;
        trSpecCode1.Visible = useSpecialCode1;
        trSpecCode2.Visible = useSpecialCode2;
        trDescription.Visible = useDescription;

        trPlaCode.Visible = IsSalesmanCodeActive;
        trProjectCode.Visible = IsProjectImplementation;

        // Becomes true once any of the fourteen extra-description labels gets text; it decides
        // whether the DGEK group is shown.
        bool isThereAnyText = false;

        // useSupplemental can be true only when param is assigned, so the DESCn reads below do not
        // need their own param check. When it is false, the trek rows are left as they are and
        // DGEK is hidden anyway.
        if (useSupplemental)
        {
            // Each of the fourteen blocks follows the same rule: if a description is defined, its
            // row is shown and labelled with that text; otherwise the row is hidden.
            if (RCCoreLib.Assigned(param.DESC1))
            {
                trek1.Visible = true;
                RCLabelEK1.Text = param.DESC1;
                isThereAnyText = true;
            }
            else trek1.Visible = false;

            if (RCCoreLib.Assigned(param.DESC2))
            {
                trek2.Visible = true;
                RCLabelEK2.Text = param.DESC2;
                isThereAnyText = true;
            }
            else trek2.Visible = false;

            if (RCCoreLib.Assigned(param.DESC3))
            {
                trek3.Visible = true;
                RCLabelEK3.Text = param.DESC3;
                isThereAnyText = true;
            }
            else trek3.Visible = false;

            if (RCCoreLib.Assigned(param.DESC4))
            {
                trek4.Visible = true;
                RCLabelEK4.Text = param.DESC4;
                isThereAnyText = true;
            }
            else trek4.Visible = false;

            if (RCCoreLib.Assigned(param.DESC5))
            {
                trek5.Visible = true;
                RCLabelEK5.Text = param.DESC5;
                isThereAnyText = true;
            }
            else trek5.Visible = false;

            if (RCCoreLib.Assigned(param.DESC6))
            {
                trek6.Visible = true;
                RCLabelEK6.Text = param.DESC6;
                isThereAnyText = true;
            }
            else trek6.Visible = false;

            if (RCCoreLib.Assigned(param.DESC7))
            {
                trek7.Visible = true;
                RCLabelEK7.Text = param.DESC7;
                isThereAnyText = true;
            }
            else trek7.Visible = false;

            if (RCCoreLib.Assigned(param.DESC8))
            {
                trek8.Visible = true;
                RCLabelEK8.Text = param.DESC8;
                isThereAnyText = true;
            }
            else trek8.Visible = false;

            if (RCCoreLib.Assigned(param.DESC9))
            {
                trek9.Visible = true;
                RCLabelEK9.Text = param.DESC9;
                isThereAnyText = true;
            }
            else trek9.Visible = false;

            if (RCCoreLib.Assigned(param.DESC10))
            {
                trek10.Visible = true;
                RCLabelEK10.Text = param.DESC10;
                isThereAnyText = true;
            }
            else trek10.Visible = false;

            if (RCCoreLib.Assigned(param.DESC11))
            {
                trek11.Visible = true;
                RCLabelEK11.Text = param.DESC11;
                isThereAnyText = true;
            }
            else trek11.Visible = false;

            if (RCCoreLib.Assigned(param.DESC12))
            {
                trek12.Visible = true;
                RCLabelEK12.Text = param.DESC12;
                isThereAnyText = true;
            }
            else trek12.Visible = false;

            if (RCCoreLib.Assigned(param.DESC13))
            {
                trek13.Visible = true;
                RCLabelEK13.Text = param.DESC13;
                isThereAnyText = true;
            }
            else trek13.Visible = false;

            if (RCCoreLib.Assigned(param.DESC14))
            {
                trek14.Visible = true;
                RCLabelEK14.Text = param.DESC14;
                isThereAnyText = true;
            }
            else trek14.Visible = false;
        }

        // Example: supplemental fields on and only DESC3 set gives trek3 shown, the other rows
        // hidden and the group visible. Supplemental fields on with no descriptions hides the
        // group.
        DGEK.Visible = !useSupplemental ? false : isThereAnyText;

        // The condition-info group follows the same parameter as the price-date row.
        DGCI.Visible = usePriceCondition;

        // Optional columns are appended after the five defaults, in the order tested here.
        if (RCCoreLib.Assigned(param))
        {
            if (param.AskQuantity2 == YesNo.Yes)
                Columns.Add("STHAR_GCMIK2");

            if (param.AskLineDeliveryCurrentAccount == YesNo.Yes)
                Columns.Add("STHAR_CARIKOD");

            if (param.AskLineDeliveryDate == YesNo.Yes)
                Columns.Add("STHAR_TESTAR");

            if (param.AskLineVAT == YesNo.Yes)
                Columns.Add("STHAR_KDV");

            if (param.SHOWEXTRAFIELD == YesNo.Yes)
                Columns.Add("EKALAN");

            if (param.SHOWEXTRAFIELD1 == YesNo.Yes)
                Columns.Add("EKALAN1");
            
            // A due-date column takes precedence: due days is added only when due date is off, so
            // at most one of the two appears.
            if (param.AskLineDueDate == YesNo.Yes)
                Columns.Add("VADE_TARIHI");
            else if (param.AskLineDueDays == YesNo.Yes)
                Columns.Add("STHAR_ODEGUN");

            if (param.ItemBasedCondition == YesNo.Yes)
                Columns.Add("KOSULKODU");

            //Döviz Fiat 
            if (param.USEFX == YesNo.Yes)
                Columns.AddRange(new string[] { "STHAR_DOVFIAT", 
                                      "CLC_DOVTOTAL", //SatýrToplam 
                                      "CLC_DOVISIM" });//Dövizli Ýsim 

            // This flag is compared with the string "E", not with YesNo.
            if (param.UseDifferentUnitMeasuresOfItems == "E")
                Columns.Add("CLC_CEVRIM");

            // ProgressiveAsByte sets how many line discount columns appear, up to six. Example: 3
            // adds STHAR_SATISK, STHAR_SATISK2 and STRA_SATISK3; 0 adds none; any value above 6
            // still adds only six.
            if (param.ItemBasedDiscount == YesNo.Yes)
            {
                if (param.ProgressiveAsByte > 0)
                    Columns.Add("STHAR_SATISK");
                if (param.ProgressiveAsByte > 1)
                    Columns.Add("STHAR_SATISK2");
                if (param.ProgressiveAsByte > 2)
                    Columns.Add("STRA_SATISK3");
                if (param.ProgressiveAsByte > 3)
                    Columns.Add("STRA_SATISK4");
                if (param.ProgressiveAsByte > 4)
                    Columns.Add("STRA_SATISK5");
                if (param.ProgressiveAsByte > 5)
                    Columns.Add("STRA_SATISK6");
                    
            }

        }

        // The project column depends on the page parameter alone and is added even when param is
        // missing.
        if (IsProjectImplementation)
        {
            Columns.Add("PROJE_KODU");
        }
        //edit butonlarý
        quickIE.DataSourceType = NUserControls_NPCommon_QuickInputEditor.EditorDataSourceTypes.UIClass;
        // The editor builds its rows from OrderItemsUI. Filtered and read-only columns get the
        // same list instance, so every listed column is read-only.
        quickIE.UIQuickInputClassType = typeof(OrderItemsUI).AssemblyQualifiedName;
        quickIE.FilteredColumns = Columns;
        quickIE.ReadOnlyColumns = Columns;

        // Select, add and extract buttons are turned off, so the grid only displays lines.
        quickIE.UseSelectButton = false;
        quickIE.UseAddButton = false;
        quickIE.UseExtractButton = false;

        // When param is missing, these discount and cost rows and their labels keep their markup
        // defaults.
        if (RCCoreLib.Assigned(param))
        {
            //InvoiceDiscountEarnings ek alanlarý
            trGenInvDisc1.Visible = param.SHOWDISCOUNT3 == YesNo.Yes;
            trGenInvDisc2.Visible = param.SHOWDISCOUNT4 == YesNo.Yes;
            trGenInvDisc3.Visible = param.SHOWDISCOUNT5 == YesNo.Yes;

            rclblGenInvDisc1.Text = param.DISCOUNT3DEF;
            rclblGenInvDisc2.Text = param.DISCOUNT4DEF;
            rclblGenInvDisc3.Text = param.DISCOUNT5DEF;

            //SubInvoiceCost ek alanlarý
            trGiftDisc.Visible = param.SHOWFREEGIFTDISC == YesNo.Yes;

            trSubInvCost1.Visible = param.SHOWSUBINVOICECOST1 == YesNo.Yes;
            trSubInvCost2.Visible = param.SHOWSUBINVOICECOST2 == YesNo.Yes;

            rclblSubInvCost1.Text = param.SubInvoiceCost1Definition;
            rclblSubInvCost2.Text = param.SubInvoiceCost2Definition;
        }
    }

    /// <summary>
    /// Looks up the order by the key (document type as a character, document number, customer
    /// code). It then gives quickIE the nested "UISIPATRA" table of the first row.
    /// </summary>
    private void NavigateRecord(string custCode, string docNumber)
    {
        ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] {
            UIObject.GetTypeToChar(DocumentType), docNumber, custCode });

        // Reading Rows[0] requires the lookup to have returned at least one row.
        DataRow row = ActiveDataSource.DataTable.Rows[0];

        // The "as" cast passes null to the editor if the member value is not a DataTable.
        quickIE.QuickDataSource = row["UISIPATRA"] as DataTable;
    }

    /// <summary>
    /// The package segment is converted to Int16; Convert.ToInt16 throws if the value is not
    /// numeric or is out of that range.
    /// </summary>
    private string GetCustomerCodeOfDocument(string docNumber)
    {
        return UIObject.GetCustomerCodeOfDocument(
            Convert.ToInt16(LogonDetail.PackageSegmentValue), DocumentType, docNumber);
    }

    /// <summary>
    /// Public entry point for the host. An unassigned document number does nothing. If the document
    /// is not found, the lookup returns the "DocumentNotFoundForGivenInfo" text, and nothing is
    /// loaded either.
    /// </summary>
    public void LoadUIData(string docNumber)
    {
        if (RCCoreLib.Assigned(docNumber))
        {
            string custCode = GetCustomerCodeOfDocument(docNumber);

            if (!custCode.Equals("DocumentNotFoundForGivenInfo"))
            {
                NavigateRecord(custCode, docNumber);
            }
        }
    }

    /// <summary>
    /// Rewrites bound values into display text just before rendering. Example: customer code "C001"
    /// is shown as "C001 - " followed by the customer name.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        //curraccname
        rctxtCustCode.Text = rctxtCustCode.Text + " - " + UIObject.GetCustomerName(rctxtCustCode.Text);

        // The delivery account is decorated only when its row is visible, that is, when
        // alternative delivery places are enabled.
        if (trDelCurAcc.Visible) rctxtDelCustCode.Text = rctxtDelCustCode.Text + " - " + UIObject.GetCustomerName(rctxtDelCustCode.Text);

        // 30 Dec 1899 is the OLE Automation zero date, read here as "no requested delivery date",
        // so the order date is shown instead.
        if (Convert.ToDateTime(rctxtReqDelDate.GetValue()).Equals(new DateTime(1899, 12, 30)))
            rctxtReqDelDate.SetValue(Convert.ToDateTime(rcdtOrderDate.Text));

        // Only type codes "2" and "6" are translated; any other value is shown as stored.
        switch (rctxtType.Text)
        {
            case "2":
                rctxtType.Text = Lang1;
                break;
            case "6":
                rctxtType.Text = Lang2;
                break;
        }

        // "E" and "H" become the yes and no captions; any other value stays unchanged.
        switch (rcchkIncVat.Text)
        {
            case "E":
                rcchkIncVat.Text = LangYes;
                break;
            case "H":
                rcchkIncVat.Text = LangNo;
                break;
        }

        if (IsProjectImplementation) rctxtProjectCode.Text = rctxtProjectCode.Text + " - " + UIObject.GetProjectDescription(rctxtProjectCode.Text);
    }

    /// <summary>
    /// The host page must implement IInvoiceContainer; otherwise the "as" cast yields null and this
    /// getter throws.
    /// </summary>
    private InvoiceUseType DocumentType
    {
        get { return (Page as IInvoiceContainer).DocumentType; }
    }

    /// <summary>
    /// Reads the "Core.Project" page parameter; a null value converts to false, and a string must
    /// be "True" or "False" in any letter case.
    /// </summary>
    private bool IsProjectImplementation
    {
        get { return Convert.ToBoolean((this.Page as RCBusinessPage).Parameters["Core.Project"]); }
    }

    /// <summary>
    /// Reads "Core.SalesmanSystem" the same way; it controls whether the salesman-code row is
    /// shown.
    /// </summary>
    private bool IsSalesmanCodeActive
    {
        get { return Convert.ToBoolean((this.Page as RCBusinessPage).Parameters["Core.SalesmanSystem"]); }
    }

    /// <summary>
    /// Returns the column list kept in ViewState, storing fcolumns there on first use. Callers that
    /// add to the returned list change what is kept.
    /// </summary>
    public List<string> Columns
    {
        get
        {
            if (RCCoreLib.NotAssigned(ViewState["Columns"])) ViewState["Columns"] = fcolumns;
            return (List<string>)ViewState["Columns"];
        }
    }

    /// <summary>
    /// The "SalesInvIntegrated" page parameter controls whether the delivery-date row is shown.
    /// </summary>
    private bool SalesInvoiceIntegrated
    {
        get { return Convert.ToBoolean((this.Page as RCBusinessPage).Parameters["SalesInvIntegrated"]); }
    }

    /// <summary>
    /// The four caption properties keep their text in ViewState under their own keys and return an
    /// empty string until DoAfterLanguageBagReady has set them.
    /// </summary>
    private string Lang1
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "flang1", string.Empty); }
        set { ViewState["flang1"] = value.ToString(); }
    }

    private string Lang2
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "flang2", string.Empty); }
        set { ViewState["flang2"] = value.ToString(); }
    }

    private string LangYes
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "fLangYes", string.Empty); }
        set { ViewState["fLangYes"] = value.ToString(); }
    }

    private string LangNo
    {
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "fLangNo", string.Empty); }
        set { ViewState["fLangNo"] = value.ToString(); }
    }
}
