/*
 * Shows one of several child editor controls, each held in a view of the MultiView mv, chosen by a
 * receipt type and an in/out direction, and passes grid row values to and from the chosen one. Row
 * values come in through SetValuesToEditor and ProcessValues, which read the type and direction
 * from the row when its Seq is non-zero, or otherwise ask the host through the
 * OnGetCashReceiptType and OnGetIO callbacks. ActivateUserControl switches the view and saves its
 * index in view state, and OnLoad restores that index on later postbacks. A change in either
 * selection list runs activation again, using the row values kept in view state. Cash code and
 * date are written to every child and read back from the active one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.WebForms.Core.Cash;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

[BWFProgram(2)]
[BWFModule(6)]
public partial class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_ReceiptTypeManager : RCBusinessUserControl,
    INGridRowValues
{
    #region Private data members and properties

    /// <summary>
    /// ProcessValues calls this without checking it when a row's Seq is zero, so the host must
    /// attach a handler before such a row arrives.
    /// </summary>
    private OnGetCashReceiptTypeHandler fOnGetCashReceiptType = null;
    private OnGetIOHandler fOnGetIO = null;
    #endregion

    #region Protected override methods
    /// <summary>
    /// Each list item gets its text by position, so reordering items in the markup changes which
    /// resource each one shows.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        //Operasyon Type
        LanguageBag.AddControlPropRes(rclbIO, new Dorlevel.Core.LanguageResource(
            6 /* (UMUMIADLAR) */, 338 /* Evrak Yönü: */),
            "Text");

        LanguageBag.AddControlPropRes(rclbRecType,
            new Dorlevel.Core.LanguageResource(
            6 /* (UMUMIADLAR) */, 329 /* Senet Tipi: */),
            "Text");

        LanguageBag.AddObjectPropRes(rcrblIO.Items[0],
            new Dorlevel.Core.LanguageResource(
            779 /* Önce seçiniz */)
            , "Text");

        LanguageBag.AddObjectPropRes(rcrblIO.Items[1],
            new Dorlevel.Core.LanguageResource(2116 /* Tahsilat */),
            "Text");

        LanguageBag.AddObjectPropRes(rcrblIO.Items[2],
            new Dorlevel.Core.LanguageResource(2115 /* Ödeme */),
            "Text");

        LanguageBag.AddObjectPropRes(rcrblRecType.Items[0],
            new Dorlevel.Core.LanguageResource(779 /* Önce seçiniz */),
            "Text");

        LanguageBag.AddObjectPropRes(rcrblRecType.Items[1],
            new Dorlevel.Core.LanguageResource(
            6 /* (UMUMIADLAR) */, 111 /* Cari Hesaba*/),
            "Text");

        LanguageBag.AddObjectPropRes(rcrblRecType.Items[2],
            new Dorlevel.Core.LanguageResource(
            6 /* (UMUMIADLAR) */, 107 /* Faturaya */),
            "Text");

        LanguageBag.AddObjectPropRes(rcrblRecType.Items[3],
            new Dorlevel.Core.LanguageResource(
            6 /* (UMUMIADLAR) */, 87 /* Muhtelife */),
            "Text");

        LanguageBag.AddObjectPropRes(rcrblRecType.Items[4],
            new Dorlevel.Core.LanguageResource(
            6 /* (UMUMIADLAR) */, 115 /* Alınan Çek / Senet*/),
            "Text");

        LanguageBag.AddObjectPropRes(rcrblRecType.Items[5],
            new Dorlevel.Core.LanguageResource(
            6 /* (UMUMIADLAR) */, 117 /* Verilen Çek / Senet*/),
            "Text");

        LanguageBag.AddObjectPropRes(rcrblRecType.Items[6],
            new Dorlevel.Core.LanguageResource(
            6 /* (UMUMIADLAR) */, 91 /* Banka */),
            "Text");
    }

    protected override bool DoApplyLanguageResource()
    {
        return true;
    }
    #endregion

    #region Private methods

    /// <summary>
    /// Alt kontrolleri hiyerarşiye göre aktif hale getirir.
    /// </summary>
    /// <param name="CRT"></param>
    /// <param name="InputOutput"></param>
    /// <returns>ActivatedUserControl</returns>
    private INGridRowValues ActivateUserControl(CashReceiptType CRT, IO InputOutput)
    {
        // Hides pnlKisit through an inline style, so it is still rendered. Result starts as
        // ucCurAcc, so a type the switch does not list still returns a control, but the view then
        // stays as it was.
        mv.Visible = true;
        pnlKisit.Attributes.Add("style", "display:none");
        INGridRowValues Result = ucCurAcc;

        switch (CRT)
        {
            case CashReceiptType.CurrentAccount:
                Result = ucCurAcc;
                mv.SetActiveView(vCurAcc);
                break;
            case CashReceiptType.Invoice:
                Result = ucInvoice;
                mv.SetActiveView(vInvoice);
                break;
            case CashReceiptType.Others:
                Result = ucMisc;
                mv.SetActiveView(vMisc);
                break;
            case CashReceiptType.Check:
                // Check and PromissoryNote share ucCekSen and vCPNote, and the direction picks the
                // subtype. For example, PromissoryNote with IO.IN gives ReceiveNote, and any other
                // direction gives GiveNote.
                Result = ucCekSen;
                (ucCekSen as NUserControls_NPTemelSet_Cash_ReceiptTypeControls_CekSen).Type =
                    InputOutput == IO.IN ? CPNTypes.ReceiveCheck : CPNTypes.GiveCheck;
                mv.SetActiveView(vCPNote);
                break;
            case CashReceiptType.PromissoryNote:
                Result = ucCekSen;
                (ucCekSen as NUserControls_NPTemelSet_Cash_ReceiptTypeControls_CekSen).Type =
                    InputOutput == IO.IN ? CPNTypes.ReceiveNote : CPNTypes.GiveNote;
                mv.SetActiveView(vCPNote);
                break;
            case CashReceiptType.Loan:
                Result = ucLoan;
                mv.SetActiveView(vLoan);
                break;
            case CashReceiptType.Bank:
                Result = ucBank;
                mv.SetActiveView(vBank);
                break;
            case CashReceiptType.Transfer:
                Result = ucTransfer;
                mv.SetActiveView(vTransfer);
                break;
        }
        // Saved in view state so OnLoad can restore the same view on the next postback.
        ActiveViewIndex = mv.ActiveViewIndex;
        (Result as ICashReceiptTypeControl).InputOutput = InputOutput;
        return Result;
    }

    /// <summary>
    /// RowValues içerisinden değerleri alarak kontrolleri aktif hale getirir ve değerleri aktif kontrole yollar.
    /// </summary>
    /// <param name="HT">Satır değerlerini içeren hashtable</param>
    private void ProcessValues(Hashtable HT)
    {
        /* 
         * Eğer grid Add durumundan geliyorsa  Seq = 0'dır. Eğer grid Edit durumundan geliyorsa Seq .. 
         *  
         *  Add durumunda intelisense'den seçilen Senet tipi değerini (ar, ct, of, cc, pc,...) ve Alış/Satış butonlarından seçilen değeri (o, i)
         *  burda ActivateUserControl metoduna yollanıyor.
         * */
        bool RowExits = false;
        CashReceiptType cashReceiptType = CashReceiptType.CurrentAccount;
        IO InputOutput = IO.IN;
        // True when the row's Seq is zero, which the comment above links to the grid's Add state.
        RowExits = Convert.ToInt32(HT[CashDataFields.DATAFIELD_SEQ]) == 0;

        if (RowExits == false)
        {
            // Only the first character of the stored type and direction strings is passed to the
            // DB wrappers to get the enum.
            cashReceiptType = new DBCashReceiptType(((string) (HT[CashDataFields.DATAFIELD_TYPE]))[0]).EnumValue;
            InputOutput = new DBIO(((string) (HT[CashDataFields.DATAFIELD_IO]))[0]).EnumValue;
        }
        else
        {
            // For a Seq-zero row, the host supplies the type and direction codes. They are copied
            // into the two lists so the selection shows.
            string _cashReceiptType = fOnGetCashReceiptType();
            string _inputOutput = fOnGetIO();

            rcrblIO.SelectedValue = _inputOutput;
            rcrblRecType.SelectedValue = _cashReceiptType;
            bool EnumsAreAssigned = RCCoreLib.Assigned(_cashReceiptType) && RCCoreLib.Assigned(_inputOutput);
            // If either code is missing, no child is activated. The row is kept in RowValues so a
            // later list change can activate a child and fill it from these values.
            if (!EnumsAreAssigned)
            {
                RowValues = HT;
                return;
            }

            cashReceiptType = new DBCashReceiptType(_cashReceiptType[0]).EnumValue;
            InputOutput = new DBIO(_inputOutput[0]).EnumValue;
        }

        // The chosen child receives the whole row Hashtable.
        ActivateUserControl(cashReceiptType, InputOutput).SetValuesToEditor(HT);
    }
    #endregion

    #region INGridRowValues Members

    public Hashtable RowValues
    {
        // When nothing is stored, a new empty Hashtable is returned but not saved.
        get { return RCWEBCoreLib.GetValue<Hashtable>(ViewState, "RowValues", new Hashtable()); }
        set { ViewState["RowValues"] = value; }
    }

    public void SetValuesToEditor(Hashtable rowValues)
    {
        ProcessValues(rowValues);
    }

    public Hashtable GetValuesFromEditor()
    {
        // While mv is hidden, no child is active and an empty table is returned. Otherwise the
        // values come from control index 1 of the current view.
        if (!mv.Visible) return new Hashtable();
        return (mv.Views[mv.ActiveViewIndex].Controls[1] as INGridRowValues).GetValuesFromEditor();
    }

    public event OnGetCashReceiptTypeHandler OnGetCashReceiptType
    {
        add { fOnGetCashReceiptType += value; }
        remove { fOnGetCashReceiptType -= value; }
    }

    public event OnGetIOHandler OnGetIO
    {
        add { fOnGetIO += value; }
        remove { fOnGetIO -= value; }
    }

    /// <summary>
    /// Subscribing here adds the handler to the child of every view, so it reaches whichever child
    /// is active later. Remove undoes it the same way.
    /// </summary>
    public event OnGetFullCashDefInfoHandler OnGetFullCashDefInfo
    {
        add
        {
            foreach (View active in mv.Views)
            {
                (active.Controls[1] as ICashReceiptTypeControl).OnGetFullCashDefInfo += value;
            }
        }
        remove
        {
            foreach (View active in mv.Views)
            {
                (active.Controls[1] as ICashReceiptTypeControl).OnGetFullCashDefInfo -= value;
            }
        }
    }
    #endregion

    #region Page events & Methods
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Each child gets a callback it can use to ask whether it is the active one.
        foreach (ICashReceiptTypeControl item in CashTypeControls)
        {
            item.OnGetAmIActive += item_OnGetAmIActive;
        }
    }

    private bool item_OnGetAmIActive(RCUserControl Self)
    {
        // Returns false while mv is hidden, because ActiveCashTypeControl is then null.
        if (RCCoreLib.NotAssigned(ActiveCashTypeControl)) return false;
        // A child counts as active when its ID matches the active control's ID, ignoring case.
        return (ActiveCashTypeControl as Control).ID.Equals(Self.ID, StringComparison.InvariantCultureIgnoreCase);
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // Runs after OnInit and uses the index saved by ActivateUserControl. The default of -1
        // leaves the MultiView with no active view.
        mv.ActiveViewIndex = ActiveViewIndex;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Both lists get their change handlers here; each handler needs both lists to have a
        // value.
        rcrblIO.SelectedIndexChanged += new EventHandler(rcrblIO_SelectedIndexChanged);
        rcrblRecType.SelectedIndexChanged += new EventHandler(rcrblRecType_SelectedIndexChanged);
    }

    void rcrblRecType_SelectedIndexChanged(object sender, EventArgs e)
    {
        string _cashReceiptType = rcrblRecType.SelectedValue;
        string _inputOutput = rcrblIO.SelectedValue;
        bool EnumsAreAssigned = RCCoreLib.Assigned(_cashReceiptType) && RCCoreLib.Assigned(_inputOutput);
        // Fills the newly active child from the row values kept in view state, then lets
        // EditorFiller fill the active editor with the same values.
        if (EnumsAreAssigned)
        {
            ActivateUserControl(new DBCashReceiptType(_cashReceiptType[0]).EnumValue,
                new DBIO(_inputOutput[0]).EnumValue).SetValuesToEditor(RowValues);
            EditorFiller.SetValuesToActiveEditorControl(RowValues, this);
        }
    }

    private void rcrblIO_SelectedIndexChanged(object sender, EventArgs e)
    {
        string _cashReceiptType = rcrblRecType.SelectedValue;
        string _inputOutput = rcrblIO.SelectedValue;
        bool EnumsAreAssigned = RCCoreLib.Assigned(_cashReceiptType) && RCCoreLib.Assigned(_inputOutput);
        // Same steps as the type-list handler, so changing the direction with a type already
        // chosen rebuilds the child. This can switch a Check between its receive and give
        // subtypes.
        if (EnumsAreAssigned)
        {
            ActivateUserControl(new DBCashReceiptType(_cashReceiptType[0]).EnumValue,
                new DBIO(_inputOutput[0]).EnumValue).SetValuesToEditor(RowValues);
            EditorFiller.SetValuesToActiveEditorControl(RowValues, this);
        }
    }
    #endregion

    #region Public Property Accessors & Methods

    /// <summary>
    /// Gets the Cash type controls.
    /// </summary>
    protected IEnumerable<ICashReceiptTypeControl> CashTypeControls
    {
        get
        {
            // Assumes each view's editor control is at index 1. The as cast yields null for a view
            // whose control there does not implement the interface.
            foreach (View active in mv.Views)
            {
                yield return (active.Controls[1] as ICashReceiptTypeControl);
            }
        }
    }

    /// <summary>
    /// Gets the active cash type control/User Control.
    /// </summary>
    /// <returns>ICashReceiptTypeControl</returns>
    public ICashReceiptTypeControl ActiveCashTypeControl
    {
        get
        {
            // Uses the index saved in view state, not mv.ActiveViewIndex, so it agrees with what
            // OnLoad restores.
            if (!mv.Visible) return null;
            return mv.Views[ActiveViewIndex].Controls[1] as ICashReceiptTypeControl;
        }
    }

    /// <summary>
    /// Gets or sets the Cash code for all cash type controls.
    /// </summary>
    /// <value>The cash code.</value>
    public string CashCode
    {
        // Reads from the active child only and returns an empty string when none is active.
        get { return RCCoreLib.Assigned(ActiveCashTypeControl) ? ActiveCashTypeControl.CashCode : string.Empty; }
        set
        {
            // Writes to every child, not just the active one, so a child activated later already
            // has the code.
            foreach (ICashReceiptTypeControl item in CashTypeControls)
            {
                item.CashCode = value;
            }
        }
    }

    /// <summary>
    /// Gets or sets the Cash date for all cash type controls.
    /// </summary>
    /// <value>The cash date.</value>
    public DateTime CashDate
    {
        // Returns DateTime.MinValue when no child is active.
        get { return RCCoreLib.Assigned(ActiveCashTypeControl) ? ActiveCashTypeControl.CashDate : DateTime.MinValue; }
        set
        {
            // Like CashCode, every child receives the date so a view switch does not lose it.
            foreach (ICashReceiptTypeControl item in CashTypeControls)
            {
                item.CashDate = value;
            }
        }
    }

    /// <summary>
    /// Gets or sets the index of the active cash type control.
    /// </summary>
    /// <value>The index of the active view.</value>
    public int ActiveViewIndex
    {
        // -1 means no view has been chosen yet; ActivateUserControl is the only code here that
        // saves a new index.
        get { return RCWEBCoreLib.GetValue<int>(ViewState, "ActiveViewIndex", -1); }
        set { ViewState["ActiveViewIndex"] = value; }
    }

    /// <summary>
    /// Gets a value indicating whether any cash receipt type active.
    /// </summary>
    /// <value>
    /// 	<c>true</c> if any cash receipt type active; otherwise, <c>false</c>.
    /// </value>
    public bool AnyCashReceiptTypeActive
    {
        // Becomes true once ActivateUserControl has saved an index, and stays true across
        // postbacks through view state.
        get { return ActiveViewIndex >= 0; }
    }
    #endregion
}
