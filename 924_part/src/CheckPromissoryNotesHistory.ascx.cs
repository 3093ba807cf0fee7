/*
 * A user control that shows a check or promissory note's history log in a DataList, sorted by the
 * TARIH column in ascending order. The log data and the note kind arrive in one of two ways:
 * SetData takes them positionally, and Consume reads them from a hashtable under the keys that
 * Keys lists. DoFormCreate loads the localized captions into the LRText properties. DoDataBind
 * then binds the rows, but only if the history data has already been supplied by then.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;

[BWFProgram(17)]
[BWFModule(10)]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_CheckPromissoryNotesHistory : RCBusinessUserControl, IDataProcess, IDualDataProcess, IConsume, ICodeDefinition
{
    protected LanguageBagExtender LangBag;
    protected DataList CPNHistory;

    /// <summary>
    /// Holds the enum's default value until SetData or Consume assigns it, and
    /// RecievedSlipNoVisible reads it.
    /// </summary>
    private CPNTypes fCPNType;
    private string fLRTextOperationDate;
    private string fLRTextPlace;
    private string fLRTextStatus;
    private string fLRTextIssuedTo;
    private string fLRTextReceivedSlipNo;
    private string fLRTextIssuedSlipNo;
    private string fLRTextOperation;
    private string fLRTextManualRecord;
    private string fLRTextFrom;
    private string fLRTextTo;

    /// <summary>
    /// Stays null until SetData or Consume supplies it; while it is unassigned, ShowHistory binds
    /// nothing.
    /// </summary>
    private UICekSenLogDAL HistoryData = null;
    private DataTable fHistoryDataTable = null;

    protected virtual LanguageResource LangResOperationDate
    {
        get { return new LanguageResource(9, 1032); }
    }

    protected virtual LanguageResource LangResPlace
    {
        get { return new LanguageResource(9, 516); }
    }

    protected virtual LanguageResource LangResStatus
    {
        get { return new LanguageResource(9, 691); }
    }

    protected virtual LanguageResource LangResIssuedTo
    {
        get { return new LanguageResource(9, 1031); }
    }

    protected virtual LanguageResource LangResReceivedSlipNo
    {
        get { return new LanguageResource(9, 201); }
    }

    protected virtual LanguageResource LangResIssuedSlipNo
    {
        get { return new LanguageResource(9, 202); }
    }

    protected virtual LanguageResource LangResOperation
    {
        get { return new LanguageResource(790); }
    }

    protected virtual LanguageResource LangResManualRecord
    {
        get { return new LanguageResource(9, 1331); }
    }

    protected virtual LanguageResource LangResFrom
    {
        get { return new LanguageResource(9); }
    }

    protected virtual LanguageResource LangResTo
    {
        get { return new LanguageResource(9); }
    }

    protected string LRTextOperationDate
    {
        get => fLRTextOperationDate;
        set => fLRTextOperationDate = value;
    }

    protected string LRTextPlace
    {
        get => fLRTextPlace;
        set => fLRTextPlace = value;
    }

    protected string LRTextStatus
    {
        get => fLRTextStatus;
        set => fLRTextStatus = value;
    }

    protected string LRTextIssuedTo
    {
        get => fLRTextIssuedTo;
        set => fLRTextIssuedTo = value;
    }

    protected string LRTextReceivedSlipNo
    {
        get => fLRTextReceivedSlipNo;
        set => fLRTextReceivedSlipNo = value;
    }

    protected string LRTextIssuedSlipNo
    {
        get => fLRTextIssuedSlipNo;
        set => fLRTextIssuedSlipNo = value;
    }

    protected string LRTextOperation
    {
        get => fLRTextOperation;
        set => fLRTextOperation = value;
    }

    protected string LRTextManualRecord
    {
        get => fLRTextManualRecord;
        set => fLRTextManualRecord = value;
    }

    protected string LRTextFrom
    {
        get => fLRTextFrom;
        set => fLRTextFrom = value;
    }

    protected string LRTextTo
    {
        get => fLRTextTo;
        set => fLRTextTo = value;
    }

    /// <summary>
    /// True only for the two customer kinds; company checks and company promissory notes hide the
    /// received slip number.
    /// </summary>
    protected bool RecievedSlipNoVisible
    {
        get { return fCPNType == CPNTypes.CustomerCheck || fCPNType == CPNTypes.CustomerPromisoryNotes; }
    }

    private void ShowHistory()
    {
        if (RCCoreLib.Assigned(HistoryData))
        {
            fHistoryDataTable = HistoryData.GetInternalDataTable();
            // Binding a DataTable goes through its DefaultView, so this sort makes the list show
            // rows oldest first by TARIH.
            fHistoryDataTable.DefaultView.Sort = "TARIH ASC";
            CPNHistory.DataSource = fHistoryDataTable;
            CPNHistory.DataBind();
        }
    }

    private void InitLanguageResources()
    {
        // The texts array is read by position below, so each index must match where its resource
        // sits in this list; a new resource must be appended here and read at the next index.
        List<LanguageResource> resources = new List<LanguageResource>();
        resources.Add(LangResFrom);
        resources.Add(LangResIssuedSlipNo);
        resources.Add(LangResIssuedTo);
        resources.Add(LangResManualRecord);
        resources.Add(LangResOperation);
        resources.Add(LangResOperationDate);
        resources.Add(LangResPlace);
        resources.Add(LangResReceivedSlipNo);
        resources.Add(LangResStatus);
        resources.Add(LangResTo);

        string[] texts = LanguageContext.GetResources(LogonDetail, resources);
        LRTextFrom = texts[0];
        LRTextIssuedSlipNo = texts[1];
        LRTextIssuedTo = texts[2];
        LRTextManualRecord = texts[3];
        LRTextOperation = texts[4];
        LRTextOperationDate = texts[5];
        LRTextPlace = texts[6];
        LRTextReceivedSlipNo = texts[7];
        LRTextStatus = texts[8];
        LRTextTo = texts[9];
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // Captions are resolved once per form creation, after the base setup, so LogonDetail is
        // available to choose the language.
        InitLanguageResources();
    }

    protected override void DoDataBind()
    {
        base.DoDataBind();
        // Runs after the base bind, so the history must be supplied before data binding; otherwise
        // the list stays empty.
        ShowHistory();
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
    }

    public object GetData(string dataKey)
    {
        // No data is offered back to other parts; every key yields null.
        return null;
    }

    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), "Parameter list is not valid.");
        // With one element only the history is set and the note kind keeps its earlier value; the
        // "as" cast leaves HistoryData null if the first element is not a UICekSenLogDAL.
        if (partData.Length > 0)
            HistoryData = partData[0] as UICekSenLogDAL;
        if (partData.Length > 1)
            fCPNType = (CPNTypes)partData[1];
    }

    public void Consume(Hashtable ht)
    {
        HistoryData = ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.CheckPromissoryNote.CheckPromissoryNotesHistoryData] as UICekSenLogDAL;
        // The details control produces its ModuleType under "ModType"; CPNTypes numbers the same
        // kinds otherwise, so the value is mapped by kind. Unboxing fails if "ModType" is missing.
        ModuleType moduleType = (ModuleType)ht["ModType"];
        // For example, ModuleType.CompanyCheck maps to CPNTypes.CompanyCheck, while any value
        // other than the three tested ones, not only CompanyPNote, falls through to
        // CompanyPromisoryNotes.
        fCPNType = moduleType == ModuleType.CustomerCheck ? CPNTypes.CustomerCheck
            : moduleType == ModuleType.CustomerPNote ? CPNTypes.CustomerPromisoryNotes
            : moduleType == ModuleType.CompanyCheck ? CPNTypes.CompanyCheck : CPNTypes.CompanyPromisoryNotes;
    }

    /// <summary>
    /// Names exactly the two hashtable entries Consume reads, and builds a new array on each call.
    /// </summary>
    public string[] Keys
    {
        get
        {
            return new string[]
            {
                Dorlevel.WEB.WebForms.DualDataKeys.Core.CheckPromissoryNote.CheckPromissoryNotesHistoryData,
                "ModType"
            };
        }
    }
}
