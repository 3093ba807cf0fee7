/*
 * Lets a user define the budget terms of one budget in a data list. It generates a proposed set of
 * terms from a term type, a start date and a count, lets rows be inserted or removed, validates
 * and stores them, and can delete all stored terms. SetData supplies the budget id and stored term
 * type before activation, and DoActivationDataBind then fills the list from stored terms or from a
 * default proposal. Localized texts are fetched once in DoAfterLanguageBagReady and kept in view
 * state, so postback handlers and the item-bound handler can use them on later requests. Every row
 * edit rebuilds a DataTable from the list's current controls and rebinds it.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using System.Data;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.POPS.Core.Budget;


using Dorlevel.DAL.Core.Budget;
using Dorlevel.Resource.Common;

[BWFProgram(1)]
[BWFModule(47)]
public partial class Budget_BudgetTermRegistration : RCUIBusinessUserControl<ButceDonemTraUI, ButceDonemTraPOPS>, IDataProcess, IPostBackEventHandler, IDataFlow
{
    /// <summary>
    /// Language resources addressed by numeric id, either single or paired;
    /// DoAddManualLanguageResource registers them and DoAfterLanguageBagReady resolves them to the
    /// texts used below.
    /// </summary>
    private readonly LanguageResource STARTDATE = new LanguageResource(2677);
    private readonly LanguageResource ENDDATE = new LanguageResource(2208);
    private readonly LanguageResource TERMNAME = new LanguageResource(45, 303);
    private readonly LanguageResource TERMDESC = new LanguageResource(201);
    private readonly LanguageResource TERMCOUNT = new LanguageResource(45, 304);
    private readonly LanguageResource TERMTYPE = new LanguageResource(45, 305);
    private readonly LanguageResource QUARTER = new LanguageResource(45, 317);
    private readonly LanguageResource MONTH = new LanguageResource(45, 316);
    private readonly LanguageResource WEEK = new LanguageResource(45, 315);
    private readonly LanguageResource YEAR = new LanguageResource(45, 318);
    private readonly LanguageResource CUSTOM = new LanguageResource(50);
    private readonly LanguageResource ADD = new LanguageResource(1293);
    private readonly LanguageResource EXTRACT = new LanguageResource(1780);
    private readonly LanguageResource DESCRIPTION_I = new LanguageResource(45, 310);
    private readonly LanguageResource DESCRIPTION_II = new LanguageResource(45, 314);
    private readonly LanguageResource DGMAIN_CAPTION = new LanguageResource(45, 774);
    private readonly LanguageResource DGTERMS_CAPTION = new LanguageResource(45, 313);
    private readonly LanguageResource DGTERMS_DESCRIPTION = new LanguageResource(45, 311);
    private readonly LanguageResource DELETE_WARNING_I = new LanguageResource(45, 319);
    private readonly LanguageResource DELETE_WARNING_II = new LanguageResource(603);
    private readonly LanguageResource MSG_OK = new LanguageResource(1558);
    private readonly LanguageResource MSG_CANCEL = new LanguageResource(1559);
    private readonly LanguageResource DEL_WARN_CAP = new LanguageResource(187);
    private readonly LanguageResource SAVETERM_ERR_CAP = new LanguageResource(45, 321);
    private readonly LanguageResource SAVETERM_NOTERM_DESC = new LanguageResource(45, 322);
    private readonly LanguageResource SAVETERM_GRBEGINDT_DESC = new LanguageResource(45, 323);
    private readonly LanguageResource SAVETERM_OVERLAP_DESC = new LanguageResource(45, 324);
    private readonly LanguageResource POSTINFO_CAPTION = new LanguageResource(189);
    private readonly LanguageResource POSTINFO_MSG = new LanguageResource(45, 327);
    private readonly LanguageResource POSTINFO_ERR = new LanguageResource(45, 328);
    private readonly LanguageResource SAVE = new LanguageResource(364);
    private readonly LanguageResource DELETE = new LanguageResource(782);
    private readonly LanguageResource UNDO = new LanguageResource(855);
    private readonly LanguageResource ERR_TERM_NUMBER = new LanguageResource(45, 538);

    /// <summary>
    /// Each text property below reads and writes view state and returns an empty string when its
    /// key is unset, so values fetched once in DoAfterLanguageBagReady survive postbacks.
    /// </summary>
    private string Description
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["Description"]) ? ViewState["Description"].ToString() : string.Empty;
        }
        set { ViewState["Description"] = value; }
    }

    /// <summary>
    /// Header captions for the term list, filled in a fixed order: start date, end date, name,
    /// description, add, extract. DlTerms_ItemDataBound reads them by index 0 to 5. The getter
    /// returns null until they are set.
    /// </summary>
    private string[] Captions
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["Captions"]) ? (string[])ViewState["Captions"] : null;
        }
        set { ViewState["Captions"] = value; }
    }

    private string DeleteWarningMessage
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["QualificationMessage"]) ? ViewState["QualificationMessage"].ToString() : string.Empty;
        }
        set { ViewState["QualificationMessage"] = value; }
    }

    private string deleteWarningCaption
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["QualificationCaption"]) ? ViewState["QualificationCaption"].ToString() : string.Empty;
        }
        set { ViewState["QualificationCaption"] = value; }
    }

    private string MessageOk
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["MessageOk"]) ? ViewState["MessageOk"].ToString() : string.Empty;
        }
        set { ViewState["MessageOk"] = value; }
    }
    private string ErrTermNumber
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["ETN"]) ? ViewState["ETN"].ToString() : string.Empty;
        }
        set { ViewState["ETN"] = value; }
    }
    private string MessageCncl
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["MessageCncl"]) ? ViewState["MessageCncl"].ToString() : string.Empty;
        }
        set { ViewState["MessageCncl"] = value; }
    }

    /// <summary>
    /// Kept in view state as a string and parsed back; 0 when unset, for example before SetData
    /// runs.
    /// </summary>
    private int BudgetId
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["BudgetId"]) ? Convert.ToInt32(ViewState["BudgetId"]) : 0;
        }
        set { ViewState["BudgetId"] = value.ToString(); }
    }
    /// <summary>
    /// Round-trips through an Int16 string in view state; when unset it maps to the enum member
    /// with value 0.
    /// </summary>
    private BudgetUserRole UserRole
    {
        get
        {
            int retVal;
            retVal = RCCoreLib.Assigned(ViewState["UserRole"]) ? Convert.ToInt16(ViewState["UserRole"]) : 0;
            return (BudgetUserRole)retVal;
        }
        set { ViewState["UserRole"] = Convert.ToInt16(value).ToString(); }
    }

    private string PostInfoCaption
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["PostInfoCaption"]) ? ViewState["PostInfoCaption"].ToString() : string.Empty;
        }
        set { ViewState["PostInfoCaption"] = value; }
    }

    private string PostInfoMessage
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["PostInfoMessage"]) ? ViewState["PostInfoMessage"].ToString() : string.Empty;
        }
        set { ViewState["PostInfoMessage"] = value; }
    }

    private string PostErrorMessage
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["PostErrMessage"]) ? ViewState["PostErrMessage"].ToString() : string.Empty;
        }
        set { ViewState["PostErrMessage"] = value; }
    }


    /// <summary>
    /// Stored term type from SetData, kept as a byte string; when unset it gives the member with
    /// value 0. DoActivationDataBind compares it with BudgetTermType.None to choose between loading
    /// stored terms and proposing defaults, and undo restores the combo from it.
    /// </summary>
    private BudgetTermType TermType
    {
        get
        {
            int retVal;
            retVal = RCCoreLib.Assigned(ViewState["TermType"]) ? Convert.ToByte(ViewState["TermType"]) : 0;
            return (BudgetTermType)retVal;

        }
        set { ViewState["TermType"] = Convert.ToByte(value).ToString(); }
    }

    private string SaveTermError
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["SaveTermError"]) ? ViewState["SaveTermError"].ToString() : string.Empty;
        }
        set { ViewState["SaveTermError"] = value; }
    }
    private string NoTermError
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["NoTermError"]) ? ViewState["NoTermError"].ToString() : string.Empty;
        }
        set { ViewState["NoTermError"] = value; }
    }
    private string OverlapTermError
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["SaveTermError"]) ? ViewState["OverlapTermError"].ToString() : string.Empty;
        }
        set { ViewState["OverlapTermError"] = value; }
    }
    private string GreaterBeginDateError
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["GreaterBeginDateError"]) ? ViewState["GreaterBeginDateError"].ToString() : string.Empty;
        }
        set { ViewState["GreaterBeginDateError"] = value; }
    }
    #region Language
    /// <summary>
    /// Runs on every request, so the button and list handlers are attached again each time. The
    /// undo button starts hidden and is shown only by handlers that changed the list in the same
    /// request.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        BtnView.Click += new ClickHandler(BtnView_Click);
        RCSaveBtn.Click += new ClickHandler(RCSaveBtn_Click);
        RCDeleteBtn.Click += new ClickHandler(RCDeleteBtn_Click);
        RCUndoBtn.Click += new ClickHandler(RCUndoBtn_Click);
        DlTerms.ItemCommand += new DataListCommandEventHandler(DlTerms_ItemCommand);
        RegisterScript();
        RCUndoBtn.Visible = false;
    }

    /// <summary>
    /// Builds a fresh proposal: GenerateTerms takes the type chosen in the combo, the start date
    /// and the requested count. Its rows replace whatever the list showed, and the update panel is
    /// refreshed explicitly.
    /// </summary>
    private void BtnView_Click(object sender, ButtonEventArgs e)
    {
        DlTerms.DataSource = UIObject.GenerateTerms((BudgetTermType)Convert.ToByte(RCTermTypeCmb.SelectedValue),
            Convert.ToDateTime(RCStartDateChsr.Value), Convert.ToInt32(RCTermCountTxt.Value)).Select();

        DlTerms.DataBind();
        SaveCell.Visible = true;
        RCUndoBtn.Visible = true;
        UpdGrid.Update();
    }

    /// <summary>
    /// Discards unsaved edits by reloading the stored terms for the budget. The combo is reset from
    /// the stored TermType, not from its current selection, and the count becomes the number of
    /// stored rows. With no stored rows the list is left as it is and only the undo button is
    /// hidden.
    /// </summary>
    void RCUndoBtn_Click(object sender, ButtonEventArgs e)
    {
        DataTable TermTable = UIObject.GetTermsByBudgetId(BudgetId);
        if (TermTable.Rows.Count > 0)
        {
            RCTermTypeCmb.SelectedValue = Convert.ToByte(TermType).ToString();
            RCStartDateChsr.SetValue(Convert.ToDateTime(TermTable.Rows[0]["BASLANGIC_TARIHI"]));
            RCTermCountTxt.Value = TermTable.Rows.Count;
            DlTerms.DataSource = TermTable.Select();
            DlTerms.DataBind();
            SaveCell.Visible = TermTable.Rows.Count > 0;
        }
        RCUndoBtn.Visible = false;
    }


    /// <summary>
    /// Common shape for every rebuilt table; SaveTerms reads rows by position 0 to 3, so the column
    /// order here must stay as it is.
    /// </summary>
    private DataTable GetDataTable()
    {
        DataTable dt = new DataTable("TERMTABLE");
        dt.Columns.Add("BASLANGIC_TARIHI", typeof(DateTime));
        dt.Columns.Add("BITIS_TARIHI", typeof(DateTime));
        dt.Columns.Add("DONEM_ISMI", typeof(string));
        dt.Columns.Add("ACIKLAMA", typeof(string));
        return dt;

    }

    /// <summary>
    /// Copies one rendered list item back into dt. The index is one-based, so item index - 1 is
    /// read. Both dates pass through Convert.ToDateTime, and the name and description come from the
    /// text boxes as typed.
    /// </summary>
    private void AddRow(DataTable dt, int index)
    {
        dt.Rows.Add(
            Convert.ToDateTime((DlTerms.Items[(index) - 1].FindControl("RCStartDateChsr") as RCDateChooser).Value),
            Convert.ToDateTime((DlTerms.Items[(index) - 1].FindControl("RCEndDateChsr") as RCDateChooser).Value),
            (DlTerms.Items[(index) - 1].FindControl("RCTermNameTxt") as RCTextEdit).Text,
            (DlTerms.Items[(index) - 1].FindControl("RCTermDescriptionTxt") as RCTextEdit).Text
            );
    }

    /// <summary>
    /// Shows or hides the save and delete cells together.
    /// </summary>
    private void SetButtonVisibilities(bool Visible)
    {
        SaveCell.Visible = Visible;
        DeleteCell.Visible = Visible;
    }

    /// <summary>
    /// Both commands rebuild the whole list from its current controls, so typed but unsaved values
    /// are kept. CommandArgument is the one-based position of the row that raised the command.
    /// </summary>
    private void DlTerms_ItemCommand(object source, DataListCommandEventArgs e)
    {
        switch (e.CommandName)
        {
            case "ExtractRow":
                DataTable dti = GetDataTable();
                // ExtractRow copies every row except the one at the argument. With three rows and
                // argument 2, rows 1 and 3 remain; an argument outside 1..Count removes nothing.
                for (int i = 1; i <= DlTerms.Items.Count; i++)
                {
                    if (i != Convert.ToInt32(e.CommandArgument))
                        AddRow(dti, i);
                }
                DlTerms.DataSource = dti.Select();
                DlTerms.DataBind();
                // Save is hidden once the last row is removed, because there is nothing left to
                // store.
                SaveCell.Visible = dti.Rows.Count > 0;
                RCUndoBtn.Visible = true;

                return;

            case "AddRow":
                DataTable dt = GetDataTable();
                // AddRow copies each row and inserts an empty one right after the row at the
                // argument, with both dates at DateTime.MinValue. With three rows and argument 2,
                // the order becomes 1, 2, new, 3; an argument outside 1..Count adds nothing.
                for (int i = 1; i <= DlTerms.Items.Count; i++)
                {
                    AddRow(dt, i);
                    if (i == Convert.ToInt32(e.CommandArgument))
                        dt.Rows.Add(DateTime.MinValue, DateTime.MinValue, string.Empty, string.Empty);
                }
                DlTerms.DataSource = dt.Select();
                DlTerms.DataBind();
                RCUndoBtn.Visible = true;
                return;
        }
    }

    /// <summary>
    /// Binds an empty table with the standard columns so the list shows no rows; used after stored
    /// terms are deleted.
    /// </summary>
    private void ClearTermTable()
    {
        DataTable dt = GetDataTable();
        DlTerms.DataSource = dt.Select();
        DlTerms.DataBind();
        UpdGrid.Update();
    }

    /// <summary>
    /// Only asks for confirmation. The OK and Cancel buttons post back to this control with OKCLICK
    /// or OKCANCEL, and the deletion itself happens in RaisePostBackEvent.
    /// </summary>
    void RCDeleteBtn_Click(object sender, ButtonEventArgs e)
    {
        WebModal.ShowQuestion(UpdGrid.ContentTemplateContainer, deleteWarningCaption, DeleteWarningMessage,
           new Button { ID = "BtnOk", Text = MessageOk, CausesValidation = false },
           new Button { ID = "BtnCancel", Text = MessageCncl, CausesValidation = false },
           Page.ClientScript.GetPostBackEventReference(this, "OKCLICK"), Page.ClientScript.GetPostBackEventReference(this, "OKCANCEL"));
    }

    /// <summary>
    /// Writes all rows into one DAL object as new records, then passes the set to InsertTerms
    /// together with the type currently chosen in the combo. Rows are read by column position, so
    /// the table must use GetDataTable's layout.
    /// </summary>
    private void SaveTerms(DataTable TermTable)
    {
        ButceDonemTraDAL BudgetTermDal = new ButceDonemTraDAL();

        foreach (DataRow dr in TermTable.Rows)
        {
            BudgetTermDal.StartNewRecord();
            BudgetTermDal.BudgetId = BudgetId;
            BudgetTermDal.StartDate = Convert.ToDateTime(dr[0]);
            BudgetTermDal.EndDate = Convert.ToDateTime(dr[1]);
            BudgetTermDal.TermName = dr[2].ToString();
            BudgetTermDal.Description = dr[3].ToString();
            BudgetTermDal.CommitNewRecord();
        }

        // If the insert fails, the error part shows the localized prefix followed by the exception
        // text, and the method returns before the success message.
        try
        {
            UIObject.InsertTerms(BudgetTermDal, (BudgetTermType)Convert.ToByte(RCTermTypeCmb.SelectedValue));
        }
        catch (Exception ex)
        {
            ActiveDPartManager.ActivateDPart("ErrorMsg", WebMessageType.Warn, string.Empty, PostErrorMessage + Environment.NewLine + ex.Message);
            return;
        }
        WriteMessage(WebMessageType.Info, PostInfoMessage);
    }
    /// <summary>
    /// Gives each term type item a client click handler that fills the count box, and registers the
    /// script block on the page under the key PreparePeriodCount.
    /// </summary>
    private void RegisterScript()
    {
        foreach (ListItem li in RCTermTypeCmb.Items)
        {
            li.Attributes["OnClick"] = "javascript:PreparePeriodCount(this.value,'" + RCTermCountTxt.ClientID + "');";
        }
        // Client function: value '1' sets the count to 52, '2' to 12, '3' to 4, and any other
        // value to 1.
        string sriptString = "<script language=\"javascript\" type=\"text/javascript\">" +
                              "function PreparePeriodCount(val,ctrl)\r\n" +
                              "        {\r\n" +
                              "\t\t\tvar t_box = igedit_getById(ctrl);\r\n" +
                              "\t\t\tswitch(val)\r\n" +
                              "\t\t\t{\r\n" +
                              "\t\t\tcase '1':\r\n" +
                              "\t\t\t\tt_box.setValue(52);\t\r\n" +
                              "\t\t\t\tbreak;    \r\n" +
                              "\t\t\tcase '2':\r\n" +
                              "\t\t\t\tt_box.setValue(12);\t\r\n" +
                              "\t\t\t\tbreak;\r\n" +
                              "\t\t\tcase '3':\r\n" +
                              "\t\t\t\tt_box.setValue(4);\t\r\n" +
                              "\t\t\t\tbreak;\r\n" +
                              "\t\t\tcase '4':\r\n" +
                              "\t\t\t\tt_box.setValue(1);\t\r\n" +
                              "\t\t\tdefault :t_box.setValue(1);\r\n" +
                              "\t\t\t}\r\n" +
                              "        }" +
                              "</script>";

        // The check keeps the block from being registered again on later calls within the same
        // page.
        if (!Page.ClientScript.IsClientScriptBlockRegistered("PreparePeriodCount"))
            Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "PreparePeriodCount", sriptString);
    }

    /// <summary>
    /// Reads every list item in display order into a new table, which is the input for validation
    /// and saving.
    /// </summary>
    private DataTable PrepareDataTable()
    {
        DataTable dt = GetDataTable();
        foreach (DataListItem DlItem in DlTerms.Items)
        {
            dt.Rows.Add(
                Convert.ToDateTime((DlItem.FindControl("RCStartDateChsr") as RCDateChooser).Value),
                Convert.ToDateTime((DlItem.FindControl("RCEndDateChsr") as RCDateChooser).Value),
                (DlItem.FindControl("RCTermNameTxt") as RCTextEdit).Text,
                (DlItem.FindControl("RCTermDescriptionTxt") as RCTextEdit).Text
                );
        }
        return dt;
    }

    /// <summary>
    /// With at least one row, validates the collected terms through ControlTerms and saves only if
    /// none of the three failure results comes back. Each failure message names the offending term
    /// and leaves undo visible so the user can return to the stored terms. An empty list gives the
    /// no-term warning without calling the service.
    /// </summary>
    void RCSaveBtn_Click(object sender, ButtonEventArgs e)
    {
        if (DlTerms.Items.Count > 0)
        {
            DataTable TermTable = PrepareDataTable();
            TermControlResult Result = UIObject.ControlTerms(TermTable);

            switch (Result.Result)
            {
                case BudgetTermControlResultType.NoTerms:
                    WriteMessage(WebMessageType.Warn, getWarningMessage(Result.TermNumber, NoTermError));
                    RCUndoBtn.Visible = true;
                    break;
                case BudgetTermControlResultType.GreaterBeginDate:
                    WriteMessage(WebMessageType.Warn, getWarningMessage(Result.TermNumber, GreaterBeginDateError));
                    RCUndoBtn.Visible = true;
                    break;
                case BudgetTermControlResultType.OverlappingTerms:
                    WriteMessage(WebMessageType.Error, getWarningMessage(Result.TermNumber, OverlapTermError));
                    RCUndoBtn.Visible = true;
                    break;
                default:
                    ///save terms
                    SaveTerms(TermTable);
                    WriteMessage(WebMessageType.Info, PostInfoMessage);
                    break;
            }

        }
        else
            WriteMessage(WebMessageType.Warn, NoTermError);
    }

    /// <summary>
    /// Appends the localized term-number label and the term number plus one; for termNumber 2 the
    /// text ends with " : 3".
    /// </summary>
    private string getWarningMessage(int termNumber, string message)
    {
        return message + ErrTermNumber + " : " + (termNumber + 1).ToString();
    }
    /// <summary>
    /// Fetches every text that later postbacks need and stores it in view state. Captions must be
    /// set here before the list binds, because the header handler indexes it.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        Captions = new string[]
            {
                LanguageBagExtender.GetCaption(STARTDATE),
                LanguageBagExtender.GetCaption(ENDDATE),
                LanguageBagExtender.GetCaption(TERMNAME),
                LanguageBagExtender.GetCaption(TERMDESC),
                LanguageBagExtender.GetCaption(ADD),
                LanguageBagExtender.GetCaption(EXTRACT)
 
            };

        DGMain.Description = string.Concat(LanguageBagExtender.GetCaption(DESCRIPTION_I));
        MessageCncl = LanguageBagExtender.GetCaption(MSG_CANCEL);
        MessageOk = LanguageBagExtender.GetCaption(MSG_OK);
        // The confirmation text is the two warning resources on separate lines, followed by a
        // question mark.
        DeleteWarningMessage = LanguageBagExtender.GetCaption(DELETE_WARNING_I) + Environment.NewLine +
            LanguageBagExtender.GetCaption(DELETE_WARNING_II) + '?';
        deleteWarningCaption = LanguageBagExtender.GetCaption(DEL_WARN_CAP);
        SaveTermError = LanguageBagExtender.GetCaption(SAVETERM_ERR_CAP);
        OverlapTermError = LanguageBagExtender.GetCaption(SAVETERM_OVERLAP_DESC);
        NoTermError = LanguageBagExtender.GetCaption(SAVETERM_NOTERM_DESC);
        GreaterBeginDateError = LanguageBagExtender.GetCaption(SAVETERM_GRBEGINDT_DESC);
        PostInfoCaption = LanguageBagExtender.GetCaption(POSTINFO_CAPTION);
        PostInfoMessage = LanguageBagExtender.GetCaption(POSTINFO_MSG);
        PostErrorMessage = LanguageBagExtender.GetCaption(POSTINFO_ERR);
        ErrTermNumber = LanguageBagExtender.GetCaption(ERR_TERM_NUMBER);
    }
    /// <summary>
    /// Registers resources that the language bag applies to control properties, plus a Captions
    /// group of code resources that GetCaption resolves in DoAfterLanguageBagReady. The combo must
    /// already hold at least five items, since items 0 to 4 are addressed directly.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RcLangBagExt.AddControlPropRes(RCTermCountLbl, TERMCOUNT, "Text");
        RcLangBagExt.AddControlPropRes(RCTermCountTxt, TERMCOUNT, "ToolTip");
        RcLangBagExt.AddControlPropRes(RCTermTypeLbl, TERMTYPE, "Text");
        RcLangBagExt.AddControlPropRes(RCTermTypeCmb, TERMTYPE, "ToolTip");
        RcLangBagExt.AddControlPropRes(DGMain, DGMAIN_CAPTION, "GroupCaption");
        RcLangBagExt.AddControlPropRes(DGTerms, DGTERMS_CAPTION, "GroupCaption");
        RcLangBagExt.AddControlPropRes(DGTerms, DGTERMS_DESCRIPTION, "Description");
        RcLangBagExt.AddObjectPropRes(RCTermTypeCmb.Items[0], WEEK, "Text");
        RcLangBagExt.AddObjectPropRes(RCTermTypeCmb.Items[1], MONTH, "Text");
        RcLangBagExt.AddObjectPropRes(RCTermTypeCmb.Items[2], QUARTER, "Text");
        RcLangBagExt.AddObjectPropRes(RCTermTypeCmb.Items[3], YEAR, "Text");
        RcLangBagExt.AddObjectPropRes(RCTermTypeCmb.Items[4], CUSTOM, "Text");

        RcLangBagExt.AddObjectPropRes(RCSaveBtn, SAVE, "Text");
        RcLangBagExt.AddObjectPropRes(RCDeleteBtn, DELETE, "Text");
        RcLangBagExt.AddObjectPropRes(RCUndoBtn, UNDO, "Text");
        RcLangBagExt.AddControlPropRes(BtnView, new LanguageResource(45, 466), "ToolTip");
        RcLangBagExt.AddControlPropRes(BtnView, new LanguageResource(45, 466), "Text");
        LangGrp CaptionGroup = RcLangBagExt.AddGroup("Captions");
        CaptionGroup.AddCodeRes("StartDate", STARTDATE);
        CaptionGroup.AddCodeRes("EndDate", ENDDATE);
        CaptionGroup.AddCodeRes("TermName", TERMNAME);
        CaptionGroup.AddCodeRes("TermDesc", TERMDESC);
        CaptionGroup.AddCodeRes("Add", ADD);
        CaptionGroup.AddCodeRes("Extract", EXTRACT);
        CaptionGroup.AddCodeRes("DescriptionI", DESCRIPTION_I);
        CaptionGroup.AddCodeRes("DescriptionII", DESCRIPTION_II);
        CaptionGroup.AddCodeRes("DEL_WARN_I", DELETE_WARNING_I);
        CaptionGroup.AddCodeRes("DEL_WARN_II", DELETE_WARNING_II);
        CaptionGroup.AddCodeRes("DEL_MSG_CAP", DEL_WARN_CAP);
        CaptionGroup.AddCodeRes("OKBTN", MSG_OK);
        CaptionGroup.AddCodeRes("CNCLBTN", MSG_CANCEL);
        CaptionGroup.AddCodeRes("TERMERR", SAVETERM_ERR_CAP);
        CaptionGroup.AddCodeRes("NOTERM", SAVETERM_NOTERM_DESC);
        CaptionGroup.AddCodeRes("OVERLAP", SAVETERM_OVERLAP_DESC);
        CaptionGroup.AddCodeRes("GREATERDATE", SAVETERM_GRBEGINDT_DESC);
        CaptionGroup.AddCodeRes("PostCap", POSTINFO_CAPTION);
        CaptionGroup.AddCodeRes("PostMsg", POSTINFO_MSG);
        CaptionGroup.AddCodeRes("PostErr", POSTINFO_ERR);
        CaptionGroup.AddCodeRes("ETN", ERR_TERM_NUMBER);
    }


    /// <summary>
    /// Date choosers are editable only when the combo value is "5"; otherwise read-only labels show
    /// the dates. Controls at positions 14 to 18 of the item follow the same flag, so the order of
    /// controls in the item template must stay fixed.
    /// </summary>
    private void ArrangeVisibilities(DataListItem Item)
    {
        bool visi = (RCTermTypeCmb.SelectedValue == "5");
        (Item.FindControl("RCStartDateChsr") as RCDateChooser).Visible = visi;
        (Item.FindControl("RCEndDateChsr") as RCDateChooser).Visible = visi;
        (Item.FindControl("RCEndDateDLbl") as RCDBLabel).Visible = !visi;
        (Item.FindControl("RCStartDateDlbl") as RCDBLabel).Visible = !visi;
        for (int i = 14; i < 19; i++)
            Item.Controls[i].Visible = visi;

    }
    /// <summary>
    /// Header items take their texts from Captions, which is null unless DoAfterLanguageBagReady
    /// has run. They show the controls at positions 10 to 14 only when the combo value is "5", and
    /// data rows get the same rule through ArrangeVisibilities. Visibility is read from the combo
    /// at bind time, so the combo must be set before DataBind.
    /// </summary>
    protected void DlTerms_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        switch (e.Item.ItemType)
        {
            case ListItemType.Header:
                (e.Item.FindControl("RCStartDateLbl") as RCLabel).Text = Captions[0];
                (e.Item.FindControl("RCEndDateLbl") as RCLabel).Text = Captions[1];
                (e.Item.FindControl("RCTermNameLbl") as RCLabel).Text = Captions[2];
                (e.Item.FindControl("RCTermDescriptionLbl") as RCLabel).Text = Captions[3];
                for (int i = 10; i < 15; i++)
                    e.Item.Controls[i].Visible = (RCTermTypeCmb.SelectedValue == "5");
                (e.Item.FindControl("RCAddBtn") as RCLabel).Text = Captions[4];
                (e.Item.FindControl("RCExtBtn") as RCLabel).Text = Captions[5];
                break;
            case ListItemType.Item:
            case ListItemType.AlternatingItem:
                ArrangeVisibilities(e.Item);
                break;
        }
    }

    /// <summary>
    /// A stored type other than None loads the saved terms, taking the start date from the first
    /// row and the count from the row count; with no saved rows the list stays unbound. Otherwise a
    /// default proposal of 16 terms from January 1 of the next year is generated with type None,
    /// and the combo is set to index 4, the item captioned with the CUSTOM resource.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        if (TermType != BudgetTermType.None)
        {
            RCTermTypeCmb.SelectedValue = Convert.ToByte(TermType).ToString();
            DataTable TermTable = UIObject.GetTermsByBudgetId(BudgetId);
            if (TermTable.Rows.Count > 0)
            {
                RCStartDateChsr.SetValue(Convert.ToDateTime(TermTable.Rows[0]["BASLANGIC_TARIHI"]));
                RCTermCountTxt.Value = TermTable.Rows.Count;
                DlTerms.DataSource = TermTable.Select();
                DlTerms.DataBind();
                SetButtonVisibilities(true);
            }
        }
        else
        {
            RCStartDateChsr.SetValue(new DateTime(DateTime.Now.Year + 1, 1, 1));
            RCTermCountTxt.Text = "16";
            DataTable dt = UIObject.GenerateTerms(BudgetTermType.None, Convert.ToDateTime(RCStartDateChsr.Value), 16);
            RCTermTypeCmb.SelectedIndex = 4;
            DlTerms.DataSource = dt.Select();
            DlTerms.DataBind();
            SetButtonVisibilities(true);
        }
    }
    #endregion
    #region IDataProcess Members

    /// <summary>
    /// Receives part data: element 0 is the budget id and element 1 the stored term type. Element 1
    /// must be a boxed BudgetTermType, or a value of its underlying type, for the unboxing cast to
    /// succeed.
    /// </summary>
    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(RCCoreLib.NotAssigned(partData), TextResource.CantBeNull("Part data"));
        BudgetId = Convert.ToInt32(partData[0]);
        TermType = (BudgetTermType)partData[1];
    }

    #endregion
    #region IPostBackEventHandler Members

    /// <summary>
    /// Handles the confirmation postback from RCDeleteBtn_Click. Only OKCLICK deletes all stored
    /// terms of the budget and empties the list; OKCANCEL and any other argument do nothing.
    /// </summary>
    public void RaisePostBackEvent(string eventArgument)
    {
        if (eventArgument == "OKCLICK")
        {
            UIObject.DeleteBudgetTerms(BudgetId);
            ClearTermTable();
        }
    }
    #endregion

    #region IDataFlow Members

    /// <summary>
    /// Returns a tree with a single root of language resources. The root has four children: the
    /// first holds five entries, the second and third hold one each, and the last is a leaf.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> PartFlowData = new List<PFVData>();

        PFVData Parent = new PFVData(new LanguageResource(45, 464), true);

        PFVData Child = new PFVData(new LanguageResource(45, 467));
        Child.Childs.Add(new PFVData(new LanguageResource(45, 468)));
        Child.Childs.Add(new PFVData(new LanguageResource(45, 469)));
        Child.Childs.Add(new PFVData(new LanguageResource(45, 470)));
        Child.Childs.Add(new PFVData(new LanguageResource(45, 471)));
        Child.Childs.Add(new PFVData(new LanguageResource(45, 472)));
        Parent.Childs.Add(Child);

        Child = new PFVData(new LanguageResource(45, 465), true);
        Child.Childs.Add(new PFVData(new LanguageResource(45, 782)));
        Parent.Childs.Add(Child);

        Child = new PFVData(new LanguageResource(45, 473), true);
        Child.Childs.Add(new PFVData(new LanguageResource(45, 474)));
        Parent.Childs.Add(Child);

        Parent.Childs.Add(new PFVData(new LanguageResource(45, 475)));

        PartFlowData.Add(Parent);
        return PartFlowData;
    }
    #endregion
}
