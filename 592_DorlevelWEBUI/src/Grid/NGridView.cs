/*
 * Extends the ASP.NET GridView with in-grid editing, inserting and deleting, per-cell action
 * buttons, code links and hover menus, all driven by the owning NGrid and its column POP
 * definitions. Editing state is kept in view state: the edited row index, the pending operation,
 * the new-record table and how many extra rows were inserted. This lets LoadViewState rebuild the
 * editor, new-record and save/cancel rows on every postback before events run. Data binding
 * decorates each row through OnRowCreated and OnRowDataBound. OnRowCommand then gathers editor
 * values, raises the insert/update or cancel handling and undoes the extra rows. Values pass to
 * the host only as Hashtables through the public events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using AjaxControlToolkit;
using static Dorlevel.Catalog.Catalogs.Code;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Data;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Grid;

namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// Grid web kontrolünün ara katmanı
    /// </summary>
    public class NGridView : GridView
    {
        /// <summary>
        /// Serializable copy of the four fields of an image-button action that the hover panel
        /// needs, so hover actions can be kept without holding the action object itself.
        /// </summary>
        [ActionPropName("CommandName"), ActionPropName("Text"), ActionPropName("ImageUrl")]
        [Serializable]
        public class HoverPop
        {
            public string DataColumnName;
            public string ColumnName;
            public string CodeID;
            public string POPKey;

            public HoverPop(NECOPOPImgButtonAction pop)
            {
                DataColumnName = pop.DataColumnName;
                ColumnName = pop.ColumnName;
                CodeID = pop.CodeID;
                POPKey = pop.POPKey;
            }
        }

        #region Defines
        /// <summary>
        /// Prefix placed in front of "POPKey:CommandName" in the postback argument built for cell
        /// image buttons, so the receiving grid can tell these clicks apart from other arguments.
        /// </summary>
        internal const string CELL_BUTTONCLICK_EVENTARGS_SEPARATOR = "$#CC#$";
        /// <summary>
        /// CSS class given to any row that is being edited or inserted, and to the custom editor
        /// row.
        /// </summary>
        private string editRowCssClass = "editRow";
        private string btnRowCssClass = "btnRow";
        /// <summary>
        /// Index 0 is used both as the data row of the new-record DataTable and as the table
        /// position the new-record logic is built around.
        /// </summary>
        private const int NEWRECORD_ROWINDEX = 0;
        #endregion

        #region Variables
        /// <summary>
        /// NGrid referansını tutan değişken
        /// </summary>
        internal NGrid OwnerNGrid;

        /// <summary>
        /// CustomEditController ve EditUpdateEditor basar
        /// </summary>
        private GridViewRow editorRow = null;
        /// <summary>
        /// Save/Update Cancel butonları için satır
        /// </summary>
        private GridViewRow btnRow = null;
        /// <summary>
        /// CustomEditController ve EditUpdateEditor basar 
        /// </summary>
        private TableCell editorCell = null;
        private LinkButton btnUpd = null;
        private TableCell tcEditor = null;
        /// <summary>
        /// Row created by CreateNewRecordRow for inline insert; GetNewValues reads the editor
        /// values from it when the Insert command arrives.
        /// </summary>
        private GridViewRow newRow = null;

        public bool CustomEditUpdateEditor = false;
        /// <summary>
        /// Backing delegate for the OnAfterDataBound event, invoked with the row collection at the
        /// end of OnDataBound.
        /// </summary>
        private NGrid.OnAfterDataBoundEvent afterDataBound;

        #endregion

        #region Generic
        /// <summary>
        /// Besides storing the source, copies its DataTable into HoverDataTable so hover-panel rows
        /// can still read their data on postbacks where no source is bound.
        /// </summary>
        public override object DataSource
        {
            get
            {
                return base.DataSource;
            }
            set
            {
                base.DataSource = value;
                if (value.Assigned())
                {
                    // An RCDataSource contributes its inner table only when that table is
                    // assigned; any other source type leaves HoverDataTable unchanged.
                    if ((value is RCDataSource) && ((value as RCDataSource).DataTable).Assigned())
                    {
                        HoverDataTable = (value as RCDataSource).DataTable;
                    }
                    else if (value is DataTable)
                    {
                        HoverDataTable = value as DataTable;
                    }
                }
            }
        }

        /// <summary>
        /// Held in view state, so the DataTable is serialized with the page and is available when
        /// OnRowCreated rebuilds rows on a later request.
        /// </summary>
        internal DataTable HoverDataTable
        {
            get { return this.ViewState.GetValue<DataTable>("_HDT", null); }
            set { this.ViewState["_HDT"] = value; }
        }

        /// <summary>
        /// Picks the display value of a cell: "&amp;nbsp;" (a blank bound cell) gives empty, a
        /// tooltip of a single space gives empty, an empty tooltip gives the cell text, otherwise
        /// the tooltip wins. Example: Text "Ab...", ToolTip "Abcdef" returns "Abcdef", the
        /// untruncated value set in DataBoundRow.
        /// </summary>
        private string GetCellValue(TableCell cell)
        {
            if (!cell.Text.Equals("&nbsp;"))
            {
                if (!cell.ToolTip.Equals(" "))
                {
                    if (cell.ToolTip.Equals(string.Empty))
                    {
                        return cell.Text;
                    }
                    return (cell.ToolTip);
                }
                return string.Empty;
            }
            return string.Empty;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gridin EditRowIndex'ini tutan özellik
        /// </summary>
        [Browsable(false)]
        [DorlevelCategory]
        internal int EdtIndex
        {
            // -1 means no row is in edit or insert mode; OnRowEditing and OnRowDeleting act only
            // while it is -1, and OnRowCommand resets it to -1.
            get { return this.ViewState.GetValue<int>("EdtInd", -1); }
            set { ViewState["EdtInd"] = value; }
        }

        /// <summary>
        /// Controller üzerinde yeni kayıta tıklandığını gösteren özellik
        /// </summary>
        [Browsable(false), DorlevelCategory]
        private byte NewCreatedRowCount
        {
            // Number of extra table rows (editor, new-record and save/cancel rows) inserted in the
            // current edit session; ArrangeGridViewRowCount adds it to or subtracts it from the
            // stored item count.
            get { return this.ViewState.GetValue<byte>("_NCC", default(byte)); }
            set { this.ViewState["_NCC"] = value; }
        }

        /// <summary>
        /// Grid üzerinde yapılan db operation sonucu oluşan tipi tutan özellik
        /// </summary>
        [Browsable(false), DorlevelCategory, DefaultValue(RowDBOperationType.None)]
        public RowDBOperationType RowDbAction
        {
            // The pending operation (None, Update or Insert) that ArrangeGridForEditing uses after
            // view state loads to decide which editing rows to rebuild.
            get { return this.ViewState.GetValue<RowDBOperationType>("RDA"); }
            set { ViewState["RDA"] = value; }
        }

        /// <summary>
        /// Yeni kayıt eklemek için kullanılan dataTable ı tutan özellik
        /// </summary>
        [Browsable(false), DorlevelCategory, DefaultValue(null)]
        private DataTable NewRecordDataTable
        {
            // One-row table holding the defaults of the record being inserted; row 0 fills the new
            // row's cells and the custom editor, and Cancel clears it.
            get { return this.ViewState.GetValue<DataTable>("NDT"); }
            set { this.ViewState["NDT"] = value; }
        }

        [Browsable(false), DorlevelCategory, DefaultValue(null)]
        private bool EmptyGrid
        {
            // True when NewRecord found no rows and bound a placeholder source; CreateNewRecordRow
            // then hides the placeholder row and clears the flag.
            get { return this.ViewState.GetValue<bool>("_EMP", false); }
            set { this.ViewState["_EMP"] = value; }
        }

        /// <summary>
        /// Counts cells whose Visible is true, used as the ColumnSpan of the full-width editor and
        /// button cells. Example: 6 cells with 2 hidden gives 4.
        /// </summary>
        private int VisibleColCount(TableRow row)
        {
            int result = 0;
            foreach (TableCell item in row.Cells)
            {
                if (item.Visible)
                {
                    result = result + 1;
                }
            }
            return result;
        }

        /// <summary>
        /// Run in OnPreRender so each NBoundField's Visible follows its Hidden setting at render
        /// time, after editing code has built its rows.
        /// </summary>
        private void ArrangeHiddenColumns()
        {
            foreach (var item in Columns)
            {
                if (item is NBoundField)
                {
                    (item as NBoundField).Visible = !(item as NBoundField).Hidden;
                }
            }
        }

        #endregion

        #region Methods



        /// <summary>
        /// Inserts a row with Save and Cancel image buttons directly after table row rowIndex. When
        /// createRow is true the insert is counted in NewCreatedRowCount. When false, the row
        /// already at that slot is removed first, so a rebuild on a later request replaces it
        /// rather than adding another.
        /// </summary>
        private void CreateSaveCancelBtnRow(int rowIndex, int dataRowIndex, RowDBOperationType oprType, bool createRow)
        {
            if (createRow)
            {
                NewCreatedRowCount = (byte)(NewCreatedRowCount + 1);
            }
            else
            {
                ((Table)Controls[0]).Rows.RemoveAt(rowIndex + 1);
            }

            //save-cancel row
            btnRow = new GridViewRow(rowIndex, -1, DataControlRowType.DataRow, DataControlRowState.Normal);
            // The fixed ID keeps the button row's child control IDs the same on every rebuild, so
            // their postback events can be matched.
            btnRow.ID = "btnRow";
            btnRow.CssClass = this.btnRowCssClass;
            ((Table)Controls[0]).Rows.AddAt(rowIndex + 1, btnRow);

            TableCell tcBtn = new TableCell();
            // Spans as many columns as the first table row has visible cells, so the button cell
            // covers the full grid width.
            tcBtn.ColumnSpan = VisibleColCount(((Table)Controls[0]).Rows[0]);
            tcBtn.Attributes.Add("align", "left");

            Table tbltools = new Table();
            tbltools.Attributes.Add("align", "left");

            TableRow trBtn = new TableRow();

            TableCell tcCncBtn = new TableCell();
            tcCncBtn.CssClass = "toolsTD";

            TableCell tcUpdBtn = new TableCell();
            tcUpdBtn.CssClass = "toolsTD";

            // Cancel skips validation so it works even when the editor holds invalid input;
            // OnRowCommand handles it by its CommandName.
            ImageButton btnCncl = new ImageButton()
            {
                ID = "lCnc",
                CommandName = RowDBOperationType.Cancel.ToString(),
                ImageUrl = RCWEBCoreLib.GetImagePath("NButtons", RowDBOperationType.Cancel.ToString() + "_16x16.png"),
                ToolTip = "Vazgeç",
                CausesValidation = false
            };

            // The save button's CommandName is the pending operation (Update or Insert) and its
            // CommandArgument is the grid row index, which OnRowCommand converts back to pick
            // Rows[index].
            ImageButton btnUpdate = new ImageButton()
            {
                ID = "lSv",
                CommandArgument = dataRowIndex.ToString(),
                CommandName = oprType.ToString(),
                ImageUrl = RCWEBCoreLib.GetImagePath("NButtons", oprType.ToString() + "_16x16.png"),
                ToolTip = "Kayıt",
                ValidationGroup = OwnerNGrid.ValidationGroup
            };


            tcCncBtn.Controls.Add(btnCncl);
            tcUpdBtn.Controls.Add(btnUpdate);
            tbltools.Rows.Add(trBtn);
            trBtn.Cells.Add(tcUpdBtn);
            trBtn.Cells.Add(tcCncBtn);
            tcBtn.Controls.Add(tbltools);

            btnRow.Cells.Add(tcBtn);
        }

        /// <summary>
        /// Collects the POP information of the row's controls first, then applies all POP functions
        /// of the enclosing business container only when the owner has a UI object and POP
        /// functions are enabled.
        /// </summary>
        private void ApplyPopFunctions(TableRow row)
        {
            RCControlContainerHelper.CollectControlsPOPInformation(row.Controls);
            if (OwnerNGrid.UIObject.Assigned() && OwnerNGrid.ApplyPOPFunctions)
            {
                RCControlContainerHelper.ApplyAllPOPFunctions(RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(this) as IBusinessControlContainer, false, OwnerNGrid.UIObject);
            }
        }

        /// <summary>
        /// Puts the grid into insert mode. With a custom editor configured, the work is handed to
        /// the custom editor code. Otherwise an editable row is built at table position 1, just
        /// after the first (header) row, from row 0 of dt, followed by a save/cancel row below it.
        /// </summary>
        private void CreateNewRecordRow(DataTable dt, bool createRow)
        {
            EdtIndex = 0;
            RowDbAction = RowDBOperationType.Insert;
            // EditUpdateEditor is read from the owner cast to NDBGrid, so the owner must be an
            // NDBGrid on this path.
            if (((NDBGrid)OwnerNGrid).EditUpdateEditor.Assigned())
            {
                DrawCustomInsertUpdateEditor(0, createRow);
            }
            else
            {
                if (createRow)
                {
                    NewCreatedRowCount = (byte)(NewCreatedRowCount + 1);
                }
                else
                {
                    ((Table)Controls[0]).Rows.RemoveAt(1);
                }

                // Row index -1 marks the row as not belonging to the bound data.
                newRow = new GridViewRow(-1, -1, DataControlRowType.DataRow, DataControlRowState.Normal);
                newRow.ID = "newRow";
                newRow.CssClass = editRowCssClass;

                ((Table)Controls[0]).Rows.AddAt(1, newRow);
                string s, cid;
                TableCell tc;
                // Builds one cell per column in column order so the cells line up with Columns for
                // DrawControlForEachCell. Bound cells get the default value and ID "cl_" plus the
                // field name; other cells get an ID from the column's hash code.
                foreach (DataControlField column in this.Columns)
                {
                    s = ""; cid = "";
                    tc = new TableCell() { Visible = column.Visible };

                    if (column is NBoundField)
                    {
                        s = dt.Rows[NEWRECORD_ROWINDEX][(column as NBoundField).DataField].ToString();
                        cid = "cl_" + (column as NBoundField).DataField;
                        // Hidden bound fields stay in the row but are styled invisible, keeping
                        // cell positions aligned with Columns.
                        if ((column as NBoundField).Hidden)
                        {
                            tc.Attributes.Add("style", "display:none");
                        }
                    }
                    else
                    {
                        cid = column.GetHashCode().ToString();
                    }
                    tc.Text = s;
                    tc.ID = cid;
                    ((Table)Controls[0]).Rows[1].Cells.Add(tc);
                }
                DrawControlForEachCell((GridViewRow)((Table)Controls[0]).Rows[1]);

                ApplyPopFunctions(((Table)Controls[0]).Rows[1]);
                // The button row goes after the new row (table position 2), and its
                // CommandArgument 0 makes OnRowCommand read Rows[0].
                CreateSaveCancelBtnRow(1, 0, RowDBOperationType.Insert, createRow);
            }

            // When the grid was empty, the row bound from the placeholder source is hidden so only
            // the new-record row shows.
            if (EmptyGrid)
            {
                Rows[NEWRECORD_ROWINDEX].Visible = false;
                EmptyGrid = false;
            }

        }

        private void InitializePopObjects(GridViewRow row, TableCell cell, NECOPOPForActions pop)
        {
            InitializePopObjects(row, cell, pop, null);
        }

        private void InitializePopObjects(GridViewRow row, TableCell cell, NECOPOPForActions pop, Hashtable rowValues)
        {
            NBoundField column = (cell as DataControlFieldCell).ContainingField as NBoundField;
            // The grid row index is used directly as the row index of the source DataTable.
            string expressionXML = GetCellDataFromDataTable(row.RowIndex, column.DataField);
            if (pop is NECOPOPBaseButtonAction && expressionXML.Assigned())
            {
                cell.Text = GetExpressionXMLNodeValue(expressionXML, "Text");
            }
            if (pop.GetType() == typeof(NECOPOPHyperlinkAction) && expressionXML.Assigned())
            {
                NECOPOPHyperlinkAction hlpop = (NECOPOPHyperlinkAction)pop;
                HyperLink hlink = new HyperLink();
                hlink.NavigateUrl = RCWCCommon.ToHREFTargetString((pop as NECOPOPHyperlinkAction).Target, hlpop.CustomWinName) + GetExpressionXMLNodeValue(expressionXML, "NavigateUrl");
                hlink.Text = GetExpressionXMLNodeValue(expressionXML, "Text");
                hlink.ToolTip = hlink.Text;
                cell.Text = "@html@" + RCWCCommon.RenderControlContent(hlink);
                cell.ToolTip = (hlink.Text);
            }
            if (pop.GetType() == typeof(NECOPOPImgButtonAction) && expressionXML.Assigned())
            {
                DrawPopImageButtonAction(cell, pop, expressionXML, "", rowValues);
            }
        }

        /// <summary>
        /// Decides which code ID and key table a hover action links to. An OnArrangeCellCodeID
        /// handler is asked first. If it gives no keys, the action's own CodeID is used with the
        /// value taken from rowValues under the action's DataColumnName.
        /// </summary>
        private void GetCodeIDParametersForHover(NGridView.HoverPop pop, Hashtable rowValues, TableCell cell, out string codeID, out Hashtable codeIDTable)
        {
            codeID = string.Empty;
            codeIDTable = null;
            if (OnArrangeCellCodeID.Assigned())
            {
                ArrangeCodeIDEventArgs args = new ArrangeCodeIDEventArgs(rowValues, cell as DataControlFieldCell);
                OnArrangeCellCodeID(this, args);
                codeIDTable = args.CodeIDList;
                codeID = args.CodeID;
            }
            if (codeIDTable.NotAssigned() || codeIDTable.Count == 0)
            {
                if (pop.Assigned() && pop.CodeID.Assigned())
                {
                    codeIDTable = new Hashtable(1);
                    codeIDTable[pop.CodeID] = rowValues[pop.DataColumnName];
                    codeID = pop.CodeID;
                }
            }
        }

        /// <summary>
        /// Reads from the view-state copy of the data, not from DataSource, because hover panels
        /// are also built when rows are recreated on postback without a bound source. Null values
        /// give an empty string.
        /// </summary>
        internal string GetCellDataFromDataTableForHover(int rowIndex, string fieldName)
        {
            object obj = HoverDataTable.Rows[rowIndex][fieldName];
            return !obj.Assigned() ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// Renders one hover-menu entry into the cell as HTML text. A code ID equal to the
        /// empty-code constant gives a link to "#". Another code ID with keys gives a find-record
        /// link. With no code ID, a link button posts back to the owning NGrid.
        /// </summary>
        private void DrawPopImageButtonActionForHover(TableCell cell, HoverPop pop, int rowIndex, string btnCaption, Hashtable rowValues)
        {
            string expressionXML = GetCellDataFromDataTableForHover(rowIndex, pop.ColumnName);
            // The ImageUrl node is resolved as an application-relative path by prefixing "~/".
            var imgUrl = string.Format("<img  src='{0}'/>", RCWEBCoreLib.ResolveUrl(this, "~/" + GetExpressionXMLNodeValue(expressionXML, "ImageUrl")));
            string codeID = "";
            System.Collections.Hashtable codeIDTable = null;
            this.GetCodeIDParametersForHover(pop, rowValues, cell, out codeID, out codeIDTable);
            if (codeID.Assigned())
            {
                if (codeID.Equals(Dorlevel.Catalog.Catalogs.Code.Common.EMPTY_CODE, StringComparison.InvariantCultureIgnoreCase))
                {
                    cell.Text = this.GetCodeIDEmptyLink(imgUrl);
                }
                else if (codeIDTable.Assigned() && codeIDTable.Count > 0)
                {
                    cell.Text = this.GetCodeIDLink(codeID, codeIDTable, imgUrl);
                }
            }
            else
            {
                var btn = new LinkButton()
                {
                    Text = imgUrl + btnCaption,
                };
                btn.ToolTip = string.Empty;
                // Example: POPKey "K1" and CommandName "Run" give the postback argument
                // "$#CC#$K1:Run", sent to OwnerNGrid rather than to this grid.
                string eventTarget = CELL_BUTTONCLICK_EVENTARGS_SEPARATOR + pop.POPKey + ":" + GetExpressionXMLNodeValue(expressionXML, "CommandName");
                PostBackOptions postBackOptions = new PostBackOptions(this.OwnerNGrid, eventTarget) { RequiresJavaScriptProtocol = true, PerformValidation = false };
                btn.OnClientClick = this.Page.ClientScript.GetPostBackEventReference(postBackOptions, false);
                btn.Style.Add(HtmlTextWriterStyle.Cursor, "pointer");

                // The button is rendered to markup and put into cell.Text, so it is not in the
                // control tree; the click arrives only through the client-side postback script set
                // above.
                cell.Text = RCWCCommon.RenderControlContent(btn);
            }
        }

        /// <summary>
        /// Shorthand that reads the action XML from the data source cell named by the action's
        /// column for the given row.
        /// </summary>
        private void DrawPopImageButtonAction(TableCell cell, NECOPOPForActions pop, int rowIndex, string btnCaption)
        {
            DrawPopImageButtonAction(cell, pop, GetCellDataFromDataTable(rowIndex, pop.ColumnName), btnCaption);
        }

        private void DrawPopImageButtonAction(TableCell cell, NECOPOPForActions pop, string xml, string btnCaption)
        {
            this.DrawPopImageButtonAction(cell, pop, xml, btnCaption, null);
        }

        /// <summary>
        /// Same rendering as the hover version, but the code ID comes from GetCodeIDParameters
        /// using the full action object, and the XML is passed in by the caller.
        /// </summary>
        private void DrawPopImageButtonAction(TableCell cell, NECOPOPForActions pop, string xml, string btnCaption, Hashtable rowValues)
        {
            var imgUrl = string.Format("<img  src='{0}'/>", RCWEBCoreLib.ResolveUrl(this, "~/" + GetExpressionXMLNodeValue(xml, "ImageUrl")));
            string codeID = "";
            System.Collections.Hashtable codeIDTable = null;
            this.GetCodeIDParameters(pop, rowValues, cell, out codeID, out codeIDTable);
            if (codeID.Assigned())
            {
                if (codeID.Equals(Dorlevel.Catalog.Catalogs.Code.Common.EMPTY_CODE, StringComparison.InvariantCultureIgnoreCase))
                {
                    cell.Text = this.GetCodeIDEmptyLink(imgUrl);
                }
                else if (codeIDTable.Assigned() && codeIDTable.Count > 0)
                {
                    cell.Text = this.GetCodeIDLink(codeID, codeIDTable, imgUrl);
                }
            }
            else
            {
                var btn = new LinkButton()
                {
                    Text = imgUrl + btnCaption,
                };
                btn.ToolTip = string.Empty;
                string eventTarget = CELL_BUTTONCLICK_EVENTARGS_SEPARATOR + pop.POPKey + ":" + GetExpressionXMLNodeValue(xml, "CommandName");
                PostBackOptions postBackOptions = new PostBackOptions(this.OwnerNGrid, eventTarget) { RequiresJavaScriptProtocol = true, PerformValidation = false };
                btn.OnClientClick = this.Page.ClientScript.GetPostBackEventReference(postBackOptions, false);
                btn.Style.Add(HtmlTextWriterStyle.Cursor, "pointer");

                cell.Text = RCWCCommon.RenderControlContent(btn);
            }
        }

        /// <summary>
        /// Placeholder link with href "#", used when the code ID equals the empty-code constant.
        /// </summary>
        private string GetCodeIDEmptyLink(string text)
        {
            return string.Format("<A style='WIDTH: 100%; inline-block' href='{0}'>{1}</a>", "#", text);
        }

        /// <summary>
        /// Builds a find-record link that opens in a new window. It gives an empty string when no
        /// business container encloses the grid or the link factory rejects the code ID, and the
        /// caller then writes that empty string into the cell.
        /// </summary>
        private string GetCodeIDLink(string codeID, Hashtable codeIDTable, string text)
        {
            IBusinessControlContainer container = RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(this) as IBusinessControlContainer;
            if (container.Assigned() && CodeLinkPageFactory.CheckUrl(codeID))
            {
                var iCodeIDUrl = CodeLinkPageFactory.GetNavigateURLForFindRecord(codeID, container.LogonDetail, codeIDTable);
            return string.Format("<A style='WIDTH: 100%; inline-block' href='{0}' target=_blank>{1}</a>", this.ResolveUrl(iCodeIDUrl), text);
        }
            return string.Empty;
        }
        
        /// <summary>
        /// Like the hover variant, but in the fallback only an action-type POP maps its CodeID to
        /// the row value of its DataColumnName; any other POP maps it to an empty string.
        /// </summary>
        private void GetCodeIDParameters(NECOPOP pop, System.Collections.Hashtable rowValues, TableCell cell, out string codeID, out System.Collections.Hashtable codeIDTable)
        {
            codeID = string.Empty;
            codeIDTable = null;
            if (OnArrangeCellCodeID.Assigned())
            {
                ArrangeCodeIDEventArgs args = new ArrangeCodeIDEventArgs(rowValues, cell as DataControlFieldCell);
                OnArrangeCellCodeID(this, args);
                codeIDTable = args.CodeIDList;
                codeID = args.CodeID;
            }
            if (codeIDTable.NotAssigned() || codeIDTable.Count == 0)
            {
                if (pop.Assigned() && pop.CodeID.Assigned())
                {
                    codeIDTable = new Hashtable(1);
                    codeIDTable[pop.CodeID] = pop is NECOPOPForActions ? rowValues[(pop as NECOPOPForActions).DataColumnName] : "";
                    codeID = pop.CodeID;
                }
            }
        }

        /// <summary>
        /// Verilen alana göre hücre referansını döner
        /// </summary>
        /// <param name="fieldName">Hücrenin referansı istenen kolon adı</param>
        /// <param name="row">Hücrenin bulunacağı grid satırı</param>
        /// <returns>Hücre referansı</returns>
        private TableCell GetCellFromFieldName(string fieldName, GridViewRow row)
        {
            // Linear scan returning the first cell whose column is an NBoundField bound to
            // fieldName, or null; every cell in the row must be a DataControlFieldCell.
            for (int iCol = 0; iCol < row.Cells.Count; iCol++)
            {
                DataControlField col = (row.Cells[iCol] as DataControlFieldCell).ContainingField;
                if (col is NBoundField && (col as NBoundField).DataField == fieldName)
                {
                    return row.Cells[iCol];
                }
            }
            return null;
        }

        /// <summary>
        /// Datattable dan ilgili hücrenin key değerini arayıp döner
        /// </summary>
        /// <param name="rowIndex">Arama yapılacak gridview ın index değeri</param>
        /// <param name="fieldName">Aranacak hücrenin key i</param>
        /// <returns>Aranan hücrenin keydeki değeri</returns>
        internal string GetCellDataFromDataTable(int rowIndex, string fieldName)
        {
            // Needs DataSource to be an RCDataSource: the explicit cast fails for other types, and
            // an unassigned source raises the library error with the message below. Null cell
            // values come back as an empty string.
            RCDataSource rcds = (RCDataSource)DataSource;
            RCCoreLib.RaiseErrByCondition(rcds.NotAssigned(), "RCDatasource of NGridView is not assigned.");
            object obj = rcds.DataTable.Rows[rowIndex][fieldName];
            return !obj.Assigned() ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// Veri kaynağındaki alan değerinin tipini döner.
        /// </summary>
        /// <param name="fieldName">Veri kaynağındaki alan adı</param>
        /// <returns>Veri kaynağındaki alan tipi</returns>
        private System.Type GetCellTypeFromDataTable(string fieldName)
        {
            // Same RCDataSource requirement as GetCellDataFromDataTable; returns the column's
            // declared DataType.
            RCDataSource rcds = (RCDataSource)DataSource;
            RCCoreLib.RaiseErrByCondition(rcds.NotAssigned(), "RCDatasource of NGridView is not assigned.");
            return rcds.DataTable.Columns[fieldName].DataType;
        }

        /// <summary>
        /// Hover pop oluşturan metod
        /// </summary>
        /// <param name="hvID">Hoverın id'si</param>
        /// <param name="popupCtrlID">Popup olarak gözukeceği panelin Id'si</param>
        /// <param name="targetCtrlID">Hover propertysi verilen control</param>
        /// <returns></returns>
        private HoverMenuExtender PrepareHoverMenu(string hvID, string popupCtrlID, string targetCtrlID)
        {
            // The popup opens to the right of the target with a 5-pixel vertical offset after a
            // 100 ms delay, and the target gets the "modalBackground" class while hovered.
            HoverMenuExtender hmex = new HoverMenuExtender()
            {
                ID = hvID,
                PopupControlID = popupCtrlID,
                TargetControlID = targetCtrlID,
                HoverCssClass = "modalBackground",
                PopupPosition = HoverMenuPopupPosition.Right,
                OffsetX = 0,
                OffsetY = 5,
                PopDelay = 100
            };
            return hmex;
        }

        /// <summary>
        /// Decorates one bound row in two passes. First, action POPs draw buttons or links into
        /// their cells. Then every cell gets a border, edit buttons are shown or hidden, and bound
        /// cells get tooltips, code links or 50-character truncation.
        /// </summary>
        private void DataBoundRow(GridViewRow row)
        {
            Hashtable rowValues = null;
            // Row values are gathered only when an OnArrangeCellCodeID handler exists, because
            // they are only read when building code-ID parameters.
            if (OnArrangeCellCodeID.Assigned())
            {
                rowValues = GetRowValues(row);
            }
            {
                // Action drawing needs an RCDataSource-style source, since the action XML is read
                // from its DataTable; a plain DataTable source skips this pass.
                if (row.RowType == DataControlRowType.DataRow && DataSource.Assigned() && (!(DataSource is DataTable)))
                {
                    var ie = (OwnerNGrid).GridColumnsPOPs;
                    var comd = ie.OfType<NECOPOPForActions>().ToArray();
                    int cntImgActs = 0;
                    foreach (NECOPOPForActions c in comd)
                    {
                        // At most three image-button actions are drawn per row. The counter rises
                        // for each one whether or not its cell was found, so with five image
                        // actions only the first three are tried.
                        if (c is NECOPOPImgButtonAction && cntImgActs >= 3)
                            continue;
                        TableCell cell = GetCellFromFieldName(c.ColumnName, row);
                        // A cell is drawn only when its column exists in the row and the bound
                        // data item has a value for that column.
                        if (cell.Assigned() && DataBinder.Eval(row.DataItem, c.ColumnName).Assigned())
                        {
                            DataControlField col = (cell as DataControlFieldCell).ContainingField;
                            if (col is NBoundField)
                            {
                                cell.HorizontalAlign = HorizontalAlign.Center;
                                InitializePopObjects(row, cell, c, rowValues);
                            }
                        }
                        if (c is NECOPOPImgButtonAction)
                            cntImgActs += 1;
                    }
                }
                foreach (TableCell cell in row.Cells)
                {
                    cell.Style.Add(HtmlTextWriterStyle.BorderWidth, Unit.Pixel(1).ToString());
                    cell.Style.Add(HtmlTextWriterStyle.BorderStyle, BorderStyle.Solid.ToString());
                    DataControlField col = (cell as DataControlFieldCell).ContainingField;
                    // Template cells in data rows are left alone because OnRowCreated filled them
                    // with the hover panel; header template cells still get the border.
                    if (!(row.RowType == DataControlRowType.DataRow && col is TemplateField))
                    {
                        if (OwnerNGrid.AllowEditing && col is ButtonField)
                        {
                            // In edit mode buttons, Update and Cancel cells are hidden on normal
                            // rows, and the other button cells get the caption the owner supplies
                            // as tooltip.
                            cell.Visible = !((col as ButtonField).CommandName.isInList(RowDBOperationType.Update.ToString(), RowDBOperationType.Cancel.ToString()));
                            cell.CssClass = "toolsTD";
                            cell.ToolTip = OwnerNGrid.EditingActionsCaptions((col as ButtonField).CommandName);
                        }
                        if (!(cell is DataControlFieldHeaderCell) && col is NBoundField && DataSource.Assigned() && (!(DataSource is DataTable)))
                        {
                            NECOPOP pop = GetNECOPopByDataFieldName((col as NBoundField).DataField);
                            // The tooltip keeps the full decoded text before any truncation below;
                            // GetCellValue later reads it back as the cell's value. Image and
                            // hyperlink cells are excluded because their text is markup.
                            if (!(pop is NECOPOPImgButtonAction || pop is NECOPOPHyperlinkAction))
                            {
                                cell.ToolTip = (HttpUtility.HtmlDecode(cell.Text));
                            }
                            System.Collections.Hashtable codeIDTable = null;
                            string codeID = string.Empty;
                            if (OnArrangeCellCodeID.Assigned())
                            {
                                ArrangeCodeIDEventArgs args = new ArrangeCodeIDEventArgs(rowValues, cell as DataControlFieldCell);
                                OnArrangeCellCodeID(this, args);
                                codeIDTable = args.CodeIDList;
                                codeID = args.CodeID;
                            }
                            // Fallback when no handler supplied keys: the cell's own text becomes
                            // the key value for the POP's CodeID.
                            if (codeIDTable.NotAssigned() || codeIDTable.Count == 0)
                            {
                                if (pop.Assigned() && pop.CodeID.Assigned())
                                {
                                    codeIDTable = new Hashtable(1);
                                    codeIDTable[pop.CodeID] = cell.Text;
                                    codeID = pop.CodeID;
                                }
                            }
                            // Blank cells, rendered as "&nbsp;", get no link.
                            if (codeIDTable.Assigned() && codeIDTable.Count > 0 && !cell.Text.Equals("&nbsp;"))
                            {
                                IBusinessControlContainer container = RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(this) as IBusinessControlContainer;
                                if (container.Assigned() && CodeLinkPageFactory.CheckUrl(codeID))
                                {
                                    cell.Text = "<A style='WIDTH: 100%; inline-block' href='" + this.ResolveUrl(CodeLinkPageFactory.GetNavigateURLForFindRecord(codeID, container.LogonDetail, codeIDTable)) + "' target=_blank>" + cell.Text + "</A>";
                                }
                            }
                            else if (!(pop is NECOPOPBaseButtonAction))
                            {
                                // Plain text longer than 50 characters is cut. Example: a
                                // 60-character value shows its first 50 characters followed by
                                // "...". Text marked with "@html@" is markup and only loses the
                                // marker.
                                if (!cell.Text.StartsWith("@html@"))
                                {
                                    if (cell.Text.Length > 50)
                                    {
                                        cell.Text = cell.Text.Substring(0, 50) + "...";
                                    }
                                }
                                else
                                {
                                    cell.Text = cell.Text.Replace("@html@", "");
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds the per-row hover menu for a template cell. A hidden panel holds one table row
        /// per hover action, with captions taken from HoverActionCaptions by the same index. It is
        /// added to the owning NGrid, while a clickable image panel in the cell is the hover
        /// target.
        /// </summary>
        private void PreparePopImgBtnActionHoverPanel(GridViewRow row, TableCell cell)
        {
            LanguageBagExtender bag = LanguageBagExtender.PrepareNewBag(OwnerNGrid);

            Panel popup = new Panel();
            popup.Style.Add(HtmlTextWriterStyle.Display, "none");
            Table tablePop = new Table();
            tablePop.CellPadding = 2;
            tablePop.CellSpacing = 2;

            popup.BackColor = Color.WhiteSmoke;

            int i = 0;
            foreach (var actpop in OwnerNGrid.HoverActionPops)
            {
                TableRow newTr = new TableRow();
                TableCell newTc = new TableCell();
                DrawPopImageButtonActionForHover(newTc, actpop, row.RowIndex, OwnerNGrid.HoverActionCaptions[i], null);
                newTc.Wrap = false;
                newTr.Cells.Add(newTc);
                tablePop.Rows.Add(newTr);
                i += 1;
            }
            // String concatenation runs left to right, so RowIndex 4 gives "tbl_41", "pnl_41" and
            // "pnlShw_41" rather than adding 1 to the index.
            tablePop.ID = "tbl_" + row.RowIndex + 1;
            popup.ID = "pnl_" + row.RowIndex + 1;
            popup.Controls.Add(tablePop);

            bag.AddObjectPropRes(popup, new LanguageResource(371), "GroupingText");
            // The popup is added to OwnerNGrid's controls rather than to the cell, so it renders
            // outside the grid table.
            OwnerNGrid.Controls.Add(popup);
            //panel control
            Panel pnlShow = new Panel() { ID = "pnlShw_" + row.RowIndex + 1 };
            pnlShow.CssClass = "cursorHand";
            pnlShow.Controls.Add(new System.Web.UI.WebControls.Image() { ImageUrl = "~/NImages/NButtons/ek_islemler.png" });
            bag.AddObjectPropRes(pnlShow, new LanguageResource(371), "ToolTip");
            cell.Controls.Add(pnlShow);

            //hovermenuextender
            cell.Controls.Add(PrepareHoverMenu(popup.ClientID + "hm", popup.ClientID, pnlShow.ID));
        }

        /// <summary>
        /// Returns the inner text of the first element anywhere in the document with that name, or
        /// "" when none exists. LoadXml throws XmlException for malformed input. With XmlResolver
        /// set to null, no external entities or DTDs are fetched.
        /// </summary>
        private string GetExpressionXMLNodeValue(string xml, string nodeName)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            XmlNode node = doc.SelectSingleNode("//" + nodeName);
            if (node.NotAssigned())
            {
                return "";
            }
            return node.InnerText;
        }
        /// <summary>
        /// Gathers the edited values and raises OnGridRowInsertingUpdating with the pending
        /// operation, then clears the operation. With a custom editor the values come from the
        /// editor control; otherwise they come from editors placed in the row's cells.
        /// </summary>
        private void InsertUpdateRecord(GridViewRow row, RowDBOperationType op)
        {
            Hashtable newValues = null;
            if (((NDBGrid)(OwnerNGrid)).EditUpdateEditor.Assigned())
            {
                // The editor is taken as the control at position 1 of editorCell;
                // RunCustomEditorDrawingEvent and SetValuesToCustomEditor use the same position.
                Control editor = editorCell.Controls[1];
                newValues = new Hashtable();

                GetValuesFromEditor(newValues, editor);
                // Values returned by the editor itself override same-named values found by the
                // recursive scan. Example: scan {A:1}, editor {A:2, B:3} gives {A:2, B:3}.
                if (editor is INGridRowValues)
                {
                    Hashtable val = (editor as INGridRowValues).GetValuesFromEditor();
                    if (val.Assigned())
                    {
                        foreach (object key in val.Keys)
                        {
                            if (newValues.ContainsKey(key))
                            {
                                newValues[key] = val[key];
                            }
                            else
                            {
                                newValues.Add(key, val[key]);
                            }
                        }
                    }
                }
            }
            else
            {
                // Update and Cancel buttons are hidden on the row before its values are read.
                HideButtons(row, new string[] { RowDBOperationType.Update.ToString(), RowDBOperationType.Cancel.ToString() }, null);
                newValues = GetNewValues(row);
            }
            //Burada parametreleri vers ederiz
            OnGridRowInsertingUpdating(new RowInsertingUpdatingEventArgs(newValues, RowDbAction));
            RowDbAction = RowDBOperationType.None;
        }

        /// <summary>
        /// Belirlenen satırdaki hücrelerin değerlerini Delete ve Edit butonunda tıklanılan satırdan alır. Grid'den silme ve update işlemlerinde kullanılır.
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private Hashtable GetRowValues(GridViewRow row)
        {
            // Maps each bound field name to its HTML-decoded display value. Cells that are not
            // DataControlFieldCell are skipped. Two columns bound to the same field make
            // Hashtable.Add throw ArgumentException.
            Hashtable rowValues = new Hashtable();
            foreach (TableCell cell in row.Cells)
            {
                if (cell is DataControlFieldCell)
                {
                    DataControlField col = (cell as DataControlFieldCell).ContainingField;
                    if (col is NBoundField)
                    {
                        rowValues.Add((col as NBoundField).DataField, HttpUtility.HtmlDecode(GetCellValue(cell)));
                    }
                }
            }
            return rowValues;
        }

        /// <summary>
        /// Same value map as GetRowValues, while also returning the cells of the Edit and Delete
        /// button columns; if several match, the last one wins, and either stays null when absent.
        /// </summary>
        private Hashtable GetRowValuesAndEditDeletButtons(GridViewRow row, out TableCell editBtn, out TableCell deleteBtn)
        {
            editBtn = null; deleteBtn = null;
            Hashtable rowValues = new Hashtable();
            foreach (TableCell cell in row.Cells)
            {
                if (!(cell is DataControlFieldHeaderCell) && cell is DataControlFieldCell)
                {
                    DataControlField col = (cell as DataControlFieldCell).ContainingField;
                    if (col is NBoundField)
                    {
                        rowValues.Add((col as NBoundField).DataField, HttpUtility.HtmlDecode(GetCellValue(cell)));
                    }
                    else if (col is ButtonField)
                    {
                        if ((col as ButtonField).CommandName == RowDBOperationType.Edit.ToString())
                        {
                            editBtn = cell;
                        }
                        else if ((col as ButtonField).CommandName == RowDBOperationType.Delete.ToString())
                        {
                            deleteBtn = cell;
                        }
                    }
                }
            }
            return rowValues;
        }

        /// <summary>
        /// Reads defaults from row 0 of the new-record table for bound columns whose field exists
        /// there, keeping the raw typed values rather than strings.
        /// </summary>
        private Hashtable GetValuesFromNewRecordDataTable()
        {
            Hashtable retVal = new Hashtable();
            foreach (DataControlField item in Columns)
            {
                if ((item is NBoundField) && (NewRecordDataTable.Columns.IndexOf((item as NBoundField).DataField) != -1))
                {
                    retVal.Add((item as NBoundField).DataField, NewRecordDataTable.Rows[NEWRECORD_ROWINDEX][(item as NBoundField).DataField]);
                }
            }
            return retVal;
        }
        /// <summary>
        /// Yeni data yaratmak için lazım olacak özelliklerini değerlerini belirleyen metod
        /// </summary>
        /// <param name="row">Yeni satır</param>
        /// <returns> Burada satırın yeni hali geri dönüyor olacaktır</returns>
        private Hashtable GetNewValues(GridViewRow row)
        {
            Hashtable retval = new Hashtable();
            switch (RowDbAction)
            {
                case RowDBOperationType.Update:
                    GetValuesFromEditor(retval, row);
                    for (int i = 0; i < row.Cells.Count; i++)
                    {
                        DataControlField col = (row.Cells[i] as DataControlFieldCell).ContainingField;
                        if (col is NBoundField)
                        {
                            NBoundField nbf = (col as NBoundField);
                            if (IsPrimaryKey(nbf.DataField))
                            {
                                Object val = HttpUtility.HtmlDecode(row.Cells[i].Text);
                                if (nbf.DataField.isInList(new object[] { retval.Keys }))
                                {
                                    retval[nbf.DataField] = val;
                                }
                                else
                                {
                                    retval.Add(nbf.DataField, val);
                                }
                            }
                        }
                    }
                    break;
                case RowDBOperationType.Insert:
                    retval = GetRowValues(newRow);
                    GetValuesFromEditor(retval, newRow);
                    break;
                default:
                    break;
            }
            return retval;
        }

        /// <summary>
        /// Verilen row da primary keye uyan değerleri dizi olarak döner.
        /// </summary>
        /// <param name="row">Grid satırı</param>
        /// <returns>Primary Key Değerlerini içeren dizi.</returns>
        private object[] PkValues(GridViewRow row)
        {
            // Key values follow the order of the owner's pkColumns; keys with no matching cell in
            // the row are skipped, so the array can be shorter than the key list.
            List<object> result = new List<object>();
            TableCell tc;
            foreach (string pkColumn in (OwnerNGrid as NDBGrid).pkColumns)
            {
                tc = GetCellFromFieldName(pkColumn, row);
                if (tc.Assigned())
                {
                    result.Add(HttpUtility.HtmlDecode(GetCellValue(tc)));
                }
            }
            return result.ToArray<object>();
        }

        /// <summary>
        /// Grid için edit yapılacak ise görsel nesnelerin ayarlanmasını sağlayan metod
        /// </summary>
        private void ArrangeGridForEditing()
        {
            RowEditing += new GridViewEditEventHandler(NGridView_RowEditing);
            RowCancelingEdit += new GridViewCancelEditEventHandler(NGridView_RowCancelingEdit);
            RowUpdating += new GridViewUpdateEventHandler(NGridView_RowUpdating);
            RowDeleting += new GridViewDeleteEventHandler(NGridView_RowDeleting);

            switch (RowDbAction)
            {
                case RowDBOperationType.Update:
                    if (((NDBGrid)(OwnerNGrid)).EditUpdateEditor.Assigned())
                    {
                        // EdtIndex + 1 is the edited row's position in the table when the header
                        // occupies position 0. Example: EdtIndex 2 gives table row 3, the editor
                        // at 4 and the buttons at 5.
                        InitializeCustomEditor(EdtIndex + 1, false);
                    }
                    else
                    {
                        InitializeUpdateRecordRow();
                    }
                    break;
                case RowDBOperationType.Insert:
                    InitializeNewRecordRow();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the inline new-record row on postback only while an insert is pending and its
        /// default table survived in view state; createRow false means the row count is not
        /// increased again.
        /// </summary>
        private void InitializeNewRecordRow()
        {
            if (RowDbAction == RowDBOperationType.Insert && NewRecordDataTable.Assigned())
            {
                CreateNewRecordRow(NewRecordDataTable, false);
            }
        }

        /// <summary>
        /// Rebuilds in-cell editors on the edited row for a pending inline update.
        /// </summary>
        private void InitializeUpdateRecordRow()
        {
            if (RowDbAction == RowDBOperationType.Update && EdtIndex != -1)
            {
                Rows[EdtIndex].CssClass = editRowCssClass;
                DrawControlForEachCell(Rows[EdtIndex]);
            }
        }

        /// <summary>
        /// Inserts a full-width row after table row rowIndex that holds the custom editor drawn by
        /// the owning NDBGrid, then a save/cancel row after it. Nothing happens unless an insert or
        /// update is pending, a custom editor is configured, the child table exists and EdtIndex is
        /// set.
        /// </summary>
        private void InitializeCustomEditor(int rowIndex, bool createRow)
        {
            if ((RowDbAction.isInList(RowDBOperationType.Update, RowDBOperationType.Insert))
                && ((OwnerNGrid as NDBGrid).EditUpdateEditor.Assigned()) && Controls.Count > 0 && EdtIndex > -1)
            {
                if (createRow)
                {
                    NewCreatedRowCount = (byte)(NewCreatedRowCount + 1);
                }
                else
                {
                    ((Table)Controls[0]).Rows.RemoveAt(rowIndex + 1);
                }

                editorRow = new GridViewRow(rowIndex, -1, DataControlRowType.DataRow,
                                                                        DataControlRowState.Normal);
                editorRow.ID = "edrow";
                editorRow.CssClass = editRowCssClass;
                ((Table)Controls[0]).Rows.AddAt(rowIndex + 1, editorRow);

                // The span comes from the first data row's visible cells, so the editor cell
                // covers the same width as the data.
                TableCell edtCell = new TableCell() { ID = "edtcell", Text = "", BorderWidth = 0, ColumnSpan = VisibleColCount(Rows[0]) };
                editorRow.Cells.Add(edtCell);

                Table tbltmp = new Table() { ID = "TblEdt", Width = Unit.Percentage(100) };
                TableRow tt = new TableRow() { ID = "TrEdt", Width = Unit.Percentage(100) };
                editorCell = new TableCell() { ID = "TcEdt", Width = Unit.Percentage(100) };
                editorCell.Attributes.Add("align", "center");
                tbltmp.Rows.Add(tt);
                tt.Cells.Add(editorCell);
                (OwnerNGrid as NDBGrid).Draw(editorCell);
                Panel pe = new Panel();
                pe.ID = "customEditP";
                pe.CssClass = "customEditPCss";
                pe.Controls.Add(tbltmp);
                edtCell.Controls.Add(pe);

                // rowIndex + 1 is the editor row just inserted, so the buttons go directly below
                // it; EdtIndex becomes the save button's CommandArgument.
                CreateSaveCancelBtnRow(rowIndex + 1, this.EdtIndex, RowDbAction, createRow);
            }
        }

        /// <summary>
        /// Gives handlers the editor control at position 1 of editorCell; callers must have built
        /// editorCell first.
        /// </summary>
        private void RunCustomEditorDrawingEvent()
        {
            if (OnCustomEditorDrawing.Assigned())
            {
                OnCustomEditorDrawing(this, new CustomEditorDrawingEventArgs(editorCell.Controls[1]));
            }
        }
        #endregion

        #region Control Events
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            ArrangeHiddenColumns();
        }

        /// <summary>
        /// On postback the editor was rebuilt in LoadViewState, which runs before Load, so the
        /// drawing event can be raised again here for the new control instances.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (editorCell.Assigned() && ((OwnerNGrid as NDBGrid).EditUpdateEditor.Assigned()))
            {
                RunCustomEditorDrawingEvent();
            }
        }

        void NGridView_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
        }

        void NGridView_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
        }

        void NGridView_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
        }

        protected override void OnRowUpdated(GridViewUpdatedEventArgs e)
        {
            base.OnRowUpdated(e);
        }

        protected override void InitializeRow(GridViewRow row, DataControlField[] fields)
        {
            base.InitializeRow(row, fields);
        }
        
        /// <summary>
        /// After base handling, Update and Insert save the values. Both they and Cancel then leave
        /// edit mode: the index is cleared, the extra rows are taken out of the item count and
        /// hidden, and the operation is reset. Cancel also drops the new-record table and hands
        /// control to OnCustomCancel or to the owner's Current.
        /// </summary>
        protected override void OnRowCommand(GridViewCommandEventArgs e)
        {
            base.OnRowCommand(e);
            if (e.CommandName.isInList(RowDBOperationType.Update.ToString(), RowDBOperationType.Insert.ToString()))
            {
                // The CommandArgument is the row index the save button was created with;
                // Convert.ToInt32 fails if it is not numeric.
                InsertUpdateRecord(Rows[Convert.ToInt32(e.CommandArgument)], e.CommandName.Equals(RowDBOperationType.Update.ToString()) ? RowDBOperationType.Update : RowDBOperationType.Insert);
                EdtIndex = -1;
                ArrangeGridViewRowCount(false);
                if (editorRow.Assigned())
                {
                    editorRow.Visible = false;
                }
                if (btnRow.Assigned())
                {
                    btnRow.Visible = false;
                }
                RowDbAction = RowDBOperationType.None;
            }
            else if (e.CommandName == RowDBOperationType.Cancel.ToString())
            {
                EdtIndex = -1;
                ArrangeGridViewRowCount(false);
                if (editorRow.Assigned())
                {
                    editorRow.Visible = false;
                }
                if (btnRow.Assigned())
                {
                    btnRow.Visible = false;
                }
                RowDbAction = RowDBOperationType.None;
                NewRecordDataTable = null;
                if(OnCustomCancel!=null)
                {
                    OnCustomCancel(this, new RowCustomCancelEventArgs(null));
                }
                else
                {
                    OwnerNGrid.Current();
                }
            }
        }

        /// <summary>
        /// Shifts the stored item count by the extra rows inserted, and resets the counter on
        /// removal. Example: count 10 after NewRecord added a new row and a button row becomes 12;
        /// Cancel lowers it back to 10 and sets the counter to 0.
        /// </summary>
        private void ArrangeGridViewRowCount(bool add)
        {
            ViewState["_!ItemCount"] = Convert.ToInt32(ViewState["_!ItemCount"].ToString()) + (add ? NewCreatedRowCount : (-1 * NewCreatedRowCount));
            if (!add)
            {
                NewCreatedRowCount = 0;
            }
        }

        /// <summary>
        /// Satır içerisindeki belirtilen butonları gizler yada enable/disable eder.
        /// </summary>
        /// <param name="row">Hangi satırdaki hideButtons metodu çalıştırılacak.</param>
        /// <param name="hiddenButtonCommands">Kullanıcı tarafından gizlenmek istenen buton isimleri.</param>
        private void HideButtons(GridViewRow row, string[] hiddenButtonCommands, string[] disabledButtonCommands)
        {
            DataControlField column = null;
            foreach (TableCell cell in row.Cells)
            {
                column = (cell as DataControlFieldCell).ContainingField;
                if (column is ButtonField)
                {
                    cell.Visible = !(((ButtonField)column).CommandName.isInList(hiddenButtonCommands));
                    if (disabledButtonCommands.Assigned())
                    {
                        if (((ButtonField)column).CommandName.isInList(disabledButtonCommands))
                        {
                            ((LinkButton)cell.Controls[0]).Text = "<img src='" + RCWEBCoreLib.GetImagePath("empty.gif") + "' >";
                        }
                        else
                        {
                            ((LinkButton)cell.Controls[0]).Text = GetRowDbOperationImage(((LinkButton)cell.Controls[0]).CommandName, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Satır içerisindeki düzenle ve sil butonlarında kullanıcı tarafından belirlenmiş özellikleri atar.
        /// </summary>
        /// <param name="cell">Düzenlenmek istenen sel</param>
        /// <param name="dbAction">Düzenlenmek istenen db aksiyon tipi</param>
        /// <param name="enabled">Buton enabled durumu</param>
        /// <param name="toolTip">Buton tooltip indeki mesaj</param>
        private void ArrangeEditDeleteButtons(TableCell cell, RowDBOperationType dbAction, bool enabled, string toolTip)
        {
            cell.Enabled = enabled;
            cell.ToolTip = toolTip;
            if (cell.Controls.Count > 0)
            {
                ((LinkButton)cell.Controls[0]).Text = GetRowDbOperationImage((dbAction).ToString(), !enabled);
            }
        }
        /// <summary>
        /// Verilen satırdaki edit ve delete butonlarının durumlarının değiştirilmesini sağlayan method.
        /// </summary>
        /// <param name="row">Satır objesi.</param>
        private void ArrangeEditDeleteButtons(GridViewRow row)
        {
            TableCell editCell; TableCell deleteCell;
            Hashtable rowValues = GetRowValuesAndEditDeletButtons(row, out editCell, out deleteCell);
            if (editCell.Assigned() || deleteCell.Assigned())
            {
                ArrangeModifyCommentsEventArgs args = new ArrangeModifyCommentsEventArgs(rowValues);
                if (editCell.Assigned())
                {
                    args.EnableEdit = editCell.Enabled;
                    args.EditToolTip = editCell.ToolTip;
                }
                if (deleteCell.Assigned())
                {
                    args.EnableDelete = deleteCell.Enabled;
                    args.DeleteToolTip = deleteCell.ToolTip;
                }
                OnArrangeModifyComments(this, args);

                if (editCell.Assigned())
                {
                    ArrangeEditDeleteButtons(editCell, RowDBOperationType.Edit, args.EnableEdit, args.EditToolTip);
                }

                if (deleteCell.Assigned())
                {
                    ArrangeEditDeleteButtons(deleteCell, RowDBOperationType.Delete, args.EnableDelete, args.DeleteToolTip);
                }
            }
        }

        protected override void OnRowCancelingEdit(GridViewCancelEditEventArgs e)
        {
            base.OnRowCancelingEdit(e);
        }

        protected override void OnRowUpdating(GridViewUpdateEventArgs e)
        {
            base.OnRowUpdating(e);
        }

        /// <summary>
        /// Editing rows must exist before postback events run, so they are rebuilt right after view
        /// state is restored, and only when the owner allows editing.
        /// </summary>
        protected override void LoadViewState(object savedState)
        {
            base.LoadViewState(savedState);
            if (OwnerNGrid.AllowEditing)
            {
                ArrangeGridForEditing();
            }
        }

        protected override object SaveViewState()
        {
            return base.SaveViewState();
        }

        /// <summary>
        /// Starts editing only when no other row is in edit mode. With a custom editor, an editor
        /// row and button row are inserted below the row, filled from the row's values, and the
        /// row's Edit/Delete buttons are hidden. Otherwise editors go directly into the row's
        /// cells.
        /// </summary>
        protected override void OnRowEditing(GridViewEditEventArgs e)
        {
            base.OnRowEditing(e);
            if (e.NewEditIndex > -1 && (EdtIndex == -1))
            {
                RowDbAction = RowDBOperationType.Update;
                EdtIndex = e.NewEditIndex;

                if (((NDBGrid)OwnerNGrid).EditUpdateEditor.Assigned())
                {
                    // EdtIndex + 1 is the row's table position after the header; createRow true
                    // counts the two inserted rows so ArrangeGridViewRowCount below can add them.
                    DrawCustomInsertUpdateEditor(EdtIndex + 1, true);
                    RunCustomEditorDrawingEvent();
                    SetValuesToCustomEditor(GetRowValues(Rows[EdtIndex]));
                    GridViewRow row = Rows[e.NewEditIndex];
                    string[] hideButtons = { RowDBOperationType.Edit.ToString(), RowDBOperationType.Delete.ToString() };
                    HideButtons(row, hideButtons, new string[] { RowDBOperationType.Update.ToString(), RowDBOperationType.Cancel.ToString() });
                    editorRow.CssClass = editRowCssClass;
                    Rows[e.NewEditIndex].CssClass = editRowCssClass;
                }
                else
                {
                    DrawControlForEachCell(Rows[EdtIndex]);

                    ApplyPopFunctions(Rows[EdtIndex]);
                    Rows[EdtIndex].CssClass = editRowCssClass;
                }
                ArrangeGridViewRowCount(true);
            }
        }

        private void DrawCustomInsertUpdateEditor(int editorIndex, bool createRow)
        {
            InitializeCustomEditor(editorIndex, createRow);
        }

        /// <summary>
        /// An editor implementing INGridRowValues gets the whole map first; the recursive pass then
        /// sets each data-aware child whose field has a non-null value, so those children end with
        /// the map's values.
        /// </summary>
        private void SetValuesToCustomEditor(Hashtable values)
        {
            Control editor = editorCell.Controls[1];
            if (editor is INGridRowValues)
            {
                (editor as INGridRowValues).SetValuesToEditor(values);
            }
            SetValuesToEditor(values, editor);
            editorRow.Visible = true;
        }

        #endregion
        /// <summary>
        /// Popup için ilgili kolonun pop bilgisini döner.
        /// </summary>
        /// <param name="dataFieldName">Bağlı olan veri kaynağındaki alan adı</param>
        /// <returns>POP Bilgisi</returns>
        private NECOPOP GetNECOPopByDataFieldName(string dataFieldName)
        {
            // Returns the first column POP whose ColumnName equals the field, or null when none
            // matches.
            NECOPOP[] cops = (from p in (OwnerNGrid).GridColumnsPOPs where p.ColumnName == dataFieldName select p).ToArray<NECOPOP>();
            if (cops.Assigned() && cops.Length > 0)
             return cops[0];
            return null;
        }

        /// <summary>
        /// True when the field is one of the owning NDBGrid's pkColumns (exact, case-sensitive
        /// match).
        /// </summary>
        private bool IsPrimaryKey(string dataFieldName)
        {
            return (from p in (OwnerNGrid as NDBGrid).pkColumns where p.Equals(dataFieldName) select p).Count<string>() > 0;
        }

        /// <summary>
        /// True when some input-column POP has this ColumnName; DrawControlForEachCell enables an
        /// editor only for such fields.
        /// </summary>
        private bool IsInputColumn(string fieldName)
        {
            return (from p in (OwnerNGrid).InputColumnsPOPs where p.ColumnName == fieldName select p).Count<NECOPOP>() > 0;
        }
        /// <summary>
        /// Primary Key ile eşleşen ve düzenlemede kapalı olması gereken alanlar için cellediting yapılabilmesini sağlar.
        /// </summary>
        /// <param name="column">Alan ismi.</param>
        /// <returns>Eğer düzenlemede bu alan aktif edilebilir ise true aksi takdirde false döner</returns>
        private bool AllowCellEditing(NBoundField column)
        {
            NECOPOP c = GetNECOPopByDataFieldName(column.DataField);
            if (c is NECOPOPImgButtonAction)
                return false;
            return !(IsPrimaryKey(column.DataField) && (RowDbAction == RowDBOperationType.Update));
        }

        /// <summary>
        /// Verilen satırdaki hücrelerin üzerine ilgili alanlar için editor webcontrol atayan method
        /// </summary>
        /// <param name="row"></param>
        private void DrawControlForEachCell(GridViewRow row)
        {
            int visibleCellCounter = 0;

            TableCell cell;
            NECOPOP aPop;
            for (int iColumn = 0; iColumn < this.Columns.Count; iColumn++)
            {
                cell = row.Cells[iColumn];
                if (Columns[iColumn].Assigned())
                {
                    if (Columns[iColumn] is NBoundField)
                    {
                        aPop = GetNECOPopByDataFieldName((Columns[iColumn] as NBoundField).DataField);
                        if (AllowCellEditing(Columns[iColumn] as NBoundField))
                        {
                            Control c = null;
                            if (OnDrawEditor.Assigned())
                            {
                                Hashtable hs = GetRowValues(row);
                                c = OnDrawEditor(new DrawEditorEventArgs(Columns[iColumn] as NBoundField, cell, hs));
                            }
                            // When no OnDrawEditor handler supplies a control, the editor type
                            // comes from the column POP's POPType through EditorFactory.
                            if (c.NotAssigned())
                            {
                                c = EditorFactory.CreateEditor(this.Page, aPop.POPType, null);
                            }
                            (c as WebControl).Enabled = this.IsInputColumn((Columns[iColumn] as NBoundField).DataField);
                            // Using the data field as the control ID lets the editor keep a
                            // predictable ID when it is rebuilt on postback.
                            c.ID = (Columns[iColumn] as NBoundField).DataField;
                            if (c is IDataAware)
                            {
                                object val = (HttpUtility.HtmlDecode(GetCellValue(cell)));
                                if ((c is RCNumericEdit) && val.Assigned())
                                {
                                    var nds = (OwnerNGrid.GridColumnsPOPs.Where(p => p.ColumnName.Equals((this.Columns[iColumn] as NBoundField).DataField)).SingleOrDefault());
                                    if (nds.Assigned())
                                    {
                                        if (!nds.NDSType.isInList(NDSType.None))
                                        {
                                            val = Convert.ToDouble(val);
                                        }
                                    }
                                }

                                (c as IDataAware).SetValue(val);
                                (c as IDataAware).DataField = (Columns[iColumn] as NBoundField).DataField;
                            }
                            if (c is INECOPOPUIImplementation)
                            {
                                (c as INECOPOPUIImplementation).UIPOPKey = OwnerNGrid.GridColumnsPOPPrefix + aPop.POPKey;
                            }
                            cell.Controls.Add(c);
                            // Col altındaki controslere daha özelleştirilmiş ayarlar yapılmak isteniyorsa...
                            if (OnDrawEditorControls.Assigned())
                            {
                                DrawEditorControlsEventArgs eventArgs = new DrawEditorControlsEventArgs(Columns[iColumn] as NBoundField, cell);
                                OnDrawEditorControls(eventArgs);
                                foreach (Control item in eventArgs.Controls)
                                {
                                    cell.Controls.Add(item);
                                }
                            }
                        }
                        else if ((aPop).GetType() == typeof(NECOPOPHyperlinkAction) || (aPop).GetType() == typeof(NECOPOPImgButtonAction))
                        {
                            // Non-editable action cells are blanked so their rendered link or
                            // button markup does not show during editing.
                            cell.Text = (HttpUtility.HtmlEncode(string.Empty));
                        }
                        visibleCellCounter += 1;
                    }
                    else if (Columns[iColumn] is ButtonField)
                    {
                        if ((Columns[iColumn] as ButtonField).CommandName.isInList(RowDBOperationType.Edit.ToString(),
                            RowDBOperationType.Delete.ToString()))
                        {
                            cell.Visible = false;
                        }
                        else
                        {
                            cell.Visible = true;
                            if (((Columns[iColumn] as ButtonField).CommandName.Equals(RowDBOperationType.Update.ToString(), StringComparison.InvariantCultureIgnoreCase)))
                            {
                                (Columns[iColumn] as ButtonField).ValidationGroup = OwnerNGrid.ValidationGroup;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recurses through the control tree setting each data-aware control from the map; null or
        /// missing values leave the control as it is. Children of an INGridSuppressControls whose
        /// Suppress is true are not visited, though that control itself is still set.
        /// </summary>
        private void SetValuesToEditor(Hashtable rowValues, Control customEditor)
        {
            foreach (Control item in customEditor.Controls)
            {
                if (item is IDataAware)
                {
                    Object o = rowValues[(item as IDataAware).DataField];
                    if (o.Assigned())
                    {
                        (item as IDataAware).SetValue(o);
                    }
                }
                if (item.HasControls())
                {
                    if (!(item is INGridSuppressControls) || !(item as INGridSuppressControls).Suppress)
                    {
                        SetValuesToEditor(rowValues, item);
                    }
                }
            }
        }

        /// <summary>
        /// Same traversal as SetValuesToEditor, but it reads values. Two data-aware controls with
        /// the same DataField make Hashtable.Add throw ArgumentException, as does a key the caller
        /// already put in the map.
        /// </summary>
        private void GetValuesFromEditor(Hashtable newValues, Control customEditor)
        {
            foreach (Control item in customEditor.Controls)
            {
                if (item is IDataAware)
                {
                    newValues.Add((item as IDataAware).DataField, (item as IDataAware).GetValue());
                }
                if (item.HasControls())
                {
                    if (!(item is INGridSuppressControls) || !(item as INGridSuppressControls).Suppress)
                    {
                        GetValuesFromEditor(newValues, item);
                    }
                }
            }
        }



        /// <summary>
        /// Grid silmeden önce olayı Gridden dataların silinmesi için kullanılacak özellik
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRowDeleting(GridViewDeleteEventArgs e)
        {
            // Deleting is ignored while a row is in edit mode. Otherwise the owner either shows
            // its delete warning for the row or the record is deleted at once.
            base.OnRowDeleting(e);
            if (EdtIndex == -1)
            {
                if (OwnerNGrid.DisplayDeleteWarning)
                {
                    OwnerNGrid.ShowDeleteWarning(e.RowIndex);
                }
                else
                {
                    this.DeleteRecord(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// OnCustomDelete takes precedence, receives every bound value of the row and ends the
        /// call. Otherwise OnGridRowDeleting receives just the primary-key values, followed by the
        /// owner's Current. With neither handler nothing happens.
        /// </summary>
        internal void DeleteRecord(int rowIndex)
        {

            if (OnCustomDelete!=null)
            {
                OnCustomDelete(this, new RowCustomDeleteEventArgs(GetRowValues(Rows[rowIndex])));
                return;
            }
            else if (OnGridRowDeleting.Assigned())
            {
                OnGridRowDeleting(new RowDeletingEventArgs(PkValues(Rows[rowIndex])));
                this.OwnerNGrid.Current();
            }
        }
        /// <summary>
        /// dataların gridde basıldığı olay tamamlandıktan sonra
        /// </summary>
        /// <param name="e">olayla birlikte gelen parametreler</param>
        protected override void OnRowDataBound(GridViewRowEventArgs e)
        {
            base.OnRowDataBound(e);

            // Row decoration runs before the edit/delete arrangement, so handlers see the button
            // cells as DataBoundRow left them.
            DataBoundRow(e.Row);
            if (OwnerNGrid.AllowEditing)
            {
                if (OnArrangeModifyComments.Assigned())
                {
                    ArrangeEditDeleteButtons(e.Row);
                }
            }
        }

        /// <summary>
        /// Runs both on data binding and when rows are recreated on postback, so each data row's
        /// template cells get their hover panel every time; the panel reads HoverDataTable rather
        /// than the bound item.
        /// </summary>
        protected override void OnRowCreated(GridViewRowEventArgs e)
        {
            base.OnRowCreated(e);
            foreach (TableCell cell in e.Row.Cells)
            {
                DataControlField col = (cell as DataControlFieldCell).ContainingField;
                if (e.Row.RowType == DataControlRowType.DataRow && col is TemplateField)
                {
                    PreparePopImgBtnActionHoverPanel(e.Row, cell);
                }
            }
        }

        /// <summary>
        /// Raises the after-bound event with the full row collection, then has the owner load its
        /// language resources for the newly bound content.
        /// </summary>
        protected override void OnDataBound(EventArgs e)
        {
            base.OnDataBound(e);
            if (afterDataBound.Assigned())
            {
                afterDataBound(Rows);
            }
            OwnerNGrid.LoadLanguageResource();
        }
        /// <summary>
        /// Builds an icon tag from the command name. Example: "Edit" disabled gives the image
        /// "Edit_16x16_dis.png" in the NButtons folder.
        /// </summary>
        public string GetRowDbOperationImage(string commandName, bool disabled)
        {
            string dis = "";
            if (disabled)
                dis = "_dis";
            return "<img  src='" + RCWEBCoreLib.GetImagePath("NButtons", commandName + "_16x16" + dis + ".png") + "'  >";
        }

        #region Events
        /// <summary>
        /// Satırlar basıldıktan sonra ne yapılmak isteniyorsa yapılabilmesini sağlayan event.
        /// </summary>
        [DorlevelCategory]
        public event NGrid.OnAfterDataBoundEvent OnAfterDataBound
        {
            add { this.afterDataBound += value; }
            remove { this.afterDataBound -= value; }
        }

        /// <summary>
        /// Grid on kaydet butonuna bastığında ardından  ekleme update yapılırken çalışacak  olay.
        /// </summary>
        [DorlevelCategory]
        public event OnRowInsertingUpdatingEvent OnGridRowInsertingUpdating;

        /// <summary>
        /// Grid on sil butonuna bastığında silerken çalışacak olay
        /// </summary>
        [DorlevelCategory]
        public event OnRowDeletingEvent OnGridRowDeleting;

        /// <summary>
        /// Custom editor üzerindeki verileri sermayeye çekmek için.
        /// </summary>
        [DorlevelCategory]
        public event OnGetValueFromEditorEvent OnGetValueFromEditor;

        /// <summary>
        /// Grid'e web control bastırmak için tetiklenen event.
        /// </summary>
        [DorlevelCategory]
        public event OnDrawEditorEvent OnDrawEditor;

        /// <summary>
        /// Grid'in hücrelerine özelleştirilmiş web control basmak için tetiklenen event
        /// </summary>
        [DorlevelCategory]
        public event OnDrawEditorControlsEvent OnDrawEditorControls;

        /// <summary>
        /// Raised with the custom editor control after it is drawn, on the first edit or insert and
        /// again on each later load while the editor exists.
        /// </summary>
        [DorlevelCategory]
        public event EventHandler<CustomEditorDrawingEventArgs> OnCustomEditorDrawing;

        
        /// <summary>
        /// Grid item remove modu için bu event kullanılmalı
        /// </summary>
        [DorlevelCategory]
        public event EventHandler<RowCustomDeleteEventArgs> OnCustomDelete;

        /// <summary>
        /// Grid item cancel olduğunda datasourcu değiştirmek için bu event kullanılmalı
        /// </summary>
        [DorlevelCategory]
        public event EventHandler<RowCustomCancelEventArgs> OnCustomCancel;

        /// <summary>
        /// Grid üzerindeki edit delete gibi butonların durumlarının değiştirilmesini sağlayan event.
        /// </summary>
        [DorlevelCategory]
        public event EventHandler<ArrangeModifyCommentsEventArgs> OnArrangeModifyComments;

        /// <summary>
        /// Lets a handler choose, for a cell and its row values, the code ID and key table used to
        /// build a find-record link; when its key table is empty the column POP's CodeID is used.
        /// </summary>
        [DorlevelCategory]
        public event EventHandler<ArrangeCodeIDEventArgs> OnArrangeCellCodeID;
        #endregion

        #region New record operations
        private void NGridView_RowEditing(object sender, GridViewEditEventArgs e)
        {
        }
        /// <summary>
        /// Enters insert mode with dt as the default record. If the grid has no rows, it first
        /// binds the browse table, or dt when none is given, so the table has rows to attach the
        /// new-record row to. It then builds the insert UI, fills a custom editor from the defaults
        /// and counts the inserted rows.
        /// </summary>
        internal void NewRecord(DataTable dt, DataTable browseDsDataTable)
        {
            NewRecordDataTable = dt;
            // Remembered in view state so CreateNewRecordRow can hide the placeholder row bound
            // just below.
            EmptyGrid = this.Rows.Count == 0;
            if(this.EmptyGrid)
            {
                if(browseDsDataTable.Assigned())
                {
                    DataSource = browseDsDataTable;
                }
                else
                {
                    this.DataSource = dt;
                }
                this.DataBind();
            }

            InitializeCustomEditor(NEWRECORD_ROWINDEX, false);
            // createRow true counts the new row and its button row, which ArrangeGridViewRowCount
            // adds to the item count at the end.
            CreateNewRecordRow(dt, true);
            RunCustomEditorDrawingEvent();
            if (editorCell.Assigned() && ((OwnerNGrid as NDBGrid).EditUpdateEditor.Assigned()))
            {
                // The custom editor gets the typed defaults from the new-record table rather than
                // display strings.
                SetValuesToCustomEditor(GetValuesFromNewRecordDataTable());
            }
            ArrangeGridViewRowCount(true);


        }
        #endregion
    }
}
