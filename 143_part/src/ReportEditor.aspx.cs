/*
 * Code-behind for a drag-and-drop report designer page. It keeps one in-progress report per user
 * and session in the business layer and redraws it on design-tab postbacks. On the first tab the
 * user picks a data view, uploads a saved report file, or continues with the cached report. The
 * design tab and report execution stay blocked until one of those paths sets EditorReadyToDesign.
 * DrawControls turns the cached report into server controls plus one startup script, and the
 * browser answers through doCallBackServer with semicolon-separated commands that
 * rccbh_OnServerCallBack forwards to the business layer. Every read and write of the report goes
 * through InvokeBll with getBusinessKey, and DoExecute serializes the cached report to XML for the
 * base report run.
 */
using System;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.UltraWebNavigator;
using Infragistics.WebUI.WebDataInput;
using System.Text;
using System.Data;
using Dorlevel.WEB.UI.Container;
using Dorlevel.DAL.Common.ReportModule;
using Dorlevel.POPS.Common.ReportModule;
using Dorlevel.UIService.Common.ReportModule;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.OrderBy;
using Dorlevel.Core.Serialization;
using Dorlevel.Database.SQLQuery;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using System.Web.Security;

using System.Web.SessionState;
using System.IO;
using System.Xml.Serialization;
using Dorlevel.WEB.UI.Common;
using System.Xml;
using Dorlevel.WEB;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using BLLCommon = Dorlevel.Catalog.Catalogs.BLL.Common;

