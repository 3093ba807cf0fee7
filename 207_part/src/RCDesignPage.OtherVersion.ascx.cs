/*
 * Runs a report design surface in which design controls sit in three panels: top, items and
 * footer. The handlers highlight a chosen panel, move a control to a 1-based position inside it,
 * copy property grid edits onto the selected control, and delete one or all listed controls.
 * Saving runs inside one database helper block: the report's earlier rows are deleted, then
 * saveDataToDb walks each panel's Labels, TextBoxes and RCImageControls, cuts positions and sizes
 * out of their inline style strings, and inserts a row for each one. The table name reaches
 * saveDataToDb through Session["deneme"], so btnSavePage_Click must set it before the panels are
 * saved. The panels are then cleared, the rich-text detail is stored as RTF, the page redirects
 * and the block commits.
 */
#region NameSpace

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;
using System.Data.SqlClient;
using Dorlevel.Core.Design.DAL;
using Dorlevel.Core.Design.UIService;
using Dorlevel.WEB.UI;
using Dorlevel.Core.Design.POPS;
using Dorlevel.WEB.UI.Common;

#endregion

public partial class NUserControls_NPTemelSet_Design_RCDesignPage : RCBaseControl
{


    #region NESNELERI TANIMLA

    /// <summary>
    /// The two modes a design session can be in; the value is kept in session by DesignMode.
    /// </summary>
    public enum Mode
    {
        Design,
        Report
    }
    /// <summary>
    /// Lives in session rather than view state, so it survives postbacks and is shared by every
    /// page of the same session. On first read it is set to Design.
    /// </summary>
    public Mode DesignMode
    {
        get
        {
            if (Session["pDesignMode"] == null)
                Session["pDesignMode"] = Mode.Design;
            return (Mode)Session["pDesignMode"];
        }
        set { Session["pDesignMode"] = value; }
    }

    string info = "";
    /// <summary>
    /// Instance fields are rebuilt on every request, so pos and posInCounter hold only values set
    /// earlier in the same postback.
    /// </summary>
    int pos = 0;                // kaydetme anında overkayıt olmaması 
    int posInCounter = 0;       // postion (pos) sayacı için   

    #endregion

    #region BASE

    /// <summary>
    /// Runs after FrameworkInitialize has built the control tree, so every control referenced here
    /// already exists. The 545 and 550 pixel widths match the sizes the designer gives the headers
    /// and panels.
    /// </summary>
    protected override void OnInit(System.EventArgs e)
    {
        base.OnInit(e);
        txtDesignInfo.CssClass = "textBox360";

        // The button caption is looked up by message key in the control's current language.
        btnSavePage.Text = RCMessageManager.GetMessageText("RCWEBControls.Save", this.LangCode);

        Program.Shortcut = "Rapor Taslak Bilgileri";
        Label.Shortcut = "Başlık";
        Script.Shortcut = "Script";
        SQL.Shortcut = "SQL";
        Açıklama.Shortcut = "Açıklama";
        Calculate.Shortcut = "Hesap";
        Picture.Shortcut = "Resim";

        Lbl1.Text = "Üst Bilgiler";
        Lbl1.Width = 545;
        Lbl2.Text = "Kalem Bilgileri";
        Lbl2.Width = 545;
        Lbl3.Text = "Alt Bilgiler";
        Lbl3.Width = 545;

        DesignPanelTop.Width = 550;
        DesignPanel.Width = 550;
        DesignPanelFooter.Width = 550;
    }

    #endregion

    #region EVENTS

    /// <summary>
    /// The panel ID comes from the value of the ddlDocumentPart item, for example DesignPanelTop.
    /// The panel is shaded, its design controls are counted, and the client is told the panel's
    /// size.
    /// </summary>
    protected void btnSelect_Click(object sender, EventArgs e)
    {
        string containerId = ddlDocumentPart.SelectedItem.Value;

        // With as, a missing ID gives null, and the BackColor assignment on the next line then
        // throws NullReferenceException.
        Panel selectedPanel = Page.FindControl(containerId) as Panel;
        selectedPanel.BackColor = Color.Gainsboro;

        int countControls = CountDesignControls(selectedPanel);

        // posInCounter pozisyon sayacı için    

        posInCounter = countControls;
        // The next free 1-based slot. With three design controls already in the panel,
        // posInCounter is 3 and pos is 4.
        pos = countControls + 1;

        // Height.Value is a double, so a 162 by 550 pixel panel yields "Start(162,550);".
        // Registering the script on UpdatePanelProperties lets it run after a partial postback.
        ScriptManager.RegisterClientScriptBlock(UpdatePanelProperties, this.GetType(), "Script", String.Format("Start({0},{1});", selectedPanel.Height.Value.ToString(), selectedPanel.Width.Value.ToString()), true);
    }

