/*
 * Renders a custom form definition as nested tables and binds it to the active data source. The
 * page table is sized from the largest row and column indexes of the data groups, each data group
 * becomes a DGroup holding its own table of input fields, and each field is a small table with its
 * label and editor. Editors with an expression are remembered, and whenever the data source
 * returns to the Normal state their values are computed through the business layer and written
 * back. The header gets an action band when the form has grid fields or a print view, and
 * activation navigates to the record named by PartData.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Core.UI.CustomForms;
using Dorlevel.Database;
using Dorlevel.Resource.Common;
using Dorlevel.WEB.UI.Common;
using BBS = Dorlevel.Database.DAL.CustomForms;
using CCD = Dorlevel.Catalog.Catalogs.DM.Common;
using CCB = Dorlevel.Catalog.Catalogs.BLL.Common;
using System.ComponentModel;
using System.Collections.Generic;

namespace Dorlevel.WEB.UI.CustomForms {
    [BWFCommonProgram]
    [BWFCommonModule]
    public sealed class RCCustomFormUC : RCDataUserControl<CustomFormUI, CustomFormPOP>, Part.IDataProcess {
        private ClientWindow.ClientWindowOpener cwo;
        /// <summary>
        /// Maps each editor created for an input box with an expression to that expression; filled
        /// while the body is built and read in ActiveDataSource_OnDataChange.
        /// </summary>
        private Hashtable fExpressionList = new Hashtable();

        /// <summary>
        /// Puts the label in the first row and the editor either beside it in the same row when the
        /// label position is Transparent, or in a second row below it otherwise.
        /// </summary>
        private Table CreateLabelAndInputBoxTable(DGroup dGroup, BBS.InputField control, int fbid) {
            Table tbl = new Table();

            TableRow tr = new TableRow();
            tbl.Rows.Add(tr);

            TableCell labelTc = new TableCell();
            RCLabel label = CustomFormEditorFactory.CreateLabel(control.FieldBox.LabelInfo);
            labelTc.Controls.Add(label);
            tr.Cells.Add(labelTc);

            TableRow addingTableRow;
            if (control.FieldBox.LabelInfo.Position == BBS.LabelPosition.Transparent)
                addingTableRow = tr;
            else {
                addingTableRow = new TableRow();
                tbl.Rows.Add(addingTableRow);
            }

            WebControl webControl = CreateControlIntoCell(dGroup, control, addingTableRow, fbid);
            // Only editors implementing INECOPOPUIImplementation carry a key to copy; other labels
            // keep theirs unchanged.
            if (webControl is INECOPOPUIImplementation)
                label.UIPOPKey = (webControl as INECOPOPUIImplementation).UIPOPKey;

            return tbl;
        }

        public RCCustomFormUC() {
        }

        /// <summary>
        /// RowIndex and ColumnIndex are 1-based, so (1,1) is the top-left cell, and the cell must
        /// already exist, which ConstructTable provides when sized from the largest indexes. Spans
        /// are set only when positive; neighbouring cells are left in place.
        /// </summary>
        private void ArrangeCell(Table table, BBS.CellInfo cellInfo, Control addedControl) {
            if (cellInfo.ColSpan > 0)
                table.Rows[cellInfo.RowIndex - 1].Cells[cellInfo.ColumnIndex - 1].ColumnSpan = cellInfo.ColSpan;
            if (cellInfo.RowSpan > 0)
                table.Rows[cellInfo.RowIndex - 1].Cells[cellInfo.ColumnIndex - 1].RowSpan = cellInfo.RowSpan;

            table.Rows[cellInfo.RowIndex - 1].Cells[cellInfo.ColumnIndex - 1].Controls.Add(addedControl);
        }

        private WebControl CreateControlIntoCell(DGroup dGroup, BBS.InputField control, TableRow tr, int fbid) {
            TableCell tc = new TableCell();
            WebControl newWebControl = CustomFormEditorFactory.CreateWebControl(dGroup, control.CellInfo.Style, control.FieldBox);
            // fbid comes from a counter that runs across all data groups, so editor IDs such as
            // fb_1, fb_2 are unique within the whole form.
            newWebControl.ID = "fb_" + fbid;
            tc.Controls.Add(newWebControl);
            tr.Cells.Add(tc);

            if (control.FieldBox is BBS.InputBox && RCCoreLib.Assigned((control.FieldBox as BBS.InputBox).Expression))
                fExpressionList[newWebControl] = (control.FieldBox as BBS.InputBox).Expression;

            return newWebControl;
        }

        /// <summary>
        /// Sütun ve satır sayısına göre Olmamış satırları satır sayısı kadar ekler
        /// </summary>
        private Table ConstructTable(int rowCount, int colCount) {
            // Every row gets colCount empty cells so ArrangeCell can index any position up to
            // rowCount by colCount; for example 2 and 3 give two rows of three cells.
            Table tbl = new Table();
            tbl.Style.Add("align", "center");
            tbl.CellSpacing = TableCellSpacing;
            tbl.Width = Unit.Percentage(90);

            for (int i = 0; i < rowCount; i++) {
                TableRow tr = new TableRow();

                for (int j = 0; j < colCount; j++)
                    tr.Cells.Add(new TableCell());

                tbl.Rows.Add(tr);
            }

            return tbl;
        }

        /// <summary>
        /// The image URL is resolved against the page so relative paths work from the client; width
        /// and height are converted only when set.
        /// </summary>
        private static DGroup CreateDGroup(Page page, BBS.DataGroupField dgField) {
            DGroup dg = new DGroup();
            dg.Description = dgField.DataGroup.Description;
            dg.GroupCaption = dgField.DataGroup.GroupCaption;

            if (RCCoreLib.Assigned(dgField.DataGroup.ImageURL))
                dg.ImageURL = page.ResolveClientUrl(dgField.DataGroup.ImageURL);

            if (RCCoreLib.Assigned(dgField.DataGroup.Width))
                dg.Width = CustomFormEditorFactory.ConvertUnit(dgField.DataGroup.Width);
            if (RCCoreLib.Assigned(dgField.DataGroup.Height))
                dg.Height = CustomFormEditorFactory.ConvertUnit(dgField.DataGroup.Height);

            CustomFormEditorFactory.SetStyle(dg.ImageCellStyle, dgField.DataGroup.ImageRowStyle);
            CustomFormEditorFactory.SetStyle(dg.HeaderRowStyle, dgField.DataGroup.HeaderRowStyle);
            CustomFormEditorFactory.SetStyle(dg.BodyCellStyle, dgField.DataGroup.BodyCellStyle);
            CustomFormEditorFactory.SetStyle(dg.DescriptionCellStyle, dgField.DataGroup.DescriptionCellStyle);

            return dg;
        }

        /// <summary>
        /// Max over the cell indexes sets each table size: groups at (1,1), (1,2) and (3,1) give a
        /// 3 by 2 page table. Max throws on an empty sequence, so the form needs at least one data
        /// group and each group at least one input field.
        /// </summary>
        private void AddCustomControls(Control bodyControl) {
            //Tüm veri gruplarının satır ve sütün sayıları bulunarak
            //dinamik olarak bir tablo oluşturuluyor
            int rowCount = CustomForm.DGroupFields.Select(p => p.CellInfo.RowIndex).Max();
            int colCount = CustomForm.DGroupFields.Select(p => p.CellInfo.ColumnIndex).Max();
            Table pageBodyTbl = ConstructTable(rowCount, colCount);

            CustomFormEditorFactory.SetStyle(pageBodyTbl, CustomForm.Style);

            // Starts at 1 and is not reset for each group, giving the form-wide editor IDs.
            int inputControlCounter = 1;
            for (int i = 0; i < CustomForm.DGroupFields.Length; i++) {
                BBS.DataGroupField dgField = CustomForm.DGroupFields[i];
                DGroup dg = CreateDGroup(Page, dgField);
                // Using the index gives each group the same ID on every request as long as the
                // definition is unchanged.
                dg.ID = "dg_" + i;
                ArrangeCell(pageBodyTbl, dgField.CellInfo, dg);

                // Her veri grubu için bir alt tabllo oluşturuluyor
                rowCount = dgField.DataGroup.InputFields.Select(p => p.CellInfo.RowIndex).Max();
                colCount = dgField.DataGroup.InputFields.Select(p => p.CellInfo.ColumnIndex).Max();
                Table dgBodyTbl = ConstructTable(rowCount, colCount);

                // Alt tablonun satır ve sütunlarına veri grubu ekleniyor
                foreach (BBS.InputField control in dgField.DataGroup.InputFields) {
                    ArrangeCell(dgBodyTbl, control.CellInfo, CreateLabelAndInputBoxTable(dg, control, inputControlCounter));
                    inputControlCounter++;
                }

                // Alt tablo veri grubunun inner panelinin içine eklen
                dg.InnerPanel.Controls.Add(dgBodyTbl);
            }

            bodyControl.Controls.Add(pageBodyTbl);
        }

        protected override CustomFormUI CreateUIObject() {
            return new CustomFormUI(CustomForm);
        }

        protected override void DoAfterInit(object sender, EventArgs e) {
            base.DoAfterInit(sender, e);
            // Both the invoke and custom-member hooks put the form definition into the parameters
            // under _DBCUSTOMFORM.
            ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
            ActiveDataSource.OnAfterDataChange += new OnDataChange(ActiveDataSource_OnDataChange);
            ActiveDataSource.OnCollectCustomMembers += ActiveDataSource_OnCollectCustomMembers;
        }

        private void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams) {
            allParams["_DBCUSTOMFORM"] = CustomForm;
        }

        private void ActiveDataSource_OnDataChange(RCDataState currentState, DataTable dataTable) {
            // Expressions are evaluated only once the data source is in the Normal state, and not
            // at all when no editor has one.
            if (currentState != RCDataState.Normal)
                return;

            if (fExpressionList.Count == 0)
                return;

            List<BBS.Expression> expressions = new List<BBS.Expression>(fExpressionList.Count);
            List<WebControl> webControls = new List<WebControl>(fExpressionList.Count);

            // Both lists are filled in one pass over the hashtable, so position i in each refers
            // to the same editor; the values returned by the business layer are matched back to
            // editors by that position.
            foreach (DictionaryEntry item in fExpressionList) {
                expressions.Add(item.Value as BBS.Expression);
                webControls.Add(item.Key as WebControl);
            }
            object[] args = new object[] { expressions.ToArray() };

            object[] values = InvokeBll(CCD.CUSTOMFORM_DM, "GetExpressionValues", args) as object[];

            // Nothing is written when the call returns no usable array.
            if (!RCCoreLib.ValidArray(values))
                return;

            for (int i = 0; i < values.Length; i++)
                if (webControls[i] is IDataAware)
                    (webControls[i] as IDataAware).SetValue(values[i]);
        }

        private void PrepareActionsBand(Control headerControl) {
            ActionsBand aBand = new ActionsBand();
            aBand.ID = "cfucActionBand";
            aBand.OnGetActions += new OnGetActions(aBand_OnGetActions);
            headerControl.Controls.Add(aBand);
        }

        private void aBand_OnGetActions(List<UIAction> actions) {
            // The list action is offered only when the form has grid fields; the printer-friendly
            // action only when a print view exists and the data source is not in the Normal state,
            // and it runs the opener's client-side open script.
            if (RCCoreLib.Assigned(CustomForm.GridFields))
                actions.Add(new UILocalAction(new UIActionData("ListRecords") { Description = new LanguageResource(4439) }));
            if (RCCoreLib.Assigned(CustomForm.PrintView) && ActiveDataSource.DataState != RCDataState.Normal)
                actions.Add(new UILocalAction(cwo.ClientID + ".open('');", new UIActionData("OpenPrinterFriendly") { Description = new LanguageResource(4585) }));
        }

        private void PrepareClientWindowOpener(Control headerControl) {
            cwo = new ClientWindow.ClientWindowOpener();
            cwo.ID = "clOpener";
            cwo.OpenInNewWindow = true;
            cwo.PageURL = "CustomFormPrinterFriendly.aspx";
            cwo.OnCollectParameters += new ClientWindow.CollectParametersEventType(cwo_OnCollectParameters);
            headerControl.Controls.Add(cwo);
        }

        /// <summary>
        /// Navigates to the current record first so DataTable reflects it, then has the business
        /// layer render the form as HTML and hands it to the opened page under the key cf.
        /// </summary>
        private void cwo_OnCollectParameters(ClientWindow.ClientWindowOpener clientWindowOpener, string eventArgument) {
            Hashtable parameters = new Hashtable(1);
            ActiveDataSource.Navigate(DBNavigation.Current);

            string cfRenderedHTML = InvokeBll(CCB.CUSTOMFORM_BLL, "GetPrinterFriendlyPage", new object[] { ActiveDataSource.DataTable, CustomForm }).ToString();
            parameters["cf"] = cfRenderedHTML;
                
            clientWindowOpener.WindowParameters = parameters;
        }

        protected override void DoPrepareBody(Control bodyControl) {
            base.DoPrepareBody(bodyControl);
            AddCustomControls(bodyControl);
        }

        protected override void DoPrepareHeader(Control headerControl) {
            base.DoPrepareHeader(headerControl);

            // The opener is added before the action band, so cwo is already set when the band
            // builds the print action from its ClientID.
            if (RCCoreLib.Assigned(CustomForm.GridFields) || RCCoreLib.Assigned(CustomForm.PrintView)){
                PrepareClientWindowOpener(headerControl);
                PrepareActionsBand(headerControl);
            }
        }

        void ActiveDataSource_OnCollectCustomMembers(Hashtable allParams)
        {
            allParams["_DBCUSTOMFORM"] = CustomForm;
        }

        protected override void DoActivationDataBind() {
            base.DoActivationDataBind();
            // Without PartData the form simply shows the first record.
            if (RCCoreLib.NotAssigned(PartData)) {
                ActiveDataSource.Navigate(DBNavigation.First);
                return;
            }

            if (!RCCoreLib.ValidArray(PartData))
                RCCoreLib.RaiseErr(this, typeof(RCException<RCCustomFormUC>), TextResource.CouldNotFound("PartData.PrimaryKeyValue"));

            // The first element holds the key values joined with ';' and empty pieces are dropped,
            // so "10;A" and "10;;A" both search with the keys 10 and A.
            string pkeyValue = PartData[0] as string;
            string[] pkeys = pkeyValue.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

            ActiveDataSource.Navigate(DBNavigation.FindKey, pkeys.Cast<object>().ToArray());
        }

        public void ListRecords() {
            // Switches to the grid part by the same ID that RCCustomFormCC registers as
            // GRID_DPART_ID.
            ActiveDPartManager.ActivateDPart("dpCustomFormGrid");
        }

        [DorlevelCategory]
        [DefaultValue("")]
        public int TableCellSpacing {
            // Defaults to 10 when not set; applied to every table ConstructTable builds.
            get { return RCWEBCoreLib.GetValue<int>(ViewState, "TblCellSpc", 10); }
            set { ViewState["TblCellSpc"] = value; }
        }

        /// <summary>
        /// Oluşturulan data form bilgileri
        /// </summary>
        [Browsable(false)]
        public BBS.CustomForm CustomForm {
            get { return RCWEBCoreLib.GetValue<BBS.CustomForm>(ViewState, "fcustomform", null); }
            private set { ViewState["fcustomform"] = value; }
        }

        public RCCustomFormUC(BBS.CustomForm customForm) {
            CustomForm = customForm;
        }

        #region IDataProcess Members
        /// <summary>
        /// Stores current data event part
        /// </summary>
        public object[] PartData {
            get { return RCWEBCoreLib.GetValue<object[]>(ViewState, "partdata"); }
            set { ViewState["partdata"] = value; }
        }

        /// <summary>
        /// Gets whatever control is using partdata by returning whether PartData is assigned
        /// </summary>
        public bool UsePartData {
            get { return RCCoreLib.Assigned(PartData); }
            // Assigning true has no effect; assigning false clears PartData, so the next
            // activation bind falls back to the first record.
            set { if (!value) PartData = null; }
        }
        /// <summary>
        /// Sets data 
        /// </summary>
        /// <param name="partData"></param>
        public void SetData(params object[] partData) {
            PartData = partData;
        }
        #endregion
    }
}