/// <summary>
/// Report designer page built on the generic report page base, closed over the report module's UI,
/// POPS and ID types. It also acts as its own IPostBackEventHandler, so the confirm dialogs opened
/// by wibDel_click and wibNewDesign_click post back into RaisePostBackEvent. Session state is
/// required because the business key includes the session ID.
/// </summary>
[Dorlevel.WEB.UI.BWFCommonProgram]
[Dorlevel.WEB.UI.BWFCommonModule]
public class NPCommon_ReportModule_ReportEditor :
    Dorlevel.WEB.WebForms.Core.Common.TsReportWPage
    <Dorlevel.UIService.Common.ReportModule.ReportUI
    , Dorlevel.POPS.Common.ReportModule.ReportPOPS
    , Dorlevel.DAL.Common.ReportModule.ReportID>,
    IRequiresSessionState, IReadOnlySessionState, IPostBackEventHandler
{
    /// <summary>
    /// Hides the base member with the extended bag type. Every manual text binding in
    /// DoAddManualLanguageResource goes through this field.
    /// </summary>
    protected new Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblSelection;
    protected Dorlevel.WEB.UI.RCLabel rclbConfirm;
    protected System.Web.UI.HtmlControls.HtmlTableCell tdWarn;
    /// <summary>
    /// View picker on the first tab. Its SelectedViewName drives wibtnNext_Click and the
    /// SetViewName callback, and an empty selection makes both do nothing.
    /// </summary>
    protected ASP.nusercontrols_npcommon_reportmodule_listviews_ascx ucListViews;
    protected Infragistics.WebUI.WebDataInput.WebImageButton wibtnNext;
    protected System.Web.UI.WebControls.Panel pnlNewReport;
    protected Infragistics.WebUI.WebDataInput.WebImageButton wibtnCont;
    protected System.Web.UI.WebControls.Panel pnlContReport;
    protected System.Web.UI.WebControls.FileUpload FileUploadNRP;
    protected Dorlevel.WEB.UI.Common.RCImgButton rcinUpNRP;
    protected System.Web.UI.UpdatePanel upMain;
    /// <summary>
    /// Hidden field that client script finds through IsTableFirstCreatedClientId. DrawControls sets
    /// it to "1" on each draw and lowers it to "0" only when the report has at least one field.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlInputHidden IsTableFirstCreated;
    protected System.Web.UI.HtmlControls.HtmlInputHidden IsAsyncFirst;
    protected Infragistics.WebUI.UltraWebNavigator.UltraWebTree UltraWebTree1;
    protected System.Web.UI.WebControls.Label lblHeader;
    protected System.Web.UI.HtmlControls.HtmlGenericControl ReportHeader;
    protected System.Web.UI.WebControls.Label lblBody;
    protected Dorlevel.WEB.UI.RCLabel rclbExpl;
    protected System.Web.UI.HtmlControls.HtmlTable BodyTable;
    protected System.Web.UI.HtmlControls.HtmlGenericControl Body;
    protected System.Web.UI.UpdatePanel UpdatePanel2;
    protected System.Web.UI.WebControls.Label lblFooter;
    protected System.Web.UI.HtmlControls.HtmlGenericControl ReportFooter;
    protected Infragistics.WebUI.UltraWebNavigator.UltraWebTree UltraWebTree2;
    protected System.Web.UI.HtmlControls.HtmlGenericControl Group;
    protected System.Web.UI.WebControls.Image image2;
    protected System.Web.UI.HtmlControls.HtmlGenericControl TrashBin;
    protected System.Web.UI.WebControls.Label lblProperties;
    protected ASP.nusercontrols_npcommon_reportmodule_propertygridcontrol_ascx pGrid;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    /// <summary>
    /// Hidden field holding the name of the object the client wants shown in the property grid.
    /// OnLoad, OnPreRender and btn1_click each look the field up by this name.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlInputHidden pGridParam;
    protected System.Web.UI.HtmlControls.HtmlInputHidden viewName;
    protected System.Web.UI.WebControls.Button btn1;
    protected System.Web.UI.WebControls.Button btn2;
    protected Infragistics.WebUI.WebDataInput.WebImageButton wibDel;
    protected Infragistics.WebUI.WebDataInput.WebImageButton wibItemDel;
    protected Infragistics.WebUI.WebDataInput.WebImageButton wibNewDesign;
    /// <summary>
    /// Callback helper whose client function OnLoad names doCallBackServer. Every generated client
    /// function sends its commands through that name.
    /// </summary>
    protected Dorlevel.WEB.RCCallBackHelper rccbh;

    /// <summary>
    /// Pixel offsets between a report item's stored Top/Left and its absolute position on the page.
    /// DrawControls adds them when placing items and also writes the same numbers into the client
    /// script, so client and server use matching values. For example, a header item stored at Top
    /// 10, Left 5 is drawn at top 112px, left 193px.
    /// </summary>
    private static int OFFSET_FOR_HEADER_TOP = 102;
    private static int OFFSET_FOR_FOOTER_TOP = 360;
    private static int OFFSET_FOR_BODY_TOP = 210;
    private static int OFFSET_LEFT = 188;


    /// <summary>
    /// Typed view of the request's profile, cast from Context.Profile.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    /// <summary>
    /// Typed view of the running application instance, cast from Context.ApplicationInstance.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// ViewState flag, false when absent. It tells DrawControls whether to append the registerClass
    /// calls for the client drag behaviors to this response's startup script.
    /// </summary>
    private bool NeedRegistering
    {
        get
        {
            if (Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["NeedRegistering"]))
                return (bool)this.ViewState["NeedRegistering"];
            return false;
        }
        set
        {
            this.ViewState["NeedRegistering"] = value;
        }
    }


    /// <summary>
    /// ViewState flag, false when absent, recording that the registerClass calls were already sent
    /// since the last full page load. Full loads reset it to false, and async postbacks send the
    /// calls only while it is still false.
    /// </summary>
    private bool IsRegistered
    {
        get
        {
            if (Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["IsRegistered"]))
                return (bool)this.ViewState["IsRegistered"];
            return false;
        }
        set
        {
            this.ViewState["IsRegistered"] = value;
        }
    }

    /// <summary>
    /// Gate for leaving the first tab and for execution, stored under the ViewState key "edrd" and
    /// false by default. Only wibtnNext_Click, rcinUpNRPClick and the third radio choice set it to
    /// true.
    /// </summary>
    private bool EditorReadyToDesign
    {
        get
        {
            return RCWEBCoreLib.GetValue<bool>(this.ViewState, "edrd", false);
        }
        set
        {
            this.ViewState["edrd"] = value;
        }
    }

    /// <summary>
    /// Localized text filled in DoFormCreate and kept in ViewState so later requests can read it
    /// without another resource lookup.
    /// </summary>
    private string LRWarning
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "LRWarning");
        }
        set
        {
            this.ViewState["LRWarning"] = value;
        }
    }

    /// <summary>
    /// Localized text filled in DoFormCreate. It also becomes the confirm label's text there.
    /// </summary>
    private string LRDataSourceNotSelected
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "LRDataSourceNotSelected");
        }
        set
        {
            this.ViewState["LRDataSourceNotSelected"] = value;
        }
    }
    /// <summary>
    /// Binds localized texts to controls by fixed positions. The markup must therefore supply at
    /// least two radio items, UltraWebTree1 top nodes 0 to 3 with the child nodes indexed here, and
    /// at least one UltraWebTree2 node. A missing position throws when its index is read.
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        LangBag.AddObjectPropRes(rcrblSelection.Items[0], new Dorlevel.Core.LanguageResource(
            14, 
            6103), "Text");
        LangBag.AddObjectPropRes(rcrblSelection.Items[1], new Dorlevel.Core.LanguageResource(
             14,
            6104), "Text");
        LangBag.AddObjectPropRes(this.wibtnNext, new Dorlevel.Core.LanguageResource(3867), "Text");
        LangBag.AddObjectPropRes(rcinUpNRP, new Dorlevel.Core.LanguageResource(1950), "Text");

        LangBag.AddObjectPropRes(UltraWebTree1.Nodes[0],
            new Dorlevel.Core.LanguageResource(
            14,
            6105), "Text");
        LangBag.AddObjectPropRes(UltraWebTree1.Nodes[0].Nodes[0],
            new Dorlevel.Core.LanguageResource(
            14,
            6106), "Text");
        LangBag.AddObjectPropRes(UltraWebTree1.Nodes[0].Nodes[1],
            new Dorlevel.Core.LanguageResource(150), "Text");
        LangBag.AddObjectPropRes(UltraWebTree1.Nodes[0].Nodes[2],
         new Dorlevel.Core.LanguageResource(2311), "Text");
        LangBag.AddObjectPropRes(UltraWebTree1.Nodes[1],
            new Dorlevel.Core.LanguageResource(
            14, 6107), "Text");
        LangBag.AddObjectPropRes(UltraWebTree1.Nodes[1].Nodes[0],
            new Dorlevel.Core.LanguageResource(
             14,
            6108), "Text");
        LangBag.AddObjectPropRes(UltraWebTree1.Nodes[2],
            new Dorlevel.Core.LanguageResource(
              14,
            6109), "Text");
        LangBag.AddObjectPropRes(UltraWebTree1.Nodes[2].Nodes[0],
            new Dorlevel.Core.LanguageResource(2447), "Text");
        LangBag.AddObjectPropRes(UltraWebTree1.Nodes[3],
            new Dorlevel.Core.LanguageResource(1660), "Text");
        LangBag.AddObjectPropRes(lblHeader,
            new Dorlevel.Core.LanguageResource(162), "Text");
        LangBag.AddObjectPropRes(lblBody,
            new Dorlevel.Core.LanguageResource(4557), "Text");
        LangBag.AddObjectPropRes(lblFooter,
            new Dorlevel.Core.LanguageResource(113), "Text");

        LangBag.AddObjectPropRes(UltraWebTree2.Nodes[0],
            new Dorlevel.Core.LanguageResource(1301), "Text");
        LangBag.AddObjectPropRes(lblProperties,
            new Dorlevel.Core.LanguageResource(4558), "Text");
        LangBag.AddObjectPropRes(
            wibDel, new Dorlevel.Core.LanguageResource(14, 6103), "Text");
        LangBag.AddObjectPropRes(
           wibItemDel, new Dorlevel.Core.LanguageResource(782), "Text");
        LangBag.AddObjectPropRes(
           rclbExpl, new Dorlevel.Core.LanguageResource(4570), "Text");
        LangBag.AddObjectPropRes(
           wibNewDesign, new Dorlevel.Core.LanguageResource(4582), "Text");
    }

    /// <summary>
    /// Per-request finishing work. It sets tab captions and the trash bin tooltip, resets the
    /// script registration flags on full loads, then adjusts the page to the active tab. On the
    /// selection tab it shows or hides the continue choice; on the design tab it restores the
    /// property grid selection, rebuilds the field tree and redraws the designer.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // The master page's tab container. The branches below treat view 0 as the source selection
        // tab and view 1 as the design tab.
        var container = ((Master as NMasterPages_Filter)).getContainer();

        string[] resourceResult = new string[] { };
        // Four texts fetched in one call and used by position: captions for views 0 and 1, the
        // trash bin tooltip, and the text of the optional third radio item.
        resourceResult = Dorlevel.Core.LanguageContext.GetResources(LogonDetail,
            new List<Dorlevel.Core.LanguageResource>() {
                new Dorlevel.Core.LanguageResource(4566),
                 new Dorlevel.Core.LanguageResource(4567),
                 new Dorlevel.Core.LanguageResource(4565),
                 new Dorlevel.Core.LanguageResource(4569)
            });

        (container.PagePartViews.Views[0] as RCPagePartView).Caption = resourceResult[0];
        (container.PagePartViews.Views[1] as RCPagePartView).Caption = resourceResult[1];
        this.TrashBin.Attributes["title"] = resourceResult[2];

        // The report may be absent, for example before any view or file was chosen. In that case
        // only the captions and flags are changed in this request.
        RMReport report = InvokeBll(BLLCommon.REPORTMODULE_BLL, "GetReportByBusinessKey", getBusinessKey()) as RMReport;

        // A request that is neither an async postback nor a callback delivers a whole new page, so
        // both registration flags start over. DrawControls repeats this test with the same result.
        if (!(System.Web.UI.ScriptManager.GetCurrent(Page).IsInAsyncPostBack
                || Page.IsCallback))
        {
            NeedRegistering = true;
            IsRegistered = false;
        }

        if (Dorlevel.Core.RCCoreLib.Assigned(report))
        {
            if (container.ActivePagePartViewIndex == 0)
            {

                // The third radio choice exists only while the cached report has a view name, and
                // the item count checks stop it from being added twice or removed when absent. For
                // example, two items and a view name give three items; three items and no view
                // name remove index 2.
                if (Dorlevel.Core.RCCoreLib.Assigned(report.DataSet.ViewName) && rcrblSelection.Items.Count < 3)
                    rcrblSelection.Items.Add(resourceResult[3]);

                else if (!Dorlevel.Core.RCCoreLib.Assigned(report.DataSet.ViewName) && rcrblSelection.Items.Count > 2)
                    rcrblSelection.Items.RemoveAt(2);
            }
            else if (container.ActivePagePartViewIndex == 1)//Design Tab
            {
                // Restores the grid to the object named in pGridParam. The report header is
                // checked first, and a field with the same name found by the loop below replaces
                // it.
                if (report.ReportHeader.Name == this.pGridParam.Value)
                {
                    pGrid.SelectedObject = report.ReportHeader;
                }

                // Every branch hands the same field object to the grid. A field of none of the
                // five listed types leaves the selection unchanged, and the loop stops at the
                // first name match even then.
                foreach (RMReportField f2 in report.RMReportFields)
                {
                    if (f2.Name == this.pGridParam.Value)
                    {
                        if (f2 is RMTextField)
                        {
                            RMTextField df = f2 as RMTextField;
                            pGrid.SelectedObject = df;
                        }

                        else if (f2 is RMFloatField)
                        {
                            RMFloatField df = f2 as RMFloatField;
                            pGrid.SelectedObject = df;
                        }

                        else if (f2 is RMIntegerField)
                        {
                            RMIntegerField df = f2 as RMIntegerField;
                            pGrid.SelectedObject = df;
                        }

                        else if (f2 is RMDateField)
                        {
                            RMDateField df = f2 as RMDateField;
                            pGrid.SelectedObject = df;
                        }
                        else if (f2 is RMDateTimeField)
                        {
                            RMDateTimeField df = f2 as RMDateTimeField;
                            pGrid.SelectedObject = df;
                        }
                        break;
                    }
                }

                // Callbacks skip the rebuild. On other requests, top node 3 is replaced by a node
                // named after the view, with one child per column of the view's field list.
                // Removing index 3 and then appending puts the new node back at index 3 while the
                // tree has exactly three other top nodes, and the next two lines index it there.
                if (!Page.IsCallback)
                {
                    if (Dorlevel.Core.RCCoreLib.Assigned(report.DataSet.ViewName))
                    {
                        this.UltraWebTree1.Nodes.RemoveAt(3);
                        DataTable dtFields = (DataTable)InvokeBll(BLLCommon.REPORTMODULE_BLL, "GetFieldList", report.DataSet.ViewName);
                        this.UltraWebTree1.Nodes.Add(report.DataSet.ViewName);

                        // Each child gets the column name and, as second argument, the column's
                        // CLR type name, for example System.Int32.
                        foreach (DataColumn cl in dtFields.Columns)
                            UltraWebTree1.Nodes[3].Nodes.Add(cl.ColumnName, cl.DataType.ToString());
                        UltraWebTree1.Nodes[3].Expanded = true;
                    }
                }

                // The designer is drawn only on postbacks; the first GET of the page leaves the
                // design surface empty.
                if (System.Web.UI.ScriptManager.GetCurrent(Page).IsInAsyncPostBack || IsPostBack)
                {
                    DrawControls();
                }
            }
        }
    }

    /// <summary>
    /// Rebuilds the whole design surface from the cached report. This covers the field columns in
    /// BodyTable, absolutely placed items in the header, body and footer areas, the grouping tree,
    /// the sort settings in the master's order control, and one startup script. The script is sb,
    /// holding client functions, followed by sbOnLoad, which declares localized strings, offsets
    /// and client IDs and then attaches drag behaviors and DOM handlers to the controls made here.
    /// Each client ID is read after its control is in the page tree, so it includes its
    /// naming-container prefix.
    /// </summary>
    private void DrawControls()
    {
        RMReport report = InvokeBll(BLLCommon.REPORTMODULE_BLL, "GetReportByBusinessKey", getBusinessKey()) as RMReport;

        if (Dorlevel.Core.RCCoreLib.Assigned(report))
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder sbOnLoad = new StringBuilder();

            // Client delete action wired to wibItemDel. A selected leaf in the grouping tree is
            // removed locally and reported through a RemoveFieldFromList callback carrying the
            // node text and updateGroupInfo's data. A selected node with children is left alone,
            // and with no tree node selected the design element held in selectedItem is deleted
            // instead.
            sb.Append("function DeleteSelectedItem()");
            sb.Append("{");
            sb.Append("    var node = tree2.getSelectedNode();");
            sb.Append("    if (node)");
            sb.Append("    {");
            sb.Append("        var cnodes = node.getChildNodes();");
            sb.Append("        if (cnodes.length == 0)");
            sb.Append("            {node.remove();");
            sb.Append("            var data = updateGroupInfo(true);");
            sb.Append("            doCallBackServer(\"RemoveFieldFromList;\" + node.getText() + \";\" + data, image1);}");
            sb.Append("    }");
            sb.Append("    else if (selectedItem) deleteElement(selectedItem);");
            sb.Append("}");

            // Drop handler for the grouping tree. A node dragged from the field tree is inserted
            // after the drop target by appending a placeholder child and then shifting texts one
            // place down from the target's next index. For example, [A,B,C] with X dropped on A
            // becomes [A,B,C,ca] and then [A,X,B,C].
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
            // A drop onto the node with this fixed caption moves the dragged node to the front,
            // shifting texts from index 0 through the source index. For example, [A,B,C] with C
            // dropped there becomes [C,A,B].
            sb.Append("    if (oNode.getText() == \"Değişimde Toplam\")");
            sb.Append("    {");
            sb.Append("");
            sb.Append("        var nodes = oTree.getNodes()[0].getChildNodes();");
            sb.Append("");
            sb.Append("        var newValue = oDataTransfer.sourceObject.getText();");
            sb.Append("        var temp = \"\";");
            sb.Append("        var i = 0;");
            sb.Append("        for (i = 0; i <= oDataTransfer.sourceObject.getIndex(); i++)");
            sb.Append("       {");
            sb.Append("            temp = nodes[i].getText();");
            sb.Append("            nodes[i].setText(newValue);");
            sb.Append("            newValue = temp;");
            sb.Append("        }");
            sb.Append("");
            sb.Append("    }");
            // Any other drop within the tree shifts texts from just after the target through the
            // source index. For example, [A,B,C,D] with D dropped on A becomes [A,D,B,C].
            sb.Append("    else");
            sb.Append("    {");
            sb.Append("        var nodes = oTree.getNodes()[0].getChildNodes();");
            sb.Append("");
            sb.Append("        var newValue = oDataTransfer.sourceObject.getText();");
            sb.Append("        var temp = \"\";");
            sb.Append("        var i = 0;");
            sb.Append("        for (i = oNode.getIndex() + 1; i <= oDataTransfer.sourceObject.getIndex(); i++)");
            sb.Append("        {");
            sb.Append("            temp = nodes[i].getText();");
            sb.Append("            nodes[i].setText(newValue);");
            sb.Append("            newValue = temp;");
            sb.Append("        }");
            sb.Append("    }");
            sb.Append("}");
            // After every drop, all node texts are joined with a trailing semicolon and sent as
            // one command, for example "UpdateGroupingInfo;A;D;B;C;", which the server forwards as
            // a whole to the business layer.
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
            // Global holding the grouping tree for DeleteSelectedItem. treeInit and treeInit2 are
            // hooked to the trees' InitializeTree events further down, and treeInit also passes
            // the field tree to pageLoadjs.
            sb.Append("var tree2=null;");
            sb.Append("function treeInit(treeId) {tree = igtree_getTreeById(treeId);pageLoadjs(tree);}");
            sb.Append("function treeInit2(treeId) {tree2 = igtree_getTreeById(treeId);}");

            // Three cases decide registration. A full load always registers; an async postback
            // registers only when IsRegistered is still false; a callback never registers.
            if (!(System.Web.UI.ScriptManager.GetCurrent(Page).IsInAsyncPostBack
                || Page.IsCallback))
            {
                NeedRegistering = true;
                IsRegistered = false;
            }
            else if (System.Web.UI.ScriptManager.GetCurrent(Page).IsInAsyncPostBack && !IsRegistered)
            {
                NeedRegistering = true;
            }
            else NeedRegistering = false;
            if (NeedRegistering)
            {
                // Registers the client drag-source and drop-target behavior types with
                // Sys.UI.Behavior as base and the preview drag interfaces, which the sbOnLoad code
                // below instantiates. IsRegistered then keeps later async postbacks from sending
                // these lines again.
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

            string[] resourceResult = new string[] { };
            // Ten texts fetched in one call and used by position. Indexes 0 to 6 label the footer
            // function options, 9 labels each field's delete button, and all ten are exposed to
            // the client as f0 to f9.
            resourceResult = Dorlevel.Core.LanguageContext.GetResources(LogonDetail,
                new List<Dorlevel.Core.LanguageResource>() {
                    new Dorlevel.Core.LanguageResource(1299),
                    new Dorlevel.Core.LanguageResource(4559),
                    new Dorlevel.Core.LanguageResource(2551), //Toplam
                    new Dorlevel.Core.LanguageResource(4560),
                    new Dorlevel.Core.LanguageResource(4561),
                    new Dorlevel.Core.LanguageResource(4562),
                    new Dorlevel.Core.LanguageResource(4563),
                    new Dorlevel.Core.LanguageResource(4564),
                    new Dorlevel.Core.LanguageResource(2447),
                    new Dorlevel.Core.LanguageResource(782) //Sil
                });

            // Each text goes through ToJsString, which emits a quoted and escaped JavaScript
            // string literal.
            sbOnLoad.Append("var f0 = " + ToJsString(resourceResult[0]) + ";");
            sbOnLoad.Append("var f1 = " + ToJsString(resourceResult[1]) + ";");
            sbOnLoad.Append("var f2 = " + ToJsString(resourceResult[2]) + ";");
            sbOnLoad.Append("var f3 = " + ToJsString(resourceResult[3]) + ";");
            sbOnLoad.Append("var f4 = " + ToJsString(resourceResult[4]) + ";");
            sbOnLoad.Append("var f5 = " + ToJsString(resourceResult[5]) + ";");
            sbOnLoad.Append("var f6 = " + ToJsString(resourceResult[6]) + ";");
            sbOnLoad.Append("var f7 = " + ToJsString(resourceResult[7]) + ";");
            sbOnLoad.Append("var f8 = " + ToJsString(resourceResult[8]) + ";");
            sbOnLoad.Append("var f9 = " + ToJsString(resourceResult[9]) + ";");
            // The server offsets are written as client globals, so the client script uses the same
            // numbers as the absolute positions computed below.
            sbOnLoad.Append("var OFFSET_FOR_HEADER_TOP = " + OFFSET_FOR_HEADER_TOP + ";");
            sbOnLoad.Append("var OFFSET_FOR_FOOTER_TOP = " + OFFSET_FOR_FOOTER_TOP + ";");
            sbOnLoad.Append("var OFFSET_FOR_BODY_TOP = " + OFFSET_FOR_BODY_TOP + ";");
            sbOnLoad.Append("var OFFSET_LEFT = " + OFFSET_LEFT + ";");
            // Client IDs are exposed as global variables for the client functions. The single
            // quotes are written around them here, unlike the translated texts above.
            sbOnLoad.Append("var bodyClientId = '" + Body.ClientID + "';");
            sbOnLoad.Append("var bodyTableClientId = '" + this.BodyTable.ClientID + "';");
            sbOnLoad.Append("var IsTableFirstCreatedClientId = '" + this.IsTableFirstCreated.ClientID + "';");
            sbOnLoad.Append("var TabContainerClientId = '" +
                ((Master as NMasterPages_Filter)).getContainer().ClientID + "';");
            sbOnLoad.Append("var btnClientId = '" + btn1.ClientID + "';");
            sbOnLoad.Append("var btn2ClientId = '" + this.btn2.ClientID + "';");
            sbOnLoad.Append("var IsAsyncFirstClientId = '" + this.IsAsyncFirst.ClientID + "';");
            sbOnLoad.Append("var pGridParamClientId = '" + this.pGridParam.ClientID + "';");
            sbOnLoad.Append("var viewNameClientId = '" + this.viewName.ClientID + "';");
            sbOnLoad.Append("var rclbExplClientId = '" + this.rclbExpl.ClientID + "';");
            sbOnLoad.Append("var UltraWebTree2ClientId = '" + this.UltraWebTree2.ClientID + "';");

            sbOnLoad.Append("var selectedItem;");

            // Row 0 of BodyTable alternates drop areas and field cells. Cell 0 is the leading drop
            // area, field k sits in cell 2k+1 and the drop area after it in cell 2k+2. The
            // RemoveFieldFromList callback computes cell indexes from this layout.
            this.BodyTable.Rows.Add(new HtmlTableRow());

            // Only fields not flagged DoNotShowInTable count toward the drop-area width.
            int fieldCount = 0;
            foreach (RMReportField f in report.RMReportFields)
                if (!f.DoNotShowInTable)
                    fieldCount++;


            // Width shared by the drop areas: what is left of 500px after 110px per field, divided
            // by the number of gaps. For example, 0 fields give 500, 3 give (500-330)/4 = 42, 4
            // give 12, and 5 give -50/6 = -8 in integer division, which the next line replaces
            // with 9.
            int firstWidth = (500 - (fieldCount * 110)) / (fieldCount + 1);
            if (firstWidth < 0)
                firstWidth = 9;


            // Leading drop area, titled "0". Later areas are titled with the cell count at their
            // creation.
            HtmlGenericControl firstDiv = new HtmlGenericControl("div");
            firstDiv.ID = "firstArea";
            firstDiv.Attributes["title"] = "0";
            firstDiv.Style["width"] = firstWidth.ToString() + "px";
            HtmlImage firstImage = new HtmlImage();
            firstImage.Src = "~/NImages/ReportModule/rapor_ok_dsc_uzun.png";
            firstImage.Style["width"] = "9px";
            firstImage.Style["height"] = "80px";
            firstDiv.Controls.Add(firstImage);

            HtmlTableCell headerTableCell = new HtmlTableCell();
            headerTableCell.Width = firstWidth.ToString() + "px";
            headerTableCell.Height = "100%";
            headerTableCell.Controls.Add(firstDiv);
            this.BodyTable.Rows[0].Cells.Add(headerTableCell);

            // Every drop-area div gets a FieldAreaDropTargetBehavior. The client variable target
            // is reused for each one and for the section targets at the end.
            sbOnLoad.Append("target = new FieldAreaDropTargetBehavior($get('" + firstDiv.ClientID + "'));target.initialize();");

            // Starts at "1" and stays there when the report has no fields.
            IsTableFirstCreated.Value = "1";

            this.rclbExpl.Style["display"] = "block";
            // The explanation label is shown only when the report has no fields.
            if (report.RMReportFields.Count > 0)
            {
                this.rclbExpl.Style["display"] = "none";
                int cellCounter = 0;
                // Places fields by column position: for each position 0 to Count-1, the first
                // field whose OrderIndex equals it is drawn. A position with no matching field
                // adds no cells but still advances cellCounter, so cellCounter equals colCounter
                // where it is passed to AddUpdateFunction. A field whose OrderIndex lies outside
                // that range is not drawn.
                for (int colCounter = 0; colCounter < report.RMReportFields.Count; colCounter++)
                {
                    foreach (RMReportField f in report.RMReportFields)
                    {
                        if (f.OrderIndex == colCounter)
                        {
                            // Each field cell holds a three-row table: caption input, expression
                            // box, and footer function list with a delete button.
                            HtmlTable table = new HtmlTable();
                            table.Rows.Add(new HtmlTableRow());
                            table.Rows.Add(new HtmlTableRow());
                            table.Rows.Add(new HtmlTableRow());

                            HtmlTableCell tableCell = new HtmlTableCell();
                            tableCell.Controls.Add(table);
                            this.BodyTable.Rows[0].Cells.Add(tableCell);

                            //Need for caption text box
                            HtmlTableCell tableCell2 = new HtmlTableCell();
                            HtmlInputText input = new HtmlInputText();
                            // The caption input's name and ID come from the field's OrderIndex.
                            // Its blur handler sends the field's Name to UpdateCaption.
                            input.Name = "input" + f.OrderIndex;
                            input.ID = "input" + f.OrderIndex;
                            input.Value = f.Caption;
                            input.Style["width"] = "110px";
                            tableCell2.Controls.Add(input);
                            table.Rows[0].Cells.Add(tableCell2);
                            sbOnLoad.Append("$addHandler($get('" + input.ClientID + "'), 'blur', function() { UpdateCaption(" + ToJsString(f.Name) +
                      " , $get('" + input.ClientID + "')); });");

                            //Need for expression text box
                            HtmlTableCell tableCell3 = new HtmlTableCell();
                            HtmlInputText textbox = new HtmlInputText();
                            // The expression box shows the field's Value in brackets, for example
                            // Value "Price" shows "[Price]". Clicking it calls ShowGrid with the
                            // field's Name.
                            textbox.Value = "[" + f.Value + "]";
                            textbox.Style["width"] = "110px";
                            tableCell3.Controls.Add(textbox);
                            table.Rows[1].Cells.Add(tableCell3);
                            sbOnLoad.Append("$addHandler($get('" + textbox.ClientID + "'), 'click', function() { ShowGrid(" + ToJsString(f.Name) + "); });");

                            HtmlTableCell tableCell4 = new HtmlTableCell();
                            // Numeric fields get all eight options, "--" then values 1 to 7. Other
                            // fields get only "--", "3", "6" and "7", so the value shown at a
                            // given index depends on the field type.
                            HtmlSelect hselect = new HtmlSelect();
                            hselect.Items.Add(new ListItem("--", "0"));
                            if (f is RMIntegerField || f is RMFloatField)
                            { hselect.Items.Add(new ListItem(resourceResult[0], "1")); hselect.Items.Add(new ListItem(resourceResult[1], "2")); }
                            hselect.Items.Add(new ListItem(resourceResult[2], "3"));
                            if (f is RMIntegerField || f is RMFloatField)
                            {
                                hselect.Items.Add(new ListItem(resourceResult[3], "4"));
                                hselect.Items.Add(new ListItem(resourceResult[4], "5"));
                            }
                            hselect.Items.Add(new ListItem(resourceResult[5], "6"));
                            hselect.Items.Add(new ListItem(resourceResult[6], "7"));
                            // The tooltip shows the field's Value, which is also the key used to
                            // match footer expressions below.
                            hselect.Attributes["title"] = f.Value;

                            // Preselects the footer function. Every functioned footer expression
                            // whose FieldName equals this field's Value sets the index, so a later
                            // match overrides an earlier one, and no match leaves "--".
                            foreach (RMFooterExpression fe in report.FooterExpressions)
                            {
                                if (fe is RMFunctionedExpression)
                                {
                                    RMFunctionedExpression freg = fe as RMFunctionedExpression;
                                    if (freg.FieldName == f.Value)
                                    {
                                        int selectedIndex = 0;
                                        // The positions depend on the shortened list for
                                        // non-numeric fields. There Sum selects position 1, the
                                        // "3" option, and DistinctCount and Sample select positions 2 and 3,
                                        // the "6" and "7" options. A function with no case leaves
                                        // "--" selected.
                                        switch (freg.Function)
                                        {
                                            case RMFooterExpressionFunction.Count:
                                                selectedIndex = 1;
                                                break;
                                            case RMFooterExpressionFunction.Avg:
                                                selectedIndex = 2;
                                                break;
                                            case RMFooterExpressionFunction.Sum:
                                                if (f is RMIntegerField || f is RMFloatField)
                                                    selectedIndex = 3;
                                                else
                                                    selectedIndex = 1;
                                                break;
                                            case RMFooterExpressionFunction.Max:
                                                selectedIndex = 4;
                                                break;
                                            case RMFooterExpressionFunction.Min:
                                                selectedIndex = 5;
                                                break;
                                            case RMFooterExpressionFunction.DistinctCount:
                                                if (f is RMIntegerField || f is RMFloatField)
                                                    selectedIndex = 6;
                                                else
                                                    selectedIndex = 2;
                                                break;
                                            case RMFooterExpressionFunction.Sample:
                                                if (f is RMIntegerField || f is RMFloatField)
                                                    selectedIndex = 7;
                                                else
                                                    selectedIndex = 3;
                                                break;
                                            default:
                                                break;
                                        }
                                        // For numeric fields the chosen index equals the option's
                                        // value; for example, Max gives index 4, the "4" option.
                                        hselect.SelectedIndex = selectedIndex;
                                    }
                                }
                            }

                            tableCell4.Controls.Add(hselect);
                            // The delete button's click handler, added below, calls
                            // DeleteReportField with the field's Value, its own table and
                            // BodyTable.
                            HtmlInputButton btn3 = new HtmlInputButton();
                            btn3.Value = resourceResult[9];
                            tableCell4.Controls.Add(btn3);
                            table.Rows[2].Cells.Add(tableCell4);

                            //For body
                            HtmlGenericControl bodyDiv = new HtmlGenericControl("div");
                            bodyDiv.ID = "divArea" + this.BodyTable.Rows[0].Cells.Count;
                            bodyDiv.Attributes["title"] = this.BodyTable.Rows[0].Cells.Count + "";
                            bodyDiv.Style["width"] = firstWidth.ToString() + "px";
                            bodyDiv.Style["height"] = "100%";
                            HtmlImage bodyImage = new HtmlImage();
                            bodyImage.Src = "~/NImages/ReportModule/rapor_ok_dsc_uzun.png";
                            bodyImage.Style["width"] = "9px";
                            bodyImage.Style["height"] = "80px";
                            bodyDiv.Controls.Add(bodyImage);
                            HtmlTableCell headerTableCell2 = new HtmlTableCell();
                            headerTableCell2.Width = firstWidth.ToString() +
                                "px";
                            headerTableCell2.Height = "100%";
                            headerTableCell2.Controls.Add(bodyDiv);
                            this.BodyTable.Rows[0].Cells.Add(headerTableCell2);

                            sbOnLoad.Append("target = new FieldAreaDropTargetBehavior($get('" + bodyDiv.ClientID + "'));target.initialize();");
                            // The change handler sends the field's Value, its column position and
                            // the select element to AddUpdateFunction.
                            sbOnLoad.Append("$addHandler($get('" + hselect.ClientID + "'), 'change', function() { AddUpdateFunction(" + ToJsString(f.Value) + " ," + cellCounter + ", $get('" + hselect.ClientID + "')); });");
                            sbOnLoad.Append("$addHandler($get('" + btn3.ClientID + "'), 'click', function() { DeleteReportField(" + ToJsString(f.Value) + ", $get('" + table.ClientID + "'), $get('" + BodyTable.ClientID + "')); });");

                            break;
                        }
                    }
                    cellCounter += 1;
                }
                // Lowered to "0" only after at least one field column was drawn.
                IsTableFirstCreated.Value = "0";
            }
            //Report Header
            if (Dorlevel.Core.RCCoreLib.Assigned(report.ReportHeader.Text))
            {
                HtmlInputText headerText = new HtmlInputText();
                headerText.Value = report.ReportHeader.Text;
                headerText.ID = report.ReportHeader.Name;
                headerText.Style["position"] = "absolute";
                headerText.Style["top"] = (report.ReportHeader.Top + OFFSET_FOR_HEADER_TOP).ToString() + "px";
                headerText.Style["left"] = (report.ReportHeader.Left + OFFSET_LEFT).ToString() + "px";
                headerText.Style["height"] = "37px";
                headerText.Style["width"] = "155px";
                headerText.Style["font-size"] = "14pt";
                ReportHeader.Controls.Add(headerText);

                sbOnLoad.Append("source = new DraggableBehavior($get('" + headerText.ClientID + "'),true);" +
                                "source.applyDefaultStyle();source.initialize();");
            }

            // Body items are placed at their stored position plus the body and left offsets, with
            // their stored height and width. Only function fields and images are drawn; other item
            // types are skipped.
            foreach (RMReportItem item in report.Body.ReportItems)
            {
                if (item is RMFunctionField)
                {
                    RMFunctionField rmf = (RMFunctionField)item;
                    HtmlGenericControl div = new HtmlGenericControl("div");
                    div.ID = rmf.Name;
                    div.Style["position"] = "absolute";
                    div.Style["top"] = (item.Top + OFFSET_FOR_BODY_TOP).ToString() + "px";
                    div.Style["left"] = (item.Left + OFFSET_LEFT).ToString() + "px";
                    div.Style["height"] = item.Height.ToString() + "px";
                    div.Style["width"] = item.Width.ToString() + "px";
                    Body.Controls.Add(div);

                    sbOnLoad.Append("source = new DraggableBehavior($get('" + div.ClientID + "'),false);" +
                "source.applyDefaultStyle();source.initialize();");
                }
                else if (item is RMImage)
                {
                    RMImage image1 = (RMImage)item;
                    HtmlGenericControl div = new HtmlGenericControl("div");
                    div.ID = image1.Name;
                    HtmlImage image2 = new HtmlImage();
                    image2.Src = image1.url;
                    div.Controls.Add(image2);
                    div.Style["position"] = "absolute";
                    div.Style["top"] = (item.Top + OFFSET_FOR_BODY_TOP).ToString() + "px";
                    div.Style["left"] = (item.Left + OFFSET_LEFT).ToString() + "px";
                    div.Style["height"] = item.Height.ToString() + "px";
                    div.Style["width"] = item.Width.ToString() + "px";
                    Body.Controls.Add(div);

                    sbOnLoad.Append("source = new DraggableBehavior($get('" + div.ClientID + "'),false);" +
                "source.applyDefaultStyle();source.initialize();");
                }
            }

            // Page header items go into the ReportHeader area with the header offset. A function
            // field shows a localized label only for PageNumber or ExecutionTime and is empty for
            // other function types.
            foreach (RMReportItem item in report.PageHeader.ReportItems)
            {
                if (item is RMFunctionField)
                {
                    RMFunctionField rmf = (RMFunctionField)item;
                    HtmlGenericControl div = new HtmlGenericControl("div");
                    div.ID = rmf.Name;

                    // The two labels are fetched again for each function field in the loop.
                    string[] resourceResult2 = new string[] { };
                    resourceResult2 = Dorlevel.Core.LanguageContext.GetResources(LogonDetail,
                        new List<Dorlevel.Core.LanguageResource>() {
                    new Dorlevel.Core.LanguageResource(
                      14,
                    6106),
                    new Dorlevel.Core.LanguageResource(150)
                });
                    if (rmf.FunctionType == RMFunctionType.PageNumber)
                        div.InnerHtml = resourceResult2[0];
                    else if (rmf.FunctionType == RMFunctionType.ExecutionTime)
                        div.InnerHtml = resourceResult2[1];

                    div.Style["position"] = "absolute";
                    div.Style["top"] = (item.Top + OFFSET_FOR_HEADER_TOP).ToString() + "px";
                    div.Style["left"] = (item.Left + OFFSET_LEFT).ToString() + "px";
                    div.Style["height"] = item.Height.ToString() + "px";
                    div.Style["width"] = item.Width.ToString() + "px";
                    ReportHeader.Controls.Add(div);
                    sbOnLoad.Append("source = new DraggableBehavior($get('" + div.ClientID + "'),false);" +
                "source.applyDefaultStyle();source.initialize();");
                }
                else if (item is RMImage)
                {
                    RMImage image1 = (RMImage)item;
                    HtmlGenericControl div = new HtmlGenericControl("div");
                    div.ID = image1.Name;
                    HtmlImage image2 = new HtmlImage();
                    image2.Src = image1.url;
                    div.Controls.Add(image2);
                    div.Style["position"] = "absolute";
                    div.Style["top"] = (item.Top + OFFSET_FOR_HEADER_TOP).ToString() + "px";
                    div.Style["left"] = (item.Left + OFFSET_LEFT).ToString() + "px";
                    div.Style["height"] = item.Height.ToString() + "px";
                    div.Style["width"] = item.Width.ToString() + "px";
                    ReportHeader.Controls.Add(div);

                    sbOnLoad.Append("source = new DraggableBehavior($get('" + div.ClientID + "'),false);" +
                "source.applyDefaultStyle();source.initialize();");
                }
                else if (item is RMParameterizedTextItem)
                {
                    RMParameterizedTextItem rmf = (RMParameterizedTextItem)item;
                    if (rmf != null)
                    {
                        HtmlGenericControl div = new HtmlGenericControl("div");
                        div.ID = rmf.Name;
                        string[] resourceResult2 = new string[] { };
                        resourceResult2 = Dorlevel.Core.LanguageContext.GetResources(LogonDetail,
                            new List<Dorlevel.Core.LanguageResource>() {
                    new Dorlevel.Core.LanguageResource(2311)
                    //Parameter value text item
                });
                        if (rmf.Param == RMParameter.ReportDate)
                            div.InnerHtml = resourceResult2[0];

                        div.Style["position"] = "absolute";
                        div.Style["top"] = (item.Top + OFFSET_FOR_HEADER_TOP).ToString() + "px";
                        div.Style["left"] = (item.Left + OFFSET_LEFT).ToString() + "px";
                        div.Style["height"] = item.Height.ToString() + "px";
                        div.Style["width"] = item.Width.ToString() + "px";
                        ReportHeader.Controls.Add(div);
                        sbOnLoad.Append("source = new DraggableBehavior($get('" + div.ClientID + "'),false);" +
                                   "source.applyDefaultStyle();source.initialize();");
                    }
                }


            }

            // Page footer items follow the same rules as the page header, placed in ReportFooter
            // with the footer offset. Only function fields and images are drawn.
            foreach (RMReportItem item in report.PageFooter.ReportItems)
            {
                if (item is RMFunctionField)
                {
                    RMFunctionField rmf = (RMFunctionField)item;
                    HtmlGenericControl div = new HtmlGenericControl("div");
                    div.ID = rmf.Name;

                    string[] resourceResult2 = new string[] { };
                    resourceResult2 = Dorlevel.Core.LanguageContext.GetResources(LogonDetail,
                        new List<Dorlevel.Core.LanguageResource>() {
                    new Dorlevel.Core.LanguageResource(
                      14,
                    6106),
                    new Dorlevel.Core.LanguageResource(150)
                });

                    if (rmf.FunctionType == RMFunctionType.PageNumber)
                        div.InnerHtml = resourceResult2[0];
                    else if (rmf.FunctionType == RMFunctionType.ExecutionTime)
                        div.InnerHtml = resourceResult2[1];

                    div.Style["position"] = "absolute";
                    div.Style["top"] = (item.Top + OFFSET_FOR_FOOTER_TOP).ToString() + "px";
                    div.Style["left"] = (item.Left + OFFSET_LEFT).ToString() + "px";
                    div.Style["height"] = item.Height.ToString() + "px";
                    div.Style["width"] = item.Width.ToString() + "px";
                    ReportFooter.Controls.Add(div);
                    sbOnLoad.Append("source = new DraggableBehavior($get('" + div.ClientID + "'),false);" +
                "source.applyDefaultStyle();source.initialize();");
                }
                else if (item is RMImage)
                {
                    RMImage image1 = (RMImage)item;
                    HtmlGenericControl div = new HtmlGenericControl("div");
                    div.ID = image1.Name;
                    HtmlImage image2 = new HtmlImage();
                    image2.Src = image1.url;
                    div.Controls.Add(image2);
                    div.Style["position"] = "absolute";
                    div.Style["top"] = (item.Top + OFFSET_FOR_FOOTER_TOP).ToString() + "px";
                    div.Style["left"] = (item.Left + OFFSET_LEFT).ToString() + "px";
                    div.Style["height"] = item.Height.ToString() + "px";
                    div.Style["width"] = item.Width.ToString() + "px";
                    ReportFooter.Controls.Add(div);
                    sbOnLoad.Append("source = new DraggableBehavior($get('" + div.ClientID + "'),false);" +
                "source.applyDefaultStyle();source.initialize();");
                }
            }

            // The grouping tree is cleared before refilling from RMGroupingFields, so repeated
            // draws do not duplicate nodes. Each child shows the grouping field's Value.
            this.UltraWebTree2.Nodes[0].Nodes.Clear();
            foreach (RMReportField f in report.RMGroupingFields)
                UltraWebTree2.Nodes[0].Nodes.Add(f.Value);

            // Section drop targets: header and footer share one behavior type, told apart by the
            // 'Header' and 'Footer' argument. The trash bin and the Group area get their own
            // types.
            sbOnLoad.Append("var target = new AppointmentInfoDropTargetBehavior($get('" +
                ReportHeader.ClientID + "'), 'Header');");
            sbOnLoad.Append("target.initialize();");
            sbOnLoad.Append("target = new AppointmentInfoDropTargetBehavior($get('" + ReportFooter.ClientID +
                "'), 'Footer');");
            sbOnLoad.Append("target.initialize();");
            sbOnLoad.Append("target = new TrashBinDropTargetBehavior($get('" + TrashBin.ClientID + "'));");
            sbOnLoad.Append("target.initialize();");
            sbOnLoad.Append("target = new ReportHeaderDropTargetBehavior($get('" +
                this.Group.ClientID + "'));");
            sbOnLoad.Append("target.initialize();");

            // One key covers the whole script, so a second draw in the same request adds nothing.
            // The key literal must stay the same in both calls.
            if (!Page.IsStartupScriptRegistered("keykeykey3101"))
            {
                System.Web.UI.ScriptManager.RegisterStartupScript(Page, GetType(), "keykeykey3101", sb.ToString() + sbOnLoad.ToString(), true);
            }

            // The tree init hooks name functions defined in sb, so these must match the names in
            // the script text.
            this.UltraWebTree1.ClientSideEvents.InitializeTree = "treeInit";
            this.UltraWebTree2.ClientSideEvents.InitializeTree = "treeInit2";

            this.wibItemDel.ClientSideEvents.Click = "DeleteSelectedItem";

            // Copies the report's sort fields into the master's order control. Each field becomes
            // an SQLColumnSort in the array and an OrderPart with a new GUID-based UniqueId, and
            // the parts are stored serialized in CustomInformation. Nothing is copied when there
            // are no sort fields, and the order control is then left as it was.
            if (report.DataSet.SortFields.Count > 0)
            {
                SQLColumnSortList newSortList = new SQLColumnSortList();
                SQLColumnSort[] sortColumns = new SQLColumnSort[report.DataSet.SortFields.Count];
                OrderParts ops = new OrderParts();
                int sortedFieldCounter = 0;
                foreach (RMSortField sf in report.DataSet.SortFields)
                {
                    SQLColumnSort sortColumn = new SQLColumnSort(sf.FieldName);
                    OrderPart op = new OrderPart();
                    op.MakeFocus = true;
                    op.UniqueId = System.Guid.NewGuid().ToString().Replace('-', '_');
                    op.FieldName = sf.FieldName;
                    // Any direction other than Ascending maps to descending on both objects.
                    if (sf.Direction == RMSortType.Ascending)
                    {
                        op.OrderDirection = OrderDirection.Asc.ToString();
                        sortColumn.SortType = Dorlevel.Database.SQLQuery.SQLSortType.Ascending;
                    }
                    else
                    {
                        op.OrderDirection = OrderDirection.Desc.ToString();
                        sortColumn.SortType = Dorlevel.Database.SQLQuery.SQLSortType.Descending;
                    }
                    sortColumns[sortedFieldCounter] = (sortColumn);
                    sortedFieldCounter++;
                    newSortList.Columns = sortColumns;
                    ops.Add(op);
                }
                newSortList.CustomInformation = RCSerialization.SerializeObject(ops);
                ((Master as NMasterPages_Filter)).getOrderUC().SetValue(newSortList);
                // Tab view 7 must contain a control with ID "up2" that is an UpdatePanel;
                // otherwise up is null and the Update call throws.
                UpdatePanel up =
                    ((Master as NMasterPages_Filter)).getContainer().PagePartViews.Views[7].FindControl("up2") as UpdatePanel;
                up.Update();
            }

            // The outer update panel is refreshed on every draw, so the controls rebuilt above
            // reach the browser during async postbacks.
            UpdatePanel up1 = ((Master as NMasterPages_Filter)).getOuterUpdatePanel();
            up1.Update();

            // Focus moves to BodyTable on a first load or an async postback, but not on a full
            // postback.
            if (!(IsPostBack && !base.ScriptManager.IsInAsyncPostBack))
            {
                base.ScriptManager.SetFocus(BodyTable);
            }
        }
    }

    /// <summary>
    /// Key for every business-layer call on the cached report: the user's key followed directly by
    /// the session ID. A new session therefore gets a new, empty report even for the same user.
    /// </summary>
    private string getBusinessKey()
    {
        return LogonDetail.UserInformationKey + Session.SessionID;
    }

    /// <summary>
    /// Serializes a string as a JSON string literal, quotes included, which is valid JavaScript.
    /// Null becomes the empty literal "".
    /// </summary>
    private static string ToJsString(string value)
    {
        return new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(value ?? string.Empty);
    }

    /// <summary>
    /// Filter fields come from the columns of the cached report's view, one FilterFieldInfo per
    /// column in column order. Without a report or a view name it returns null.
    /// </summary>
    protected override Dorlevel.Core.UI.Filter.FilterFieldInfo[] DoGetFilterFieldInfo()
    {
        RMReport report = InvokeBll(BLLCommon.REPORTMODULE_BLL, "GetReportByBusinessKey", getBusinessKey()) as RMReport;
        Dorlevel.Core.UI.Filter.FilterFieldInfo[] dfield = null;

        if (Dorlevel.Core.RCCoreLib.Assigned(report))
        {
            if (Dorlevel.Core.RCCoreLib.Assigned(report.DataSet.ViewName))
            {
                DataTable dtFields = (DataTable)InvokeBll(BLLCommon.REPORTMODULE_BLL, "GetFieldList", report.DataSet.ViewName);
                dfield = new Dorlevel.Core.UI.Filter.FilterFieldInfo[dtFields.Columns.Count];
                int sy = 0;

                foreach (DataColumn cl in dtFields.Columns)
                {
                    Dorlevel.Core.UI.Filter.FilterFieldInfo f = new Dorlevel.Core.UI.Filter.FilterFieldInfo();
                    f.ColumnName = cl.ColumnName;
                    f.DataType = cl.DataType;
                    dfield[sy] = f;
                    sy++;
                }
            }
        }
        return dfield;
    }

    /// <summary>
    /// Hides the master page's settings panel at PreInit, the earliest page stage.
    /// </summary>
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
        (Master as NMasterPages_Filter).ShowSettingPanel = false;
    }

    /// <summary>
    /// Fetches two texts in one call, keeps them in ViewState, and shows the second on the confirm
    /// label.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        string[] resourceResult = new string[] { };
        resourceResult = Dorlevel.Core.LanguageContext.GetResources(LogonDetail,
            new List<Dorlevel.Core.LanguageResource>() {
                new Dorlevel.Core.LanguageResource(187), //Uyarı
                new Dorlevel.Core.LanguageResource(
                  14,
                6110)
            });

        LRWarning = resourceResult[0];
        LRDataSourceNotSelected = resourceResult[1];
        this.rclbConfirm.Text = LRDataSourceNotSelected;
    }

    /// <summary>
    /// Hooks view changes on the tab container, adds the preview drag-drop and page script
    /// references, and hides optional master controls.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        RCPagePartViewer container = (Master as NMasterPages_Filter).getContainer();
        // Subscribed on every request, since event handlers are not persisted between requests.
        container.OnChangingView += new OnChangingViewHandler(pv_OnChangingView);

        // The two preview scripts provide the Sys.Preview drag interfaces that the registerClass
        // calls in DrawControls name. The two local scripts are also added as includes under the
        // keys "pf" and "dd".
        ScriptManager.Scripts.Add(new ScriptReference("PreviewScript.js", "Microsoft.Web.Preview"));
        ScriptManager.Scripts.Add(new ScriptReference("PreviewDragDrop.js", "Microsoft.Web.Preview"));
        ScriptManager.Scripts.Add(new ScriptReference("~/IGDragDrop.js"));
        ScriptManager.Scripts.Add(new ScriptReference("~/PageFunctions.js"));
        System.Web.UI.ScriptManager.RegisterClientScriptInclude(Page, GetType(), "pf", "PageFunctions.js");
        System.Web.UI.ScriptManager.RegisterClientScriptInclude(Page, GetType(), "dd", "IGDragDrop.js");

        // Each control is looked up by ID and hidden only when found, so a master without one of
        // them is left alone.
        Control c1 = (Page as RCPage).FastFindControl("tab9");
        if (Dorlevel.Core.RCCoreLib.Assigned(c1))
            (c1 as RCPagePartView).ShowStep = false;

        Control c2 = (Page as RCPage).FastFindControl("btnLoadInfo");
        if (Dorlevel.Core.RCCoreLib.Assigned(c2))
            c2.Visible = false;

        Control c3 = (Page as RCPage).FastFindControl("btnSaveInfo");
        if (Dorlevel.Core.RCCoreLib.Assigned(c3))
            c3.Visible = false;

        Control c4 = (Page as RCPage).FastFindControl("rclbIncludeHyperlinks");
        if (Dorlevel.Core.RCCoreLib.Assigned(c4))
            c4.Visible = false;

        Control c5 = (Page as RCPage).FastFindControl("rcchbIncludeHyperlinks");
        if (Dorlevel.Core.RCCoreLib.Assigned(c5))
            c5.Visible = false;

        Control c6 = (Page as RCPage).FastFindControl("rclbPrintReportInputFields");
        if (Dorlevel.Core.RCCoreLib.Assigned(c6))
            c6.Visible = false;

        Control c7 = (Page as RCPage).FastFindControl("rcchbPrintReportInputFields");
        if (Dorlevel.Core.RCCoreLib.Assigned(c7))
            c7.Visible = false;
    }

    /// <summary>
    /// Leaving the "tab1" view is cancelled, with the warning cell shown, until EditorReadyToDesign
    /// is true. Any other change hides the warning.
    /// </summary>
    protected void pv_OnChangingView(object sender, ChangingViewEventArgs e)
    {
        if (e.DeactivatedPagePartView.ID == "tab1" && !EditorReadyToDesign)
        {
            this.tdWarn.Visible = true;
            e.Cancel = true;
        }
        else this.tdWarn.Visible = false;
    }

    /// <summary>
    /// Execution is allowed only when EditorReadyToDesign is true; otherwise the warning cell is
    /// shown and false is returned.
    /// </summary>
    protected override bool DoCheckExecute(Dorlevel.DAL.Common.ReportModule.ReportID filterInputData)
    {
        this.tdWarn.Visible = !EditorReadyToDesign;
        return EditorReadyToDesign;
    }

    /// <summary>
    /// Called by the property grid after an edit. It writes the edited object back to the cached
    /// report under the business key.
    /// </summary>
    public void OnAfterSetValues(object SelectedObject)
    {
        InvokeBll(BLLCommon.REPORTMODULE_BLL, "UpdateField", getBusinessKey(), SelectedObject);
    }

    /// <summary>
    /// Wires the callback helper, buttons and grid on each request, then restores the grid
    /// selection from pGridParam in the same way OnPreRender does.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        RCPagePartViewer container = (Master as NMasterPages_Filter).getContainer();

        // The client function name set here is the one every generated script calls.
        rccbh.OnServerCallBack += new EventHandler(this.rccbh_OnServerCallBack);
        rccbh.ClientFunction = "doCallBackServer";

        wibtnNext.Click += new ClickHandler(this.wibtnNext_Click);
        wibtnCont.Click += new ClickHandler(this.wibtnCont_Click);

        pGrid.OnAfterSetValues += OnAfterSetValues;

        RMReport report = InvokeBll(BLLCommon.REPORTMODULE_BLL, "GetReportByBusinessKey", getBusinessKey()) as RMReport;

        if (Dorlevel.Core.RCCoreLib.Assigned(report))
        {
            // Only fields are matched here, not the report header. A field of none of the five
            // types leaves the selection unchanged, and the loop stops at the first name match.
            foreach (RMReportField f2 in report.RMReportFields)
            {
                if (f2.Name == this.pGridParam.Value)
                {
                    if (f2 is RMTextField)
                    {
                        RMTextField df = f2 as RMTextField;
                        pGrid.SelectedObject = df;
                    }

                    else if (f2 is RMFloatField)
                    {
                        RMFloatField df = f2 as RMFloatField;
                        pGrid.SelectedObject = df;
                    }

                    else if (f2 is RMIntegerField)
                    {
                        RMIntegerField df = f2 as RMIntegerField;
                        pGrid.SelectedObject = df;
                    }

                    else if (f2 is RMDateField)
                    {
                        RMDateField df = f2 as RMDateField;
                        pGrid.SelectedObject = df;
                    }
                    else if (f2 is RMDateTimeField)
                    {
                        RMDateTimeField df = f2 as RMDateTimeField;
                        pGrid.SelectedObject = df;
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// On the first load the panels are set from the radio list's initial selection; later changes
    /// come through rcrblSelection_Changed.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        if (!IsPostBack)
            rcrblSelection_Changed(sender, e);
    }

    /// <summary>
    /// Index 0 shows the new-report panel, index 1 shows the file upload controls, and index 2,
    /// which exists only while the cached report has a view, opens the design tab directly. Index 2
    /// does not touch pnlContReport, and any other index changes nothing.
    /// </summary>
    protected void rcrblSelection_Changed(object sender, System.EventArgs e)
    {
        // Yeni bir rapor şablonu oluşturma veya eskisini kullanma rb sinin check durumuna göre uygun user controller göster..
        if (rcrblSelection.SelectedIndex == 0)
        {
            this.pnlNewReport.Style["display"] = "block";
            this.pnlContReport.Style["display"] = "none";
            this.rcinUpNRP.Style["display"] = "none";
            this.FileUploadNRP.Style["display"] = "none";
        }
        else if (rcrblSelection.SelectedIndex == 1)
        {
            this.pnlNewReport.Style["display"] = "none";
            this.pnlContReport.Style["display"] = "none";
            this.rcinUpNRP.Style["display"] = "block";
            this.FileUploadNRP.Style["display"] = "block";
        }
        else if (rcrblSelection.SelectedIndex == 2)
        {
            this.pnlNewReport.Style["display"] = "none";
            this.rcinUpNRP.Style["display"] = "none";
            this.FileUploadNRP.Style["display"] = "none";
            RCPagePartViewer container = (Master as NMasterPages_Filter).getContainer();
            EditorReadyToDesign = true;
            container.SetActiveView(1);
        }
    }
    /// <summary>
    /// Asks for confirmation before deleting the current report. The dialog is placed in the
    /// master's outer update panel, and its OK and Cancel buttons post back "deleteReport" and
    /// "cancel" to RaisePostBackEvent.
    /// </summary>
    public void wibDel_click(object sender, ButtonEventArgs e)
    {
        string[] s = new string[] { };
        s = Dorlevel.Core.LanguageContext.GetResources(LogonDetail,
            new List<Dorlevel.Core.LanguageResource>() {
                new Dorlevel.Core.LanguageResource(187), //Uyarı
                new Dorlevel.Core.LanguageResource(4577),
                new Dorlevel.Core.LanguageResource(4578),
                new Dorlevel.Core.LanguageResource(4579), //Sil
                new Dorlevel.Core.LanguageResource(25) //Kapat
            });


        Control parent = (Master as NMasterPages_Filter).getOuterUpdatePanel().ContentTemplateContainer;
        string title = s[0];
        string question = s[1] + "\n" + s[2];

        Button okButton = new Button();
        okButton.ID = "ok";
        okButton.Text = s[3];
        okButton.CausesValidation = false;

        Button cancelButton = new Button();
        cancelButton.ID = "cancel";
        cancelButton.Text = s[4];
        cancelButton.CausesValidation = false;

        // "cancel" has no branch in RaisePostBackEvent, so it only closes the round trip.
        WebModal.ShowQuestion(parent, title, question, okButton, cancelButton, Page.ClientScript.GetPostBackEventReference(this, "deleteReport"), Page.ClientScript.GetPostBackEventReference(this, "cancel"));
    }

    /// <summary>
    /// Same dialog pattern as wibDel_click, but OK posts back "deleteDesign", which runs
    /// DeleteCurrentReportDesign.
    /// </summary>
    public void wibNewDesign_click(object sender, ButtonEventArgs e)
    {
        string[] s = Dorlevel.Core.LanguageContext.GetResources(LogonDetail,
            new List<Dorlevel.Core.LanguageResource>() {
                new Dorlevel.Core.LanguageResource(187), //Uyarı
                new Dorlevel.Core.LanguageResource(4580),
                new Dorlevel.Core.LanguageResource(4581),
                new Dorlevel.Core.LanguageResource(4579), //Sil
                new Dorlevel.Core.LanguageResource(25) //Kapat
            });


        Control parent = (Master as NMasterPages_Filter).getOuterUpdatePanel().ContentTemplateContainer;
        string title = s[0];
        string question = s[1] + "\n" + s[2];

        Button okButton = new Button();
        okButton.ID = "ok";
        okButton.Text = s[3];
        okButton.CausesValidation = false;

        Button cancelButton = new Button();
        cancelButton.ID = "cancel";
        cancelButton.Text = s[4];

        cancelButton.CausesValidation = false;
        WebModal.ShowQuestion(parent, title, question, okButton, cancelButton, Page.ClientScript.GetPostBackEventReference(this, "deleteDesign"), Page.ClientScript.GetPostBackEventReference(this, "cancel"));
    }

    /// <summary>
    /// Drops the cached report and clears everything drawn from it on the master: the grouping
    /// tree, the order control and the filter control.
    /// </summary>
    private void RemoveCurrentReport()
    {
        InvokeBll(BLLCommon.REPORTMODULE_BLL, "RemoveReport", getBusinessKey());
        this.UltraWebTree2.Nodes[0].Nodes.Clear();
        (Master as NMasterPages_Filter).getOrderUC().clearAll();
        (Master as NMasterPages_Filter).getFilterUC().clearAll();
    }
    /// <summary>
    /// Passes the design deletion to the business layer under the business key; what remains of the
    /// report afterwards is decided there.
    /// </summary>
    private void DeleteCurrentReportDesign()
    {
        InvokeBll(BLLCommon.REPORTMODULE_BLL, "DeleteCurrentReportDesign", getBusinessKey());
    }

    /// <summary>
    /// Starts a new report from the selected view. Nothing happens when no view is selected, and
    /// the design tab stays locked.
    /// </summary>
    private void wibtnNext_Click(object sender, ButtonEventArgs e)
    {
        if (Dorlevel.Core.RCCoreLib.Assigned(this.ucListViews.SelectedViewName))
        {
            RCPagePartViewer container = (Master as NMasterPages_Filter).getContainer();
            // The old report is removed before the view name is set, so the new view starts on an
            // empty report with cleared filter and order controls.
            RemoveCurrentReport();
            InvokeBll(BLLCommon.REPORTMODULE_BLL, "SetViewNameOfReport", getBusinessKey(), this.ucListViews.SelectedViewName);
            EditorReadyToDesign = true;
            container.SetActiveView(1);

            DrawFilterAndOrderControls();
        }


    }

    private void wibtnCont_Click(object sender, ButtonEventArgs e)
    {
    }

    /// <summary>
    /// Loads a report from an uploaded file into the cache and opens the design tab. An empty
    /// upload does nothing.
    /// </summary>
    protected void rcinUpNRPClick(object sender, ButtonEventArgs e)
    {
        RCPagePartViewer container = (Master as NMasterPages_Filter).getContainer();

        if (this.FileUploadNRP.FileContent.Length > 0)
        {
            int length = 0;

            // Counts the bytes by reading to the end, then rewinds to position 0 before reading
            // them into the array.
            while ((this.FileUploadNRP.FileContent.ReadByte()) != -1)
            {
                length++;
            }

            Byte[] bytes = new Byte[length];
            this.FileUploadNRP.FileContent.Position = 0;

            this.FileUploadNRP.FileContent.Read(bytes, 0, length);

            // The uploaded text is read again from position 0 with the default system encoding and
            // converted back to bytes with that same encoding. These bytes are what ReadNRPFile
            // receives.
            System.IO.StreamReader dataReader = new System.IO.StreamReader(this.FileUploadNRP.PostedFile.InputStream, System.Text.Encoding.Default);
            dataReader.BaseStream.Position = 0;
            Byte[] bFile = (System.Text.Encoding.Default.GetBytes(dataReader.ReadToEnd()));

            var report = InvokeBll(BLLCommon.REPORT_NRP_FILE_READER_BLL, "ReadNRPFile",
                LogonDetail, bFile) as RMReport;
            // A file the reader cannot turn into a report leaves the cache unchanged, but the
            // lines below still unlock and open the design tab.
            if (Dorlevel.Core.RCCoreLib.Assigned(report))
            {
                InvokeBll(BLLCommon.REPORTMODULE_BLL, "PutObjectToCache", getBusinessKey(), report);
            }

            DrawFilterAndOrderControls();
            EditorReadyToDesign = true;
            container.SetActiveView(1);
        }

    }

    /// <summary>
    /// Dispatches client callbacks. The text before the first semicolon names the command, and for
    /// most commands the whole raw argument string, command included, is forwarded to the business
    /// layer under the business key. Unknown commands are ignored.
    /// </summary>
    private void rccbh_OnServerCallBack(object sender, EventArgs e)
    {
        CallBackEventArgs cea = (CallBackEventArgs)e;

        string[] args = cea.ClientArgs.Split(';');
        // Add commands need a second part naming what to add; an unknown kind is ignored.
        if (args[0] == "Add")
        {
            switch (args[1])
            {
                case "ReportField":
                    InvokeBll(BLLCommon.REPORTMODULE_BLL, "AddFieldToReport", getBusinessKey(), cea.ClientArgs.ToString());
                    break;
                case "FunctionField":
                    InvokeBll(BLLCommon.REPORTMODULE_BLL, "AddFunctionFieldToReport", getBusinessKey(), cea.ClientArgs.ToString());
                    break;
                case "ImageField":
                    InvokeBll(BLLCommon.REPORTMODULE_BLL, "AddImageFieldToReport", getBusinessKey(), cea.ClientArgs.ToString());
                    break;
                case "ReportHeader":
                    InvokeBll(BLLCommon.REPORTMODULE_BLL, "AddReportHeader", getBusinessKey(), cea.ClientArgs.ToString());
                    break;
                case "ParameterizedTextItem":
                    InvokeBll(BLLCommon.REPORTMODULE_BLL, "AddParameterizedTextItem", getBusinessKey(), cea.ClientArgs.ToString());
                    break;

            }
        }
        else if (args[0] == "Move")
        {
            InvokeBll(BLLCommon.REPORTMODULE_BLL, "MoveField", getBusinessKey(), cea.ClientArgs.ToString());
        }
        else if (args[0] == "Remove")
        {
            InvokeBll(BLLCommon.REPORTMODULE_BLL, "RemoveField", getBusinessKey(), cea.ClientArgs.ToString());
        }
        else if (args[0] == "UpdateCaption")
        {
            InvokeBll(BLLCommon.REPORTMODULE_BLL, "UpdateCaption", getBusinessKey(), cea.ClientArgs.ToString());
        }
        else if (args[0] == "AddUpdateFunction")
        {
            InvokeBll(BLLCommon.REPORTMODULE_BLL, "AddUpdateFunction", getBusinessKey(), cea.ClientArgs.ToString());
        }
        else if (args[0] == "MoveReportHeader")
        {
            InvokeBll(BLLCommon.REPORTMODULE_BLL, "MoveReportHeader", getBusinessKey(), cea.ClientArgs.ToString());
        }
        else if (args[0] == "UpdateHeaderText")
        {
            InvokeBll(BLLCommon.REPORTMODULE_BLL, "UpdateHeaderText", getBusinessKey(), cea.ClientArgs.ToString());
        }
        else if (args[0] == "UpdateGroupingInfo")
        {
            InvokeBll(BLLCommon.REPORTMODULE_BLL, "UpdateGroupingInfo", getBusinessKey(), cea.ClientArgs.ToString());
        }
        else if (args[0] == "ShowGrid")
        {
            // Shows the field whose Name equals the second part in the property grid. There is no
            // break, so with duplicate names the last match wins, and no match leaves the grid
            // unchanged.
            RMReport report = InvokeBll(BLLCommon.REPORTMODULE_BLL, "GetReportByBusinessKey", getBusinessKey()) as RMReport;

            if (Dorlevel.Core.RCCoreLib.Assigned(report))
            {
                foreach (RMReportField f2 in report.RMReportFields)
                {
                    if (f2.Name == args[1])
                    {
                        this.pGrid.SelectedObject = f2;
                    }
                }
            }
        }
        else if (args[0] == "RemoveReportField")
        {
            InvokeBll(BLLCommon.REPORTMODULE_BLL, "RemoveReportField", getBusinessKey(), cea.ClientArgs.ToString());
        }
        else if (args[0] == "RemoveFieldFromList")
        {
            // The business layer returns the removed field's column position, which maps to
            // BodyTable cell 2k+1. For example, position 2 gives cell 5. The returned script
            // deletes cells at that index and then calls shiftLeftOtherCells to close the gap.
            int toRemove = Convert.ToInt32(InvokeBll(BLLCommon.REPORTMODULE_BLL, "RemoveFieldFromList", getBusinessKey(), cea.ClientArgs.ToString()));
            int cellToRemove = toRemove * 2 + 1;
            StringBuilder sb = new StringBuilder();
            sb.Append("var cellIndex = " + cellToRemove + ";");
            sb.Append("var bodyTbl = document.getElementById(bodyTableClientId);");
            sb.Append("bodyTbl.rows[0].deleteCell(cellIndex);");
            sb.Append("bodyTbl.rows[0].cells[cellIndex].removeChild( bodyTbl.rows[0].cells[cellIndex].children[0]);");
            sb.Append("bodyTbl.rows[0].deleteCell(cellIndex);");
            sb.Append("shiftLeftOtherCells(bodyTbl, cellIndex);");
            cea.ReturnArgs = sb.ToString();
        }

        else if (args[0] == "SetViewName")
        {
            // Takes the view from the server-side picker, not from the callback arguments, and
            // does nothing when no view is selected.
            if (Dorlevel.Core.RCCoreLib.Assigned(this.ucListViews.SelectedViewName))
            {


                InvokeBll(BLLCommon.REPORTMODULE_BLL, "SetViewNameOfReport", getBusinessKey(), this.ucListViews.SelectedViewName);

            }
        }

    }

    /// <summary>
    /// The base page shows two custom tabs for this page.
    /// </summary>
    protected override int GetVisibleCustomTabsCount()
    {
        return 2;
    }

    /// <summary>
    /// Serializes the cached report into the request's Rdl before the base execution runs. Without
    /// a cached report, Rdl is left as it was.
    /// </summary>
    protected override Dorlevel.Reporting.ReportResultData DoExecute(Dorlevel.DAL.Common.ReportModule.ReportID filterInputData)
    {
        RMReport report = InvokeBll(BLLCommon.REPORTMODULE_BLL, "GetReportByBusinessKey", getBusinessKey()) as RMReport;

        if (Dorlevel.Core.RCCoreLib.Assigned(report))
            filterInputData.Rdl = SerializeObject(report);

        return base.DoExecute(filterInputData);
    }

    /// <summary>
    /// XML-serializes any object by its runtime type into a UTF-8 string, or returns an empty
    /// string for an unassigned object.
    /// </summary>
    public static string SerializeObject(object obj)
    {
        if (Dorlevel.Core.RCCoreLib.Assigned(obj))
        {
            XmlSerializer xs = new XmlSerializer(obj.GetType());

            using (MemoryStream mem = new MemoryStream())
            {
                using (XmlTextWriter writer = new XmlTextWriter(mem, System.Text.Encoding.UTF8))
                {
                    xs.Serialize(writer, obj);
                    string res = System.Text.Encoding.UTF8.GetString(mem.ToArray());
                    if (res.Length > 0)
                    {
                        // XmlTextWriter with Encoding.UTF8 writes a byte-order mark, which
                        // GetString decodes as a leading character. Dropping any first character
                        // other than '<' makes the result start at the XML declaration.
                        if (res[0] != '<')
                            res = res.Substring(1, res.Length - 1);
                    }
                    return res;
                }
            }
        }
        else return string.Empty;
    }

    protected void btn2_click(object sender, EventArgs e)
    {

    }


    /// <summary>
    /// Server click for btn1, whose client ID is exposed to the script. It restores the grid
    /// selection from pGridParam with the same rules as OnLoad.
    /// </summary>
    protected void btn1_click(object sender, EventArgs e)
    {
        RMReport report = InvokeBll(BLLCommon.REPORTMODULE_BLL, "GetReportByBusinessKey", getBusinessKey()) as RMReport;

        if (Dorlevel.Core.RCCoreLib.Assigned(report))
        {
            foreach (RMReportField f2 in report.RMReportFields)
            {
                if (f2.Name == this.pGridParam.Value)
                {
                    if (f2 is RMTextField)
                    {
                        RMTextField df = f2 as RMTextField;
                        pGrid.SelectedObject = df;
                    }

                    else if (f2 is RMFloatField)
                    {
                        RMFloatField df = f2 as RMFloatField;
                        pGrid.SelectedObject = df;
                    }

                    else if (f2 is RMIntegerField)
                    {
                        RMIntegerField df = f2 as RMIntegerField;
                        pGrid.SelectedObject = df;
                    }

                    else if (f2 is RMDateField)
                    {
                        RMDateField df = f2 as RMDateField;
                        pGrid.SelectedObject = df;
                    }
                    else if (f2 is RMDateTimeField)
                    {
                        RMDateTimeField df = f2 as RMDateTimeField;
                        pGrid.SelectedObject = df;
                    }
                    break;
                }
            }
        }
    }

    #region IPostBackEventHandler
    /// <summary>
    /// Handles the confirm dialogs' postbacks, matching the argument case-insensitively.
    /// "deleteReport" removes the report and returns to the selection tab, "deleteDesign" only
    /// clears the design, and any other argument is ignored.
    /// </summary>
    public void RaisePostBackEvent(string eventArgument)
    {
        if (eventArgument.Equals("deleteReport", StringComparison.InvariantCultureIgnoreCase))
        {
            RemoveCurrentReport();
            RCPagePartViewer container = (Master as NMasterPages_Filter).getContainer();
            container.SetActiveView(0);
        }
        else if (eventArgument.Equals("deleteDesign", StringComparison.InvariantCultureIgnoreCase))
        {
            DeleteCurrentReportDesign();
        }
    }

    #endregion
}
