/*
 * Builds, by hand in a multiline text box, an XML description of a custom form that grows over
 * several postbacks. The header button starts a fresh document whose empty DGroupFields and
 * GridFields elements act as anchors. The editor button splices data groups and input fields into
 * DGroupFields, and the grid button splices grid columns, macro filters and sort columns into
 * GridFields. The text in tbXML is the only state shared between clicks: each handler reads it
 * back, finds an anchor tag by plain string search and inserts new markup before it. The header
 * step must therefore run first, and hand edits must keep those tags as written.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.Packages;

/// <summary>
/// Implements IReadOnlySessionState, which extends IRequiresSessionState, so ASP.NET gives this
/// page read-only access to session state.
/// </summary>
[Dorlevel.WEB.UI.BWFCommonProgram()]
[Dorlevel.WEB.UI.BWFCommonModuleAttribute()]
public class CustomFormXMLEditor : Dorlevel.WEB.UI.RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{

    protected global::System.Web.UI.WebControls.TextBox tbCap;

    protected global::System.Web.UI.WebControls.TextBox tbTable;

    protected global::System.Web.UI.WebControls.TextBox tbPK;

    protected global::System.Web.UI.WebControls.DropDownList cbDefView;

    protected global::System.Web.UI.WebControls.Button btnHeader;

    protected global::AjaxControlToolkit.TabPanel tabHeader;

    protected global::System.Web.UI.WebControls.TextBox tbDGName;

    protected global::System.Web.UI.WebControls.TextBox tbDGDesc;

    protected global::System.Web.UI.WebControls.TextBox tbDGColInd;

    protected global::System.Web.UI.WebControls.TextBox tbDGRowInd;

    protected global::System.Web.UI.WebControls.TextBox tbDGRS;

    protected global::System.Web.UI.WebControls.TextBox tbDGCS;

    protected global::System.Web.UI.WebControls.TextBox tbIFCap;

    protected global::System.Web.UI.WebControls.DropDownList cbIFCapPos;

    protected global::System.Web.UI.WebControls.TextBox tbIFColInd;

    protected global::System.Web.UI.WebControls.TextBox tbIFRowInd;

    protected global::System.Web.UI.WebControls.TextBox tbIFRS;

    protected global::System.Web.UI.WebControls.TextBox tbIFCS;

    protected global::System.Web.UI.WebControls.DropDownList cbIFType;

    protected global::System.Web.UI.WebControls.TextBox tbIFItemVals;

    /// <summary>
    /// This row is shown only while the field type is ComboBox (see cbIFTypeChange); the three
    /// trLookup rows are shown only for InputLookUpTextBox.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trCombo;

    protected global::System.Web.UI.WebControls.TextBox tbLUCode;

    protected global::System.Web.UI.HtmlControls.HtmlTableRow trLookup;

    protected global::System.Web.UI.WebControls.TextBox tbLUDesc;

    protected global::System.Web.UI.HtmlControls.HtmlTableRow trLookup2;

    protected global::System.Web.UI.WebControls.TextBox tbLUClassName;

    protected global::System.Web.UI.HtmlControls.HtmlTableRow trLookup3;

    protected global::System.Web.UI.WebControls.TextBox tbIFDataField;

    protected global::System.Web.UI.WebControls.CheckBox chkReq;

    protected global::System.Web.UI.WebControls.DropDownList cbIFExpType;

    protected global::System.Web.UI.WebControls.TextBox tbExp;

    protected global::System.Web.UI.WebControls.TextBox tbIFHint;

    protected global::System.Web.UI.WebControls.TextBox tbIFTab;

    protected global::System.Web.UI.WebControls.Button btnEditor;

    protected global::AjaxControlToolkit.TabPanel tabEdit;

    /// <summary>
    /// A check box, despite its prefix: when ticked, the grid step adds the fixed go-detail column,
    /// but only once per document.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox tbGFGoDet;

    protected global::System.Web.UI.WebControls.TextBox tbGFCap;

    protected global::System.Web.UI.WebControls.TextBox tbGFDataField;

    protected global::System.Web.UI.WebControls.TextBox tbGFPos;

    protected global::System.Web.UI.WebControls.CheckBox cbGFSearch;

    protected global::System.Web.UI.WebControls.TextBox tbGFSortCols;

    protected global::System.Web.UI.WebControls.DropDownList cbMFType;

    protected global::System.Web.UI.WebControls.TextBox tbMFFiltCol;

    protected global::System.Web.UI.WebControls.TextBox tbMFCap;

    protected global::System.Web.UI.WebControls.TextBox tbMFHint;

    protected global::System.Web.UI.WebControls.Button btnGrid;

    protected global::AjaxControlToolkit.TabPanel tabGrid;

    protected global::AjaxControlToolkit.TabContainer tabMain;

    /// <summary>
    /// Holds the document being built; every click handler reads its current text and writes the
    /// edited result back.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox tbXML;

    protected global::System.Web.UI.UpdatePanel upMain;

    protected global::System.Web.UI.WebControls.Panel pnlContainer;

    /// <summary>
    /// Returns a fixed package type to the base page for every request.
    /// </summary>
    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    /// <summary>
    /// Compares the selected type text exactly and case-sensitively, so any type other than these
    /// two hides all four extra rows.
    /// </summary>
    protected void cbIFTypeChange(object sender, EventArgs e)
    {
        trCombo.Visible = cbIFType.Text.Equals("ComboBox");
        trLookup.Visible = cbIFType.Text.Equals("InputLookUpTextBox");
        trLookup2.Visible = cbIFType.Text.Equals("InputLookUpTextBox");
        trLookup3.Visible = cbIFType.Text.Equals("InputLookUpTextBox");
    }

    protected void btnHeaderClick(object sender, EventArgs e)
    {
        // Clearing first means the header step always replaces the whole document rather than
        // adding to it.
        tbXML.Text = ""; //resets content

        String content = String.Empty;
        // The root declares the i prefix that every later fragment uses for i:nil and i:type, so
        // those fragments are only valid inside this root.
        content = "<CustomForm xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns=\"http://schemas.datacontract.org/2004/07/Dorlevel.Database.DAL.CustomForms\">\r\n";

        // Only the caption is escaped here; when Assigned rejects the box text, a fixed default
        // caption is written instead.
        if (RCCoreLib.Assigned(tbCap.Text))
            content += "<Caption>" + System.Security.SecurityElement.Escape(tbCap.Text) + "</Caption>\r\n";
        else
            content += "<Caption>Deneme</Caption>\r\n";

        // The empty DGroupFields and GridFields containers written below are the anchors that
        // btnEditorClick and btnGridClick search for with IndexOf.
        content += "<CustomFields xmlns:d2p1=\"http://schemas.datacontract.org/2004/07/Dorlevel.Database.DAL\" i:nil=\"true\" />\r\n";
        content += "<DGroupFields>\r\n</DGroupFields>\r\n";
        // The drop-down text is written unescaped as the element value.
        content += "<DefaultView>" + cbDefView.Text + "</DefaultView>\r\n";
        content += "<FormSecurities i:nil=\"true\" />\r\n";
        content += "<GridFields>\r\n</GridFields>\r\n";
        // A fixed style block: both colours zeroed, height nil and width set to 100 percent.
        content += "<Style>\r\n<BackColor xmlns:d3p1=\"http://schemas.datacontract.org/2004/07/System.Drawing\">\r\n<d3p1:knownColor>0</d3p1:knownColor>\r\n<d3p1:name i:nil=\"true\" />\r\n<d3p1:state>0</d3p1:state>\r\n<d3p1:value>0</d3p1:value>\r\n</BackColor>\r\n<BorderWidth i:nil=\"true\" />\r\n<ForeColor xmlns:d3p1=\"http://schemas.datacontract.org/2004/07/System.Drawing\">\r\n<d3p1:knownColor>0</d3p1:knownColor>\r\n<d3p1:name i:nil=\"true\" />\r\n<d3p1:state>0</d3p1:state>\r\n<d3p1:value>0</d3p1:value>\r\n</ForeColor>\r\n<Height i:nil=\"true\" />\r\n<Width>\r\n<fUnitType>Percentage</fUnitType>\r\n<fValue>100</fValue>\r\n</Width>\r\n</Style>\r\n";
        content += "<TableMetaData>\r\n<Cardinality>OneToOne</Cardinality>\r\n";
        // The table name falls back to a fixed default when the box is empty, mirroring the
        // caption.
        content += RCCoreLib.Assigned(tbTable.Text) ? "<Name>" + tbTable.Text + "</Name>\r\n" : "<Name>DENEME</Name>\r\n";

        // Splits on commas with no trimming, so "ID, CODE" yields "ID" and " CODE", including the
        // leading space.
        string[] splitPKs = RCCoreLib.Assigned(tbPK.Text) ? tbPK.Text.Split(',') : null;
        if (RCCoreLib.Assigned(splitPKs))
        {
            content += "<PrimaryColumns xmlns:d3p1=\"http://schemas.microsoft.com/2003/10/Serialization/Arrays\">\r\n";
            foreach (string pk in splitPKs)
            {
                content += "<d3p1:string>" + pk + "</d3p1:string>\r\n";
            }
            content += "</PrimaryColumns>\r\n";
            // The single relation pairs the first key with itself; for "ID,CODE" both ChildColName
            // and ParentColName are "ID".
            content += "<Releations>\r\n<Relation>\r\n<ChildColName>" + splitPKs[0].ToString() + "</ChildColName>\r\n<ParentColName>" + splitPKs[0].ToString() + "</ParentColName>\r\n</Relation>\r\n</Releations>\r\n";
        }
        else
        {
            // With no keys, both elements are written as nil instead of being omitted.
            content += "<PrimaryColumns i:nil=\"true\" />\r\n";
            content += "<Releations i:nil=\"true\" />\r\n";
        }

        content += "</TableMetaData>\r\n";
        content += "</CustomForm>";

        tbXML.Text = content;
    }

    protected void btnEditorClick(object sender, EventArgs e)
    {
        // A new group is built unless the text already contains a DataGroup element and a
        // GroupCaption exactly equal to tbDGName. So naming an existing group appends a field to
        // it, and any other name creates a group.
        var current_content = tbXML.Text;
        var child_field_content = string.Empty;
        int caret;

        //Check if we wanna create new DataGroup or continue on existing one
        if (!(current_content.Contains("<DataGroup>") && current_content.Contains("<GroupCaption>" + tbDGName.Text + "</GroupCaption>")))
        {
            //wants to add DataGroup
            caret = current_content.IndexOf("</DGroupFields>");
            // The new group path inserts a whole DataGroupField, already holding one input field
            // from the current field controls, just before the closing DGroupFields tag.
            child_field_content += GetNewDGroupFieldString();
            // If the header step has not been run and no closing DGroupFields tag exists, nothing
            // is inserted and the text is written back unchanged.
            if (caret >= 0)
                current_content = current_content.Insert(caret, child_field_content);
        }
        else
        {
            //wants to add InputField
            caret = current_content.IndexOf("</InputFields>", current_content.IndexOf(tbDGName.Text + "</GroupCaption>"));
            // The search for the closing InputFields tag starts at the group's caption. Because
            // GetNewDGroupFieldString writes GroupCaption before InputFields, the first match
            // after it is that group's own list, and the new field is appended at its end.
            child_field_content += GetInputFieldString();
            current_content = current_content.Insert(caret, child_field_content);
        }
        tbXML.Text = current_content;
    }

    /// <summary>
    /// Missing spans default to "0" and missing indices to "1". For example, empty boxes give
    /// ColSpan 0, ColumnIndex 1, RowIndex 1 and RowSpan 0; any other text is copied as typed.
    /// </summary>
    private string GetNewDGroupFieldString()
    {
        String content = String.Empty;
        String colspan = RCCoreLib.Assigned(tbDGCS.Text) ? tbDGCS.Text : "0";
        String rowspan = RCCoreLib.Assigned(tbDGRS.Text) ? tbDGRS.Text : "0";
        String colindex = RCCoreLib.Assigned(tbDGColInd.Text) ? tbDGColInd.Text : "1";
        String rowindex = RCCoreLib.Assigned(tbDGRowInd.Text) ? tbDGRowInd.Text : "1";
        
        content += "<DataGroupField>\r\n<CellInfo>\r\n";
        content += "<ColSpan>" + colspan + "</ColSpan>\r\n";
        content += "<ColumnIndex>" + colindex + "</ColumnIndex>\r\n";
        content += "<RowIndex>" + rowindex + "</RowIndex>\r\n<RowSpan>" + rowspan + "</RowSpan>\r\n";
        content += "<Style i:nil=\"true\" />\r\n</CellInfo>\r\n<DataGroup>\r\n";
        content += "<BodyCellStyle i:nil=\"true\" />\r\n";
        content += "<Description>" + tbDGDesc.Text + "</Description>\r\n";
        content += "<DescriptionCellStyle i:nil=\"true\" />\r\n";
        content += "<GroupCaption>" + tbDGName.Text + "</GroupCaption>\r\n";
        content += "<HeaderRowStyle i:nil=\"true\" />\r\n<Height i:nil=\"true\" />\r\n<ImageRowStyle i:nil=\"true\" />\r\n<ImageURL i:nil=\"true\" />\r\n";
        // The group is never emitted empty: GetInputFieldString supplies its first field, so the
        // input-field controls must be filled in before a new group is added.
        content += "<InputFields>";

        content += GetInputFieldString();

        content += "</InputFields>\r\n<Width i:nil=\"true\" />\r\n</DataGroup>\r\n</DataGroupField>\r\n";

        return content;
    }

    /// <summary>
    /// Builds one InputField from the field controls. The cell defaults are the same as for groups.
    /// The shared FieldBox elements come first, followed by the elements specific to the selected
    /// type.
    /// </summary>
    private string GetInputFieldString()
    {
        String content = String.Empty;
        String colspan = RCCoreLib.Assigned(tbIFCS.Text) ? tbIFCS.Text : "0";
        String rowspan = RCCoreLib.Assigned(tbIFRS.Text) ? tbIFRS.Text : "0";
        String colindex = RCCoreLib.Assigned(tbIFColInd.Text) ? tbIFColInd.Text : "1";
        String rowindex = RCCoreLib.Assigned(tbIFRowInd.Text) ? tbIFRowInd.Text : "1";

        content += "<InputField>\r\n<CellInfo>\r\n";
        content += "<ColSpan>" + colspan + "</ColSpan>\r\n";
        content += "<ColumnIndex>" + colindex + "</ColumnIndex>\r\n";
        content += "<RowIndex>" + rowindex + "</RowIndex>\r\n<RowSpan>" + rowspan + "</RowSpan>\r\n";
        content += "<Style i:nil=\"true\" />\r\n</CellInfo>\r\n";
        
        //multiple options
        content += "<FieldBox i:type=\"" + cbIFType.Text + "\">\r\n";
        content += "<AccessKey i:nil=\"true\" />\r\n<Enabled>true</Enabled>\r\n<Height i:nil=\"true\" />\r\n";
        content += "<LabelInfo>\r\n<Caption>" + tbIFCap.Text + "</Caption>\r\n<Height i:nil=\"true\" />\r\n<Position>" + cbIFCapPos.Text + "</Position>\r\n<Style i:nil=\"true\" />\r\n<Width i:nil=\"true\" />\r\n</LabelInfo>\r\n";
        // TabIndex falls back to 1, and an empty hint gives a nil ToolTip rather than an empty
        // one.
        content += RCCoreLib.Assigned(tbIFTab.Text) ? "<TabIndex>" + tbIFTab.Text + "</TabIndex>\r\n" : "<TabIndex>1</TabIndex>\r\n";
        content += RCCoreLib.Assigned(tbIFHint.Text) ? "<ToolTip>" + tbIFHint.Text + "</ToolTip>\r\n" : "<ToolTip i:nil=\"true\" />\r\n";
        content += "<Visible>true</Visible>\r\n<Width i:nil=\"true\" />\r\n";
        content += "<DataField>" + tbIFDataField.Text + "</DataField>\r\n";
        // An Expression element is written only when statement text exists; the expression type
        // drop-down is ignored otherwise.
        if (RCCoreLib.Assigned(tbExp.Text))
        {
            content += "<Expression>\r\n<Statement>" + tbExp.Text + "</Statement>\r\n<Type>" + cbIFExpType.Text + "</Type>\r\n</Expression>\r\n";
        }
        else
            content += "<Expression i:nil=\"true\" />\r\n";

        // bool.ToString gives "True" or "False", so it is lowered to match the XML boolean form
        // used elsewhere.
        content += "<IsMasterField>false</IsMasterField>\r\n<Required>" + chkReq.Checked.ToString().ToLowerInvariant() + "</Required>\r\n";

        //different options
        switch (cbIFType.Text)
        {
            case ("ComboBox"):
                // Getting the split values ready for the item values.
                string[] splitValues = null;
                // Item values are split on commas with no trimming; "Red,Blue" produces two
                // ListItems, each with the same Text and Value.
                if (RCCoreLib.Assigned(tbIFItemVals.Text))
                    splitValues = tbIFItemVals.Text.Split(',');
                
                // Composing the item values to the result.
                if (RCCoreLib.Assigned(splitValues))
                {
                    content += "<ItemsValues>\r\n";
                    foreach (string val in splitValues)
                    {
                        content += "<ListItem>\r\n<Text>" + val + "</Text>\r\n<Value>" + val + "</Value>\r\n</ListItem>\r\n";
                    }
                    content += "</ItemsValues>\r\n";
                }
                
                content += "<SelectedIndex>0</SelectedIndex>\r\n<SelectedValue i:nil=\"true\" />\r\n<AutoCompleteMode>None</AutoCompleteMode>\r\n<AutoPostBack>false</AutoPostBack>\r\n";
                break;
            // The lookup type writes the same text-box elements as InputTextBox, plus the three
            // lookup columns taken as typed.
            case ("InputLookUpTextBox"):
                //lookup
                content += "<AutoPostBack>false</AutoPostBack>\r\n<MaxLength>0</MaxLength>\r\n<PasswordMode>false</PasswordMode>\r\n<ReadOnly>false</ReadOnly>\r\n<Text i:nil=\"true\" />\r\n";
                content += "<LookUpCodeColumn>" + tbLUCode.Text + "</LookUpCodeColumn>\r\n";
                content += "<LookUpDescriptionColumn>" + tbLUDesc.Text + "</LookUpDescriptionColumn>\r\n";
                content += "<LookUpUIClassName>" + tbLUClassName.Text + "</LookUpUIClassName>\r\n";
                break;
            case ("InputTextBox"):
                content += "<AutoPostBack>false</AutoPostBack>\r\n<MaxLength>0</MaxLength>\r\n<PasswordMode>false</PasswordMode>\r\n<ReadOnly>false</ReadOnly>\r\n<Text i:nil=\"true\" />\r\n";
                break;
            case ("InputDateBox"):
                //Inputdatebox
                content += "<AutoPostBack>false</AutoPostBack>\r\n<MaxLength>0</MaxLength>\r\n<PasswordMode>false</PasswordMode>\r\n<ReadOnly>false</ReadOnly>\r\n<Text i:nil=\"true\" />\r\n";
                // The date bounds are the minimum DateTime written in its round-trip form, the
                // same value for both MaxValue and MinValue.
                content += "<IncludeTime>false</IncludeTime>\r\n<MaxValue>0001-01-01T00:00:00</MaxValue>\r\n<MinValue>0001-01-01T00:00:00</MinValue>\r\n";
                break;
            case ("InputMemoBox"):
                content += "<ReadOnly>false</ReadOnly>\r\n<Text i:nil=\"true\" />\r\n";
                break;
            // Types not listed here get only the shared elements before FieldBox is closed.
            default:
                content = content ?? "";
                break;
        };

        content += "</FieldBox>\r\n</InputField>\r\n";
        return content;
    }

    /// <summary>
    /// Keeps GridFields children in the order GridColumns, MacroFilters, SortColumns: each new
    /// container is inserted before the first later sibling that already exists, or else before the
    /// closing GridFields tag.
    /// </summary>
    protected void btnGridClick(object sender, EventArgs e)
    {
        var current_content = tbXML.Text;
        var child_field_content = string.Empty;
        int caret;

        // This skips the column step when the go-detail column is already present and no column
        // caption is given, because such a click could add nothing. For example, a second click
        // with only a macro filter filled in goes straight to the filter step.
        bool onlyGoDetailDefined = current_content.Contains("<Target>CurrentPage</Target>") && !RCCoreLib.Assigned(tbGFCap.Text);
        if (!onlyGoDetailDefined)
        {
            if (!current_content.Contains("<GridColumns>"))
            {
                // GridColumns goes before MacroFilters or SortColumns if either exists, so a
                // later-added column container still comes first.
                if (current_content.Contains("<MacroFilters>"))
                    caret = current_content.IndexOf("<MacroFilters>");
                else if (current_content.Contains("<SortColumns>"))
                    caret = current_content.IndexOf("<SortColumns>");
                else
                    caret = current_content.IndexOf("</GridFields>");

                child_field_content += GetNewGridColumnsString();
                current_content = current_content.Insert(caret, child_field_content);
            }
            else
            {
                //If GridColumn exists only modify it
                caret = current_content.IndexOf("</GridColumns>");
                // An existing container is extended in place with the go-detail column (unless it
                // is present or unticked) and, when a caption is given, a database column.
                child_field_content += GetGoDetailString(); //could return empty string
                if (RCCoreLib.Assigned(tbGFCap.Text))
                    child_field_content += GetDBColumnString();
                current_content = current_content.Insert(caret, child_field_content);
            }
        }

        // The macro filter step runs only when a filter caption is given, independently of the
        // column step above.
        if (RCCoreLib.Assigned(tbMFCap.Text)) //macrofilter process
        {
            child_field_content = string.Empty;
            // The first filter creates the MacroFilters container ahead of any SortColumns; later
            // filters are appended before its closing tag.
            if (!current_content.Contains("<MacroFilters>"))
            {
                if (current_content.Contains("<SortColumns>"))
                    caret = current_content.IndexOf("<SortColumns>");
                else
                    caret = current_content.IndexOf("</GridFields>");

                child_field_content += GetNewMacroFiltersString();
                current_content = current_content.Insert(caret, child_field_content);
            }
            else
            {
                //If MacroFilters exists only modify it
                caret = current_content.IndexOf("</MacroFilters>");
                child_field_content += GetMacroFilterString(); //could return just the filter definition
                current_content = current_content.Insert(caret, child_field_content);
            }
        }

        // Sort columns are written at most once: after a closing SortColumns tag exists, the sort
        // box is ignored. An empty sort box adds nothing, so a later click can still add them.
        if (!current_content.Contains("</SortColumns>"))
        {
            child_field_content = string.Empty;
            caret = current_content.IndexOf("</GridFields>");

            child_field_content += GetSortColumnsString();
            current_content = current_content.Insert(caret, child_field_content);
        }

        tbXML.Text = current_content;
    }

    /// <summary>
    /// Wraps a single filter in a new MacroFilters container, for use when none exists yet.
    /// </summary>
    private string GetNewMacroFiltersString()
    {
        String content = String.Empty;
        content += "<MacroFilters>\r\n";
        content += GetMacroFilterString();
        content += "</MacroFilters>\r\n";
        return content;
    }

    /// <summary>
    /// The drop-down picks a null or not-null condition on the filter column, or a nil filter for
    /// the third option. Any other text yields a MacroFilter with no Filter element.
    /// </summary>
    private string GetMacroFilterString()
    {
        String content = String.Empty;
        content += "<MacroFilter>\r\n";
        switch (cbMFType.Text)
        {
            case ("IS NULL"):
                content += "<Filter xmlns:d5p1=\"http://schemas.datacontract.org/2004/07/Dorlevel.Database.SQLQuery\" i:type=\"d5p1:SQLNullCondition\">" +
                "\r\n<d5p1:fColumn>\r\n<d5p1:Name>" + tbMFFiltCol.Text + "</d5p1:Name>\r\n</d5p1:fColumn>\r\n</Filter>\r\n";
                break;
            case ("IS NOT NULL"):
                content += "<Filter xmlns:d5p1=\"http://schemas.datacontract.org/2004/07/Dorlevel.Database.SQLQuery\" i:type=\"d5p1:SQLNotNullCondition\">" +
                "\r\n<d5p1:fColumn>\r\n<d5p1:Name>" + tbMFFiltCol.Text + "</d5p1:Name>\r\n</d5p1:fColumn>\r\n</Filter>\r\n";
                break;
            case ("Filtre Yok"):
                content += "<Filter xmlns:d5p1=\"http://schemas.datacontract.org/2004/07/Dorlevel.Database.SQLQuery\" i:nil=\"true\" />\r\n";
                break;
        };
        content += "<MacroCaption>" + tbMFCap.Text + "</MacroCaption>\r\n";
        // An empty hint gives a nil MacroDescription.
        content += RCCoreLib.Assigned(tbMFHint.Text) ? "<MacroDescription>" + tbMFHint.Text + "</MacroDescription>\r\n" :"<MacroDescription i:nil=\"true\" />\r\n";
        content += "</MacroFilter>\r\n";
        return content;
    }

    /// <summary>
    /// The container can come out empty when the go-detail box is unticked and no caption is given;
    /// a later click then finds it and appends into it.
    /// </summary>
    private string GetNewGridColumnsString()
    {
        String content = String.Empty;
        content += "<GridColumns>\r\n";

        content += GetGoDetailString();

        if (RCCoreLib.Assigned(tbGFCap.Text))
            content += GetDBColumnString();

        content += "</GridColumns>\r\n";
        return content;
    }

    /// <summary>
    /// Reads tbXML directly. In btnGridClick this matches current_content, because the column step
    /// runs before anything is spliced in. The CurrentPage target is the marker that both this
    /// method and btnGridClick use to detect the go-detail column.
    /// </summary>
    private string GetGoDetailString()
    {
        String content = String.Empty;

        //if it is already defined don't try to add the definition again
        if (!tbXML.Text.Contains("<Target>CurrentPage</Target>"))
        {
            content += tbGFGoDet.Checked ? "<GridColumn i:type=\"GoDetailColumn\">\r\n<Caption>Detaya Git</Caption>\r\n<Position>0</Position>\r\n" +
            "<fName>GODETAIL</fName>\r\n<ImageURL>NImages/go.png</ImageURL>\r\n<Target>CurrentPage</Target>\r\n</GridColumn>\r\n": "";
        }

        return content;
    }

    private string GetSortColumnsString()
    {
        String content = String.Empty;

        // Getting the split values ready for the sort columns.
        string[] splitValues = null;
        // Sort columns are split on commas without trimming, as the primary keys are; an empty box
        // returns an empty string rather than an empty container.
        if (RCCoreLib.Assigned(tbGFSortCols.Text))
            splitValues = tbGFSortCols.Text.Split(',');
                
        // Composing the sort columns to the result.
        if (RCCoreLib.Assigned(splitValues))
        {
            content += "<SortColumns xmlns:d3p1=\"http://schemas.microsoft.com/2003/10/Serialization/Arrays\">\r\n";
            foreach (string sortcol in splitValues)
            {
                content += "<d3p1:string>" + sortcol + "</d3p1:string>\r\n";
            }
            content += "</SortColumns>\r\n";
        }
        
        return content;
    }

    /// <summary>
    /// The data field box feeds both fName and DataField. Position is copied as typed, so an empty
    /// box gives an empty Position element.
    /// </summary>
    private string GetDBColumnString()
    {
        String content = String.Empty;
        content += "<GridColumn i:type=\"DBColumn\">\r\n";
        content += "<Caption>" + tbGFCap.Text + "</Caption>\r\n";
        content += "<Position>" + tbGFPos.Text + "</Position>\r\n";
        content += "<fName>" + tbGFDataField.Text + "</fName>\r\n";
        content += "<DataField>" + tbGFDataField.Text + "</DataField>\r\n";
        // Lowered for the same reason as Required: bool.ToString is capitalised.
        content += "<Searchable>" + cbGFSearch.Checked.ToString().ToLowerInvariant() + "</Searchable>\r\n</GridColumn>\r\n";
        return content;
    }

}