    /// <summary>
    /// Moves the control whose ID is in tbSelectControl to the 1-based position in tbPosition
    /// within the selected panel. int.Parse throws FormatException if tbPosition is empty or not a
    /// number.
    /// </summary>
    protected void btnPosition_Click(object sender, EventArgs e)
    {
        int intPosition = int.Parse(tbPosition.Text);
        string containerId = ddlDocumentPart.SelectedItem.Value;
        Panel pnl = (Panel)Page.FindControl(containerId);
        // FindControl returns null for an unknown ID, which sends the request to the message
        // branch. A control that is found but is not an RCBaseDesignControl makes the cast throw.
        RCBaseDesignControl ctrl = (RCBaseDesignControl)pnl.FindControl(tbSelectControl.Text);
        // The upper bound counts only design and script controls, while the index below addresses
        // the panel's whole child list.
        posInCounter = CountDesignControls(pnl);

        // Accepted positions run from 1 to count + 1. With three design controls, that is 1
        // through 4.
        if (ctrl != null && (intPosition > 0 && intPosition <= posInCounter + 1))
        {
            // Converts the 1-based position to a 0-based child index.
            Control newPlace = pnl.Controls[intPosition - 1];

            int indexNewPlace = pnl.Controls.IndexOf(newPlace);
            int indexCtrl = pnl.Controls.IndexOf(ctrl);

            // Clears the client-side property display, because the selected control is about to
            // change place.
            ScriptManager.RegisterStartupScript(UpdatePanelProperties, this.GetType(), "changeProp", "vmclearproperties();", true);

            // Forward move: the target slot lies after the control's current slot.
            if (indexNewPlace > indexCtrl)
            {
                // Commits any pending property grid edits to the selected control before it is
                // moved.
                this.btnSet_Click(null, null);

                // Removing ctrl first shifts every later child one slot to the left.
                pnl.Controls.Remove(ctrl);
                // True when newPlace was the last child. Example: [A,B,C] with A moved to position
                // 3 becomes [B,C] and then [B,C,A].
                if (pnl.Controls.Count == indexNewPlace)
                {
                    pnl.Controls.Add(ctrl);
                }
                else
                {
                    // Otherwise the two controls trade places. Example: [A,B,C,D] with A moved to
                    // position 3 becomes [B,C,D], then [B,D], then [C,B,D], and finally [C,B,A,D].
                    pnl.Controls.Remove(newPlace);
                    pnl.Controls.AddAt(indexCtrl, newPlace);
                    pnl.Controls.AddAt(indexNewPlace, ctrl);
                }
            }
            else
            {
                // Backward move, or the same slot: the same commit of pending edits happens first.
                this.btnSet_Click(null, null);

                // Reinsertion shifts the later children right. Example: [A,B,C,D] with D moved to
                // position 1 gives [D,A,B,C]. Using the control's own index leaves the order
                // unchanged.
                pnl.Controls.Remove(ctrl);
                pnl.Controls.AddAt(indexNewPlace, ctrl);
            }
        }
        else
        {
            // The first message is shown only when the position is past count + 1. Any other
            // failure, including position 0 or below or a control that was not found, shows the
            // second message.
            if (intPosition > posInCounter + 1)
                RCMessageBox.InnerHtml = "Sıra numarasi kalem sayısından büyük.";
            else
                RCMessageBox.InnerHtml = "Sıra numarası 0'dan büyük olmalı.";
            RCMessageBox.ForeColor = System.Drawing.Color.Red;
            RCMessageBox.Visible = true;
        }

    }

    /// <summary>
    /// Kalemlere yapılan değişimleri OBJE haline çeviri
    /// </summary>
    protected void btnSet_Click(object sender, EventArgs e)
    {
        // SelectedIndex is -1 when the list has no selection, in which case nothing is applied.
        if (ddlSelection.SelectedIndex != -1)
        {
            string designControl = ddlSelection.SelectedItem.Value;

            // The dropdown value is a control ID, looked up across the page. SetProperties then
            // receives the object currently shown in the property grid.
            RCBaseDesignControl ctrl = (RCBaseDesignControl)Page.FindControl(designControl);

            (ctrl as IDesignProperties).SetProperties(PG.PropertyGrid1.SelectedObject);
        }
    }

    /// <summary>
    /// Deletes the control selected in ddlSelection. It reads the dropdown rather than
    /// tbSelectControl, which is why btnDeleteAll_Click sets SelectedIndex before each call.
    /// </summary>
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        string designControl = ddlSelection.SelectedItem.Value;

        RCBaseDesignControl ctrl = (RCBaseDesignControl)Page.FindControl(designControl);

