/*
 * Runs a web page designer that lets a user place typed fields (program, label, script, SQL,
 * comment, calculate, picture) on up to three panels and edit them in the PG property grid; each
 * field is drawn as an absolutely positioned label. The DesignDocument model, the selected field,
 * the active panel ID and the record key live in ViewState, and a field layout string lives in
 * Session. The browser reports label geometry back in three ways: by filling tbPosition or
 * tbSelectControl and clicking a hidden button, or by an ASP.NET client callback. The server
 * handlers then write Top/Left/Width/Height into the matching field, and set() redraws the labels.
 * Loading runs SetData, then DoActivationDataBind navigates to IncKeyNo, and after the data change
 * the XML is fetched and rebuilt by loadFromXML. Saving serializes the document into DesignInfo,
 * which OnGetPostDataTable posts as the DIZAYNGENEL.TASARIMBILGI column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Database;
using System.Web.UI.HtmlControls;
using Dorlevel.Resource.Common;
using Dorlevel.UIService.Core.Design;
using RCDesign.design;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.ComponentModel;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.DM;
using Dorlevel.POPS.Core.Design;
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

    [BWFProgram(1)]
    [BWFModule(29)]
    public partial class NUserControls_NPTemelSet_Design_RCDesignPage : RCDataUserControl<DizaynGridUI, UIDizaynPOPS>, Dorlevel.WEB.UI.Part.IDualDataProcess, Dorlevel.WEB.UI.Part.IDataProcess, System.Web.UI.ICallbackEventHandler
    {
        /// <summary>
        /// Plain field, not kept in ViewState, so it holds the value SetData gave only for the
        /// current request; on a postback without SetData it is false and the non-simple branches
        /// of ActiveDocumentPart and ActiveDocumentField are taken.
        /// </summary>
        private bool isSimple;
        private int defaultTop;
        private string defaultTop2;
        private string defaultLeft;

        #region Sayfa özellikleri
        /// <summary>
        /// A backing value of 0 counts as unset and yields 161; the dropdown handler sets 150, 343
        /// or 534. The value is not persisted across requests.
        /// </summary>
        public int DefaultTop
        {
            get
            {
                if (defaultTop == 0)
                    defaultTop = 161;
                return defaultTop;
            }
            set { defaultTop = value; }
        }
        public string DefaultTop2
        {
            // Returns JavaScript text that reads DesignPanelTop's client-side style.top, not a
            // number; it only has meaning when written into the page.
            get { return "javascript:document.getElementById(" + DesignPanelTop.ClientID + ").style.top;"; }
            set { defaultTop2 = value; }
        }
        public string DefaultLeft
        {
            // Same as DefaultTop2 but for style.left; the result is script text built from the
            // panel's ClientID.
            get { return "javascript:document.getElementById(" + DesignPanelTop.ClientID + ").style.left;"; }
            set { defaultLeft = value; }
        }
        public int X
        {
            // Convert.ToInt32 turns a missing ViewState entry (null) into 0.
            get { return Convert.ToInt32(ViewState["X"]); }
            set { ViewState["X"] = value; }
        }
        public Pair ScreenResolution
        {
            get
            {
                // Both members are script expressions for the browser; the server never receives
                // actual screen sizes through this property.
                return new Pair("javascript: screen.width;", "javascript: screen.height;");
            }
        } 
        /// <summary>
        /// Kept in ViewState, so the document and its fields must be serializable for ViewState. It
        /// stays null until Page_Load or loadFromXML creates one.
        /// </summary>
        public RCDesign.design.DesignDocument DesignDocument
        {
            get
            {
                if (ViewState["DesignDocument"] != null)
                    return (RCDesign.design.DesignDocument)ViewState["DesignDocument"];
                return null;
            }
            set { ViewState["DesignDocument"] = value; }
        }
        #endregion

        #region Internal değişkenler
        private int IncKeyNo
        {
            // Key of the design record; the default 0 means no record, and DoActivationDataBind
            // and OnAfterDataChange then skip loading.
            get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<int>(ViewState, "IncKeyNo", 0); }
            set { ViewState["IncKeyNo"] = value; }
        }

        //aktif DESIGNPROP
        private Guid ActiveDesignGuid
        {
            // Sent as ActiveDataSource.ROPGuid before every navigation and before saving.
            get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<Guid>(ViewState, "ActiveDesignGuid"); }
            set { ViewState["ActiveDesignGuid"] = value; }
        }
        private string DesignInfo
        {
            // XML produced by SaveMyData; empty until a save has run in this ViewState.
            get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<String>(ViewState, "DesignInfo", String.Empty); }
            set { ViewState["DesignInfo"] = value; }
        }

        private DesignDocument designDocument = new SimpleDocument();

        private Panel ActiveDocumentPart
        {
            // Only the panel's ID is stored; the control is looked up again in UpdatePanelBody's
            // content template on each read, because control instances do not survive postbacks.
            get
            {
                if (ViewState["ActiveDocumentPart"] != null)
                    return (Panel)UpdatePanelBody.ContentTemplateContainer.FindControl((string)ViewState["ActiveDocumentPart"]);

                // With no stored ID, simple mode always uses DesignPanel, otherwise the panel
                // whose ID equals ddlDocumentPart's selected value.
                if (isSimple)
                    return DesignPanel;
                else
                {
                    return (Panel)UpdatePanelBody.ContentTemplateContainer.FindControl(ddlDocumentPart.SelectedValue.ToString());
                }

            }
            // A null panel stores null, which sends later reads back to the fallback above.
            set { ViewState["ActiveDocumentPart"] = value != null ? value.ID : null; }
        }

        private DesignPart ActiveDocumentField
        {
            // Caches the chosen part in ViewState on the first read. In simple mode this is Body;
            // otherwise Head, Body or Footer is chosen by the dropdown value, and Head and Footer
            // need the document to be an ItemsDocument. A dropdown value matching no case stores
            // nothing, and null is returned.
            get
            {
                if (ViewState["ActiveDocumentField"] != null)
                    return (DesignPart)ViewState["ActiveDocumentField"];

                if (this.isSimple)
                {
                    ViewState["ActiveDocumentField"] = DesignDocument.Body;
                }
                else
                    switch (ddlDocumentPart.SelectedValue)
                    {
                        case "DesignPanelTop":
                            ViewState["ActiveDocumentField"] = ((ItemsDocument)DesignDocument).Head;
                            break;
                        case "DesignPanel":
                            ViewState["ActiveDocumentField"] = DesignDocument.Body;
                            break;
                        case "DesignPanelFooter":
                            ViewState["ActiveDocumentField"] = ((ItemsDocument)DesignDocument).Footer;
                            break;
                    }
                return (DesignPart)ViewState["ActiveDocumentField"];
            }
            set { ViewState["ActiveDocumentField"] = value; }
        }

        #endregion

        protected void btnPageLoad_Click(object sender, EventArgs e)
        {

        }

        private string Changes
        {
            // Kept in Session, so it is shared by every request of the user's session rather than
            // by this control alone. GetCallbackResult writes one "id,width,height,left,top|"
            // entry per field, and loadData reads them back.
            get
            {
                if (Session["Changes"] != null)
                    return Session["Changes"].ToString();
                else
                    return string.Empty;
            }
            set
            {
                Session["Changes"] = value;
            }
        }

        private void PositionScript(DesignField d, Label lbl)
        {
            // The script writes "id,offsetLeft,offsetTop" of the rendered label into tbPosition,
            // e.g. "Label3,120,48", then clicks btnPosition so that btnPosition_Click stores the
            // browser-computed position in the field.
            string scriptText = "document.getElementById('" + tbPosition.ClientID + "').value = '" + d.ID.ToString();
            scriptText += "' + ',' ; ";
            scriptText += "document.getElementById('" + tbPosition.ClientID + "').value += ";
            scriptText += "document.getElementById('" + lbl.ClientID + "').offsetLeft + ','; ";
            scriptText += "document.getElementById('" + tbPosition.ClientID + "').value += ";
            scriptText += "document.getElementById('" + lbl.ClientID + "').offsetTop; ";
            scriptText += "document.getElementById('" + btnPosition.ClientID + "').click();";

            ScriptManager.RegisterStartupScript(Page, typeof(System.Web.UI.Page), "PositionScript", scriptText, true);
        }

        private void loadFromXML(String data)
        {

            // Everything is cleared first, so if the XML cannot be deserialized the page is left
            // with an empty document and empty panels.
            MagicControl.Value = "";
            DesignPanelTop.Controls.Clear();
            DesignPanel.Controls.Clear();
            DesignPanelFooter.Controls.Clear();
            if (DesignDocument == null)
                DesignDocument = new SimpleDocument();
            DesignDocument.Body.Fields.Clear();

            // The serializer is fixed to SimpleDocument, so a loaded document is always a
            // SimpleDocument, whatever mode SetData chose.
            XmlSerializer xs = new XmlSerializer(typeof(SimpleDocument));
            string sr = data;
            StringReader sw = new StringReader(sr);
            XmlTextReader xr = new XmlTextReader(sw);
            // A null resolver stops the reader from fetching external DTDs or entities named in
            // the XML.
            xr.XmlResolver = null;
            // CanDeserialize checks that the root element fits SimpleDocument; if it does not,
            // nothing is loaded and the update panels are not refreshed.
            if (xs.CanDeserialize(xr))
            {
                DesignDocument = ((SimpleDocument)(xs.Deserialize(xr)));
                Label lbl;
                // Loaded labels always go into DesignPanel, since loaded fields all come from
                // Body.
                foreach (DesignField item in DesignDocument.Body.Fields)
                {
                    lbl = LabelCreator.CreateLabel(item);
                    DesignPanel.Controls.Add(lbl);
                    // Raises each type's static counter above the numeric suffix of the IDs just
                    // loaded. For example, "Label7" with LabelField.Counter at 3 gives 7 > 3, so
                    // the counter becomes 8; with the counter already at 7 it stays 7. The checks
                    // are independent ifs that use Contains, so one ID can match more than one
                    // prefix.
                    int i = 0;
                    if (item.ID.Contains("Label"))
                    {
                        i = Convert.ToInt32(item.ID.Replace("Label", ""));
                        if (i > LabelField.Counter)
                            LabelField.Counter = i + 1;
                    }
                    if (item.ID.Contains("SQL"))
                    {
                        i = Convert.ToInt32(item.ID.Replace("SQL", ""));
                        if (i > SQLField.Counter)
                            SQLField.Counter = i + 1;
                    }
                    if (item.ID.Contains("VBScript"))
                    {
                        i = Convert.ToInt32(item.ID.Replace("VBScript", ""));
                        if (i > VBScriptField.Counter)
                            VBScriptField.Counter = i + 1;
                    }
                    if (item.ID.Contains("Calculate"))
                    {
                        i = Convert.ToInt32(item.ID.Replace("Calculate", ""));
                        if (i > CalculateField.Counter)
                            CalculateField.Counter = i + 1;
                    }
                    if (item.ID.Contains("Picture"))
                    {
                        i = Convert.ToInt32(item.ID.Replace("Picture", ""));
                        if (i > PictureField.Counter)
                            PictureField.Counter = i + 1;
                    }
                    if (item.ID.Contains("Comment"))
                    {
                        i = Convert.ToInt32(item.ID.Replace("Comment", ""));
                        if (i > CommentField.Counter)
                            CommentField.Counter = i + 1;
                    }
                    if (item.ID.Contains("Program"))
                    {
                        i = Convert.ToInt32(item.ID.Replace("Program", ""));
                        if (i > ProgramField.Counter)
                            ProgramField.Counter = i + 1;
                    }
                }

                // Selecting through the SelectedObject setter also pushes the first field into the
                // property grid.
                if (DesignDocument.Body.Fields.Count > 0)
                {
                    SelectedObject = DesignDocument.Body.Fields[0];
                }
                UpdatePanelProperties.Update();
                UpdatePanelBody.Update();
            }
            xr.Close();
            sw.Close();

        }

        private void FillSelectionBox()
        {

        }


        private void PG_OnSetObject(object selectedObject)
        {
            PG.SelectedObject = DesignDocument.SelectedField;
        }

        protected void btnSet_Click(object sender, EventArgs e)
        {
            // Takes the part of MagicControl.Value before the first comma as the field ID. The
            // comparison is exact and case-sensitive, unlike GetDF, and if several fields match,
            // the last one wins.
            string str = MagicControl.Value.Split(',')[0];
            foreach (DesignField df in DesignDocument.Body.Fields)
            {
                if (df.ID == str)
                {
                    PG.SelectedObject = df;
                }
            }
        }
        
        private void PG_OnSetPropertyValue(object selectedObject)
        {
            set();
            UpdatePanelBody.Update();
        }

        private void ddlSelection_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        private void lbl_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show(((System.Web.UI.WebControls.Button)(sender)).ID);
            System.Windows.Forms.MessageBox.Show(((System.Web.UI.WebControls.Button)(sender)).CssClass);
        }

        protected override void OnInit(EventArgs e)
        {
            // The click handlers are attached during Init, so they are in place before postback
            // events are raised later in the page cycle.
            base.OnInit(e);
            btnSelect.Click += new EventHandler(btnSelect_Click);
            btnPosition.Click += new EventHandler(btnPosition_Click);
        }

        protected override void DoActivationDataBind()
        {
            // After the base bind, moves the data source to the record whose key is IncKeyNo.
            base.DoActivationDataBind();
            if (IncKeyNo > 0)
            {
                ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { IncKeyNo });
            }
        }

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);
            // Handlers are attached on each DoFormLoad call; the DM type and processor names tell
            // the data source which model and business processor to use.
            ActiveDataSource.OnBeforeInvoke += new Dorlevel.WEB.UI.OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
            ddlDocumentPart.SelectedIndexChanged += new EventHandler(ddlDocumentPart_SelectedIndexChanged);
            ActiveDataSource.OnCollectActiveMembers += new Dorlevel.WEB.UI.OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
            ActiveDataSource.OnGetPostDataTable += new Dorlevel.WEB.UI.OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
            ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Design.DIZAYNSABIT_EDM;
            ActiveDataSource.DALProcessorTypeName = Dorlevel.Catalog.Catalogs.BLL.Core.Design.DESIGN_PROCESSOR;
            ActiveDataSource.OnAfterDataChange += new Dorlevel.WEB.UI.OnDataChange(ActiveDataSource_OnAfterDataChange);
            ActiveDataSource.OnDataChange += new Dorlevel.WEB.UI.OnDataChange(ActiveDataSource_OnDataChange);
        }

        #region DataSource
        private void ActiveDataSource_OnGetPostDataTable(System.Collections.Hashtable AdditionalColumnsAndValues)
        {
            // Adds the serialized design XML as an extra column value whenever the data source
            // builds its post table.
            AdditionalColumnsAndValues.Add("DIZAYNGENEL.TASARIMBILGI", DesignInfo);
        }

        private void ActiveDataSource_OnAfterDataChange(Dorlevel.Database.RCDataState currentState, System.Data.DataTable dataTable)
        {
            // After data arrives, the design XML for the key is fetched through the business layer
            // and rebuilt into fields and labels.
            if (IncKeyNo > 0)
            {
                string oldSelectedText = txtDesignInfo.Text;
                string result = (string)InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Design.DIZAYNSABIT_EDM, "getDesignInfo", IncKeyNo);
                loadFromXML(result);
            }

        }

        private void ActiveDataSource_OnDataChange(Dorlevel.Database.RCDataState currentState, System.Data.DataTable dataTable)
        {
        }

        private void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
        {
            memberList.Add("DIZAYNGENEL");
        }

        private void ActiveDataSource_OnBeforeInvoke(Dorlevel.Database.DBNavigation dbNavigation, System.Collections.Hashtable allParams)
        {
            // Every navigation is told to act on the DIZAYNGENEL member, with the current design
            // Guid as ROPGuid.
            allParams.Add("MemberName", "DIZAYNGENEL");
            ActiveDataSource.ROPGuid = ActiveDesignGuid.ToString();
        }

        private void ddlDocumentPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each document part also sets its own DefaultTop offset; an unknown value changes
            // neither.
            switch (ddlDocumentPart.SelectedValue)
            {
                case "DesignPanelTop":
                    ActiveDocumentPart = DesignPanelTop;
                    DefaultTop = 150;
                    break;
                case "DesignPanel":
                    ActiveDocumentPart = DesignPanel;
                    DefaultTop = 343;
                    break;
                case "DesignPanelFooter":
                    ActiveDocumentPart = DesignPanelFooter;
                    DefaultTop = 534;
                    break;
            }
        }


        #endregion

        #region Methods

        public void SetData(params object[] partData)
        {
            // Expects partData as [bool isSimple, Guid, key convertible to int]. The casts throw
            // if the types differ, and the array check depends on RCCoreLib.ValidArray.
            RCCoreLib.RaiseErrByCondition(!RCCoreLib.ValidArray(partData), TextResource.CantBeNull("partData"));
            ActiveDesignGuid = (Guid)partData[1];
            isSimple = (bool)partData[0];
            IncKeyNo = Convert.ToInt32(partData[2]);
            if (!isSimple)
            {
                DesignPanelTop.Visible = true;
                DesignPanelFooter.Visible = true;
            }
            else
            {
                // Simple mode shows only the body panel and hides the part dropdown.
                DesignPanelTop.Visible = false;
                DesignPanelFooter.Visible = false;
                ddlDocumentPart.Visible = false;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The standard record navigators are hidden because this page drives navigation
            // itself.
            base.FooterNavigator.Visible = false;
            base.Navigator.Visible = false;
        }

        public void SaveMyData()
        {
            // Serializes with the runtime type of the document, so an ItemsDocument keeps its
            // extra members. DesignInfo is set before ApplyChanges so that OnGetPostDataTable can
            // post it.
            XmlSerializer xs = new XmlSerializer(DesignDocument.GetType());
            TextWriter sw = new StringWriter();
            xs.Serialize(sw, DesignDocument);
            DesignInfo = sw.ToString();
            ActiveDataSource.ROPGuid = ActiveDesignGuid.ToString();
            ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.ApplyChanges);

            // Update commits the applied changes, and First moves the data source back to its
            // first record.
            ActiveDataSource.Navigate(DBNavigation.Update);
            ActiveDataSource.Navigate(DBNavigation.First);
        }

        protected void btnDeleteAll_Click(object sender, EventArgs e)
        {
            // Clears the model and only DesignPanel's labels, then empties the property grid.
            DesignDocument.Body.Fields.Clear();
            DesignPanel.Controls.Clear();
            PG.SelectedObject = null;
            UpdatePanelProperties.Update();
            UpdatePanelBody.Update();
        }

        protected void Program_Click(object sender, EventArgs e)
        {
            // Toolbar handlers differ only in the type code passed to FieldCreator: 1 Program, 2
            // Label, 3 Script, 4 SQL, 5 Açıklama, 6 Calculate, 7 Picture. The field is always
            // added to Body, while its label goes into the active panel. The startup script then
            // reports the label's rendered position back.
            DesignField df = FieldCreator.CreateField(1);
            Label lbl = LabelCreator.CreateLabel(df);


            DesignDocument.Body.Fields.Add(df);
            ActiveDocumentPart.Controls.Add(lbl);
            PositionScript(df, lbl);


            // Only the document's selection is set here; PG picks it up on the next Page_Load.
            DesignDocument.SelectedField = df;
            UpdatePanelBody.Update();
        }

        protected void Label_Click(object sender, EventArgs e)
        {
            DesignField df = FieldCreator.CreateField(2);
            Label lbl = LabelCreator.CreateLabel(df);

            DesignDocument.Body.Fields.Add(df);
            ActiveDocumentPart.Controls.Add(lbl);
            PositionScript(df, lbl);

            DesignDocument.SelectedField = df;
            UpdatePanelBody.Update();
        }

        protected void Script_Click(object sender, EventArgs e)
        {
            DesignField df = FieldCreator.CreateField(3);
            Label lbl = LabelCreator.CreateLabel(df);

            DesignDocument.Body.Fields.Add(df);
            ActiveDocumentPart.Controls.Add(lbl);
            PositionScript(df, lbl);

            DesignDocument.SelectedField = df;
            UpdatePanelBody.Update();
        }

        protected void SQL_Click(object sender, EventArgs e)
        {
            DesignField df = FieldCreator.CreateField(4);
            Label lbl = LabelCreator.CreateLabel(df);

            DesignDocument.Body.Fields.Add(df);
            ActiveDocumentPart.Controls.Add(lbl);
            PositionScript(df, lbl);

            DesignDocument.SelectedField = df;
            UpdatePanelBody.Update();
        }

        protected void Açıklama_Click(object sender, EventArgs e)
        {
            DesignField df = FieldCreator.CreateField(5);
            Label lbl = LabelCreator.CreateLabel(df);

            DesignDocument.Body.Fields.Add(df);
            ActiveDocumentPart.Controls.Add(lbl);
            PositionScript(df, lbl);

            DesignDocument.SelectedField = df;
            UpdatePanelBody.Update();
        }

        protected void Calculate_Click(object sender, EventArgs e)
        {
            DesignField df = FieldCreator.CreateField(6);
            Label lbl = LabelCreator.CreateLabel(df);

            DesignDocument.Body.Fields.Add(df);
            ActiveDocumentPart.Controls.Add(lbl);
            PositionScript(df, lbl);

            DesignDocument.SelectedField = df;
            UpdatePanelBody.Update();
        }

        protected void Picture_Click(object sender, EventArgs e)
        {
            DesignField df = FieldCreator.CreateField(7);
            Label lbl = LabelCreator.CreateLabel(df);

            DesignDocument.Body.Fields.Add(df);
            ActiveDocumentPart.Controls.Add(lbl);
            PositionScript(df, lbl);

            DesignDocument.SelectedField = df;
            UpdatePanelBody.Update();
        }

        protected void btnDelete_Click(object sender, EventArgs e)
        {
            // Reads the field straight from ViewState and removes its label from DesignPanel only.
            // The model entry is found by a case-insensitive ID match.
            DesignField df = (DesignField)ViewState["SelectedObject"];
            DesignPanel.Controls.Remove(DesignPanel.FindControl(df.ID));
            DesignDocument.Body.Fields.RemoveAt(DesignDocument.Body.Fields.IndexOf(GetDF(df.ID)));
            UpdatePanelBody.Update();
        }

        protected void btnSavePage_Click(object sender, EventArgs e)
        {

        }

        #endregion

        private DesignField GetDF(string dfId)
        {
            // Returns the first field whose ID matches ignoring case, or null.
            return DesignDocument.Body.Fields.Where(p => p.ID.Equals(dfId, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
        }

        protected void btnPosition_Click(object sender, EventArgs e)
        {
            // tbPosition holds "id,left,top" as written by PositionScript. Convert.ToInt16 throws
            // on non-numeric text or values outside -32768..32767.
            string[] Values = tbPosition.Text.Split(',');
            var df = GetDF(Values[0]);

            // An unknown ID sets the selection to null, and the grid is cleared below.
            DesignDocument.SelectedField = df;

            DesignField f = DesignDocument.SelectedField;
            if (RCCoreLib.Assigned(f))
            {
                f.Top = Convert.ToInt16(Values[2]);
                f.Left = Convert.ToInt16(Values[1]);
            }


            PG.SelectedObject = DesignDocument.SelectedField;
            UpdatePanelProperties.Update();



        }

        protected void btnSelect_Click(object sender, EventArgs e)
        {
            // tbSelectControl holds "id,left,top,width,height". An empty or "-" left/top keeps the
            // old value, so "SQL2,-,40,200,30" keeps Left and sets Top 40, Width 200 and Height
            // 30.
            string[] Values = tbSelectControl.Text.Split(',');
            var df = GetDF(Values[0]);

            DesignDocument.SelectedField = df;

            DesignField f = DesignDocument.SelectedField;
            if (RCCoreLib.Assigned(f))
            {
                f.Width = Convert.ToInt16(Values[3]);
                f.Height = Convert.ToInt16(Values[4]);
                if (Values[2] != "" && Values[2] != "-")
                    f.Top = Convert.ToInt16(Values[2]);
                if (Values[1] != "" && Values[1] != "-")
                    f.Left = Convert.ToInt16(Values[1]);
            }
            set();
            PG.SelectedObject = DesignDocument.SelectedField;

            UpdatePanelProperties.Update();
        }

        public RCDesign.design.DesignField SelectedObject
        {
            get
            {
                if (ViewState["SelectedObject"] != null)
                    return (DesignField)(ViewState["SelectedObject"]);

                return null;
            }
            // Setting keeps the ViewState copy and the property grid together; the getter reads
            // ViewState only.
            set
            {
                ViewState["SelectedObject"] = value;
                PG.SelectedObject = value;
            }
        }

        public void ClearCounters()
        {
        }

        public void getPageActions(List<UIAction> actionList)
        {
            // Exposes the same actions DoBindLocalActions builds, for the hosting page.
            actionList.AddRange(DoBindLocalActions());
        }

        public void @set()
        {
            // Rebuilds the active panel from scratch: every Body field gets a fresh label,
            // whichever panel it was created on.
            ActiveDocumentPart.Controls.Clear();
            foreach (var item in DesignDocument.Body.Fields)
            {
                DesignField f = item;
                Label lbl = LabelCreator.CreateLabel(f);
                ActiveDocumentPart.Controls.Add(lbl);
                // Sizes are written in px. A Top or Left of 0 emits no TOP/LEFT style, so such a
                // label has no explicit offset.
                lbl.Style.Add("POSITION", "absolute");
                lbl.Style.Add("HEIGHT", f.Height + "px");
                lbl.Style.Add("WIDTH", f.Width + "px");
                if (f.Top != 0)
                    lbl.Style.Add("TOP", f.Top + "px");
                if (f.Left != 0)
                    lbl.Style.Add("LEFT", f.Left + "px");
                // ID is set to the field ID so that FindControl(df.ID) in the delete handlers can
                // locate the label.
                lbl.ID = f.ID;
                lbl.Text = f.Caption;
            }
        }

        public void loadData()
        {
            // Applies the Session layout string to existing fields. Each entry is
            // "id,width,height,left,top", e.g. "Label1,100,20,30,40" gives Width 100, Height 20,
            // Left 30, Top 40. The empty entry after the trailing "|" is skipped, and unknown IDs
            // are ignored rather than created.
            if (Changes != "")
            {
                string str;
                string[] Reg = Changes.Split('|');

                foreach (string Reg_item in Reg)
                {
                    str = Reg_item;
                    if (str != "")
                    {
                        string[] Values;
                        string str_dfid, str_top, str_left, str_width, str_height;
                        bool yenidf;
                        Values = str.Split(',');
                        str_dfid = Values[0];
                        str_top = Values[4];
                        str_left = Values[3];
                        str_width = Values[1];
                        str_height = Values[2];
                        yenidf = true;
                        foreach (DesignField item in DesignDocument.Body.Fields)
                        {
                            if (item.ID == str_dfid)
                            {
                                yenidf = false;
                                DesignField df = item;
                                df.ID = str_dfid;
                                df.Width = Convert.ToInt16(str_width);
                                df.Height = Convert.ToInt16(str_height);
                                if (str_top != "")
                                    df.Top = Convert.ToInt16(str_top);
                                if (str_left != "")
                                    df.Left = Convert.ToInt16(str_left);
                            }
                        }
                    }
                }
            }

        }

        protected override IEnumerable<UIAction> DoBindLocalActions()
        {
            List<UIAction> result = new List<UIAction>(base.DoBindLocalActions());

            // The action names match the public methods deleteItem and deleteAll below; validation
            // is off so deletes work with incomplete input.
            UIActionData ACTIONDELETE = new UIActionData("deleteItem");
            ACTIONDELETE.CausesValidation = false;
            ACTIONDELETE.Description = new LanguageResource(3824);
            result.Add(new UILocalAction(ACTIONDELETE));
            UIActionData ACTIONDELETEALL = new UIActionData("deleteAll");
            ACTIONDELETEALL.CausesValidation = false;
            ACTIONDELETEALL.Description = new LanguageResource(2221);
            result.Add(new UILocalAction(ACTIONDELETEALL));
            return result;
        }



        protected void Page_Load(object sender, EventArgs e)
        {
            // Ensures a document exists before any handler reads DesignDocument.Body.
            if (DesignDocument == null)
                DesignDocument = new SimpleDocument();

            // Grid event handlers are not persisted, so they are attached again on every load.
            PG.OnSetPropertyValue += new SetPropertyValueEvent(PG_OnSetPropertyValue);
            PG.OnSetObject += new SetObjectEvent(PG_OnSetObject);
            PG.SelectedObject = DesignDocument.SelectedField;


            string eventArguments = Request.Params.Get("__EVENTARGUMENT");
            if (DesignDocument == null)
            {
                DesignDocument = new SimpleDocument();
            }

            // Clicking MagicControl sends the value of the form element named by
            // MagicControlClass.prototype.FormElement as a callback, and the server's reply goes
            // to the client function IstemciGeriBildirim.
            string callbackScript = Page.ClientScript.GetCallbackEventReference(this, "document.getElementById(MagicControlClass.prototype.FormElement).value", "IstemciGeriBildirim", null);
            MagicControl.Attributes.Add("onClick", callbackScript);

            // Only the top and footer panels are emptied here; set() then clears and redraws the
            // active panel.
            DesignPanelFooter.Controls.Clear();
            DesignPanelTop.Controls.Clear();
            set();
        }
        /// <summary>
        /// Carries the callback argument from RaiseCallbackEvent to GetCallbackResult, which
        /// ASP.NET calls in that order within one callback request.
        /// </summary>
        public string _changes;

        public string GetCallbackResult()
        {
            // The argument order here is "id,left,top,width,height", which differs from the
            // Session format written below.
            string[] callbackValues = _changes.Split(',');
            string str_dfid = callbackValues[0];
            string str_left = callbackValues[1];
            string str_top = callbackValues[2];
            string str_width = callbackValues[3];
            string str_height = callbackValues[4];
            bool yenidf = true;
            DesignField df;
            string change;
            foreach (DesignField item in DesignDocument.Body.Fields)
            {
                df = item;
                if (df.ID == str_dfid)
                {
                    yenidf = false;
                    df.ID = str_dfid;
                    df.Width = Convert.ToInt16(str_width);
                    df.Height = Convert.ToInt16(str_height);
                    // An empty or "-" left/top keeps the old value for an existing field.
                    if (str_top != "" && str_top != "-")
                        df.Top = Convert.ToInt16(str_top);
                    if (str_left != "" && str_left != "-")
                        df.Left = Convert.ToInt16(str_left);
                }
            }
            if (yenidf)
            {
                // Later checks override earlier ones, so "SQLLabel1" gives 4. IDs such as
                // "Calculate3" or "Picture1" match none and pass 0.
                int fieldType = 0;
                if (str_dfid.Contains("Program"))
                    fieldType = 1;
                if (str_dfid.Contains("Label"))
                    fieldType = 2;
                if (str_dfid.Contains("Script"))
                    fieldType = 3;
                if (str_dfid.Contains("SQL"))
                    fieldType = 4;
                if (str_dfid.Contains("Comment"))
                    fieldType = 5;

                df = FieldCreator.CreateField(fieldType);
                DesignDocument.Body.Fields.Add(df);
                if (df != null)
                {
                    df.ID = str_dfid;
                    df.Width = Convert.ToInt16(str_width);
                    df.Height = Convert.ToInt16(str_height);
                    // For a new field only empty strings are skipped; there is no "-" check in
                    // this branch.
                    if (str_top != "")
                        df.Top = Convert.ToInt16(str_top);
                    if (str_left != "")
                        df.Left = Convert.ToInt16(str_left);
                }

            }
            // Rebuilds the Session string from every field as "id,width,height,left,top|", so
            // loadData sees the whole current layout.
            Changes = "";
            foreach (DesignField item in DesignDocument.Body.Fields)
            {
                df = item;
                change = df.ID + ',';
                change += df.Width.ToString() + ',' + df.Height.ToString() + ',';
                change += df.Left.ToString() + ',' + df.Top.ToString() + '|';
                Changes += change;
            }
            // Returns the received argument unchanged, so the client gets back the same text it
            // sent.
            return _changes;
        }



        public void RaiseCallbackEvent(string eventArgument)
        {
            _changes = eventArgument;
        }

        public object GetData(string dataKey)
        {
            // Keys are matched ignoring case. "data" returns a new empty list, unknown keys return
            // null, and IsSimple reflects only the value set in this request.
            if (dataKey.Equals("IsSimple", StringComparison.InvariantCultureIgnoreCase))
            {
                return isSimple;
            }
            else if (dataKey.Equals("GUID", StringComparison.InvariantCultureIgnoreCase))
            {
                return ActiveDesignGuid;
            }
            else if (dataKey.Equals("selectedField", StringComparison.InvariantCultureIgnoreCase))
            {
                return DesignDocument.SelectedField;
            }
            else if (dataKey.Equals("data", StringComparison.InvariantCultureIgnoreCase))
            {
                return new ArrayList();
            }
            else
                return null;
        }

        public void deleteItem()
        {
            // Falls back to the document's selection when the ViewState selection is empty.
            DesignField df = this.SelectedObject;
            if (df == null && DesignDocument.SelectedField != null)
                df = DesignDocument.SelectedField;

            if (df != null)
            {
                DesignDocument.SelectedField = null;
                // Removes the label from the active panel and the field from Body, then clears
                // both selections. The registered script clicks btnTest on the client to force
                // another round trip.
                ActiveDocumentPart.Controls.Remove(ActiveDocumentPart.FindControl(df.ID));
                DesignDocument.Body.Fields.RemoveAt(DesignDocument.Body.Fields.IndexOf(GetDF(df.ID)));
                SelectedObject = null;
                string scriptText = "document.getElementById('" + btnTest.ClientID + "').click();";

                ScriptManager.RegisterStartupScript(Page, typeof(System.Web.UI.Page), "PositionScript", scriptText, true);
            }
        }

        public void deleteAll()
        {
            // Clears both selections, all Body fields and the active panel's labels; the top and
            // footer panels are emptied again by the next Page_Load. A client click on btnTest is
            // queued the same way as in deleteItem.
            DesignDocument.SelectedField = null;
            DesignDocument.Body.Fields.Clear();
            ActiveDocumentPart.Controls.Clear();
            SelectedObject = null;
            string scriptText = "document.getElementById('" + btnTest.ClientID + "').click();";

            ScriptManager.RegisterStartupScript(Page, typeof(System.Web.UI.Page), "PositionScript", scriptText, true);
        }
    }
