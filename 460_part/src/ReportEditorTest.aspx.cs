/*
 * Runs a report designer page. Each request fetches the user's report model from the report
 * business layer, keyed by the user information key. The page renders the model's fields, header,
 * body and footer items as HTML controls and builds one startup script that wires client
 * drag-and-drop behaviours to them. Client edits return through the helper1 callback as
 * ';'-separated command strings, which are handed back to the business layer that keeps the model
 * between requests. OnLoad and OnPreRender keep the property grid on the field named in
 * pGridParam. DrawControls runs only on a first, non-postback render while container view 1 is
 * active.
 */
#region Using Directives

using System;
using System.Data;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Infragistics.WebUI.UltraWebNavigator;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.UIService.Common.ReportModule;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.DAL.Common.ReportModule;
using Dorlevel.WEB.UI.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Reporting;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI.Container;
using Dorlevel.Core.UI.Filter;
using Dorlevel.Core.UI.OrderBy;
using System.Web.Profile;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core.Serialization;
using Catalog = Dorlevel.Catalog;

#endregion

[BWFCommonModule]
[BWFCommonProgram]
public partial class NPCommon_ReportModule_ReportEditorTest : TsReportWPage<ReportUI, Dorlevel.POPS.Common.ReportModule.ReportPOPS, ReportID>
{

    /// <summary>
    /// Pixel offsets added to a model item's Top or Left to place it inside the header, body or
    /// footer area of the page. DrawControls also writes them into the client script under the same
    /// names, so client drag code uses the same origin. For example, a page-footer item with Top 20
    /// and Left 5 is drawn at top 435px and left 230px.
    /// </summary>
    private static int
        OFFSET_FOR_HEADER_TOP = 112,
        OFFSET_FOR_FOOTER_TOP = 415,
        OFFSET_FOR_BODY_TOP = 210,
        OFFSET_LEFT = 225;

    /// <summary>
    /// View-state flag that tells DrawControls whether to append the registerClass calls for the
    /// client drag and drop behaviours on this render. It reads as false until it has been
    /// assigned.
    /// </summary>
    bool NeedRegistering
    {
        set { this.ViewState["NeedRegistering"] = value; }
        get { return RCCoreLib.Assigned((this.ViewState["NeedRegistering"])) ? ((bool)this.ViewState["NeedRegistering"]) : false; }
    }

    /// <summary>
    /// View-state flag that records that the behaviour classes were registered. It reads as false
    /// until assigned, and a full (non-async, non-callback) request resets it to false in
    /// DrawControls.
    /// </summary>
    bool IsRegistered
    {
        set { this.ViewState["IsRegistered"] = value; }
        get { return RCCoreLib.Assigned((this.ViewState["IsRegistered"])) ? ((bool)this.ViewState["IsRegistered"]) : false; }
    }


