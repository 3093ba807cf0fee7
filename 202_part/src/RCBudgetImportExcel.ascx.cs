/*
 * Lets a user paste budget component rows into a generated table and saves them as new components
 * of the budget held by the DPBudgetMasInfo part. The first view picks the component columns, the
 * provider (actual or plan) and the value data types. The Next button then builds a header row
 * from those choices plus one column per budget term and switches to the paste view. Client script
 * sends the pasted rows as a JSON array through the RcHelper callback. There each row becomes a
 * component record, and its term values are serialized into a provider-info property chosen by
 * reflection from the same selections. Localized captions, the loaded terms and the DrawTree flag
 * live in ViewState so they survive postbacks and the callback, and Save and Cancel reopen the
 * budget part while GetData exposes DrawTree.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using System.Web.UI.HtmlControls;
using System.Resources;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.ExecuteService;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.Core.UI;
using Dorlevel.Core.Serialization;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Database.DAL;
using Dorlevel.Core.Assembly;
using Infragistics.WebUI.WebDataInput;



/// <summary>
/// RCBudgetImportExcel	UserControl'ünün code behind dosyası
/// </summary>
[BWFProgram(2)]
[BWFModule(47)]
public partial class NUserControls_NPTemelSet_Budget_RCBudgetImportExcel : RCUIBusinessUserControl<BudgetImportExcelUI,NoNECOPOPS>, IDualDataProcess, IDataFlow
{

	#region Öznitelikleri(Attribute) Tanımlama Bölümü

    /// <summary>
    /// Caption resource for the component-column group; the message resources below are registered
    /// for client script under short codes and also cached as strings in ViewState.
    /// </summary>
    private readonly LanguageResource DGCOMPONENTCAPTION = new LanguageResource(45, 755);

    private readonly LanguageResource PASTE = new LanguageResource(29);

    private readonly LanguageResource SUCCES_MSG = new LanguageResource(45, 762);

    private readonly LanguageResource ERROR_MSG = new LanguageResource(45, 763);

    private readonly LanguageResource NO_DATA = new LanguageResource(45, 764);

    private readonly LanguageResource EMPTY_ACC_CODE = new LanguageResource(45, 765);

    private readonly LanguageResource NO_TABLE_DATA = new LanguageResource(45, 766);

    private readonly LanguageResource EMPTY_ACC_NAME = new LanguageResource(45, 767);

    private readonly LanguageResource SAME_ACC_CODE = new LanguageResource(45, 768);
    #endregion

    #region Üye Alanları

    /// <summary>
    /// Maps each localizable control property and client message code to its language resource.
    /// </summary>
    protected LanguageBagExtender RcLangBagExt;
    /// <summary>
    /// Callback helper whose server event RcHelper_OnServerCallBack receives the pasted rows;
    /// DoFormLoad sets its client function.
    /// </summary>
    protected RCCallBackHelper RcHelper;
    /// <summary>
    /// Component column choices; each selected item becomes one header cell whose CT attribute
    /// carries the item value.
    /// </summary>
    protected RCCheckBoxList RCCompColChkList;
    protected DGroup DGComponentColumns;
    /// <summary>
    /// Value "0" selects the Actual properties, and any other value selects the Plan properties.
    /// </summary>
    protected RCRadioButtonList RCProviderRdg;
    protected DGroup DGProviderType;
    /// <summary>
    /// Value data types; the first checked value decides the stored property and the term data
    /// type, and the lowest checked index decides the ndsDecimal attribute.
    /// </summary>
    protected RCCheckBoxList RCActualDataTypes;
    protected DGroup DGProviderDataType;
    protected RCImgButton RCImgCancel;
    protected RCImgButton RCFilterNext;
    protected View vwColumnSelection;
    /// <summary>
    /// Filled by DrawTableHeader with the header row and the paste-button row.
    /// </summary>
    protected HtmlTable tblPaste;
    protected RCImgButton RCBacktoFilter;
    protected RCImgButton RCUndo;
    protected RCImgButton RCSaveData;
    protected DGroup DGPasteTbl;
    protected View vwImport;
    /// <summary>
    /// Index 0 is the column selection view and index 1 is the paste view.
    /// </summary>
    protected MultiView mvExcel;
    protected UpdatePanel UpdExcel;
    /// <summary>
    /// Its click sets DrawTree to true and reopens the budget part.
    /// </summary>
    protected System.Web.UI.WebControls.Button BtnSave;
    protected RCTextEdit txtCompInfo;
    protected UpdatePanel UpdData;
    #endregion

    #region Özellikler

    /// <summary>
    /// Terms of the current budget, loaded in AddHeaderValueColumns and kept in ViewState so the
    /// callback walks the same terms in the same order as the header; null until a value data type
    /// is checked and Next is clicked.
    /// </summary>
    private ButceDonemTraDAL FDonemDAL
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["DonemDAL"]) ? ViewState["DonemDAL"] as ButceDonemTraDAL : null;
        }
        set
        {
            ViewState["DonemDAL"] = value;
        }
    }

    /// <summary>
    /// Read through GetData("DrawTree"); it is true after Save, false after Cancel, and false when
    /// never set.
    /// </summary>
    private bool DrawTree
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["DrawTree"]) ? Convert.ToBoolean(ViewState["DrawTree"]) : false;
        }
        set
        {
            ViewState["DrawTree"] = value;
        }
    }

    /// <summary>
    /// Localized paste-button text. This and the message properties below return an empty string
    /// until DoAfterLanguageBagReady sets them.
    /// </summary>
    private string PasteStr 
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["PasteStr"]) ? (string)ViewState["PasteStr"] : string.Empty;
        }
        set
        { 
            ViewState["PasteStr"] = value; 
        } 
    }

    /// <summary>
    /// Used, together with ErrorMsg, to build the alert script the callback returns.
    /// </summary>
    private string SuccesMsg
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["SuccesMsg"]) ? (string)ViewState["SuccesMsg"] : string.Empty;
        }
        set
        { 
            ViewState["SuccesMsg"] = value; 
        } 
    }

    private string ErrorMsg
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["ErrorMsg"]) ? (string)ViewState["ErrorMsg"] : string.Empty;
        }
        set
        { 
            ViewState["ErrorMsg"] = value; 
        } 
    }

    /// <summary>
    /// This and the other validation messages are embedded, JavaScript-encoded, into the client
    /// Globals script.
    /// </summary>
    private string NoData
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["NoData"]) ? (string)ViewState["NoData"] : string.Empty;
        }
        set
        { 
            ViewState["NoData"] = value; 
        } 
    }

    private string EmptyAccCode
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["EmptyAccCode"]) ? (string)ViewState["EmptyAccCode"] : string.Empty;
        }
        set
        { 
            ViewState["EmptyAccCode"] = value; 
        } 
    }

    private string SameAccCode
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["SameAccCode"]) ? (string)ViewState["SameAccCode"] : string.Empty;
        }
        set
        { 
            ViewState["SameAccCode"] = value; 
        } 
    }

    private string EmptyAccName
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["EmptyAccName"]) ? (string)ViewState["EmptyAccName"] : string.Empty;
        }
        set
        { 
            ViewState["EmptyAccName"] = value; 
        } 
    }

    private string NoTableData
    {
        get
        {
            return Dorlevel.Core.RCCoreLib.Assigned(ViewState["NoTableData"]) ? (string)ViewState["NoTableData"] : string.Empty;
        }
        set
        { 
            ViewState["NoTableData"] = value; 
        } 
    }
    #endregion

    #region Olaylar

    /// <summary>
    /// Binds each localizable caption to its resource. The check-list items are addressed by
    /// position, so reordering items in the markup changes which text each item gets.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        RcLangBagExt.AddControlPropRes(DGComponentColumns, DGCOMPONENTCAPTION, "GroupCaption");            
        RcLangBagExt.AddObjectPropRes(RCCompColChkList.Items[0], new LanguageResource(45, 756), "Text");
        RcLangBagExt.AddObjectPropRes(RCCompColChkList.Items[1], new LanguageResource(2655), "Text");
        RcLangBagExt.AddObjectPropRes(RCCompColChkList.Items[2], new LanguageResource(201),"Text");
        RcLangBagExt.AddObjectPropRes(RCCompColChkList.Items[3], new LanguageResource(45, 757),"Text");
        RcLangBagExt.AddObjectPropRes(RCCompColChkList.Items[4], new LanguageResource(822),"Text");
        RcLangBagExt.AddObjectPropRes(RCCompColChkList.Items[5], new LanguageResource(2655),"Text");
        RcLangBagExt.AddObjectPropRes(RCCompColChkList.Items[6], new LanguageResource(45, 603),"Text");
        RcLangBagExt.AddObjectPropRes(RCCompColChkList.Items[7], new LanguageResource(45, 605),"Text");
        RcLangBagExt.AddObjectPropRes(RCCompColChkList.Items[8], new LanguageResource(45, 607),"Text");
        RcLangBagExt.AddObjectPropRes(RCCompColChkList.Items[9], new LanguageResource(45, 608),"Text");
        RcLangBagExt.AddObjectPropRes(RCCompColChkList.Items[10], new LanguageResource(45, 675),"Text");


        RcLangBagExt.AddControlPropRes(DGProviderType, new LanguageResource(45, 530), "GroupCaption");
        RcLangBagExt.AddControlPropRes(DGProviderDataType, new LanguageResource(45, 531), "GroupCaption");

        RcLangBagExt.AddObjectPropRes(RCActualDataTypes.Items[0], new LanguageResource(623), "Text");
        RcLangBagExt.AddObjectPropRes(RCActualDataTypes.Items[2], new LanguageResource(1713), "Text");
        RcLangBagExt.AddObjectPropRes(RCActualDataTypes.Items[1], new LanguageResource(1690), "Text");
        RcLangBagExt.AddObjectPropRes(RCActualDataTypes.Items[4], new LanguageResource(45, 693), "Text");
        RcLangBagExt.AddObjectPropRes(RCActualDataTypes.Items[3], new LanguageResource(1692), "Text");

        
        RcLangBagExt.AddObjectPropRes(RCProviderRdg.Items[0],new LanguageResource(45, 528),"Text");
        RcLangBagExt.AddObjectPropRes(RCProviderRdg.Items[1], new LanguageResource(45, 529), "Text");

        RcLangBagExt.AddControlPropRes(RCFilterNext, new LanguageResource(2722), "Text");
        RcLangBagExt.AddControlPropRes(RCImgCancel, new LanguageResource(2717), "Text");

        RcLangBagExt.AddControlPropRes(RCBacktoFilter, new LanguageResource(2717), "Text");
        RcLangBagExt.AddControlPropRes(RCSaveData, new LanguageResource(364), "Text");
        RcLangBagExt.AddControlPropRes(RCUndo, new LanguageResource(855), "Text");
        RcLangBagExt.AddControlPropRes(DGPasteTbl, new LanguageResource(45, 760), "GroupCaption");
        RcLangBagExt.AddControlPropRes(DGPasteTbl, new LanguageResource(45, 761), "Description");
        //Caption ve Mesajlar
        LangGrp caps = RcLangBagExt.AddGroup("CAPS");
                   
        caps.AddCodeRes("Pst", PASTE); 

        caps.AddCodeRes("SMsg", SUCCES_MSG);

        caps.AddCodeRes("EMsg", ERROR_MSG);

        caps.AddCodeRes("NoData", NO_DATA);

        caps.AddCodeRes("EACode", EMPTY_ACC_CODE);

        caps.AddCodeRes("NoTData", NO_TABLE_DATA);

        caps.AddCodeRes("EAName", EMPTY_ACC_NAME);
        caps.AddCodeRes("SACode", SAME_ACC_CODE);

    }

    /// <summary>
    /// Resolves the message captions once the language bag is ready and caches them in ViewState,
    /// so later requests and the callback can read them from there.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        PasteStr = LanguageBagExtender.GetCaption(PASTE);
        SuccesMsg = LanguageBagExtender.GetCaption(SUCCES_MSG);
        ErrorMsg = LanguageBagExtender.GetCaption(ERROR_MSG);
        NoData = LanguageBagExtender.GetCaption(NO_DATA);
        EmptyAccCode = LanguageBagExtender.GetCaption(EMPTY_ACC_CODE);
        NoTableData = LanguageBagExtender.GetCaption(NO_TABLE_DATA);
        EmptyAccName = LanguageBagExtender.GetCaption(EMPTY_ACC_NAME);
        SameAccCode = LanguageBagExtender.GetCaption(SAME_ACC_CODE);
    }

    /// <summary>
    /// Emits one script block of globals for the paste script: the culture's group and decimal
    /// separators, the encoded validation messages, and NDSArr. NDSArr holds the NDS values in the
    /// order Amount, Quantity, Price, Percent, Rate, Number, and client code must index it in that
    /// order.
    /// </summary>
    protected override void DoDataBind()
    {
        base.DoDataBind();
        if (!Page.ClientScript.IsClientScriptBlockRegistered("Globals"))
            ScriptManager.RegisterClientScriptBlock(this, GetType(), "Globals",
                "var GroupSep ='" + System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator + "';" +
                "var DecimalSep ='" + System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + "';" +
                "var noDataError = '" + HttpUtility.JavaScriptStringEncode(NoData) + "';" +
                "var emptyCodeError = '" + HttpUtility.JavaScriptStringEncode(EmptyAccCode) + "';" +
                "var noTableData = '" + HttpUtility.JavaScriptStringEncode(NoTableData) + "';" +
                "var emptyNameError = '" + HttpUtility.JavaScriptStringEncode(EmptyAccName) + "';" +
                "var sameAccCode = '" + HttpUtility.JavaScriptStringEncode(SameAccCode) + "';" +
                "var NDSArr = new Array(" + "\"" + NDS[NDSType.Amount].ToString() + "\"" + "," + "\"" + NDS[NDSType.Quantity].ToString() 
                + "\"" + "," + "\"" + NDS[NDSType.Price].ToString() + "\"" + "," + "\"" + NDS[NDSType.Percent].ToString() 
                + "\"" + "," + "\"" + NDS[NDSType.Rate].ToString() + "\"" + "," + "\"" + NDS[NDSType.Number].ToString() + "\"" + ");", true);
    }

    protected override void DoFormCreate(object sender, System.EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    /// <summary>
    /// Wires the button handlers and the callback on each load; doSaveCopyData is the client
    /// function that sends the pasted rows to the server.
    /// </summary>
    protected override void DoFormLoad(object sender, System.EventArgs e)
    {
        base.DoFormLoad(sender, e);

        this.RCFilterNext.Click += new ClickHandler(this.RCFilterNext_Click);
        this.RCImgCancel.Click += new ClickHandler(this.RCImgCancel_Click);
        this.RCBacktoFilter.Click += new ClickHandler(this.RCBacktoFilter_Click);
        RcHelper.OnServerCallBack += new EventHandler(RcHelper_OnServerCallBack);
        RcHelper.ClientFunction = "doSaveCopyData";
        BtnSave.Click += new EventHandler(BtnSave_Click);
    }

    /// <summary>
    /// Saves pasted rows. ClientArgs holds a JSON array of ComponentData. Every row with a
    /// non-empty name becomes one new record in a single ButceBilesenMasDAL, and
    /// UIObject.SaveCopyData saves all records together. ReturnArgs gets an alert script; when the
    /// array is empty, nothing is saved and ReturnArgs stays unset.
    /// </summary>
    private void RcHelper_OnServerCallBack(object sender, EventArgs e)
    {
        CallBackEventArgs CbEvent = (CallBackEventArgs)e;
        String ClientState = CbEvent.ClientArgs;

        ComponentData CopyData = null;
        ButceBilesenMasDAL BilesenDal = new ButceBilesenMasDAL();

        // The names come from the provider and data type selections posted with the callback. The
        // version property names add "Version", so "PlanQuantityInfo" pairs with
        // "PlanQuantityInfoVersion".
        String PropertyName = GetDALPropertyName();
        string FXPropertyName = GetDALFXPropertyName();

        PropertyInfo DetailsInfo = typeof(ButceBilesenMasDAL).GetProperty(PropertyName);
        PropertyInfo DetailsVersionInfo = typeof(ButceBilesenMasDAL).GetProperty(PropertyName + "Version");

        PropertyInfo DetailsFXInfo = typeof(ButceBilesenMasDAL).GetProperty(FXPropertyName);
        PropertyInfo DetailsFXVersionInfo = typeof(ButceBilesenMasDAL).GetProperty(FXPropertyName + "Version");

        // Counts named rows from 1 and supplies the default code for rows that have none.
        int ComponentCount = 1;
        int TermCount = 0;

        // The JSON text is turned into UTF-16 bytes, one of the encodings
        // DataContractJsonSerializer reads; the finally block disposes the stream.
        MemoryStream CopyStream = new MemoryStream(System.Text.Encoding.Unicode.GetBytes(ClientState));
        try
        {
            DataContractJsonSerializer CopyJSerializer = new DataContractJsonSerializer(typeof(ComponentData[]));
            ComponentData[] CopyDatas = (ComponentData[])CopyJSerializer.ReadObject(CopyStream);

            if (CopyDatas.Length > 0)
            {
                for (int i = 0; i < CopyDatas.Length; i++)
                {
                    CopyData = CopyDatas[i];

                    // Rows whose name is the empty string are skipped and don't advance
                    // ComponentCount.
                    if (CopyData.ComponentName != string.Empty)
                    {
                        BilesenDal.StartNewRecord();

                        // Each record is tied to the budget id that the DPBudgetMasInfo part
                        // currently holds, taken as the first element of its int array.
                        BilesenDal.BudgetId = ((int[])ActiveDPartManager.FindDPart("DPBudgetMasInfo").GetData("BudgetId"))[0];
                        BilesenDal.ComponentName = CopyData.ComponentName;
                        // Without a code, the counter is padded to five digits: the first named
                        // row gets "00001" and the twelfth gets "00012".
                        BilesenDal.ComponentCode = IsNotEmpty(CopyData.ComponentCode) ? CopyData.ComponentCode : ComponentCount.ToString().PadLeft(5, '0');
                        // A type of 0, which is also the value when the JSON omits it, falls back
                        // to ComponentType.Expense.
                        BilesenDal.ComponentType = (ComponentType)((CopyData.ComponentType == 0) ? (int)ComponentType.Expense : CopyData.ComponentType);
                        // Optional texts are copied only when they are neither null nor empty;
                        // otherwise the record keeps its own values.
                        if (IsNotEmpty(CopyData.Description))
                             BilesenDal.Description = CopyData.Description;
                        if (IsNotEmpty(CopyData.AccountCode))
                            BilesenDal.AccountingCode = CopyData.AccountCode;
                        if(IsNotEmpty(CopyData.BalanceAccountingCode))
                            BilesenDal.BalanceAccountingCode = CopyData.BalanceAccountingCode;
                        if( IsNotEmpty(CopyData.CashAccountingCode))
                            BilesenDal.CashAccountingCode = CopyData.CashAccountingCode;
                        if(IsNotEmpty(CopyData.PaymentPlan))
                            BilesenDal.PaymentPlan = CopyData.PaymentPlan;
                        if(IsNotEmpty(CopyData.TaxAccountingCode))
                            BilesenDal.TaxAccountingCode = CopyData.TaxAccountingCode;
                        BilesenDal.FXType = CopyData.FXType;
                        BilesenDal.TaxRate = CopyData.TaxAccountingRate;

                        // Term data is built only when the row has at least one value; other rows
                        // are saved with component fields only.
                        if (Dorlevel.Core.RCCoreLib.Assigned(CopyData.TermValues) 
                            && CopyData.TermValues.Length > 0)
                        {
                            ComponentProviderInfoDAL CPIDal = new ComponentProviderInfoDAL();
                            CPIDal.Terms = new TermInfoList();
                            TermCount = 0;
                            // Walks the terms loaded when the header was drawn. TermCount indexes
                            // TermValues, so the n-th pasted value goes to the n-th term, the same
                            // order as the header's term columns. For example, with three terms
                            // and values [10, 20, 30], term one gets 10 and term three gets 30.
                            FDonemDAL.WhileNotEOF((Dal) =>
                            {
                                TermInfoList Terms = CPIDal.Terms;

                                // The current term record supplies the term number, and every term
                                // takes the data type of the first checked value data type.
                                TermInfoDAL TermDal = new TermInfoDAL
                                {
                                    TermNumber = FDonemDAL.IncKeyNo,
                                    DataProvider = new ManualProviderInfoDAL
                                    {
                                        DataType = (ProviderDataType)Convert.ToInt32(RCActualDataTypes.SelectedValue),
                                        TermValue = Convert.ToDouble(CopyData.TermValues[TermCount])
                                    }
                                };

                                Terms.Add(TermDal);
                                TermCount++;
                            });

                            // The provider info is serialized with the default formatter, and the
                            // formatter version is stored beside the bytes.
                            if (CPIDal.Terms.Count > 0)
                            {
                                Byte[] Details = null;
                                
                                using (MemoryStream DetailsStream = new MemoryStream())
                                {
                                    SerializationFactory.NewDefaultFormatter.Serialize(DetailsStream, CPIDal);
                                    DetailsStream.Seek(0, SeekOrigin.Begin);
                                    Details = DetailsStream.ToArray();
                                }

                                // The FX property receives the bytes only when the row's FX type
                                // is above zero and GetDALFXPropertyName returned a name;
                                // otherwise the property named by GetDALPropertyName receives
                                // them.
                                if (BilesenDal.FXType > 0 && FXPropertyName != string.Empty)
                                {
                                    DetailsFXInfo.SetValue(BilesenDal, Details, null);
                                    DetailsFXVersionInfo.SetValue(BilesenDal, SerializationFactory.DefaultFormatterVersion, null);
                                }
                                else
                                {
                                    DetailsInfo.SetValue(BilesenDal, Details, null);
                                    DetailsVersionInfo.SetValue(BilesenDal, SerializationFactory.DefaultFormatterVersion, null);
                                }
                                
                            }
                        }
                        
                        // Commits the row into the shared DAL before the next row starts a new
                        // record; ComponentCount advances only after a named row.
                        BilesenDal.CommitNewRecord();
                        ComponentCount++;
                    }
                }
                // Only save failures are caught and reported to the client. A deserialization or
                // row-building exception passes out after the finally block disposes the stream.
                try
                {
                    UIObject.SaveCopyData(BilesenDal);

                    // The returned script shows the message followed, inside the alert text, by a
                    // semicolon and True or False, since a bool joined to a string prints that
                    // way.
                    CbEvent.ReturnArgs = "alert('" + SuccesMsg + ";" + true + "');";
                }
                catch (Exception ex)
                {
                    // On failure, the exception message is appended after a blank line.
                    CbEvent.ReturnArgs = "alert('" + ErrorMsg + "\n\n" + ex.Message + ";" + false + "');";
                }
            }
        }
        finally
        {
            if (CopyStream != null) CopyStream.Dispose();
        }
    }

    /// <summary>
    /// Sets DrawTree before reactivating the budget part, so GetData then reports true.
    /// </summary>
    private void BtnSave_Click(object sender, EventArgs e)
    {
        DrawTree = true;
        ActiveDPartManager.ActivateDPart("DPBudgetMasInfo", ((int[])ActiveDPartManager.FindDPart("DPBudgetMasInfo").GetData("BudgetId"))[0]);
    }

    /// <summary>
    /// Returns to the column selection view.
    /// </summary>
    private void RCBacktoFilter_Click(object sender, ButtonEventArgs e)
    {
        mvExcel.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Reopens the budget part with DrawTree false, without saving.
    /// </summary>
    private void RCImgCancel_Click(object sender, ButtonEventArgs e)
    {
        DrawTree = false;
        ActiveDPartManager.ActivateDPart("DPBudgetMasInfo", ((int[])ActiveDPartManager.FindDPart("DPBudgetMasInfo").GetData("BudgetId"))[0]);
    }


    /// <summary>
    /// Each activation starts on the column selection view.
    /// </summary>
    protected override void DoActivationDataBind()
    {
	       base.DoActivationDataBind();
       mvExcel.ActiveViewIndex = 0;
    }
    #endregion Olaylar

    
    #region Private(Gizli) Metodlar ve Fonksiyonlar

    /// <summary>
    /// Maps column check-list item values to the Len attribute of their header cells. Items not
    /// listed get no Len: item "3" gets Len="200" and item "4" gets none.
    /// </summary>
    private Hashtable GetColumnLngthTable()
    {
        
        Hashtable Lngth = new Hashtable
        {
            {"1", 50},
            {"2", 30},
            {"3", 200},
            {"6", 35},
            {"7", 35},
            {"8", 35},
            {"9", 35},
            {"11", 8}
        };

        return Lngth;
    }

    /// <summary>
    /// Adds one header cell per selected component column, in check-list order. CI="1" marks
    /// component cells, CT holds the item value and Len the optional length.
    /// </summary>
    private void AddHeaderComponentColumns(HtmlTableRow HeaderRow)
    {
           HtmlTableCell CompCell = null;
           Hashtable LngtTbl = GetColumnLngthTable();

           foreach (ListItem li in RCCompColChkList.Items)
           {
               if (li.Selected)
               {
                   CompCell = new HtmlTableCell();
                   CompCell.Attributes["class"] = "exceltd";
                   CompCell.Attributes["CI"] = "1";
                   CompCell.Attributes["CT"] = li.Value;
                   if (Dorlevel.Core.RCCoreLib.Assigned(LngtTbl[li.Value]))
                       CompCell.Attributes["Len"] = LngtTbl[li.Value].ToString();
                   
                   CompCell.Controls.Add(new RCLabel
                   {
                       Text = li.Text,
                   });
                       
                   HeaderRow.Cells.Add(CompCell);
               }
           }
    }

    /// <summary>
    /// Adds term columns only when at least one value data type is checked. It is also where
    /// FDonemDAL is loaded for the current budget and stored for the callback.
    /// </summary>
    private void AddHeaderValueColumns(HtmlTableRow HeaderRow)
    {
           bool ActTypeSelected = false;

           foreach (ListItem li in RCActualDataTypes.Items)
           {
               if (li.Selected)
               {
                   ActTypeSelected = true;
                   break;
               }
           }

           
           if (ActTypeSelected)
           {
               
               FDonemDAL = UIObject.GetBudgetTerms(((int[])ActiveDPartManager.FindDPart("DPBudgetMasInfo").GetData("BudgetId"))[0]); 
                
               HtmlTableCell TermCell = null;                            
               // Adds one cell per term in record order, marked CI="0" and labelled with the
               // current record's term name.
               FDonemDAL.WhileNotEOF((Dal) => 
               {
                    TermCell = new HtmlTableCell();
                    TermCell.Attributes["CI"] = "0";
                    TermCell.Attributes["class"] = "tletter";
                    TermCell.Controls.Add(new RCLabel
                    {
                        Text = FDonemDAL.TermName
                    });
                    HeaderRow.Cells.Add(TermCell);
                
               });

           }
    }

    /// <summary>
    /// Builds the paste table: a header row, then one row whose single cell spans all header
    /// columns and holds the paste button.
    /// </summary>
    private void DrawTableHeader()
    {
           HtmlTableRow HeaderRow = new HtmlTableRow();
            
           AddHeaderComponentColumns(HeaderRow);
           AddHeaderValueColumns(HeaderRow);

           tblPaste.Rows.Add(HeaderRow);

           HtmlTableRow PasteTableCell = new HtmlTableRow();
           HtmlTableCell PasteCell = new HtmlTableCell
           {
               ColSpan = HeaderRow.Cells.Count,
               Height = "500px",
               Align = "center",
               VAlign = "center",                   
           };

           // AutoSubmit false keeps the click on the client, where pasteValues() runs.
           RCImgButton PasteButton = new RCImgButton
           {
               Width = Unit.Pixel(250),
               Height = Unit.Pixel(50),
               Text = PasteStr,
               ButtonType = RCImgButtonType.Paste,
               CustomImageURL = "~/NImages/NButtons/paste_24x24.png",
               AutoSubmit = false
           };
           PasteButton.ClientSideEvents.Click = "pasteValues();";

           PasteCell.Controls.Add(PasteButton);
           
           PasteTableCell.Cells.Add(PasteCell);
           PasteTableCell.Height = "500px";

           tblPaste.Rows.Add(PasteTableCell);

           // Puts the NDS value for the lowest checked data type index on the table for client
           // script. Indices outside 0 to 4, including -1 when nothing is checked, set no
           // attribute.
           switch (RCActualDataTypes.SelectedIndex)
           {
               case 0:
                   tblPaste.Attributes["ndsDecimal"] = NDS[NDSType.Amount].ToString();
                   break;
               case 1:
                   tblPaste.Attributes["ndsDecimal"] = NDS[NDSType.Price].ToString();
                   break;
               case 2:
                   tblPaste.Attributes["ndsDecimal"] = NDS[NDSType.Quantity].ToString();
                   break;
               case 3:
                   tblPaste.Attributes["ndsDecimal"] =   NDS[NDSType.Rate].ToString();
                   break;
               case 4:
                   tblPaste.Attributes["ndsDecimal"] =  NDS[NDSType.Percent].ToString();
                   break;                   
           } 
    }

    /// <summary>
    /// Builds the table from the current selections before switching to the paste view.
    /// </summary>
    private void RCFilterNext_Click(object sender, ButtonEventArgs e)
    {
           DrawTableHeader();
           mvExcel.ActiveViewIndex = 1;
    }

    /// <summary>
    /// Builds the DAL property name from the provider and the first checked data type. Provider "0"
    /// with Quantity gives "ActualQuantityInfo", provider "1" with Price gives
    /// "PlanAmountPriceInfo", and any other type gives the FirmFXAmountPriceInfo name. The result
    /// is empty when no data type is checked.
    /// </summary>
    private String GetDALPropertyName()
    {
        String Program = RCProviderRdg.SelectedValue == "0" ? "Actual" : "Plan";

        if (RCActualDataTypes.SelectedValue != string.Empty)
        {
            switch (Convert.ToInt32(RCActualDataTypes.SelectedValue))
            {
                case (int)ProviderDataType.Quantity:
                    return Program + "QuantityInfo";
                case (int)ProviderDataType.Amount:
                case (int)ProviderDataType.Price:
                    return Program + "AmountPriceInfo";
                default:
                    return Program + "FirmFXAmountPriceInfo";
            }
        }

        return string.Empty;
    }

    /// <summary>
    /// Returns the FX property name only for provider "0" with data type value "1" or "2"; the
    /// empty string otherwise means no FX property.
    /// </summary>
    private String GetDALFXPropertyName()
    {
        if (RCProviderRdg.SelectedValue == "0" && (RCActualDataTypes.SelectedValue == "2" || RCActualDataTypes.SelectedValue == "1"))
            return "ActualFXAmountPriceInfo";

        return string.Empty;
    }

    /// <summary>
    /// Null and the empty string both count as empty; whitespace does not.
    /// </summary>
    private bool IsNotEmpty(String ControlStr)
    {
        return ControlStr != null && ControlStr != string.Empty;
    }
    #endregion

    #region IDataFlow Members

    /// <summary>
    /// Answers only the "DrawTree" key; any other key returns false.
    /// </summary>
    public object GetData(string dataKey)
    {
        return dataKey == "DrawTree" ? this.DrawTree : false;
    }

    /// <summary>
    /// Describes the part's flow: an update entry with one child step and a copy entry with four
    /// child steps, each text being a language resource.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> DPartFlowData = new List<PFVData>();

        //Güncelleme sunumu
        PFVData PFV = new PFVData(new LanguageResource(45, 805), true);
        PFV.Childs.Add(new PFVData(new LanguageResource(45, 806)));
        DPartFlowData.Add(PFV);

        //Kopyalama sunumu
        PFV = new PFVData(new LanguageResource(45, 760), true);
        PFV.Childs.Add(new PFVData(new LanguageResource(45, 807)));
        PFV.Childs.Add(new PFVData(new LanguageResource(45, 808)));
        PFV.Childs.Add(new PFVData(new LanguageResource(45, 809)));
        PFV.Childs.Add(new PFVData(new LanguageResource(45, 810)));
        DPartFlowData.Add(PFV);

        return DPartFlowData;
    }
    #endregion

    /// <summary>
    /// Kopyalanacak olan değerlerin taşındığı yapı
    /// </summary>
    [DataContract()]
    public class ComponentData 
    {
        /// <summary>
        /// Backing fields for the JSON members. The client must send names matching the DataMember
        /// properties, and omitted members keep their defaults, null or zero.
        /// </summary>
        private String componentName;
        private String componentCode;
        private String description;        
        /// <summary>
        /// The callback treats zero as Expense.
        /// </summary>
        private byte componentType;
        /// <summary>
        /// A value above zero routes term data to the FX property when one applies.
        /// </summary>
        private byte fxType;
        private String accountCode;
        private String balanceAccountingCode;
        private String cashAccountingCode;
        private String taxAccountingCode;
        /// <summary>
        /// Copied into the record's TaxRate.
        /// </summary>
        private double taxAccountingRate;
        private String paymentPlan;        
        /// <summary>
        /// One value per budget term, in term order, read by index in the callback.
        /// </summary>
        private double[] termValues;

        [DataMember()]
        public String ComponentName
        {
            get { return componentName; }
            set { componentName = value; }
        }

        [DataMember()]
        public String ComponentCode
        {
            get { return componentCode; }
            set { componentCode = value; }
        }

        [DataMember()]
        public String Description
        {
            get { return description; }
            set { description = value; }
        }
        
        [DataMember()]
        public byte ComponentType
        {
            get { return componentType; }
            set { componentType = value; }
        }

        [DataMember()]
        public byte FXType
        {
            get { return fxType; }
            set { fxType = value; }
        }

        [DataMember()]
        public String AccountCode
        {
            get { return accountCode; }
            set { accountCode = value; }
        }

        [DataMember()]
        public String BalanceAccountingCode
        {
            get { return balanceAccountingCode; }
            set { balanceAccountingCode = value; }
        }

        [DataMember()]
        public String CashAccountingCode
        {
            get { return cashAccountingCode; }
            set { cashAccountingCode = value; }
        }

        [DataMember()]
        public String TaxAccountingCode
        {
            get { return taxAccountingCode; }
            set { taxAccountingCode = value; }
        }

        [DataMember()]
        public double TaxAccountingRate
        {
            get { return taxAccountingRate; }
            set { taxAccountingRate = value; }
        }

        [DataMember()]
        public String PaymentPlan
        {
            get { return paymentPlan; }
            set { paymentPlan = value; }
        }

        [DataMember()]
        public double[] TermValues
        {
            get { return termValues; }
            set { termValues = value; }
        }

    }
}