        if (ctrl.Parent != null)
        {
            ctrl.Parent.Controls.Remove(ctrl);
        }
        else
            (ctrl.FindControl(designControl) as RCBaseDesignControl).Controls.Remove(ctrl);
        RCMessageBox.Visible = false;
        // Affects only this request's copy of the counter, because the field is rebuilt on the
        // next postback.
        posInCounter--;
    }

    protected void btnDeleteAll_Click(object sender, EventArgs e)
    {

        // The count is taken once. Deleting a control does not remove its dropdown item, so the
        // indices stay in range for the whole loop.
        int countControl = ddlSelection.Items.Count;

        for (int i = 0; i < countControl; i++)
        {
            tbSelectControl.Text = ddlSelection.Items[i].Value.ToString();
            ddlSelection.SelectedIndex = i;
            btnDelete_Click(null, null);
        }
        RCMessageBox.Visible = false;
    }

    /// <summary>
    /// Saves the design in this order: delete the earlier table rows, column rows, report detail
    /// rows and meta rows; insert fresh rows from the three panels; clear the panels; store the RTF
    /// detail; redirect; commit. An exception at any step rolls back the whole block.
    /// </summary>
    protected void btnSavePage_Click(object sender, EventArgs e)
    {
        // The name is expected to end in an underscore followed by the table id. Example: "T_42"
        // gives the id "42".
        tablename = PanelDesignMain.m_dataTableTemp;

        Dorlevel.Core.Design.DAL.DorlevelDbHelper dbSave = new DorlevelDbHelper("db.example", "GENEL_DB", System.Configuration.ConfigurationManager.AppSettings["designDbUsername"], System.Configuration.ConfigurationManager.AppSettings["designDbPassword"]);
        // Every dbSave statement from here to CommitBlock runs as one block. RollBackBlock in the
        // catch undoes them together.
        dbSave.BeginBlock();

        try
        {
            // A missing or non-numeric reportId throws, which lands in the catch and rolls back.
            // Otherwise the parse and ToString turn the value into a plain integer literal before
            // it is placed in the SQL below.
            string reportId = int.Parse(Request.QueryString["reportId"]).ToString();

            //bu if bloğu eklenmiş olan son rapor hakkında bilgivermeyebing.
            if (TextBox1.Text.ToString() != "NewReport" && tablename != "")
            {

                if (tablename != "")
                {
                    // If the name has no underscore, LastIndexOf returns -1, the start index
                    // becomes 0, and the whole name is used as the id.
                    string tableId = tablename.Substring(tablename.LastIndexOf('_') + 1);

                    // QuoteTableName brackets each dot-separated part, so the table name is not
                    // read as SQL syntax.
                    SqlCommand cmdDeleteTable = new SqlCommand("Delete from " + QuoteTableName(tablename) + " where tbl_id = @TBL_ID");
                    cmdDeleteTable.Parameters.Add(new SqlParameter("@TBL_ID", tableId));
                    dbSave.DML(cmdDeleteTable);

                    SqlCommand cmdDeleteColumns = new SqlCommand("delete from [DBPREMAIN070].[dbo].[TABLECOLUMNS] where table_id = @TABLE_ID");
                    cmdDeleteColumns.Parameters.Add(new SqlParameter("@TABLE_ID", tableId));
                    dbSave.DML(cmdDeleteColumns);

                    dbSave.DML("delete from RDS_REPORT..RD_REPORT_DETAIL where REPORT_ID = " + reportId);

                    // Every table named in this session list loses its rows for the same id. A
                    // session without the list makes the foreach throw, which rolls back.
                    foreach (var val in HttpContext.Current.Session["meta_dissociate"] as List<string>)
                    {
                        SqlCommand cmdDeleteMeta = new SqlCommand("DELETE FROM " + "DBPREMAIN070" + ".[dbo].[" + val.Replace("]", "]]") + "] where TBL_ID = @TBL_ID");
                        cmdDeleteMeta.Parameters.Add(new SqlParameter("@TBL_ID", tableId));
                        dbSave.DML(cmdDeleteMeta);
                    }
                }

                // saveDataToDb reads Session["deneme"] for every insert, so it must be set before
                // the three calls below.
                string para = tablename;
                (Session["deneme"]) = para;
                // Panels are saved top, items, footer. CNTRL_ID starts again at 1 for each panel
                // because place is local to saveDataToDb.
                saveDataToDb(DesignPanelTop, dbSave);
                saveDataToDb(DesignPanel, dbSave);
                saveDataToDb(DesignPanelFooter, dbSave);
            }

            //Kontrolleri temizleme...
            DesignPanelTop.Controls.Clear();
            // The panels are cleared even when the rows above were skipped, as for "NewReport" or
            // an empty table name.
            DesignPanel.Controls.Clear();
            DesignPanelFooter.Controls.Clear();

            
            richtext.Items.Clear();
            richtext.Close(RichTextEditor.ProcessOptions.ToPlainText);

            //save report detail info

            richtext.RichTextBox.SaveFile(DesignPath + "/" + HttpContext.Current.Session.SessionID + ".rtf");
            // The editor's RTF is written to a file named after the session ID under DesignPath,
            // then read back as text.
            String docText = File.ReadAllText(DesignPath + "/" + HttpContext.Current.Session.SessionID + ".rtf");

            // Doubling single quotes keeps the RTF inside the SQL string literal. The text is cast
            // to VARCHAR(MAX) and then to VARBINARY(MAX) before the procedure receives it.
            string __script = "rc_output.RDSService_UpdateReportDetail (" + reportId + ", CONVERT(VARBINARY(MAX),CAST( '" + docText.Replace("'", "''") + "' AS VARCHAR(MAX))))";

            dbSave.Scalar(__script);


            // With endResponse false, Redirect does not abort the thread, so the commit and the
            // client message below still run.
            Response.Redirect("~/RDesign.aspx?reportId=" + reportId + "&customerId=" + Request.QueryString["customerId"].ToString() + "&mode=design", false);
            dbSave.CommitBlock();
            Master.ShowClientMessage(RCMessageManager.GetMessageText("RC.ClientMsg.Resultbox.Success", this.LangCode));
        }
        catch (Exception)
        {
            // The exception is swallowed: the block is rolled back and the user gets no error
            // message.
            dbSave.RollBackBlock();
        }

    }


    #region RICH_TEXT_EDITOR

    /// <summary>
    /// Both the save and cancel handlers just clear the editor's items.
    /// </summary>
    protected void btnRTF_Save(object sender, EventArgs e)
    {
        richtext.Items.Clear();
    }

    protected void btnRTF_Cancel(object sender, EventArgs e)
    {
        richtext.Items.Clear();
    }

    #endregion

    #endregion

    #region METODS

    /// <summary>
    /// Writes one row to the session's table for each Label, TextBox and RCImageControl among the
    /// panel's direct children, in child order. Lookups and image updates go through a separate
    /// SqlConnection rather than dbResult. place is incremented before each insert, so the first
    /// saved control gets CNTRL_ID 1.
    /// </summary>
    private void saveDataToDb(Panel pnl, DorlevelDbHelper dbResult)
    {

        SqlDataReader dr;

        List<TextBox> tb = new List<TextBox>();
        List<int> lpos = new List<int>();
        string controlType = "";
        string name = "";
        string txt0 = "";
        string txt1 = "";
        string txt2 = "";
        string txt3 = "";
        string txt4 = "";
        string txt5 = "";
        string t4 = "";
        string t5 = "";
        string t6 = "";


        using (SqlConnection con = new SqlConnection("Data Source = " + source_db_source
                                         + "; Initial Catalog = " + source_db_catalog + "; "
                                         + "Persist Security Info = True; User ID = " + System.Configuration.ConfigurationManager.AppSettings["designDbUsername"] + "; Password = " + System.Configuration.ConfigurationManager.AppSettings["designDbPassword"]))
        {
            if (con.State == System.Data.ConnectionState.Open)
            {
                con.Close();
            }
            con.Open();

            // tb and lpos get one starting slot plus one for each design or script child, so the
            // later place indices have a slot to write into.
            tb.Add(new TextBox());
            lpos.Add(new int());

            foreach (Control item in pnl.Controls) // controllerin babaları alınıp verinin içerisinde olup olmadıgı kontrol ediliyor.
            {
                if ((item is RCBaseDesignControl))
                {
                    tb.Add(new TextBox());
                    lpos.Add(new int());
                }
                else if (item is RCScriptControl)
                {
                    tb.Add(new TextBox());
                    lpos.Add(new int());
                }
            }

            int place = 0;
            String __script = "";
            // Child order is the order set through btnPosition, so CNTRL_ID follows the display
            // order of the panel.
            foreach (Control item in pnl.Controls)      // bütün editor elemanları dönülüyor...
            {
                if (item is Label)
                {
                    #region LABEL CONTROL

                    Label lbl = (Label)item;

                    controlType = "Label";
                    name = lbl.ID;
                    string txt = lbl.Text.ToString();
                    // Removes as many characters as RCBaseControl.PREFIX is long, starting at
                    // index 6 of the class attribute. The class must be longer than 6 plus that
                    // length, or Remove throws.
                    string style = lbl.Attributes["class"].Remove(6, RCBaseControl.PREFIX.Length);

                    // Takes the text after the last "top" and keeps what lies between its ':' and
                    // "px". Example: "top: 20px; left: 35px" gives " 20", trimmed to "20". The
                    // left value is cut the same way.
                    string top = lbl.Attributes["style"].Substring(lbl.Attributes["style"].LastIndexOf("top"));
                    top = top.Substring(top.IndexOf(":") + 1, top.IndexOf("px") - (top.IndexOf(":") + 1)).ToString().Trim();
                    string left = lbl.Attributes["style"].Substring(lbl.Attributes["style"].LastIndexOf("left"));
                    left = left.Substring(left.IndexOf(":") + 1, left.IndexOf("px") - (left.IndexOf(":") + 1)).ToString().Trim();

                    lpos[place] = lbl.DisplayPosition;
                    place++;

                    __script = "INSERT INTO " + QuoteTableName((Session["deneme"]).ToString()) + " (TBL_ID, CNTRL_ID, CNTRL_TYPE, CNTRL_NM, CNTRL_TXT0, POS_X, POS_Y, DISP_POS)" +
                               "VALUES(@TBL_ID, @CNTRL_ID, @CNTRL_TYPE, @CNTRL_NM, @CNTRL_TXT0, @POS_X, @POS_Y, @DISP_POS)";
                    
                    SqlCommand cmd = new SqlCommand(__script);

                    // TBL_ID is the text after the last underscore of the session table name, the
                    // same value btnSavePage_Click used for its deletes.
                    cmd.Parameters.Add(new SqlParameter("@TBL_ID", (Session["deneme"]).ToString().Substring(Session["deneme"].ToString().LastIndexOf("_") + 1)));
                    cmd.Parameters.Add(new SqlParameter("@CNTRL_ID", place));
                    cmd.Parameters.Add(new SqlParameter("@CNTRL_TYPE", controlType));
                    cmd.Parameters.Add(new SqlParameter("@CNTRL_NM", name));
                    cmd.Parameters.Add(new SqlParameter("@CNTRL_TXT0", txt));
                    cmd.Parameters.Add(new SqlParameter("@POS_X", int.Parse(left)));
                    cmd.Parameters.Add(new SqlParameter("@POS_Y", int.Parse(top)));
                    cmd.Parameters.Add(new SqlParameter("@DISP_POS", (int)lbl.DisplayPosition));
                    
                    dbResult.DML(cmd);

                    #region meta_table_data


                    // CNTRL_TXT2 is always the fixed literal, while REPORT_CODE and both font
                    // fields are stored as NULL.
                    __script = "INSERT INTO " + "DBPREMAIN070" + ".DBO.META_TABLE_DATA(TBL_ID, REPORT_CODE, CNTRL_ID, CONTROL_NAME, FONT_SIZE, FONT_TYPE, FONT_WEIGHT, CNTRL_TYPE, CNTRL_TXT2)" +
                               "VALUES(@TBL_ID, NULL, @CNTRL_ID, @CONTROL_NAME, NULL, NULL, @FONT_WEIGHT, @CNTRL_TYPE, '___')";

                    SqlCommand cmdMeta = new SqlCommand(__script);

                    cmdMeta.Parameters.Add(new SqlParameter("@TBL_ID", (Session["deneme"]).ToString().Substring(Session["deneme"].ToString().LastIndexOf("_") + 1)));
                    cmdMeta.Parameters.Add(new SqlParameter("@CNTRL_ID", place));
                    cmdMeta.Parameters.Add(new SqlParameter("@CONTROL_NAME", name));
                    // FONT_WEIGHT is the last four characters of the class attribute. Substring
                    // throws if the class is shorter than four characters.
                    cmdMeta.Parameters.Add(new SqlParameter("@FONT_WEIGHT", lbl.Attributes["class"].Substring(lbl.Attributes["class"].Length - 4, 4)));
                    cmdMeta.Parameters.Add(new SqlParameter("@CNTRL_TYPE", controlType));

                    dbResult.DML(cmdMeta);

                    DataColumn column = new DataColumn();

                    // The lookup runs only for labels whose trimmed class contains "Label". The
                    // first five characters are dropped, and the uppercased rest is matched
                    // against "TABLE.COLUMN" names of user tables.
                    if (style.Contains("Label")) // eğer kolon adı Label1 'dan dolayı döngüye giriyor
                    {

                        style = style.Substring(5).ToUpper();


                        __script = "SELECT o.name AS TABLE_NAME, " +
                                   "c.name AS COLUMN_NAME, " +
                                   "s.name AS TABLE_SCHEMA, " +
                                   "t.name AS DATA_TYPE " +
                                   "FROM sys.columns AS c " +
                                   "INNER JOIN sys.objects AS o ON c.[object_id] = o.[object_id] " +
                                   "INNER JOIN sys.schemas AS s ON o.[schema_id] = s.[schema_id] " +
                                   "INNER JOIN sys.types AS t ON c.user_type_id = t.user_type_id " +
                                   "WHERE UPPER(o.type) IN(N'U') " +
                                   "AND o.name + '.' + c.name = @COLUMN_FULL_NAME";

                        OutputLogger.LogOutput(__script);

                        SqlCommand c_1 = new SqlCommand(__script, con);
                        c_1.Parameters.Add(new SqlParameter("@COLUMN_FULL_NAME", style));

                        // If several columns match, the values from the last row read win.
                        dr = c_1.ExecuteReader();

                        while (dr.Read())
                        {
                            column.ColumnName = dr[1].ToString();
                            column.DataType = Type.GetType("System." + dr[3]);
                        }

                        dr.Close();
                    }

                    #endregion

                    #endregion
                }
                else if (item is TextBox)
                {
                    #region TEXTBOX CONTROL
                    // Only the part of the style before the first "position" is used, with each
                    // ';' turned into '-'. If "position" is absent, IndexOf returns -1, the loop
                    // never runs, and t4 stays empty.
                    TextBox txtBox = (TextBox)item;
                    controlType = "TextBox";
                    name = txtBox.ID;
                    string out_txtBox = txtBox.Attributes["style"];

                    t4 = "";
                    for (int i = 0; i < out_txtBox.IndexOf("position"); i++)
                    {
                        if (!out_txtBox[i].ToString().Equals(";"))
                        {
                            t4 += out_txtBox[i];
                        }
                        else
                        {
                            t4 += "-";
                        }
                    }
                    out_txtBox = t4;

                    // Each entry compared below must contain ':'. Otherwise IndexOf returns -1 and
                    // Substring throws ArgumentOutOfRangeException.
                    String[] split_out_txtBox = out_txtBox.Split(new char[] { '-' });

                    // When an entry named background-color is found at i, it is swapped with i +
                    // 1. The next step meets it again, so it is carried to the array's last slot.
                    // The passes that follow do the same for the other property names in turn.
                    for (int i = 0; i < (split_out_txtBox.Length - 1); i++)
                    {

                        if (split_out_txtBox[i].Substring(0, split_out_txtBox[i].IndexOf(":")).Equals("background-color"))
                        {
                            txt0 = split_out_txtBox[i];
                            split_out_txtBox[i] = split_out_txtBox[i + 1];
                            split_out_txtBox[i + 1] = txt0;
                        }

                    }

                    for (int i = 0; i < (split_out_txtBox.Length - 1); i++)
                    {

                        if (split_out_txtBox[i].Substring(0, split_out_txtBox[i].IndexOf(":")).Equals("border-color"))
                        {
                            txt0 = split_out_txtBox[i];
                            split_out_txtBox[i] = split_out_txtBox[i + 1];
                            split_out_txtBox[i + 1] = txt0;
                        }

                    }

                    for (int i = 0; i < (split_out_txtBox.Length - 1); i++)
                    {

                        if (split_out_txtBox[i].Substring(0, split_out_txtBox[i].IndexOf(":")).Equals("border-style"))
                        {
                            txt0 = split_out_txtBox[i];
                            split_out_txtBox[i] = split_out_txtBox[i + 1];
                            split_out_txtBox[i + 1] = txt0;
                        }

                    }

                    for (int i = 0; i < (split_out_txtBox.Length - 1); i++)
                    {

                        if (split_out_txtBox[i].Substring(0, split_out_txtBox[i].IndexOf(":")).Equals("border-width"))
                        {
                            txt0 = split_out_txtBox[i];
                            split_out_txtBox[i] = split_out_txtBox[i + 1];
                            split_out_txtBox[i + 1] = txt0;
                        }

                    }

                    for (int i = 0; i < (split_out_txtBox.Length - 1); i++)
                    {

                        if (split_out_txtBox[i].Substring(0, split_out_txtBox[i].IndexOf(":")).Equals("height"))
                        {
                            txt0 = split_out_txtBox[i];
                            split_out_txtBox[i] = split_out_txtBox[i + 1];
                            split_out_txtBox[i + 1] = txt0;
                        }

                    }

                    for (int i = 0; i < (split_out_txtBox.Length - 1); i++)
                    {

                        if (split_out_txtBox[i].Substring(0, split_out_txtBox[i].IndexOf(":")).Equals("width"))
                        {
                            txt0 = split_out_txtBox[i];
                            split_out_txtBox[i] = split_out_txtBox[i + 1];
                            split_out_txtBox[i + 1] = txt0;
                        }

                    }

                    for (int i = 0; i < (split_out_txtBox.Length - 1); i++)
                    {

                        if (split_out_txtBox[i].Substring(0, split_out_txtBox[i].IndexOf(":")).Equals("top"))
                        {
                            txt0 = split_out_txtBox[i];
                            split_out_txtBox[i] = split_out_txtBox[i + 1];
                            split_out_txtBox[i + 1] = txt0;
                        }

                    }

                    for (int i = 0; i < (split_out_txtBox.Length - 1); i++)
                    {

                        if (split_out_txtBox[i].Substring(0, split_out_txtBox[i].IndexOf(":")).Equals("left"))
                        {
                            txt0 = split_out_txtBox[i];
                            split_out_txtBox[i] = split_out_txtBox[i + 1];
                            split_out_txtBox[i + 1] = txt0;
                        }

                    }

                    // Joins every entry except the last slot, with no separator, into this
                    // control's spare text box.
                    for (int i = 0; i < split_out_txtBox.Length - 1; i++)
                    {

                        tb[place].Text += split_out_txtBox[i];
                    }


                    lpos[place] = txtBox.DisplayPosition;
                    place++;

                    __script = "INSERT INTO " + QuoteTableName((Session["deneme"]).ToString()) + " (TBL_ID, CNTRL_ID, CNTRL_TYPE, CNTRL_NM, CNTRL_TXT0, CNTRL_TXT1, CNTRL_TXT2, CNTRL_TXT3, CNTRL_TXT4, DISP_POS)" +
                                    "                            VALUES(@TBL_ID, @CNTRL_ID, @CNTRL_TYPE, @CNTRL_NM, @CNTRL_TXT0, @CNTRL_TXT1, @CNTRL_TXT2, @CNTRL_TXT3, @CNTRL_TXT4, @DISP_POS)";

                    // Turns ':' into '-' as well, so names and values alternate between dashes.
                    // Example: "width: 80px-" becomes "width- 80px-".
                    t5 = out_txtBox;
                    t6 = "";

                    for (int i = 0; i < t5.Length; i++)
                    {
                        if (t5[i] == ';' || t5[i] == ':')
                        {
                            t6 += '-';
                        }
                        else
                        {
                            t6 += t5[i];
                        }
                    }

                    OutputLogger.LogOutput(t6);

                    // The out values come back as "name=value" strings: txt4 holds the height
                    // field and txt5 the width field.
                    ParseTextBoxStyle(t6, out txt0, out txt1, out txt2, out txt3, out txt4, out txt5);

                    // Each value after '=' must be a plain integer. int.Parse allows surrounding
                    // spaces, but any other text throws FormatException and the save rolls back.
                    int bg_col = int.Parse(txt0.Split('=')[1]);
                    int b_color = int.Parse(txt1.Split('=')[1]);
                    int b_style = int.Parse(txt2.Split('=')[1]);
                    int b_width = int.Parse(txt3.Split('=')[1]);
                    // The last two characters, the unit, are removed first. Example: "height=
                    // 120px" gives " 120", parsed as 120.
                    int y = int.Parse(txt4.Split('=')[1].Remove(txt4.Split('=')[1].Length - 2));
                    int x = int.Parse(txt5.Split('=')[1].Remove(txt5.Split('=')[1].Length - 2));

                    SqlCommand cmd = new SqlCommand(__script);
                    cmd.Parameters.Add(new SqlParameter("@TBL_ID", (Session["deneme"]).ToString().Substring(Session["deneme"].ToString().LastIndexOf("_") + 1)));
                    cmd.Parameters.Add(new SqlParameter("@CNTRL_ID", place));
                    cmd.Parameters.Add(new SqlParameter("@CNTRL_TYPE", controlType));
                    cmd.Parameters.Add(new SqlParameter("@CNTRL_NM", name));
                    cmd.Parameters.Add(new SqlParameter("@CNTRL_TXT0", bg_col));
                    cmd.Parameters.Add(new SqlParameter("@CNTRL_TXT1", b_color));
                    cmd.Parameters.Add(new SqlParameter("@CNTRL_TXT2", b_style));
                    cmd.Parameters.Add(new SqlParameter("@CNTRL_TXT3", b_width));
                    cmd.Parameters.Add(new SqlParameter("@CNTRL_TXT4", y));
                    cmd.Parameters.Add(new SqlParameter("@DISP_POS", (int)txtBox.DisplayPosition));


                    dbResult.DML(cmd);

                    #endregion
                }
                else if (item is RCImageControl)
                {
                    #region RCIMAGE CONTROL

                    // Same style handling as the TextBox branch, but over the whole style string,
                    // with only the top and left entries carried to the end.
                    RCImageControl rimg = (RCImageControl)item;

                    controlType = rimg.ContainerType.ToString();
                    name = rimg.ID;
                    string out_rimg = rimg.Attributes["style"];

                    t4 = "";
                    foreach (char ch in out_rimg)
                    {
                        if (ch == ';') t4 += "-";
                        else           t4 += ch;
                    }

                    out_rimg = t4;

                    String[] split_out_rimg = out_rimg.Split(new char[] { '-' });

                    for (int i = 0; i < (split_out_rimg.Length - 1); i++)
                    {

                        if (split_out_rimg[i].Substring(0, split_out_rimg[i].IndexOf(":")).Equals("top"))
                        {
                            txt0 = split_out_rimg[i];
                            split_out_rimg[i] = split_out_rimg[i + 1];
                            split_out_rimg[i + 1] = txt0;
                        }

                    }

                    for (int i = 0; i < (split_out_rimg.Length - 1); i++)
                    {

                        if (split_out_rimg[i].Substring(0, split_out_rimg[i].IndexOf(":")).Equals("left"))
                        {
                            txt0 = split_out_rimg[i];
                            split_out_rimg[i] = split_out_rimg[i + 1];
                            split_out_rimg[i + 1] = txt0;
                        }

                    }


                    for (int i = 0; i < split_out_rimg.Length - 1; i++)
                    {
                        tb[place].Text += split_out_rimg[i];
                    }


                    // Appends the image id between two "-image-" markers after the joined style
                    // text.
                    tb[place].Text +=  "-image-" + rimg.ImageID + "-image-"; 
                    

                    lpos[place] = rimg.DisplayPosition;
                    place++;

                    __script = "INSERT INTO " + QuoteTableName((Session["deneme"]).ToString()) + " (TBL_ID, CNTRL_ID, CNTRL_TYPE, CNTRL_NM, CNTRL_TXT0, CNTRL_TXT1, CNTRL_TXT2, CNTRL_TXT3, DISP_POS)" +
                               "                            VALUES(@tbld,  @cntld, @type, @name, @txt0, @txt1, @txt2, @txt3, @lpos)";
                    
                    t5 = out_rimg;
                    t6 = "";
                    
                    for (int i = 0; i < t5.Length; i++)
                    {
                        if (t5[i] == ';' || t5[i] == ':')
                        {
                            t6 += '-';
                        }
                        else
                        {
                            t6 += t5[i];
                        }
                    }
                    
                    OutputLogger.LogOutput(t6);

                    // ParseImageStyle leaves s0 empty and returns top, left, height and width in
                    // txt1 to txt4. y comes from top and x from left.
                    ParseImageStyle(t6, out txt0, out txt1, out txt2, out txt3, out txt4);
                    
                    int y    = int.Parse(txt1.Split('=')[1].Remove(txt1.Split('=')[1].Length - 2));
                    int x    = int.Parse(txt2.Split('=')[1].Remove(txt2.Split('=')[1].Length - 2));
                    int _w   = int.Parse(txt4.Split('=')[1]);
                    int _h   = int.Parse(txt3.Split('=')[1]);

                    string __img = rimg.ImageID;                                               
                    
                    SqlCommand cmd = new SqlCommand(__script);

                    cmd.Parameters.Add(new SqlParameter("@tbld"   , (Session["deneme"]).ToString().Substring(Session["deneme"].ToString().LastIndexOf("_") + 1)));
                    cmd.Parameters.Add(new SqlParameter("@cntld"  , place));
                    cmd.Parameters.Add(new SqlParameter("@type"   , controlType));
                    cmd.Parameters.Add(new SqlParameter("@name"   , name));
                    cmd.Parameters.Add(new SqlParameter("@txt0"   , x));
                    cmd.Parameters.Add(new SqlParameter("@txt1"   , y));
                    cmd.Parameters.Add(new SqlParameter("@txt2"   , _w));
                    cmd.Parameters.Add(new SqlParameter("@txt3"   , _h));
                    cmd.Parameters.Add(new SqlParameter("@lpos"   , (int)rimg.DisplayPosition));

                    dbResult.DML(cmd);

                    // Reloads the stored image without writing it to the response, encodes it
                    // again as PNG, and saves it back to the same RD_DESIGN row. If no row exists,
                    // img_download returns null and the PNG encoding throws.
                    SqlCommand cmd_1 = new SqlCommand("UPDATE " + source_db_catalog + ".DBO.RD_DESIGN SET DESIGN_IMAGE = @imgb WHERE DESIGN_ID = @img", con);
                    
                    cmd_1.Parameters.Add(new SqlParameter("@imgb" , StreamToByteArray(img_download(__img, false))));
                    cmd_1.Parameters.Add(new SqlParameter("@img" , __img));

                    cmd_1.ExecuteNonQuery();
                    
                    #endregion
                }
                
            }
        }
    }

    /// <summary>
    /// Records the index of every '-' and treats the text between dash k and dash k + 1 as field k.
    /// Fields 0 to 3 are the background color and the three border values, 5 is height, 7 is width,
    /// 9 is top, 11 is left, and everything after dash 14 is the position. Example: in "a-b-c" the
    /// dashes are at 1 and 3, so field 0 is "b". Fewer than 15 dashes make the indexing throw.
    /// </summary>
    public void ParseTextBoxStyle(string text, 
                    out string s0,    out string s1,    out string s2, 
                    out string s3,    out string s4,    out string s5)
    {
        int ix;

        List<int> i = new List<int>();

        s0 = "";
        s1 = "";
        s2 = "";
        s3 = "";
        s4 = "";
        s5 = "";

        for (int _i = 0; _i < text.Length; _i++)
        {
            if (text[_i] == '-')
            {
                i.Add(_i);
            }
        }
        OutputLogger.LogOutput("bg_c  : " + text.Substring(i[0] + 1, i[1] - i[0] - 1));
        OutputLogger.LogOutput("b_co  : " + text.Substring(i[1] + 1, i[2] - i[1] - 1));
        OutputLogger.LogOutput("b_st  : " + text.Substring(i[2] + 1, i[3] - i[2] - 1));
        OutputLogger.LogOutput("b_wd  : " + text.Substring(i[3] + 1, i[4] - i[3] - 1));
        OutputLogger.LogOutput("height: " + text.Substring(i[5] + 1, i[6] - i[5] - 1));
        OutputLogger.LogOutput("width : " + text.Substring(i[7] + 1, i[8] - i[7] - 1));
        OutputLogger.LogOutput("top   : " + text.Substring(i[9] + 1, i[10] - i[9] - 1));
        OutputLogger.LogOutput("left  : " + text.Substring(i[11] + 1, i[12] - i[11] - 1));
        OutputLogger.LogOutput("position: " + text.Substring(i[14] + 1, text.Length - 1 - i[14]));


        s0 = "bg_col" + "=" + text.Substring(i[0] + 1, i[1] - i[0] - 1);
        s1 = "b_color" + "=" + text.Substring(i[1] + 1, i[2] - i[1] - 1);
        s2 = "b_style" + "=" + text.Substring(i[2] + 1, i[3] - i[2] - 1);
        s3 = "b_width" + "=" + text.Substring(i[3] + 1, i[4] - i[3] - 1);
        s4 = "height" + "=" + text.Substring(i[5] + 1, i[6] - i[5] - 1);
        s5 = "width" + "=" + text.Substring(i[7] + 1, i[8] - i[7] - 1);

        // Parses the top field as a bare integer. A unit suffix such as "px" makes int.Parse
        // throw.
        ix = int.Parse(text.Substring(i[9] + 1, i[10] - i[9] - 1));
        ix += 0;

        // The text after the fifteenth dash must be a member name of PositionConstants, or
        // Enum.Parse throws ArgumentException.
        int x = (int)Enum.Parse(typeof(PositionConstants), text.Substring(i[14] + 1, text.Length - 1 - i[14]));

        OutputLogger.LogOutput("type: " + x.ToString());

    }
    /// <summary>
    /// Uses the same dash positions as ParseTextBoxStyle, with fields 0, 3, 5 and 7 mapped to top,
    /// left, height and width. At least nine dashes are required.
    /// </summary>
    public void ParseImageStyle(string text,
                    out string s0, out string s1, out string s2,
                    out string s3, out string s4)
    {
        List<int> i = new List<int>();

        s0 = "";
        s1 = "";
        s2 = "";
        s3 = "";
        s4 = "";

        for (int _i = 0; _i < text.Length; _i++)
        {
            if (text[_i] == '-')
            {
                i.Add(_i);
            }
        }
        
        OutputLogger.LogOutput("top: " + text.Substring(i[0] + 1, i[1] - i[0] - 1));
        OutputLogger.LogOutput("left: " + text.Substring(i[3] + 1, i[4] - i[3] - 1));
        OutputLogger.LogOutput("height: " + text.Substring(i[5] + 1, i[6] - i[5] - 1));
        OutputLogger.LogOutput("width: " + text.Substring(i[7] + 1, i[8] - i[7] - 1));


        s1 = "top" + "=" + text.Substring(i[0] + 1, i[1] - i[0] - 1);
        s2 = "left" + "=" + text.Substring(i[3] + 1, i[4] - i[3] - 1);
        s3 = "height" + "=" + text.Substring(i[5] + 1, i[6] - i[5] - 1);
        s4 = "width" + "=" + text.Substring(i[7] + 1, i[8] - i[7] - 1);

    }

    /// <summary>
    /// Looks up the DESIGN_IMAGE bytes by id, with a null id treated as empty and quotes doubled,
    /// and decodes them into an Image. With writeToResponse set, the raw bytes are also written to
    /// the response as image/jpeg and flushed. Returns null when no row matches.
    /// </summary>
    public System.Drawing.Image img_download(string item, bool writeToResponse = true)
    {
        DorlevelDbHelper dbResult = new DorlevelDbHelper("db.example", "GENEL_DB", System.Configuration.ConfigurationManager.AppSettings["designDbUsername"], System.Configuration.ConfigurationManager.AppSettings["designDbPassword"]);
        SqlDataReader dr = dbResult.GetDataReader("SELECT DESIGN_IMAGE FROM RD_DESIGN WHERE DESIGN_ID = '" + (item ?? "").Replace("'", "''") + "'");
        
        System.Drawing.Image image;

        if (dr.HasRows)
        {
            dr.Read();
            // A NULL column value makes this cast throw InvalidCastException.
            byte[] bytes = (byte[]) dr[0];

            image = System.Drawing.Image.FromStream(new System.IO.MemoryStream(bytes));
            
            if (writeToResponse)
            {
                HttpContext.Current.Response.Clear();
                HttpContext.Current.Response.ContentType = "image/jpeg";
                HttpContext.Current.Response.BinaryWrite(bytes);
                HttpContext.Current.Response.Flush();
            }

            return image;
        }

        return null;
    
    }

    /// <summary>
    /// Counts only direct children that are RCBaseDesignControl or RCScriptControl. Literals and
    /// plain Labels or TextBoxes are not counted.
    /// </summary>
    private static int CountDesignControls(Panel pnl)
    {
        int count = 0;
        foreach (Control item in pnl.Controls)
            if (item is RCBaseDesignControl || item is RCScriptControl)
                count++;
        return count;
    }

    /// <summary>
    /// Brackets each dot-separated part and unwraps parts that are already bracketed first, so
    /// "db.dbo.T_5" becomes "[db].[dbo].[T_5]" and "[a]]b]" stays "[a]]b]". Empty parts stay empty:
    /// "a..b" becomes "[a]..[b]".
    /// </summary>
    private static string QuoteTableName(string name)
    {
        string[] parts = name.Split('.');
        for (int i = 0; i < parts.Length; i++)
        {
            string part = parts[i].Trim();
            if (part.Length > 1 && part.StartsWith("[") && part.EndsWith("]"))
                part = part.Substring(1, part.Length - 2).Replace("]]", "]");
            parts[i] = part.Length == 0 ? part : "[" + part.Replace("]", "]]") + "]";
        }
        return string.Join(".", parts);
    }

    /// <summary>
    /// Decodes the bytes into an Image. GDI+ needs the stream to stay open for as long as the image
    /// is used, so ms is left undisposed.
    /// </summary>
    public System.Drawing.Image img_str_1(byte[] __tmp)
    {

        System.IO.MemoryStream ms = new System.IO.MemoryStream(__tmp);
        System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);

        return returnImage;
    }

    /// <summary>
    /// Always encodes as PNG, whatever format the image came from. A null image makes Save throw.
    /// </summary>
    public byte[] StreamToByteArray(System.Drawing.Image inputStream)
    {
        System.IO.MemoryStream ms = new System.IO.MemoryStream();
        inputStream.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
        return ms.ToArray();
    }

    #endregion

}
