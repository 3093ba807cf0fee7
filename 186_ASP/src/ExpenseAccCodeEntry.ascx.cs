/*
 * Hosts a quick-input grid editor for expense account rows and returns the entered rows to the
 * page through an event. OnInit hooks the editor's field-validation and caption callbacks.
 * DoFormLoad sets which columns are shown, read-only, validated and hidden, and wires the confirm
 * button. Validating a code column asks the business layer whether the code exists and, if it
 * does, copies its description into the paired read-only column. The confirm click turns the
 * editor's rows into a KasaFatEkrDAL list and passes it to subscribers of
 * OnExpenseAccCodeEntryCompleted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.POPS.Core.Cash;
using Dorlevel.UIService.Core.Cash;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Grid;

[BWFModule(6)]
[BWFProgram(2)]
public partial class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_ExpenseAccCodeEntry : RCUIBusinessUserControl<KasaGiderHesapEkrUI, KasaGiderHesapEkrPOPS>, INGridSuppressControls
{
    protected LanguageBagExtender LangBag;
    protected ASP.nusercontrols_npcommon_quickinputeditor_ascx qieEAC;
    protected System.Web.UI.WebControls.LinkButton lbTamam;

    /// <summary>
    /// Backing delegate for OnExpenseAccCodeEntryCompleted. It stays unassigned until something
    /// subscribes, so lbTamam_Click checks it before invoking.
    /// </summary>
    private OnExpenseAccCodeEntryCompletedHandler fOnExpenseAccCodeEntryCompleted;

    public event OnExpenseAccCodeEntryCompletedHandler OnExpenseAccCodeEntryCompleted
    {
        add { fOnExpenseAccCodeEntryCompleted += value; }
        remove { fOnExpenseAccCodeEntryCompleted -= value; }
    }

    /// <summary>
    /// Subscriptions go straight to the editor's OnAfterPreRender, so qieEAC must already be built
    /// when a handler is added or removed.
    /// </summary>
    public event EventHandler OnAfterQIERender
    {
        add { qieEAC.OnAfterPreRender += value; }
        remove { qieEAC.OnAfterPreRender -= value; }
    }

    /// <summary>
    /// Always reports true, and any value assigned to it is ignored.
    /// </summary>
    public bool Suppress
    {
        get { return true; }
        set { }
    }

    /// <summary>
    /// Rebuilds the whole list from the editor on each read, so the count covers only rows whose
    /// KOD is not DBNull.
    /// </summary>
    public int ExpenseAccCodeCount
    {
        get
        {
            KasaFatEkrDAL list = ExpenseAccCodeList();
            return list.GetInternalDataTable().Rows.Count;
        }
    }

    /// <summary>
    /// A column is hidden when either its render rule rejects the property or its feature is off.
    /// For example, if the FX system is inactive, DOVIZTUT is hidden even when its render rule
    /// allows it.
    /// </summary>
    private List<string> GetHiddenColumnList()
    {
        List<string> hiddenColumns = new List<string>();

        bool visible = POPRenderFactory.ApplyRenderList(UIObject, UIObject.NECOPOPS["Quantity"]) && IsCustomerQuantityAppActive();
        if (!visible)
            hiddenColumns.Add("MIKTAR");

        visible = POPRenderFactory.ApplyRenderList(UIObject, UIObject.NECOPOPS["FXValue"]) && UIObject.IsFxSystemActive();
        if (!visible)
            hiddenColumns.Add("DOVIZTUT");

        visible = POPRenderFactory.ApplyRenderList(UIObject, UIObject.NECOPOPS["ReferenceCode"]) && UIObject.IsRefCodeActive();
        // The reference code and its description column are hidden together, and so are the
        // project code and its description.
        if (!visible)
        {
            hiddenColumns.Add("REFKOD");
            hiddenColumns.Add("GRUP_ISIM");
        }

        visible = POPRenderFactory.ApplyRenderList(UIObject, UIObject.NECOPOPS["ProjectCode"]) && UIObject.IsProjectCodeActive();
        if (!visible)
        {
            hiddenColumns.Add("PROJE_KODU");
            hiddenColumns.Add("PROJE_ACIKLAMA");
        }

        return hiddenColumns;
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // These handlers supply the editor's caption and the check for each code column.
        qieEAC.OnValidatingDataField += new RCQuickInputEditorBaseControl.ValidatingDataFieldHandler(qieEAC_OnValidatingDataField);
        qieEAC.OnDrawingEditorCaption += new RCQuickInputEditorBaseControl.DrawingEditorCaptionHandler(qieEAC_OnDrawingEditorCaption);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        List<string> filteredColumns = new List<string>(new string[]
        {
            "KOD", "KOD_ISIM", "MIKTAR", "DOVIZTUT", "TUTAR", "ACIKLAMA", "REFKOD", "GRUP_ISIM", "PROJE_KODU", "PROJE_ACIKLAMA"
        });
        // The read-only columns are the description columns that qieEAC_OnValidatingDataField
        // fills. The validation columns are the three codes that method handles.
        List<string> readOnlyColumns = new List<string>(new string[] { "KOD_ISIM", "GRUP_ISIM", "PROJE_ACIKLAMA" });
        List<string> validationColumns = new List<string>(new string[] { "KOD", "REFKOD", "PROJE_KODU" });
        List<string> hiddenColumns = GetHiddenColumnList();

        qieEAC.FilteredColumns = filteredColumns;
        qieEAC.ReadOnlyColumns = readOnlyColumns;
        qieEAC.ValidationColumns = validationColumns;
        qieEAC.HiddenColumns = hiddenColumns;

        // ASP.NET keeps no event delegates between postbacks, so the click handler is attached
        // again on every load.
        lbTamam.Click += new EventHandler(lbTamam_Click);
    }

    protected override void CreateChildControls()
    {
        base.CreateChildControls();
        qieEAC.DataSourceType = NUserControls_NPCommon_QuickInputEditor.EditorDataSourceTypes.UIClass;
        // The editor gets its UI class as an assembly-qualified type name string rather than as a
        // Type.
        qieEAC.UIQuickInputClassType = typeof(KasaGiderHesapEkrUI).AssemblyQualifiedName;
    }

    private void lbTamam_Click(object sender, EventArgs e)
    {
        KasaFatEkrDAL list = ExpenseAccCodeList();
        if (RCCoreLib.Assigned(fOnExpenseAccCodeEntryCompleted))
            fOnExpenseAccCodeEntryCompleted(new ExpenseAccCodeEntryResultEventArgs(list));
    }

    /// <summary>
    /// Rows with a DBNull KOD are skipped. Other DBNull numbers become 0 and DBNull text becomes
    /// empty. For example, a row with KOD "A1", MIKTAR null and TUTAR 150 becomes a record with
    /// Quantity 0 and Amount 150. An empty editor gives a DAL with no records.
    /// </summary>
    public KasaFatEkrDAL ExpenseAccCodeList()
    {
        KasaFatEkrDAL dal = new KasaFatEkrDAL();
        DataTable resultData = qieEAC.GetResultData();

        foreach (DataRow row in resultData.Rows)
        {
            if (row["KOD"] is DBNull)
                continue;

            dal.StartNewRecord();
            dal.Code = Convert.ToString(row["KOD"]);
            dal.Quantity = row["MIKTAR"] is DBNull ? 0d : Convert.ToDouble(row["MIKTAR"]);
            dal.Amount = row["TUTAR"] is DBNull ? 0d : Convert.ToDouble(row["TUTAR"]);
            dal.FXValue = row["DOVIZTUT"] is DBNull ? 0d : Convert.ToDouble(row["DOVIZTUT"]);
            dal.Description = row["ACIKLAMA"] is DBNull ? string.Empty : Convert.ToString(row["ACIKLAMA"]);
            dal.ReferenceCode = row["REFKOD"] is DBNull ? string.Empty : Convert.ToString(row["REFKOD"]);
            dal.ProjectCode = row["PROJE_KODU"] is DBNull ? string.Empty : Convert.ToString(row["PROJE_KODU"]);
            dal.CommitNewRecord();
        }

        return dal;
    }

    private void qieEAC_OnDrawingEditorCaption(DrawingEditorCaptionEventArgs e)
    {
        e.Caption = "Gider Kalemleri";
    }

    /// <summary>
    /// Any field other than KOD, REFKOD or PROJE_KODU falls through the switch and leaves
    /// ValidationOk unchanged. On success, InteractionFields carries the looked-up description into
    /// the paired read-only column.
    /// </summary>
    private void qieEAC_OnValidatingDataField(ValidatingDataFieldEventArgs e)
    {
        string fieldName = e.FieldName;
        string fieldValue = e.FieldValue;
        string description = string.Empty;
        Hashtable interactionFields = new Hashtable();

        switch (fieldName)
        {
            case "KOD":
                // The description is fetched only after the code check passes. A failed code sets
                // no InteractionFields.
                if (CheckCode(fieldValue))
                {
                    description = GetCodeDesc(fieldValue);
                    interactionFields["KOD_ISIM"] = description;
                    e.InteractionFields = interactionFields;
                    e.ValidationOk = true;
                }
                else
                    e.ValidationOk = false;
                break;
            case "REFKOD":
                if (CheckRefCode(fieldValue))
                {
                    description = GetRefCodeDesc(fieldValue);
                    interactionFields["GRUP_ISIM"] = description;
                    e.InteractionFields = interactionFields;
                    e.ValidationOk = true;
                }
                else
                    e.ValidationOk = false;
                break;
            case "PROJE_KODU":
                if (CheckProjectCode(fieldValue))
                {
                    description = GetProjectCodeDesc(fieldValue);
                    interactionFields["PROJE_ACIKLAMA"] = description;
                    e.InteractionFields = interactionFields;
                    e.ValidationOk = true;
                }
                else
                    e.ValidationOk = false;
                break;
        }
    }

    /// <summary>
    /// This method and the five below it call the business layer by catalog and method name,
    /// passing the code as the only argument and casting the untyped result.
    /// </summary>
    public bool CheckCode(string Code)
    {
        return (bool)InvokeBll(Catalogs.DM.Core.Accounting.MUPLAN, "CheckCodeIdValue", new object[] { Code });
    }

    public string GetCodeDesc(string Code)
    {
        return (string)InvokeBll(Catalogs.DM.Core.Accounting.MUPLAN, "GetAccountName", new object[] { Code });
    }

    public bool CheckRefCode(string Code)
    {
        return (bool)InvokeBll(Catalogs.DM.Core.Accounting.MUHA_REF, "CheckCodeIdValue", new object[] { Code });
    }

    public string GetRefCodeDesc(string Code)
    {
        return (string)InvokeBll(Catalogs.DM.Core.Accounting.MUHA_REF, "GetCodeDescription", new object[] { Code });
    }

    public bool CheckProjectCode(string Code)
    {
        return (bool)InvokeBll(Catalogs.DM.Core.Accounting.PROJECTCODE, "CheckCodeIdValue", new object[] { Code });
    }

    public string GetProjectCodeDesc(string Code)
    {
        return (string)InvokeBll(Catalogs.DM.Core.Accounting.PROJECTCODE, "GetProjectDescription", new object[] { Code });
    }
}

/// <summary>
/// Carries the DAL that ExpenseAccCodeList built when the confirm button was clicked.
/// </summary>
public class ExpenseAccCodeEntryResultEventArgs : EventArgs
{
    private KasaFatEkrDAL dalObject;

    public ExpenseAccCodeEntryResultEventArgs(KasaFatEkrDAL DalObject)
    {
        dalObject = DalObject;
    }

    public KasaFatEkrDAL ExpenseAccCodeList
    {
        get { return dalObject; }
    }
}

/// <summary>
/// Handlers receive only the result arguments and get no sender.
/// </summary>
public delegate void OnExpenseAccCodeEntryCompletedHandler(ExpenseAccCodeEntryResultEventArgs args);
