/*
 * Shows up to three labelled text boxes for print explanations, built from the comment-type
 * records of a design, and reports the entered texts or a cancel through two interface events.
 * FillTable builds the rows on the first pre-render, while ExplanationCount is still -1. On each
 * postback it rebuilds them from LoadViewState, so the dynamic text boxes exist before posted
 * values are applied. On OK the texts go into DescTable under keys 1 to 3 and are passed to the
 * subscribers. SetDesignID must be called before the first render, since FillTable reads DesignID
 * from ViewState, which defaults to 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.Resource.Common;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Common;
using Dorlevel.WEB.WebForms.Common.Design;

[BWFCommonModule]
[BWFCommonProgram]
public partial class NUserControls_NPTemelSet_Design_Print_Explanation : RCBusinessUserControl, IDataProcess, IPrintExplanationInit
{
    #region Properties

    public void SetDesignID(int dID) => DesignID = dID;

    public Hashtable DescTable
    {
        get => RCWEBCoreLib.GetValue(ViewState, "DescTable", (Hashtable)null);
        set => ViewState["DescTable"] = value;
    }

    public Int32 ExplanationCount
    {
        // The default of -1 marks that FillTable has not run yet; OnPreRender relies on this value
        // to decide whether to build the table.
        get => RCWEBCoreLib.GetValue(ViewState, "fExplanationCount", -1);
        set => ViewState["fExplanationCount"] = value;
    }

    private Int32 DesignID
    {
        get => RCWEBCoreLib.GetValue(ViewState, "DesignID", 0);
        set => ViewState["DesignID"] = value;
    }

    #endregion

    #region Local Variables

    private readonly LanguageResource lrOK = new LanguageResource(44);
    private readonly LanguageResource lrCancel = new LanguageResource(25);

    #endregion

    #region Event Handlers

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Delegate wiring is not persisted between requests, so the button handlers are attached
        // again on every load.
        RCIBOK.Click += RCIBOK_Click;
        RCIBCancel.Click += RCIBCancel_Click;
    }

    /// <summary>
    /// Tamam butonuna tıklanılınca çalışır.
    /// Herhangi bir validation yapılmamıştır.
    /// </summary>
    private void RCIBOK_Click(object sender, ButtonEventArgs e)
    {
        // With no subscriber the click does nothing and DescTable keeps its previous value.
        if (fExplanationOKEvent != null)
        {
            // Only the first three records have text boxes. With five records, keys 1, 2 and 3 are
            // filled and the rest are ignored.
            DescTable = new Hashtable(ExplanationCount);
            if (ExplanationCount > 0)
                DescTable[1] = txt1.Text;
            if (ExplanationCount > 1)
                DescTable[2] = txt2.Text;
            if (ExplanationCount > 2)
                DescTable[3] = txt3.Text;

            var ExplanationDescEventArgs = new ExplanationEventArgs(DescTable);
            
            fExplanationOKEvent(ExplanationDescEventArgs);
        }
    }

    /// <summary>
    /// Cancel butonuna tıklantığında çalışır.  
    /// </summary>
    private void RCIBCancel_Click(object sender, ButtonEventArgs e)
    {
        if (fExplanationCancelEvent != null)
            fExplanationCancelEvent();
    }

    protected override void LoadViewState(object savedState)
    {
        base.LoadViewState(savedState);
      
        // Rebuilding here points txt1 to txt3 at new controls that then receive the posted text
        // used by RCIBOK_Click.
        FillTable();
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // On the first display no ViewState is loaded, so the comment text boxes are built here.
        if (ExplanationCount < 0)
            FillTable();
    }

    #endregion

    #region Helpers

    /// <summary>
    /// Açıklamaları doldurur.
    /// </summary>
    private void FillTable()
    {
        var DataTable = (DataTable)InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Design.DIZAYNKALEM_DM, "GetCommentTypeRecordsTable", DesignID);
        // The full row count is stored, even when there are more than three rows, so the guards in
        // RCIBOK_Click stay consistent with the text boxes that were built.
        ExplanationCount = DataTable.Rows.Count;
        for (int i = 0; i < ExplanationCount; i++)
        {
            var aciklama = DataTable.Rows[i]["ACIKLAMA"].ToString();
            var lbl = new Label();

            switch (i)
            {
                case 0:
                    txt1 = new TextBox();
                    CreateControls(txt1, lbl, Convert.ToInt32(DataTable.Rows[i]["UZUNLUK"]), aciklama);
                    break;
                case 1:
                    txt2 = new TextBox();
                    CreateControls(txt2, lbl, Convert.ToInt32(DataTable.Rows[i]["UZUNLUK"]), aciklama);
                    break;
                case 2:
                    txt3 = new TextBox();
                    CreateControls(txt3, lbl, Convert.ToInt32(DataTable.Rows[i]["UZUNLUK"]), aciklama);
                    break;
            }
        }
    }

    /// <summary>
    /// Table oluşturmakta kullanılan konteyner bölümdür.
    /// </summary>
    private void CreateControls(TextBox txt, Label lbl, int maxLength, string desc)
    {
        // MaxLength comes from the UZUNLUK column of the record.
        txt.MaxLength = maxLength;
        // A description is split on '@' into a label and a default text. For example, "Note@x"
        // gives the label "Note" and the text "x". In "A@B@C" the part "C" is dropped.
        if (desc.Contains('@'))
        {
            var comment = desc.Split('@');
            lbl.Text = comment[0].ToString();
            if (comment.Count() > 1)
                txt.Text = comment[1].ToString();
        }
        else
        {
            lbl.Text = desc;
        }

        var labelHolder = new TableCell();
        var textHolder = new TableCell();
        var rwHolder = new TableRow();

        labelHolder.Controls.Add(lbl);
        textHolder.Controls.Add(txt);

        rwHolder.Controls.Add(labelHolder);
        rwHolder.Controls.Add(textHolder);

        // Rows are appended in record order, each with a label cell followed by a text cell.
        TableDesc.Controls.Add(rwHolder);
    }

    #endregion

    public void SetData(params Object[] partData)
    {
        // Only checks that partData is a valid array and raises an error otherwise; nothing is
        // stored.
        RCCoreLib.RaiseErrByCondition(!RCCoreLib.ValidArray(partData), TextResource.CantBeNull("partData"));
    }
    
    [Category("Print")]
    [Description("Invokes event when OK button is clicked")]
    [Browsable(true)]
    event ExplanationOKEvent IPrintExplanationInit.OnExplanationOK
    {
        // The event is implemented explicitly, so handlers can only be attached through an
        // IPrintExplanationInit reference.
        add { fExplanationOKEvent = (ExplanationOKEvent)Delegate.Combine(fExplanationOKEvent, value); }
        remove { fExplanationOKEvent = (ExplanationOKEvent)Delegate.Remove(fExplanationOKEvent, value); }
    }

    [Category("Print")]
    [Description("Invokes event when Cancel button is clicked")]
    [Browsable(true)]
    event ExplanationCancelEvent IPrintExplanationInit.OnExplanationCancel
    {
        add { fExplanationCancelEvent = (ExplanationCancelEvent)Delegate.Combine(fExplanationCancelEvent, value); }
        remove { fExplanationCancelEvent = (ExplanationCancelEvent)Delegate.Remove(fExplanationCancelEvent, value); }
    }

    #region Local Variables

    /// <summary>
    /// These backing delegates live only for the current request, so subscribers must attach again
    /// on each postback.
    /// </summary>
    private ExplanationOKEvent fExplanationOKEvent;
    private ExplanationCancelEvent fExplanationCancelEvent;

    #endregion

    #region Componenets

    /// <summary>
    /// Set by FillTable and left null when there are fewer records; they are read only under the
    /// matching ExplanationCount guard.
    /// </summary>
    private TextBox txt1;
    private TextBox txt2;
    private TextBox txt3;

    #endregion

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        RCIBOK.Text = GetLangCaption(lrOK);
        RCIBCancel.Text = GetLangCaption(lrCancel);
    }

    private string GetLangCaption(LanguageResource lr)
    {
        var lrList = new List<LanguageResource>();
        lrList.Add(lr);

        // A single resource is wrapped in a list for the lookup, and its caption is the first
        // entry returned.
        var captions = LanguageContext.GetResources(LogonDetail, lrList);

        return captions[0];
    }
}