    /// <summary>
    /// Refreshes the designer only when view index 1 of the master page's container is active. On
    /// other views it still fetches the report but changes nothing.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        RCPagePartViewer container = ((NMasterPages_Filter)Page.Master).getContainer();
        // The report model is fetched from the business layer on every call rather than kept on
        // the page. Changes made by callbacks in the same session therefore appear here.
        RMReport reportUI = InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "GetReportByBusinessKey", LogonDetail.UserInformationKey) as RMReport;



        if (container.ActivePagePartViewIndex == 1)
        {
            #region TreeFill

            // Points the property grid at the field whose Name equals the hidden pGridParam value.
            // Only the first match is used. A match that is none of the five listed field types
            // ends the search without a selection.
            foreach (RMReportField item in reportUI.RMReportFields)
            {
                if (item.Name == pGridParam.Value)
                {
                    if (item is RMTextField)
                    {
                        RMTextField obj1 = item as RMTextField;
                        pGrid.SelectedObject = obj1;
                    }
                    else if (item is RMFloatField)
                    {
                        RMFloatField obj1 = item as RMFloatField;
                        pGrid.SelectedObject = obj1;
                    }
                    else if (item is RMIntegerField)
                    {
                        RMIntegerField obj1 = item as RMIntegerField;
                        pGrid.SelectedObject = obj1;
                    }
                    else if (item is RMDateField)
                    {
                        RMDateField obj1 = item as RMDateField;
                        pGrid.SelectedObject = obj1;
                    }
                    else if (item is RMDateTimeField)
                    {
                        RMDateTimeField obj1 = item as RMDateTimeField;
                        pGrid.SelectedObject = obj1;
                    }

                    break;
                }
            }

            // The field tree is rebuilt only on normal requests, not on client callbacks.
            if (!Page.IsCallback)
            {

                if (RCCoreLib.Assigned(reportUI.DataSet.ViewName))
                {

                    // Replaces root node 3 with a node named after the report's view, holding one
                    // child per view column (text is the column name, second argument is the type
                    // name). Nodes[3] afterwards refers to the added node only if the tree had
                    // exactly four root nodes before removal.
                    UltraWebTree1.Nodes.RemoveAt(3);

                    DataTable dataTable = (DataTable)InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "GetFieldList", reportUI.DataSet.ViewName);
                    UltraWebTree1.Nodes.Add(reportUI.DataSet.ViewName);
                    foreach (DataColumn column in dataTable.Columns)
                    {
                        UltraWebTree1.Nodes[3].Nodes.Add(column.ColumnName, column.DataType.ToString());
                    }
                    UltraWebTree1.Nodes[3].Expanded = true;

                }
            }

            #endregion






            // Controls and script are drawn only on the initial GET. Async and full postbacks skip
            // DrawControls.
            if (!ScriptManager.GetCurrent(Page).IsInAsyncPostBack && !Page.IsPostBack)
            {
                DrawControls();
            }
        }

    }

    /// <summary>
    /// Builds the designer body and one startup script in sb. The body gets a row of field columns
    /// separated by drop areas, plus absolutely positioned header, body and footer items, the
    /// grouping tree and sort settings. The script defines the grouping-tree drop handler, exports
    /// client IDs and offsets, and attaches a behaviour or event handler to each control created
    /// here. The script is registered under a fixed key only if that key is not yet registered.
    /// </summary>
    private void DrawControls()
    {



        RMReport reportUI = InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "GetReportByBusinessKey", LogonDetail.UserInformationKey) as RMReport;

        StringBuilder sb = new StringBuilder();




        sb.Append("function DeleteSelectedItem() {deleteElement(selectedItem);}");

        // Client handler for drops onto the grouping tree. A drop from the field tree inserts the
        // dragged text after the target node: a placeholder child is appended, then texts are
        // shifted one place down from the target index + 1. For example, [A,B,C] with X dropped on
        // A becomes [A,X,B,C]. A drop from inside the grouping tree moves the source text to just
        // after the target by rotating texts from target + 1 up to the source index.
        sb.Append("function UltraWebTree2_Drop(oTree, oNode, oDataTransfer, oEvent) {");
        sb.Append("if (oDataTransfer.sourceName && oDataTransfer.sourceObject)");
        sb.Append("{");
        sb.Append("if (oDataTransfer.sourceName == \"UltraWebTree1\")");
        sb.Append("{");
        sb.Append("    oTree.getNodes()[0].addChild(\"ca\");");
        sb.Append("");
        sb.Append("    var newValue = oDataTransfer.sourceObject.getText();");
        sb.Append("    var temp = \"\";");
        sb.Append("    var i = 0;");
        sb.Append("    var nodes = oTree.getNodes()[0].getChildNodes();");
        sb.Append("    for (i = oNode.getIndex() + 1; i < nodes.length; i++)");
        sb.Append("    {");
        sb.Append("        temp = nodes[i].getText();");
        sb.Append("        nodes[i].setText(newValue);");
        sb.Append("        newValue = temp;");
        sb.Append("    }");
        sb.Append("}");
        sb.Append("else");
        sb.Append("{");		  
        // Dropping onto this specific node text rotates from index 0 instead of target + 1, so the
        // dragged text moves to the top. For example, [A,B,C,D] with D dropped there becomes
        // [D,A,B,C].
        sb.Append("    if (oNode.getText() == \"Değişimde Toplam\")");
        sb.Append("    {");
        sb.Append("");
        sb.Append("        var nodes = oTree.getNodes()[0].getChildNodes();");
        sb.Append("");
        sb.Append("        var newValue = oDataTransfer.sourceObject.getText();");
        sb.Append("        var temp = \"\";");
        sb.Append("        var i = 0;");
        sb.Append("         for (i = 0; i <= oDataTransfer.sourceObject.getIndex(); i++)");
        sb.Append("       {");
        sb.Append("            temp = nodes[i].getText();");
        sb.Append("            nodes[i].setText(newValue);");
        sb.Append("            newValue = temp;");
        sb.Append("        }");
        sb.Append("");
        sb.Append("    }");
        sb.Append("    else");
        sb.Append("    {");
        sb.Append("        var nodes = oTree.getNodes()[0].getChildNodes();");
        sb.Append("");
        sb.Append("        var newValue = oDataTransfer.sourceObject.getText();");
        sb.Append("        var temp = \"\";");
        sb.Append("        var i = 0;");
        // Example of the general case: [A,B,C,D] with D (index 3) dropped on A (index 0) rotates
        // indices 1 to 3 and gives [A,D,B,C].
        sb.Append("        for (i = oNode.getIndex() + 1; i <= oDataTransfer.sourceObject.getIndex(); i++)");

        sb.Append("        {");
        sb.Append("            temp = nodes[i].getText();");
        sb.Append("            nodes[i].setText(newValue);");
        sb.Append("            newValue = temp;");
        sb.Append("        }");
        sb.Append("    }");
        sb.Append("}");

        // After any drop, all root child texts are joined with a trailing ';' and sent as
        // "UpdateGroupingInfo;A;D;B;C;". helper1_OnServerCallBack passes that whole string to the
        // business layer.
        sb.Append("var i = 0;");
        sb.Append("var data = \"\";");
        sb.Append("var nodes = oTree.getNodes()[0].getChildNodes();");
        sb.Append("for (i = 0; i < nodes.length; i++)");
        sb.Append("{");
        sb.Append("    data = data + nodes[i].getText() +\";\";");
        sb.Append("}");
        sb.Append("doCallBackServer(\"UpdateGroupingInfo;\" + data, image1);");
        sb.Append("}");
        sb.Append("}");
        sb.Append("var tree2=null;");
        sb.Append("function treeInit(treeId) {tree = igtree_getTreeById(treeId);pageLoadjs(tree);}");
        sb.Append("function treeInit2(treeId) {tree2 = igtree_getTreeById(treeId);}");




        // Decides whether the behaviour classes must be registered in this script. A full request
        // always registers them and resets IsRegistered. An async postback registers them only if
        // IsRegistered is still false. A plain callback does not register them.
        if (ScriptManager.GetCurrent(Page).IsInAsyncPostBack || Page.IsCallback)
        {
            if (ScriptManager.GetCurrent(Page).IsInAsyncPostBack && !IsRegistered)
            {
                NeedRegistering = true;
            }
            else
                NeedRegistering = false;
        }
        else
        {
            NeedRegistering = true;
            IsRegistered = false;
        }


        if (NeedRegistering)
        {
            sb.Append("DraggableCellBehavior.registerClass('DraggableCellBehavior', Sys.UI.Behavior, Sys.Preview.UI.IDragSource);");
            sb.Append("DraggableFieldNameBehavior.registerClass('DraggableFieldNameBehavior', Sys.UI.Behavior, Sys.Preview.UI.IDragSource);");
            sb.Append("DraggableBehavior.registerClass('DraggableBehavior', Sys.UI.Behavior,Sys.Preview.UI.IDragSource);");
            sb.Append("DraggableImageBehavior.registerClass('DraggableImageBehavior', Sys.UI.Behavior,Sys.Preview.UI.IDragSource);");
            sb.Append("DraggableTextBoxBehavior.registerClass('DraggableTextBoxBehavior', Sys.UI.Behavior,Sys.Preview.UI.IDragSource);");
            sb.Append("AppointmentInfoDragSourceBehavior.registerClass('AppointmentInfoDragSourceBehavior', Sys.UI.Behavior,Sys.Preview.UI.IDragSource);");
            sb.Append("AppointmentInfoDropTargetBehavior.registerClass('AppointmentInfoDropTargetBehavior', Sys.UI.Behavior,Sys.Preview.UI.IDropTarget);");
            sb.Append("ReportHeaderDropTargetBehavior.registerClass('ReportHeaderDropTargetBehavior', Sys.UI.Behavior,Sys.Preview.UI.IDropTarget);");
            sb.Append("TrashBinDropTargetBehavior.registerClass('TrashBinDropTargetBehavior', Sys.UI.Behavior,Sys.Preview.UI.IDropTarget);");
            sb.Append("FieldAreaDropTargetBehavior.registerClass('FieldAreaDropTargetBehavior', Sys.UI.Behavior,Sys.Preview.UI.IDropTarget);");

            IsRegistered = true;
        }



        // Exports the server offsets and control client IDs as global script variables for the
        // client drag-drop and page scripts to read.
        sb.Append("var OFFSET_FOR_HEADER_TOP = " + OFFSET_FOR_HEADER_TOP + ";");
        sb.Append("var OFFSET_FOR_FOOTER_TOP = " + OFFSET_FOR_FOOTER_TOP + ";");
        sb.Append("var OFFSET_FOR_BODY_TOP = " + OFFSET_FOR_BODY_TOP + ";");
        sb.Append("var OFFSET_LEFT = " + OFFSET_LEFT + ";");
        sb.Append("var bodyClientId = '" + Body.ClientID + "';");
        sb.Append("var bodyTableClientId = '" + BodyTable.ClientID + "';");
        sb.Append("var IsTableFirstCreatedClientId = '" + IsTableFirstCreated.ClientID + "';");
        sb.Append("var TabContainerClientId = '" + ((NMasterPages_Filter)Page.Master).getContainer().ClientID + "';");
        sb.Append("var btnClientId = '" + btn1.ClientID + "';");
        sb.Append("var btn2ClientId = '" + btn2.ClientID + "';");
        sb.Append("var IsAsyncFirstClientId = '" + IsAsyncFirst.ClientID + "';");
        sb.Append("var pGridParamClientId = '" + pGridParam.ClientID + "';");
        sb.Append("var viewNameClientId = '" + viewName.ClientID + "';");
        sb.Append("var selectedItem;");





        // Row 0, cell 0 of BodyTable is a leading drop area titled "0". Dropping a field here
        // targets the position before the first column.
        BodyTable.Rows.Add(new HtmlTableRow());
        HtmlGenericControl divContainer;
        HtmlTableCell cell = new HtmlTableCell();

        divContainer = new HtmlGenericControl("div");
        divContainer.ID = "firstArea";
        divContainer.Attributes["title"] = "0";
        divContainer.Style["width"] = "9px";
        divContainer.Style["height"] = "80px";

        HtmlImage img = new HtmlImage();
        img.Src = "~/NImages/ReportModule/rapor_ok_dsc.png";
        img.Style["width"] = "9px";
        img.Style["height"] = "9px";
        divContainer.Controls.Add(img);

        cell.Controls.Add(divContainer);
        BodyTable.Rows[0].Cells.Add(cell);


        sb.Append("target = new FieldAreaDropTargetBehavior($get('" + divContainer.ClientID + "'));target.initialize();");

        // Set to "1" while the table holds only the leading drop area, and set back to "0" below
        // once at least one report field exists.
        IsTableFirstCreated.Value = "1";





        // Draws fields in OrderIndex order. For each i from 0 to Count-1 the inner scan draws the
        // first field with OrderIndex == i. A field whose OrderIndex falls outside that range, or
        // repeats an earlier one, is not drawn. j advances on every outer pass, so j always equals
        // i.
        if (reportUI.RMReportFields.Count > 0)
        {


            int j = 0;
            for (int i = 0; i < reportUI.RMReportFields.Count; i++)
            {
                foreach (RMReportField item in reportUI.RMReportFields)
                {
                    if (item.OrderIndex == i)
                    {
                        // Each field column is a three-row table: an editable caption, the field
                        // value shown in brackets, and an aggregate function selector with a
                        // delete button.
                        HtmlTable t = new HtmlTable();
                        t.Rows.Add(new HtmlTableRow());
                        t.Rows.Add(new HtmlTableRow());
                        t.Rows.Add(new HtmlTableRow());
                        HtmlTableCell c = new HtmlTableCell();
                        c.Controls.Add(t);
                        BodyTable.Rows[0].Cells.Add(c);
                        HtmlTableCell c1 = new HtmlTableCell();
                        HtmlInputText simpleTextBox1 = new HtmlInputText();
                        simpleTextBox1.Name = "input" + item.OrderIndex;
                        simpleTextBox1.ID = "input" + item.OrderIndex;
                        simpleTextBox1.Value = item.Caption;
                        simpleTextBox1.Style["width"] = "110px";
                        c1.Controls.Add(simpleTextBox1);
                        t.Rows[0].Cells.Add(c1);
                        // Losing focus on the caption box sends the new caption via UpdateCaption.
                        // Field names and values are passed through EncodeJsString so they can sit
                        // inside single-quoted script literals.
                        sb.Append("$addHandler($get('" + simpleTextBox1.ClientID + "'), 'blur', function() { UpdateCaption('" + EncodeJsString(item.Name) + "' , $get('" + simpleTextBox1.ClientID + "')); });");


                        HtmlTableCell c2 = new HtmlTableCell();
                        HtmlInputText simpleTextBox2 = new HtmlInputText();
                        simpleTextBox2.Value = "[" + item.Value + "]";
                        simpleTextBox2.Style["width"] = "110px";
                        c2.Controls.Add(simpleTextBox2);
                        t.Rows[1].Cells.Add(c2);
                        sb.Append("$addHandler($get('" + simpleTextBox2.ClientID + "'), 'click', function() { ShowGrid('" + EncodeJsString(item.Name) + "'); });");


                        HtmlTableCell c3 = new HtmlTableCell();
                        HtmlSelect functions = new HtmlSelect();
                        // The item positions 0 to 7 match the k values chosen below. Index 0 means
                        // no function.
                        functions.Items.Add("--");
                        functions.Items.Add("Toplam");
                        functions.Items.Add("Ortalama");
                        functions.Items.Add("Satır Sayısı");
                        functions.Items.Add("En Büyük");
                        functions.Items.Add("En Küçük");
                        functions.Items.Add("İlk Değer");
                        functions.Items.Add("Son Değer");
                        functions.Attributes["title"] = item.Value;


                        // Preselects the function of any functioned footer expression whose
                        // FieldName equals this field's Value. If several match, the last one
                        // wins. A function not handled by the switch leaves k at 0, the "--"
                        // entry.
                        foreach (RMFooterExpression item2 in reportUI.FooterExpressions)
                        {
                            if (item2 is RMFunctionedExpression)
                            {
                                RMFunctionedExpression func = item2 as RMFunctionedExpression;
                                if (func.FieldName == item.Value)
                                {
                                    int k = 0;
                                    switch (func.Function)
                                    {
                                        case RMFooterExpressionFunction.Sum:
                                            {
                                                k = 1;
                                                break;
                                            }
                                        case RMFooterExpressionFunction.Avg:
                                            {
                                                k = 2;
                                                break;
                                            }
                                        case RMFooterExpressionFunction.Count:
                                            {
                                                k = 3;
                                                break;
                                            }
                                        case RMFooterExpressionFunction.Max:
                                            {
                                                k = 4;
                                                break;
                                            }
                                        case RMFooterExpressionFunction.Min:
                                            {
                                                k = 5;
                                                break;
                                            }
                                        case RMFooterExpressionFunction.First:
                                            {
                                                k = 6;
                                                break;
                                            }
                                        case RMFooterExpressionFunction.Last:
                                            {
                                                k = 7;
                                                break;
                                            }
                                    }

                                    functions.SelectedIndex = k;
                                }
                            }
                        }





                        c3.Controls.Add(functions);
                        HtmlInputButton deleteButton = new HtmlInputButton();
                        deleteButton.Value = " sil ";
                        c3.Controls.Add(deleteButton);
                        t.Rows[2].Cells.Add(c3);




                        // Drop area after each field column. Its ID and title take the current
                        // cell count, so titles run 0, 2, 4, and so on. For example, after the
                        // first field the cells are the leading area and one table, so this area
                        // gets divArea2 and title "2".
                        divContainer = new HtmlGenericControl("div");
                        divContainer.ID = "divArea" + BodyTable.Rows[0].Cells.Count;
                        divContainer.Attributes["title"] = "" + BodyTable.Rows[0].Cells.Count;
                        divContainer.Style["width"] = "4px";
                        divContainer.Style["height"] = "80px";


                        img = new HtmlImage();
                        img.Src = "~/NImages/ReportModule/rapor_ok_dsc.png";
                        img.Style["width"] = "9px";
                        img.Style["height"] = "9px";
                        divContainer.Controls.Add(img);

                        cell = new HtmlTableCell();
                        cell.Controls.Add(divContainer);
                        this.BodyTable.Rows[0].Cells.Add(cell);

                        sb.Append("target = new FieldAreaDropTargetBehavior($get('" + divContainer.ClientID + "'));target.initialize();");



                        // j is the column position passed to AddUpdateFunction. Delete passes the
                        // field value, the field's table and the body table, so the client can
                        // remove the column.
                        sb.Append("$addHandler($get('" + functions.ClientID + "'), 'change', function() { AddUpdateFunction('" + EncodeJsString(item.Value) + "' ," + j + ", $get('" + functions.ClientID + "')); });");
                        sb.Append("$addHandler($get('" + deleteButton.ClientID + "'), 'click', function() { DeleteReportField('" + EncodeJsString(item.Value) + "', $get('" + t.ClientID + "'), $get('" + BodyTable.ClientID + "')); });");


                        break;
                    }
                }
                j++;
            }



            IsTableFirstCreated.Value = "0";
        }






        // A report header textbox is added only when the header has text. It is the one element
        // whose DraggableBehavior is created with true rather than false.
        if (RCCoreLib.Assigned(reportUI.ReportHeader.Text))
        {
            HtmlInputText simpleTextBox = new HtmlInputText();
            simpleTextBox.Value = reportUI.ReportHeader.Text;
            simpleTextBox.ID = reportUI.ReportHeader.Name;
            simpleTextBox.Style["position"] = "absolute";
            simpleTextBox.Style["top"] = (reportUI.ReportHeader.Top + OFFSET_FOR_HEADER_TOP) + "px";
            simpleTextBox.Style["left"] = (reportUI.ReportHeader.Left + OFFSET_LEFT) + "px";
            simpleTextBox.Style["height"] = "37px";
            simpleTextBox.Style["width"] = "155px";
            simpleTextBox.Style["font-size"] = "14pt";
            ReportHeader.Controls.Add(simpleTextBox);

            sb.Append("source = new DraggableBehavior($get('" + simpleTextBox.ClientID + "'),true);source.applyDefaultStyle();source.initialize();");
        }




        // Body items are positioned with the body offset. Only function fields (shown by display
        // name) and images are drawn; any other item type is skipped.
        foreach (RMReportItem item in reportUI.Body.ReportItems)
        {
            if (item is RMFunctionField)
            {
                RMFunctionField functionField = (RMFunctionField)item;
                divContainer = new HtmlGenericControl("div");
                divContainer.ID = functionField.Name;
                divContainer.InnerText = functionField.GetDisplayName();
                divContainer.Style["position"] = "absolute";
                divContainer.Style["top"] = (item.Top + OFFSET_FOR_BODY_TOP) + "px";
                divContainer.Style["left"] = (item.Left + OFFSET_LEFT) + "px";
                divContainer.Style["height"] = (item.Height) + "px";
                divContainer.Style["width"] = (item.Width) + "px";
                Body.Controls.Add(divContainer);

                sb.Append("source = new DraggableBehavior($get('" + divContainer.ClientID + "'),false);source.applyDefaultStyle();source.initialize();");
            }
            else if (item is RMImage)
            {
                RMImage image = (RMImage)item;
                divContainer = new HtmlGenericControl("div");
                divContainer.ID = image.Name;
                HtmlImage image2 = new HtmlImage();
                image2.Src = image.url;

                divContainer.Controls.Add(image2);
                divContainer.Style["position"] = "absolute";
                divContainer.Style["top"] = (item.Top + OFFSET_FOR_BODY_TOP) + "px";
                divContainer.Style["left"] = (item.Left + OFFSET_LEFT) + "px";
                divContainer.Style["height"] = (item.Height) + "px";
                divContainer.Style["width"] = (item.Width) + "px";
                Body.Controls.Add(divContainer);

                sb.Append("source = new DraggableBehavior($get('" + divContainer.ClientID + "'),false);source.applyDefaultStyle();source.initialize();");


            }
        }











        // Page-header items are placed in the ReportHeader control with the header offset, in the
        // same way as body items.
        foreach (RMReportItem item in reportUI.PageHeader.ReportItems)
        {
            if (item is RMFunctionField)
            {
                RMFunctionField functionField = (RMFunctionField)item;
                divContainer = new HtmlGenericControl("div");
                divContainer.ID = functionField.Name;
                divContainer.InnerText = functionField.GetDisplayName();
                divContainer.Style["position"] = "absolute";
                divContainer.Style["top"] = (item.Top + OFFSET_FOR_HEADER_TOP) + "px";
                divContainer.Style["left"] = (item.Left + OFFSET_LEFT) + "px";
                divContainer.Style["height"] = (item.Height) + "px";
                divContainer.Style["width"] = (item.Width) + "px";
                ReportHeader.Controls.Add(divContainer);


                sb.Append("source = new DraggableBehavior($get('" + divContainer.ClientID + "'),false);source.applyDefaultStyle();source.initialize();");

            }
            else if (item is RMImage)
            {
                RMImage image = (RMImage)item;
                divContainer = new HtmlGenericControl("div");
                divContainer.ID = image.Name;
                HtmlImage image2 = new HtmlImage();
                image2.Src = image.url;

                divContainer.Controls.Add(image2);
                divContainer.Style["position"] = "absolute";
                divContainer.Style["top"] = (item.Top + OFFSET_FOR_HEADER_TOP) + "px";
                divContainer.Style["left"] = (item.Left + OFFSET_LEFT) + "px";
                divContainer.Style["height"] = (item.Height) + "px";
                divContainer.Style["width"] = (item.Width) + "px";
                ReportHeader.Controls.Add(divContainer);

                sb.Append("source = new DraggableBehavior($get('" + divContainer.ClientID + "'),false);source.applyDefaultStyle();source.initialize();");
            }
        }

        // Page-footer items are placed in the ReportFooter control with the footer offset.
        foreach (RMReportItem item in reportUI.PageFooter.ReportItems)
        {
            if (item is RMFunctionField)
            {
                RMFunctionField functionField = (RMFunctionField)item;
                divContainer = new HtmlGenericControl("div");
                divContainer.ID = functionField.Name;
                divContainer.InnerText = functionField.GetDisplayName();
                divContainer.Style["position"] = "absolute";
                divContainer.Style["top"] = (item.Top + OFFSET_FOR_FOOTER_TOP) + "px";
                divContainer.Style["left"] = (item.Left + OFFSET_LEFT) + "px";
                divContainer.Style["height"] = (item.Height) + "px";
                divContainer.Style["width"] = (item.Width) + "px";
                ReportFooter.Controls.Add(divContainer);

                sb.Append("source = new DraggableBehavior($get('" + divContainer.ClientID + "'),false);source.applyDefaultStyle();source.initialize();");

            }
            else if (item is RMImage)
            {
                RMImage image = (RMImage)item;
                divContainer = new HtmlGenericControl("div");
                divContainer.ID = image.Name;
                HtmlImage image2 = new HtmlImage();
                image2.Src = image.url;

                divContainer.Controls.Add(image2);
                divContainer.Style["position"] = "absolute";
                divContainer.Style["top"] = (item.Top + OFFSET_FOR_FOOTER_TOP) + "px";
                divContainer.Style["left"] = (item.Left + OFFSET_LEFT) + "px";
                divContainer.Style["height"] = (item.Height) + "px";
                divContainer.Style["width"] = (item.Width) + "px";
                ReportFooter.Controls.Add(divContainer);

                sb.Append("source = new DraggableBehavior($get('" + divContainer.ClientID + "'),false);source.applyDefaultStyle();source.initialize();");
            }
        }




        // Grouping tree children are rebuilt from RMGroupingFields in stored order. The client
        // drop handler relies on root node 0 holding them.
        this.UltraWebTree2.Nodes[0].Nodes.Clear();
        foreach (RMReportField item in reportUI.RMGroupingFields)
        {
            this.UltraWebTree2.Nodes[0].Nodes.Add(item.Value);
        }

        // Drop targets for header, footer, trash bin and group area are created after all sources
        // exist. The 'Header' and 'Footer' argument tells the client which section received the
        // drop.
        sb.Append("var target = new AppointmentInfoDropTargetBehavior($get('" + ReportHeader.ClientID + "'), 'Header');");
        sb.Append("target.initialize();");

        sb.Append("target = new AppointmentInfoDropTargetBehavior($get('" + ReportFooter.ClientID + "'), 'Footer');");
        sb.Append("target.initialize();");

        sb.Append("target = new TrashBinDropTargetBehavior($get('" + TrashBin.ClientID + "'));");
        sb.Append("target.initialize();");

        sb.Append("target = new ReportHeaderDropTargetBehavior($get('" + Group.ClientID + "'));");
        sb.Append("target.initialize();");

        // The whole script is registered once per page under this key. A second DrawControls in
        // the same request adds nothing more.
        if (!Page.IsStartupScriptRegistered("keykeykey3101"))
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "keykeykey3101", sb.ToString(), true);
        }



        UltraWebTree1.ClientSideEvents.InitializeTree = "treeInit";
        UltraWebTree2.ClientSideEvents.InitializeTree = "treeInit2";




        RCItemDelete.ClientSideEvents.Click = "DeleteSelectedItem";




        // Rebuilds the saved sort order in two parallel forms: SQLColumnSort entries for the query
        // and OrderPart entries, serialized into CustomInformation for the order user control. Any
        // direction other than Ascending becomes descending. Each OrderPart gets a fresh
        // GUID-based id with '-' replaced by '_'.
        if (reportUI.DataSet.SortFields.Count > 0)
        {

            SQLColumnSortList sqlColumnSortList = new SQLColumnSortList();
            SQLColumnSort[] sqlColumnSorts = new SQLColumnSort[reportUI.DataSet.SortFields.Count];

            OrderParts orderParts = new OrderParts();

            int j = 0;
            foreach (RMSortField item in reportUI.DataSet.SortFields)
            {


                SQLColumnSort sqlColumnSort = new SQLColumnSort(item.FieldName);


                OrderPart orderPart = new OrderPart();
                orderPart.MakeFocus = true;
                orderPart.UniqueId = Guid.NewGuid().ToString().Replace('-', '_');
                orderPart.FieldName = item.FieldName;


                if (item.Direction == RMSortType.Ascending)
                {
                    orderPart.OrderDirection = OrderDirection.Asc.ToString();
                    sqlColumnSort.SortType = SQLSortType.Ascending;
                }
                else
                {
                    orderPart.OrderDirection = OrderDirection.Desc.ToString();
                    sqlColumnSort.SortType = SQLSortType.Descending;
                }




                sqlColumnSorts[j] = sqlColumnSort;

                sqlColumnSortList.Columns = sqlColumnSorts;
                orderParts.Add(orderPart);
                j++;
            }

            sqlColumnSortList.CustomInformation = RCSerialization.SerializeObject(orderParts);
            ((NMasterPages_Filter)Page.Master).getOrderUC().SetValue(sqlColumnSortList);

            // Refreshes the update panel named "up2" in container view 7 so the order control
            // shows the new value. FindControl returning null would make Update throw.
            UpdatePanel up2 = ((NMasterPages_Filter)Page.Master).getContainer().PagePartViews.Views[7].FindControl("up2") as UpdatePanel;
            up2.Update();
        }



        // The outer update panel is refreshed so the rebuilt designer is sent back on partial
        // renders.
        UpdatePanel upMain = ((NMasterPages_Filter)Page.Master).getOuterUpdatePanel();
        upMain.Update();
        ScriptManager.SetFocus(this.BodyTable);



    }

    /// <summary>
    /// Supplies one filter entry per column of the report's view, with its name and CLR type. It
    /// returns null when the report has no view name.
    /// </summary>
    protected override Dorlevel.Core.UI.Filter.FilterFieldInfo[] DoGetFilterFieldInfo()
    {
        RMReport reportUI = InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "GetReportByBusinessKey", LogonDetail.UserInformationKey) as RMReport;
        FilterFieldInfo[] filterFieldInfo = null;
        if (RCCoreLib.Assigned(reportUI.DataSet.ViewName))
        {
            DataTable dataTable = (DataTable)InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "GetFieldList", reportUI.DataSet.ViewName);
            filterFieldInfo = new FilterFieldInfo[dataTable.Columns.Count];
            int i = 0;
            foreach (DataColumn column in dataTable.Columns)
            {
                FilterFieldInfo filterFieldInfo1 = new FilterFieldInfo();
                filterFieldInfo1.ColumnName = column.ColumnName;
                filterFieldInfo1.DataType = column.DataType;
                filterFieldInfo[i] = filterFieldInfo1;
                i++;
            }
        }

        return filterFieldInfo;
    }

    /// <summary>
    /// Registers the drag-and-drop preview library and page scripts so the behaviour class names
    /// used in DrawControls exist on the client.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        ScriptManager.Scripts.Add(new ScriptReference("PreviewScript.js", "Microsoft.Web.Preview"));
        ScriptManager.Scripts.Add(new ScriptReference("PreviewDragDrop.js", "Microsoft.Web.Preview"));
        ScriptManager.Scripts.Add(new ScriptReference("~/IGDragDrop.js"));
        ScriptManager.Scripts.Add(new ScriptReference("~/PageFunctions.js"));
        ScriptManager.RegisterClientScriptInclude(this, GetType(), "pf", "PageFunctions.js");
        ScriptManager.RegisterClientScriptInclude(this, GetType(), "dd", "IGDragDrop.js");
    }

    /// <summary>
    /// Hooked to the property grid in OnLoad. It persists the edited field object through the
    /// business layer's UpdateField.
    /// </summary>
    public void OnAfterSetValues(Object SelectedObject)
    {
        InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "UpdateField", LogonDetail.UserInformationKey, SelectedObject);
    }



    /// <summary>
    /// Wires the callback helper under the client function name doCallBackServer, which the
    /// generated script calls. It also wires the Next button and the property grid's after-set
    /// hook, then reselects the field named in pGridParam so later event handlers see it.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        helper1.OnServerCallBack += helper1_OnServerCallBack;

        helper1.ClientFunction = "doCallBackServer";


        RCImgButtonNext.Click += RCImgButtonNext_Click;
        pGrid.OnAfterSetValues = (AfterSetValues)Delegate.Combine(pGrid.OnAfterSetValues, new AfterSetValues(OnAfterSetValues));



        #region TreeFill
        RMReport reportUI = InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "GetReportByBusinessKey", LogonDetail.UserInformationKey) as RMReport;

        foreach (RMReportField item in reportUI.RMReportFields)
        {
            if (item.Name == pGridParam.Value)
            {
                if (item is RMTextField)
                {
                    RMTextField obj1 = item as RMTextField;
                    pGrid.SelectedObject = obj1;
                }
                else if (item is RMFloatField)
                {
                    RMFloatField obj1 = item as RMFloatField;
                    pGrid.SelectedObject = obj1;
                }
                else if (item is RMIntegerField)
                {
                    RMIntegerField obj1 = item as RMIntegerField;
                    pGrid.SelectedObject = obj1;
                }
                else if (item is RMDateField)
                {
                    RMDateField obj1 = item as RMDateField;
                    pGrid.SelectedObject = obj1;
                }
                else if (item is RMDateTimeField)
                {
                    RMDateTimeField obj1 = item as RMDateTimeField;
                    pGrid.SelectedObject = obj1;
                }

                break;
            }
        }
        #endregion
    }

    /// <summary>
    /// Index 0 shows the new-report panel and hides the upload controls. Index 1 does the reverse.
    /// Other indexes leave the display unchanged.
    /// </summary>
    protected void rcrblSelection_Changed(object sender, EventArgs e)
    {
        if (rcrblSelection.SelectedIndex == 0)
        {
            pnlNewReport.Style["display"] = "block";
            btnUpNRP.Style["display"] = "none";
            FileUploadNRP.Style["display"] = "none";

        }
        else if (rcrblSelection.SelectedIndex == 1)
        {
            pnlNewReport.Style["display"] = "none";
            btnUpNRP.Style["display"] = "block";
            FileUploadNRP.Style["display"] = "block";
        }
    }

    #region public void RCImgDelete_click
    /// <summary>
    /// Removes the user's report from the business layer and returns the container to view 0.
    /// </summary>
    public void RCImgDelete_click(Object sender, ButtonEventArgs e)
    {
        InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "RemoveReport", LogonDetail.UserInformationKey);
        RCPagePartViewer container = ((NMasterPages_Filter)Page.Master).getContainer();
        container.SetActiveView(0);
    }
    #endregion

    #region public void RCImgButtonUpload_click
    public void RCImgButtonUpload_click(Object sender, ButtonEventArgs e)
    {

    }
    #endregion

    /// <summary>
    /// Stores the chosen view name on the report only when one is selected, then moves to view 1.
    /// </summary>
    private void RCImgButtonNext_Click(Object sender, ButtonEventArgs e)
    {
        RCPagePartViewer container = ((NMasterPages_Filter)Page.Master).getContainer();
        if (RCCoreLib.Assigned(ucListViews.SelectedViewName))
        {
            InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "SetViewNameOfReport", LogonDetail.UserInformationKey, this.ucListViews.SelectedViewName);
        }

        container.SetActiveView(1);
        DrawFilterAndOrderControls();
    }

    /// <summary>
    /// Reads the whole upload into a buffer. It counts bytes by reading to the end, rewinds to
    /// position 0, then reads that many bytes. The bytes go to the file reader business layer, and
    /// the resulting report is cached for the user. An empty upload does nothing.
    /// </summary>
    protected void btnUpNRPClick(object sender, ButtonEventArgs e)
    {
        RCPagePartViewer container = ((NMasterPages_Filter)Page.Master).getContainer();
        if (FileUploadNRP.FileContent.Length > 0)
        {
            byte[] buffer;
            int i = 0;
            while (FileUploadNRP.FileContent.ReadByte() != -1)
            {
                i++;
            }

            buffer = new byte[i];
            FileUploadNRP.FileContent.Position = 0;
            FileUploadNRP.FileContent.Read(buffer, 0, i);

            RMReport report = InvokeBll(Catalog.Catalogs.BLL.Common.REPORT_NRP_FILE_READER_BLL, "ReadNRPFile", LogonDetail, buffer) as RMReport;

            InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "PutObjectToCache", LogonDetail.UserInformationKey, report);
            DrawFilterAndOrderControls();
            container.SetActiveView(1);
        }
    }


    /// <summary>
    /// Same upload path as btnUpNRPClick but switches view without calling
    /// DrawFilterAndOrderControls.
    /// </summary>
    private void RCImgButton_Click(Object sender, ButtonEventArgs e)
    {
        RCPagePartViewer container = ((NMasterPages_Filter)Page.Master).getContainer();
        if (FileUploadNRP.FileContent.Length > 0)
        {
            byte[] buffer;
            int i = 0;
            while (FileUploadNRP.FileContent.ReadByte() != -1)
            {
                i++;
            }

            buffer = new byte[i];
            FileUploadNRP.FileContent.Position = 0;
            FileUploadNRP.FileContent.Read(buffer, 0, i);

            RMReport report = InvokeBll(Catalog.Catalogs.BLL.Common.REPORT_NRP_FILE_READER_BLL, "ReadNRPFile", LogonDetail, buffer) as RMReport;

            InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "PutObjectToCache", LogonDetail.UserInformationKey, report);
            container.SetActiveView(1);
        }
    }


    /// <summary>
    /// Dispatches client callbacks. The argument is split on ';' and segment 0 selects the action.
    /// For example, "UpdateGroupingInfo;A;B;" splits into UpdateGroupingInfo, A, B and an empty
    /// segment. Most actions send the whole unsplit string to the business method of the same name,
    /// so that method parses the rest. Unrecognised commands are ignored.
    /// </summary>
    private void helper1_OnServerCallBack(object sender, EventArgs e)
    {
        CallBackEventArgs cbArgs = (CallBackEventArgs)e;
        string result = cbArgs.ClientArgs;
        string[] args = result.Split(new char[] { ';' });

        // Add commands pick their business method by segment 1, so they need at least two
        // segments. An unknown kind does nothing.
        if (args[0] == "Add")
        {
            switch (args[1])
            {
                case "ReportField":
                    {
                        InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "AddFieldToReport", LogonDetail.UserInformationKey, result.ToString());
                        break;
                    }
                case "FunctionField":
                    {
                        InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "AddFunctionFieldToReport", LogonDetail.UserInformationKey, result.ToString());
                        break;
                    }
                case "ImageField":
                    {
                        InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "AddImageFieldToReport", LogonDetail.UserInformationKey, result.ToString());
                        break;
                    }
                case "ReportHeader":
                    {
                        InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "AddReportHeader", LogonDetail.UserInformationKey, result.ToString());                                      
                        break;
                    }
            }

        }
        else if (args[0] == "Move")
        {
            InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "MoveField", LogonDetail.UserInformationKey, result.ToString());
        }
        else if (args[0] == "Remove")
        {
            InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "RemoveField", LogonDetail.UserInformationKey, result.ToString());
        }
        else if (args[0] == "UpdateCaption")
        {
            InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "UpdateCaption", LogonDetail.UserInformationKey, result.ToString());
        }
        else if (args[0] == "AddUpdateFunction")
        {
            InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "AddUpdateFunction", LogonDetail.UserInformationKey, result.ToString());
        }
        else if (args[0] == "MoveReportHeader")
        {
            InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "MoveReportHeader", LogonDetail.UserInformationKey, result.ToString());
        }
        else if (args[0] == "UpdateHeaderText")
        {
            InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "UpdateHeaderText", LogonDetail.UserInformationKey, result.ToString());
        }
        else if (args[0] == "UpdateGroupingInfo")
        {
            InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "UpdateGroupingInfo", LogonDetail.UserInformationKey, result.ToString());
        }
        else if (args[0] == "ShowGrid")
        {
            // Selects every field whose Name equals segment 1 into the property grid without
            // stopping, so with duplicates the last one stays selected.
            RMReport reportUI = InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "GetReportByBusinessKey", LogonDetail.UserInformationKey) as RMReport;
            foreach (RMReportField item in reportUI.RMReportFields)
            {
                if (item.Name == args[1])
                {
                    pGrid.SelectedObject = item;

                }
            }
        }
        else if (args[0] == "RemoveReportField")
        {
            InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "RemoveReportField", LogonDetail.UserInformationKey, result.ToString());
        }
        else if (args[0] == "SetViewName")
        {
            // Ignores the callback payload and takes the view name from the list control's current
            // selection.
            InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "SetViewNameOfReport", LogonDetail.UserInformationKey, this.ucListViews.SelectedViewName);
        }
    }

    protected override int GetVisibleCustomTabsCount()
    {
        return 2;
    }

    /// <summary>
    /// Serializes the current report model to XML and stores it in Rdl before the base class
    /// executes the report.
    /// </summary>
    protected override Dorlevel.Reporting.ReportResultData DoExecute(ReportID filterInputData)
    {
        RMReport reportUI = InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "GetReportByBusinessKey", LogonDetail.UserInformationKey) as RMReport;

        filterInputData.Rdl = SerializeObject(reportUI);
        return base.DoExecute(filterInputData);
    }

    /// <summary>
    /// XML-serializes obj through a UTF-8 writer into memory and decodes the bytes as UTF-8. If the
    /// text does not start with '&lt;', one leading character, such as a byte-order mark, is
    /// dropped.
    /// </summary>
    public static string SerializeObject(object obj)
    {
        XmlSerializer xmlSer = new XmlSerializer(obj.GetType());
        using (var memoryStream = new MemoryStream())
        {
            using (
                var xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8))
            {
                xmlSer.Serialize(xmlTextWriter, obj);
                string strXML = Encoding.UTF8.GetString(memoryStream.ToArray());

                if (strXML.Length > 0 && strXML[0] != '<')
                    strXML = strXML.Substring(1, strXML.Length - 1);

                return strXML;
            }
        }
    }

    private static string EncodeJsString(string value)
    {
        if (value == null)
            return string.Empty;
        StringBuilder encoded = new StringBuilder(value.Length);
        foreach (char ch in value)
        {
            if (char.IsLetterOrDigit(ch) || ch == ' ' || ch == '_' || ch == '.' || ch == '-')
                encoded.Append(ch);
            else
                encoded.AppendFormat("\\u{0:x4}", (int)ch);
        }
        return encoded.ToString();
    }

    protected override void DoAfterSaveUIData(ReportID filterInputData)
    {
        base.DoAfterSaveUIData(filterInputData);


    }
    protected void btn2_click(object sender, EventArgs e)
    {
       
    }
    /// <summary>
    /// Reselects into the property grid the field named in pGridParam. DrawControls exports the
    /// client IDs of btn1 and pGridParam to the script.
    /// </summary>
    protected void btn1_click(object sender, EventArgs e)
    {
        RMReport reportUI = InvokeBll(Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "GetReportByBusinessKey", LogonDetail.UserInformationKey) as RMReport;

        foreach (RMReportField item in reportUI.RMReportFields)
        { 
            if (item.Name == pGridParam.Value)
            {
                if (item is RMTextField)
                {
                    RMTextField obj1 = item as RMTextField;
                    pGrid.SelectedObject = obj1;
                }
                else if (item is RMFloatField)
                {
                    RMFloatField obj1 = item as RMFloatField;
                    pGrid.SelectedObject = obj1;
                }
                else if (item is RMIntegerField)
                {
                    RMIntegerField obj1 = item as RMIntegerField;
                    pGrid.SelectedObject = obj1;
                }
                else if (item is RMDateField)
                {
                    RMDateField obj1 = item as RMDateField;
                    pGrid.SelectedObject = obj1;
                }
                else if (item is RMDateTimeField)
                {
                    RMDateTimeField obj1 = item as RMDateTimeField;
                    pGrid.SelectedObject = obj1;
                }

                break;
            }
        }
    }
}
