/*
 * Shows loan payment rows (payment number, due date, amount) in an embedded quick-input editor and
 * turns the edited rows back into a LoanTransactionDAL. CreateChildControls sets the editor to use
 * a DataTable source with no add or extract buttons. DoFormLoad then picks which columns show,
 * which are read-only and which are validated. BindData loads the grid from a DAL object, and each
 * read of LoanTransactionList builds a new DAL from the editor's current result data. The file
 * also declares the event argument type and delegate for the entry-completed event.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Collections.Generic;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Cash;
using Dorlevel.WEB.UI.Grid;

[BWFModule(6)]
[BWFProgram(2)]
public class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_InnerControls_LoanTransactionList : RCBusinessUserControl, INGridSuppressControls
{
    #region Zorunlu kılınan...
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    #endregion

    protected Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected ASP.nusercontrols_npcommon_quickinputeditor_ascx qieEAC;

    private OnLoanTransactionEntryCompletedHandler fOnLoanTransactionEntryCompleted;



    /// <summary>
    /// Reads always return true and assignments are ignored, so this control always reports
    /// suppression through INGridSuppressControls.
    /// </summary>
    public bool Suppress
    {
        get { return true; }
        set { }
    }

    protected override void OnInit(System.EventArgs e)
    {
        base.OnInit(e);
        qieEAC.OnValidatingDataField += new Dorlevel.WEB.UI.Editors.RCQuickInputEditorBaseControl.ValidatingDataFieldHandler(qieEAC_OnValidatingDataField);
    }

    /// <summary>
    /// Sets ValidationOk to true unconditionally, so every field in the validated columns passes.
    /// </summary>
    private void qieEAC_OnValidatingDataField(Dorlevel.WEB.UI.Editors.ValidatingDataFieldEventArgs e)
    {
        e.ValidationOk = true;
    }

    protected override void CreateChildControls()
    {
        base.CreateChildControls();
        qieEAC.DataSourceType = NUserControls_NPCommon_QuickInputEditor.EditorDataSourceTypes.DataTable;
        qieEAC.UIQuickInputClassType = typeof(Dorlevel.UIService.Core.Cash.LoanTransactionUI).AssemblyQualifiedName;
        qieEAC.UseAddButton = false;
        qieEAC.UseExtractButton = false;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Only these three columns are shown. PAYMENTNO is read-only, so users edit just dates and
        // amounts.
        List<string> FilteredColumns = new List<string> { "PAYMENTNO", "DUEDATE", "AMOUNT" };
        List<string> ReadOnlyColumns = new List<string> { "PAYMENTNO" };
        List<string> ValidationColumns = new List<string> { "DUEDATE", "AMOUNT" };

        qieEAC.FilteredColumns = FilteredColumns;
        qieEAC.ReadOnlyColumns = ReadOnlyColumns;
        qieEAC.ValidationColumns = ValidationColumns;
    }


    /// <summary>
    /// Rows whose PAYMENTNO reads as 0 are skipped. Each kept row is copied between StartNewRecord
    /// and CommitNewRecord, so a grid with two numbered rows and one zero row yields two records.
    /// </summary>
    private LoanTransactionDAL GetLoanTransactionList()
    {
        System.Data.DataTable dt = qieEAC.GetResultData();
        LoanTransactionDAL LoanTransactionList = new LoanTransactionDAL();

        foreach (System.Data.DataRow dr in dt.Rows)
        {
            if (RCControlHelper.GetDCIntValue(dr, "PAYMENTNO") != 0)
            {
                LoanTransactionList.StartNewRecord();
                LoanTransactionList.PaymentNo = RCControlHelper.GetDCIntValue(dr, "PAYMENTNO");
                LoanTransactionList.DueDate = RCControlHelper.GetDCDateValue(dr, "DUEDATE");
                LoanTransactionList.Amount = RCControlHelper.GetDCDoubleValue(dr, "AMOUNT");
                LoanTransactionList.CommitNewRecord();
            }
        }
        return LoanTransactionList;
    }

    /// <summary>
    /// Replaces the editor's data source with the DAL's internal table.
    /// </summary>
    public void BindData(LoanTransactionDAL DalObject)
    {
        qieEAC.QuickDataSource = DalObject.GetInternalDataTable();
    }

    #region public event
    public event OnLoanTransactionEntryCompletedHandler OnLoanTransactionEntryCompleted
    {
        add { fOnLoanTransactionEntryCompleted += value; }
        remove { fOnLoanTransactionEntryCompleted -= value; }
    }
    #endregion

    #region public property
    /// <summary>
    /// Not cached: every read rebuilds the list from the editor's current data.
    /// </summary>
    public LoanTransactionDAL LoanTransactionList
    {
        get
        {
            return GetLoanTransactionList();
        }
    }
    #endregion

}

#region event tanimlama, ayrica ascx.cs icersinde demek gerekiyor.
/// <summary>
/// Carries the resulting DAL object to entry-completed handlers.
/// </summary>
public class LoanTransactionEntryResultEventArgs : System.EventArgs
{
    private LoanTransactionDAL dalObject;

    public LoanTransactionEntryResultEventArgs(LoanTransactionDAL DalObject)
    {
        dalObject = DalObject;
    }

    public LoanTransactionDAL LoanTransactionList
    {
        get
        {
            return dalObject;
        }
    }

}

public delegate void OnLoanTransactionEntryCompletedHandler(LoanTransactionEntryResultEventArgs args);
#endregion
