/*
 * Provides a grid editor for the options of one survey content item, keeping every change in an
 * options data object stored in ViewState so edits survive postbacks. GridView row events (edit,
 * update, delete, cancel, add from the footer) call the private InsertRow, UpdateRow and DeleteRow
 * helpers, and each ends by calling BindData to redraw the grid. Rows are matched on
 * ActiveContentCode plus a case-insensitive option code. Weights are clamped between zero and a
 * limit supplied by the host through OnGetContentWeight. The grid is disabled whenever the hosting
 * survey is not in Editing status.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.DAL.Core;
using Dorlevel.WEB.WebForms.Core.CRM.Survey;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using System.Data;

[BWFProgram(62)]
[BWFModule(42)]
public class NUserControls_NPTemelSet_CRM_Survey_CRMSurveyOptionList : RCBusinessUserControl
{
    protected LanguageBagExtender RcLangBagExtender;
    protected GridView gvOptions;
    protected UpdatePanel upOption;

    /// <summary>
    /// Header texts for the first three grid columns; they are attached in
    /// DoAddManualLanguageResource.
    /// </summary>
    LanguageResource lrOptionCode = new LanguageResource(42, 1142);
    LanguageResource lrOptionName = new LanguageResource(42, 2578);
    LanguageResource lrOptionWieght = new LanguageResource(42, 2579);

    LanguageResource lrAdd = new LanguageResource(2246);
    LanguageResource lrDelete = new LanguageResource(782);
    LanguageResource lrUpdate = new LanguageResource(2384);
    LanguageResource lrCancel = new LanguageResource(25);

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        // Handlers are wired in OnInit so they exist before postback events are raised.
        gvOptions.RowCancelingEdit += new GridViewCancelEditEventHandler(gvOptions_RowCancelingEdit);
        gvOptions.RowCommand += new GridViewCommandEventHandler(gvOptions_RowCommand);
        gvOptions.RowDeleting += new GridViewDeleteEventHandler(gvOptions_RowDeleting);
        gvOptions.RowUpdating += new GridViewUpdateEventHandler(gvOptions_RowUpdating);
        gvOptions.RowEditing += new GridViewEditEventHandler(gvOptions_RowEditing);
    }

    private void gvOptions_RowEditing(object sender, GridViewEditEventArgs e)
    {
        gvOptions.EditIndex = e.NewEditIndex;

        // The original code is saved before rebinding, so RowUpdating can still find the record
        // after the user changes the code text box.
        CurrentOptionCode = ((Label)gvOptions.Rows[e.NewEditIndex].FindControl("lblOpCode")).Text;

        BindData();
    }

    private void gvOptions_RowUpdating(object sender, GridViewUpdateEventArgs e)
    {

        TextBox txtOpCode = ((TextBox)gvOptions.Rows[e.RowIndex].FindControl("txtOpCode"));
        TextBox txtOpDesc = ((TextBox)gvOptions.Rows[e.RowIndex].FindControl("txtOpDesc"));
        TextBox txtOpWeight = ((TextBox)gvOptions.Rows[e.RowIndex].FindControl("txtOpWeight"));

        // The saved code, not the edited text, locates the record; the new code only replaces it.
        UpdateRow(CurrentOptionCode, txtOpCode.Text, txtOpDesc.Text, CorrectOptionWeight(txtOpWeight.Text));

        gvOptions.EditIndex = -1;

        BindData();
    }

    private void gvOptions_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        // The first data key value is used as the option code of the row.
        string OpCode = gvOptions.DataKeys[e.RowIndex].Values[0].ToString();
        DeleteRow(OpCode);
        gvOptions.EditIndex = -1;

        BindData();
    }

    private void gvOptions_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName.Equals("AddNew"))
        {
            TextBox txtOpCode = ((TextBox)gvOptions.FooterRow.FindControl("txtNewOpCode"));
            TextBox txtOpDesc = ((TextBox)gvOptions.FooterRow.FindControl("txtNewOpDesc"));
            TextBox txtOpWeight = ((TextBox)gvOptions.FooterRow.FindControl("txtNewOpWeight"));

            // A code that already exists is treated as an update by InsertRow rather than added
            // twice.
            InsertRow(txtOpCode.Text, txtOpDesc.Text, CorrectOptionWeight(txtOpWeight.Text));

            // BindData rebuilds the footer row, so the text box is looked up again before focusing
            // it.
            BindData();

            ((TextBox)gvOptions.FooterRow.FindControl("txtNewOpCode")).Focus();
        }
    }

    private void gvOptions_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
    {
        gvOptions.EditIndex = -1;

        BindData();
    }

    //Min Degeri Aşmama        
    private double CorrectOptionWeight(string Weight)
    {
        // Text that does not parse leaves the weight at 0. With a content weight of 10, "15" gives
        // 10, "-3" gives 0 and "abc" gives 0.
        double ActualWieght = 0;
        double.TryParse(Weight, out ActualWieght);
        // The host must have subscribed to OnGetContentWeight before any add or update, because it
        // is called here to get the upper bound.
        ActualWieght = Math.Min(OnGetContentWeight(), ActualWieght);
        ActualWieght = Math.Max(0, ActualWieght);
        return ActualWieght;
    }

    public TBLCRMANKSECENEKDAL OptionsDAL
    {
        get
        {
            // Held in ViewState, so the object and all its pending changes round-trip with the
            // page.
            return RCWEBCoreLib.GetValue<TBLCRMANKSECENEKDAL>(ViewState, "OptionsDAL", null);
        }
        set
        {
            ViewState["OptionsDAL"] = value;
        }
    }

    public DataTable DtOptions
    {
        get
        {
            return OptionsDAL.GetInternalDataTable();
        }
    }

    public string ActiveContentCode
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "ActiveContentCode", string.Empty);
        }
        set
        {
            ViewState["ActiveContentCode"] = value;
        }
    }

    public string CurrentOptionCode
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "CurrentOptionCode", string.Empty);
        }
        set
        {
            ViewState["CurrentOptionCode"] = value;
        }
    }

    private TBLCRMANKSECENEKDAL FindOption(string ContentCode, string OpCode)
    {        
        // The scan moves the shared OptionsDAL cursor, and a match is returned as the DAL itself
        // positioned on that record, not as a copy.
        for (OptionsDAL.MoveFirst(); !OptionsDAL.EOF; OptionsDAL.MoveNext())
            if (OptionsDAL.ContentCode.Equals(ActiveContentCode, StringComparison.InvariantCultureIgnoreCase) &&
                OptionsDAL.OptionCode.Equals(OpCode, StringComparison.InvariantCultureIgnoreCase))
                return OptionsDAL;

        return null;
    }

    private void UpdateRow(string OldOpCode, string NewOpCode, string NewOpDesc, double NewOpWeight)
    {
        // Renaming to a code that another option already uses is silently ignored: changing "A" to
        // "B" while "B" exists leaves both unchanged.
        if (!OldOpCode.Equals(NewOpCode, StringComparison.InvariantCultureIgnoreCase) &&
            FindOption(ActiveContentCode, NewOpCode).IsValidDAL())
            return;

        TBLCRMANKSECENEKDAL FoundOption = FindOption(ActiveContentCode, OldOpCode);
        if (FoundOption.IsValidDAL())
        {
            FoundOption.OptionCode = NewOpCode;
            FoundOption.Option = NewOpDesc;
            FoundOption.Weight = NewOpWeight;            
        }
    }

    private void DeleteRow(string OpCode)
    {
        TBLCRMANKSECENEKDAL FoundOption = FindOption(ActiveContentCode, OpCode);
        if (FoundOption.IsValidDAL())
            FoundOption.DeleteCurrentRecord();
    }

    private void InsertRow(string NewOpCode, string NewOpDesc, double NewOpWeight)
    {
        // An existing code turns the insert into an update of that option's text and weight,
        // keeping its code.
        TBLCRMANKSECENEKDAL FoundOption = FindOption(ActiveContentCode, NewOpCode);
        if (FoundOption.IsValidDAL())
        {
            UpdateRow(NewOpCode, NewOpCode, NewOpDesc, NewOpWeight);
            return;
        }

        // The content code is set from ActiveContentCode so FindOption can match the new record
        // later.
        OptionsDAL.StartNewRecord();
        OptionsDAL.ContentCode = ActiveContentCode;        
        OptionsDAL.OptionCode = NewOpCode;
        OptionsDAL.Option = NewOpDesc;
        OptionsDAL.Weight = NewOpWeight;
        
        OptionsDAL.CommitNewRecord();
    }

    private bool GridHasActiveRows()
    {
        // An empty table always counts as having no active rows; otherwise the result depends on
        // OptionsDAL reporting the Added, Modified or Unchanged state, so Deleted and Detached are
        // not counted.
        return (DtOptions.Rows.Count <= 0) ? false : (
            OptionsDAL.IsInState(DataRowState.Added) ||
            OptionsDAL.IsInState(DataRowState.Modified) ||
            OptionsDAL.IsInState(DataRowState.Unchanged)
            );
    }

    private void BindData()
    {
        // Nothing is bound when there is no data table.
        if (RCCoreLib.NotAssigned(DtOptions))
            return;

   

        if (!GridHasActiveRows()) // Grid övteki kayitlarin hepsini silip yeni kayit ekledigimizde tekrar bind etmeye calistimizda hata aliyorduk bunu onlemek icin gridda kayit kalmadiginda bosa bir kayit daha ekliyorum o sorgulamanin bosa degil kaydin olmadigini gostermesi icin bunu daha sonra siliyorum 
        {
            // The placeholder record exists only during DataBind. Row 0 is then relabelled with a
            // no-records message, its edit and delete link texts are cleared, and the record is
            // deleted so it is never kept as a real option.
            OptionsDAL.StartNewRecord();
            OptionsDAL.ContentCode = ActiveContentCode;
            OptionsDAL.OptionCode = "DUMMY";
            OptionsDAL.CommitNewRecord();

            gvOptions.DataSource = DtOptions;
            gvOptions.DataBind();

            ((Label)gvOptions.Rows[0].FindControl("lblOpCode")).Text = "Kayıt bulunamadı.";
            ((LinkButton)gvOptions.Rows[0].FindControl("lbEdit")).Text = string.Empty;
            ((LinkButton)gvOptions.Rows[0].FindControl("lbDelete")).Text = string.Empty;
            OptionsDAL.DeleteCurrentRecord();
        }
        else
        {
            gvOptions.DataSource = DtOptions;
            gvOptions.DataBind();
        }
    }

    /// <summary>
    /// Public entry point for the host page to draw the grid after setting OptionsDAL and
    /// ActiveContentCode.
    /// </summary>
    public void DrawUI()
    {
        BindData();
    }    

    #region SetReadOnly

    public override bool GetIsReadOnly()
    {
        // Any status other than Editing locks editing. The hosting page must implement
        // ISurveyDefinitionPage.
        return (Page as ISurveyDefinitionPage).ActiveSurveyStatus != CRMANKSABITStatus.Editing;
    }
    
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // Read-only status is checked on every render, so a change in survey status takes effect
        // on the next postback.
        gvOptions.Enabled = !GetIsReadOnly();
    }

    #endregion

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Column positions 0 to 2 must match the grid markup order of code, name and weight.
        RcLangBagExtender.AddObjectPropRes(gvOptions.Columns[0], lrOptionCode, "HeaderText");
        RcLangBagExtender.AddObjectPropRes(gvOptions.Columns[1], lrOptionName, "HeaderText");
        RcLangBagExtender.AddObjectPropRes(gvOptions.Columns[2], lrOptionWieght, "HeaderText");
    }
    
    /// <summary>
    /// The host subscribes to supply the maximum weight an option may have.
    /// </summary>
    public event OnGetContentWeightHandler OnGetContentWeight;
}
