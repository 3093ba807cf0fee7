/*
 * Provides a composite web control with two dropdowns, entity and branch, each marked required and
 * drawn inside an UpdatePanel. On the first request it asks the business layer, through the
 * enclosing IUIBusinessControlContainer, for the entity and branch lists, the current ids and two
 * flags, then fills both combos, selects the current ids and enables each combo according to the
 * flags. Choosing another entity posts back and reloads the branch list for that entity. The
 * selected ids live in ViewState through InternalEntityId and InternalBranchId, whose setters also
 * move the combo selection. Values travel as the string form of EntityBranchId, and a client-side
 * object is registered for each instance.
 */
using System;
using System.ComponentModel;
using System.Web.UI.WebControls;
using Dorlevel.Core.UI;
using System.Web.UI;
using Dorlevel.Core;
using Dorlevel.Database;
using System.Collections;

namespace Dorlevel.WEB.UI.Common
{
    [Serializable]
    [ToolboxData("<{0}:RCEntityBranch runat=server></{0}:RCEntityBranch>")]
    [RCDesc(0, "Dorlevel Isletme - Sube")]
    public sealed class RCEntityBranch : CompositeControl, INamingContainer,
        IDataAware, IValueManagement, INECOPOPUIImplementation, IRCWebControl
    {
        #region fields
        private UpdatePanel IslSubeUpdPan;
        private LanguageBagExtender LB;
        private Label entitylbl;
        private Label Branchlbl;
        private Dorlevel.WEB.UI.Editors.RCComboBox EntityCombo;
        private Dorlevel.WEB.UI.Editors.RCComboBox BranchCombo;
        private Table MainTable;
        #endregion

        #region RCEntityBranch creations
        /// <summary>
        /// Skipped at design time. It binds the Text of both labels, so it runs at the end of
        /// DrawContents, after the labels exist; the extender itself joins this control's Controls,
        /// not the panel.
        /// </summary>
        void InitLanguageBag()
        {
            if (DesignMode) return;

            LB = new LanguageBagExtender();
            Controls.Add(LB);
            LB.AddControlPropRes(entitylbl, new Dorlevel.Core.LanguageResource(5, 1808), "Text");
            LB.AddControlPropRes(Branchlbl, new Dorlevel.Core.LanguageResource(5, 1809), "Text");
        }

        /// <summary>
        /// The validator shows "*"; ControlToValidate is resolved by ID inside the same naming
        /// container, so the IDs passed in must match the combo IDs set in DrawContents.
        /// </summary>
        RequiredFieldValidator FieldValidator(string fvID, string IDtoValidate)
        {
            RequiredFieldValidator FV = new RequiredFieldValidator();

            FV.ID = fvID;
            FV.ErrorMessage = "*";
            FV.ControlToValidate = IDtoValidate;
            FV.SetFocusOnError = true;

            return FV;
        }

        /// <summary>
        /// Panel ==> IslSubeUpdPan oluşturur
        /// </summary>
        private void CreatePanel()
        {
            IslSubeUpdPan = new UpdatePanel();
            IslSubeUpdPan.ID = "IslSubeUpdPan";
            // Always mode re-renders the panel on every asynchronous postback of the page, not
            // only on those its own controls raise.
            IslSubeUpdPan.UpdateMode = UpdatePanelUpdateMode.Always;

            Controls.Add(IslSubeUpdPan);
        }

        /// <summary>
        /// Çerçveyi Oluşturur
        /// </summary>
        private void DrawContents(ControlCollection Ctrls)
        {
            // Ctrls is either the panel's content container or this control's own Controls. Row
            // one holds the entity label, combo and validator, row two the branch ones, and row
            // three a single empty cell spanning both columns.
            MainTable = Dorlevel.WEB.UI.ASPxLib.ASPTable.AddTable(Unit.Percentage(100), 2, 2);
            MainTable.ID = "InnerTable";
            Ctrls.Add(MainTable);

            /////////////////ENTITY SETTINGS//////
            TableRow MainTBLRow = Dorlevel.WEB.UI.ASPxLib.ASPTable.AddRow(MainTable);
            TableCell TBCell = Dorlevel.WEB.UI.ASPxLib.ASPTable.AddCell(MainTBLRow);

            entitylbl = new Label();
            entitylbl.ID = "lbEntity";
            entitylbl.CssClass = "ProgTableCap";
            TBCell.Controls.Add(entitylbl);

            Literal Lit = new Literal();
            Lit.Text = "</br>";
            TBCell.Controls.Add(Lit);

            EntityCombo = new Dorlevel.WEB.UI.Editors.RCComboBox();
            EntityCombo.ID = "cbEntityIds";
            // Only the entity combo posts back on change; its handler reloads the branch list for
            // the new entity.
            EntityCombo.SelectedIndexChanged += new EventHandler(EntityCombo_SelectedIndexChanged);
            EntityCombo.Width = Unit.Percentage(100);
            EntityCombo.AutoPostBack = true;
            TBCell.Controls.Add(EntityCombo);

            TBCell = Dorlevel.WEB.UI.ASPxLib.ASPTable.AddCell(MainTBLRow, "", HorizontalAlign.Center, "", VerticalAlign.Bottom, 1);
            TBCell.Width = Unit.Pixel(8);
            TBCell.Controls.Add(FieldValidator("rfvEntity", "cbEntityIds"));
            /////////////////BRANCH SETTINGS///////
            TableRow TBLRow = Dorlevel.WEB.UI.ASPxLib.ASPTable.AddRow(MainTable);
            TBCell = Dorlevel.WEB.UI.ASPxLib.ASPTable.AddCell(TBLRow);

            Branchlbl = new Label();
            Branchlbl.ID = "lbBranch";
            Branchlbl.CssClass = "ProgTableCap";
            TBCell.Controls.Add(Branchlbl);

            Lit = new Literal();
            Lit.Text = "</br>";
            TBCell.Controls.Add(Lit);
            // No AutoPostBack here, so a branch choice reaches the server only with the next
            // postback.
            BranchCombo = new Dorlevel.WEB.UI.Editors.RCComboBox();
            BranchCombo.ID = "cbBranchIds";
            BranchCombo.Width = Unit.Percentage(100);
            TBCell.Controls.Add(BranchCombo);
            TBCell = Dorlevel.WEB.UI.ASPxLib.ASPTable.AddCell(TBLRow, "", HorizontalAlign.Center, "", VerticalAlign.Bottom, 1);
            TBCell.Width = Unit.Pixel(8);
            TBCell.Controls.Add(FieldValidator("rfvBranch", "cbBranchIds"));

            TBLRow = Dorlevel.WEB.UI.ASPxLib.ASPTable.AddRow(MainTable);
            TBCell = Dorlevel.WEB.UI.ASPxLib.ASPTable.AddCell(TBLRow, "", HorizontalAlign.NotSet, "", VerticalAlign.NotSet, 2);

            InitLanguageBag();
        }

        /// <summary>
        /// Tablo üzerindeki Attribute ayarları apılıyor!
        /// </summary>
        private void SetAttribute()
        {
            // Runs from OnPreRender, after postback events, so the value attribute carries the
            // final selection; RCJsObj tells client script the name of the object built in
            // CreateRegisterJSObj.
            this.Attributes.Add("RCJsObj", JSObjName());
            MainTable.Attributes.Add("value", GetValue().ToString());
        }

        /// <summary>
        /// Client tarafında kullanılacak JSObject dönülür!
        /// </summary>
        private string GetClientID()
        {
            // Prefix for client names: ClientID "ctl00_eb" gives "ctl00_eb_", and JSObjName then
            // gives "ctl00_eb_Obj".
            return (this != null) ? this.ClientID + "_" : "";
        }

        private string JSObjName()
        {
            return GetClientID() + "Obj";
        }

        /// <summary>
        /// Controlun yaratılışı esnasında Client Tarafında Constructor çalıştırılıyor.
        /// Javascript objesi tanımlanıyor.
        /// </summary>
        private void CreateRegisterJSObj()
        {
            // The startup script constructs the client object with the prefix and UniqueID and
            // passes it the panel and table IDs. The registration key includes the object name, so
            // each instance registers its own script once per page.
            string script = "var " + JSObjName() + " = new RCEntityBranch('" + GetClientID() + "','" + UniqueID + "');";
            script += JSObjName() + ".CONST_UpdPanID = '" + IslSubeUpdPan.ID + "';";
            script += JSObjName() + ".CONST_MainTblID = '" + MainTable.ID + "';";

            Page.ClientScript.RegisterStartupScript(GetType(), JSObjName() + "ConstructJS", script, true);
        }

        private void CheckforPostback()
        {
            // On a postback whose __EVENTTARGET is the update panel's client ID, the event
            // argument is treated as a value string and applied through SetValue.
            if (Page.IsPostBack)
                if (Page.Request.Params.Get("__EVENTTARGET") == IslSubeUpdPan.ClientID)
                    SetValue(Page.Request.Params.Get("__EVENTARGUMENT"));
        }

        private void RCEntityBranch_OnAfterLibraryFormLoad(object sender, EventArgs e)
        {
            // Attached in OnLoad to the page's OnAfterLibraryFormLoad event. It registers this
            // control's embedded script and the shared script.
            RCWCCommon.RegisterClientScriptControlResource(this, "Common.RCEntityBranch.js");
            RCWCCommon.RegisterCommonScript(this);
        }

        #region UI Database Accesingss

        /// <summary>
        /// Aslinda Bütün Nesnelerin setleri seçili olarak gelecek!
        /// O yuzden Event triggerlarımız bir anlam ifade etmiyecek..
        /// </summary>
        private void SetBranchId()
        {
            // Stores the branch combo's selected value, or 0 when nothing is selected; the setter
            // then reselects the same item.
            InternalBranchId = BranchCombo.SelectedIndex > -1 ? Convert.ToInt32(BranchCombo.SelectedValue) : 0;
        }

        /// <summary>
        /// Kept in ViewState (default 0) so it survives postbacks. The setter also moves the combo:
        /// FindByValue gives null when no item has the value, and IndexOf(null) then gives -1. So
        /// with items 1 and 2, assigning 7 leaves no entity selected. Items must be filled before
        /// assigning.
        /// </summary>
        private int InternalEntityId
        {
            get { return RCWEBCoreLib.GetValue<int>(ViewState, "InternalEntityId", 0); }
            set
            {
                ViewState["InternalEntityId"] = value;
                EntityCombo.SelectedIndex = EntityCombo.Items.IndexOf(EntityCombo.Items.FindByValue(value.ToString()));
            }
        }

        /// <summary>
        /// Same pattern for the branch. Callers fill BranchCombo before assigning so the id can be
        /// found.
        /// </summary>
        private int InternalBranchId
        {
            get { return RCWEBCoreLib.GetValue<int>(ViewState, "InternalBranchId", 0); }
            set
            {
                ViewState["InternalBranchId"] = value;
                BranchCombo.SelectedIndex = BranchCombo.Items.IndexOf(BranchCombo.Items.FindByValue(value.ToString()));
            }
        }

        #endregion

        #region get UIBusinessControl
        IUIBusinessControlContainer GetUIBusinessContainer()
        {
            // Every business call below depends on this lookup, so the control must sit inside a
            // container implementing the interface; otherwise an error is raised.
            IUIBusinessControlContainer lObj = RCWEBCoreLib.GetContainerControl<IUIBusinessControlContainer>(this) as IUIBusinessControlContainer;
            RCCoreLib.RaiseErrByCondition(lObj == null, Resource.Common.TextResource.CantBeNull("IUIBusinessControlContainer"));
            return lObj;
        }
        #endregion

        #region Fill Controls Values
        DAL.Core.Common.EntityBranchInfo GetEntityBranchInfo()
        {
            // Calls the business layer by assembly-qualified type name and method name through
            // InvokeBll. The as-cast yields null if anything other than EntityBranchInfo comes
            // back.
            return GetUIBusinessContainer().BaseNECOUI.InvokeBll("Dorlevel.BLL.Core.EntityBranchInfoBLL,RCBusiness",
                "GetEntityBranchInfo") as DAL.Core.Common.EntityBranchInfo;
        }

        Hashtable GetEntityBranchInfo(int entityID)
        {
            // Overload for one entity's branches; the key-to-name Hashtable goes straight into
            // FillComboByHashTable.
            return GetUIBusinessContainer().BaseNECOUI.InvokeBll("Dorlevel.BLL.Core.EntityBranchInfoBLL,RCBusiness",
                "GetBranchInfoByEntityId", entityID) as Hashtable;
        }

        void PrepareEntityBranchComponents(DAL.Core.Common.EntityBranchInfo info)
        {
            // Entities come before branches. Each fill happens before its id is selected, because
            // the Internal setters look the id up among the items.
            InitEntities(info);
            InitBranches(info);
        }

        void InitEntities(DAL.Core.Common.EntityBranchInfo info)
        {
            FillEntities(info);
            InternalEntityId = info.EntityInfo.CurrentEntityId;
            // Only a holding may switch entity.
            EntityCombo.Enabled = info.EntityInfo.IsHolding;
        }

        void InitBranches(DAL.Core.Common.EntityBranchInfo info)
        {
            FillBranchIds(info);
            InternalBranchId = info.BranchInfo.CurrentBranchId;
            // Branch choice is open to a holding or a headquarters branch; otherwise the current
            // branch stays fixed.
            BranchCombo.Enabled = (info.EntityInfo.IsHolding || info.BranchInfo.IsHeadQuarter);
        }

        void FillEntities(DAL.Core.Common.EntityBranchInfo FInfo)
        {
            FillComboByHashTable(EntityCombo, FInfo.EntityInfo.EntityTable);
        }

        void FillBranchIds(DAL.Core.Common.EntityBranchInfo FInfo)
        {
            FillComboByHashTable(BranchCombo, FInfo.BranchInfo.BranchTable);
        }

        void FillComboByHashTable(Dorlevel.WEB.UI.Editors.RCComboBox cmb, Hashtable ht)
        {
            // Clearing first means a refill never duplicates items. Each entry becomes "(key) -
            // value" with the key as item value; key 12 and value "Merkez" give "(12) - Merkez"
            // valued "12". Order follows Hashtable enumeration, which is unsorted.
            cmb.Items.Clear();
            foreach (DictionaryEntry en in ht)
                cmb.Items.Add(new ListItem(
                    string.Format("({0}) - {1}", en.Key.ToString(), en.Value.ToString()), en.Key.ToString()));
        }
        #endregion

        #endregion

        #region Database Events
        void EntityCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the new entity and replaces the branch items with that entity's branches. It
            // then records whichever branch is selected after the refill, or 0.
            InternalEntityId = Convert.ToInt32(EntityCombo.SelectedValue);
            FillComboByHashTable(BranchCombo, GetEntityBranchInfo(InternalEntityId));
            SetBranchId();
        }
        #endregion

        #region Web events
        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // In design mode OnInit creates no panel, so content goes straight into Controls.
            if (RCCoreLib.Assigned(IslSubeUpdPan))
                DrawContents(IslSubeUpdPan.ContentTemplateContainer.Controls);
            else
                DrawContents(Controls);
        }

        protected override void OnInit(EventArgs e)
        {
            // The panel must exist before EnsureChildControls so that CreateChildControls draws
            // into it. Forcing creation here means the combos exist for OnLoad and for the
            // Internal setters.
            if (!DesignMode)
                CreatePanel();

            base.OnInit(e);
            EnsureChildControls();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            RCWCCommon.CommonInitDBOnLoad(this);

            CreateRegisterJSObj();
            RCWEBCoreLib.AsRCPage(Page).OnAfterLibraryFormLoad += new EventHandler(RCEntityBranch_OnAfterLibraryFormLoad);
            RCWCCommon.CommonInitDBOnLoad(this);

            // Business data is loaded only on the first request. On postbacks the ids come from
            // ViewState and change only through the entity handler or SetValue.
            if ((!Page.IsPostBack))
                PrepareEntityBranchComponents(GetEntityBranchInfo());
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            SetAttribute();
            RCWCCommon.RegisterClientScriptControlResource(this, "Common.RCEntityBranch.js");
            RCWCCommon.RegisterCommonScript(this);
        }
        #endregion

        #region IProgramUITypeControl Members
        [Browsable(false)]
        public int EntityId
        {
            // Read-only views of the ViewState ids, 0 when never set.
            get { return InternalEntityId; }
        }
        [Browsable(false)]
        public int BranchId
        {
            get { return InternalBranchId; }
        }
        #endregion

        #region INECOPOPUIImplementation Members
        [DorlevelCategory()]
        [Bindable(true)]
        [Localizable(true)]
        [DefaultValue("")]
        public string UIPOPKey
        {
            // The key is kept in ViewState through UIPOPUtil.
            get { return UIPOPUtil.GetPopKey(ViewState); }
            set { UIPOPUtil.SetPopKey(ViewState, value); }
        }
        public void DoPopOperation()
        {
        } 
        #endregion
        #region IValueManagement Members

        public object GetValue()
        {
            // Reads the combos, not ViewState. The entity falls back to 1 and the branch to 0 when
            // a combo has no selection, and the pair is returned in EntityBranchId's string form.
            return new DAL.Core.Common.EntityBranchId(EntityCombo.SelectedIndex > -1 ? Convert.ToInt32(EntityCombo.SelectedValue) : 1,
                BranchCombo.SelectedIndex > -1 ? Convert.ToInt32(BranchCombo.SelectedValue) : 0).ToString();
        }

        public void SetValue(Object Value)
        {
            // Null or unassigned values are ignored. Anything else is turned into a string and
            // explicitly converted to EntityBranchId.
            if (RCCoreLib.NotAssigned(Value))
                return;

            DAL.Core.Common.EntityBranchId TmpEBId = (DAL.Core.Common.EntityBranchId)Value.ToString();

            // Branch items are reloaded only when the entity changes, which saves a business call.
            // This must happen before InternalBranchId is set, so the branch can be found among
            // the new items.
            if (TmpEBId.EntityId != InternalEntityId)
                FillComboByHashTable(BranchCombo, GetEntityBranchInfo(TmpEBId.EntityId));

            InternalEntityId = TmpEBId.EntityId;
            InternalBranchId = TmpEBId.BranchId;
        }


        #endregion

        #region IDataAware Members
        private string fDatasourceID = "";
        private string fDatafield = "";
        [DorlevelCategory]
        [DefaultValue("")]
        public string DataField
        {
            get
            {
                return fDatafield;
            }
            set
            {
                fDatafield = value;
            }
        }
        /// <summary>
        /// Hands the incoming data table, with this control, to RCWCCommon.SetInnerValue.
        /// </summary>
        public void RCDSDataChange(RCDataState currentState, System.Data.DataTable dataTable)
        {
            RCWCCommon.SetInnerValue(this, dataTable);
        }

        [IDReferenceProperty(typeof(DataSourceControl))]
        [TypeConverterAttribute(typeof(System.Web.UI.Design.WebControls.DataSourceIDConverter))]
        [NotifyParentProperty(true)]
        [DorlevelCategory]
        [DefaultValue("")]
        public string DataSourceID
        {
            get
            {
                return fDatasourceID;
            }
            set
            {
                fDatasourceID = value;
            }
        }


        #endregion

        #region IDataAware Members


        /// <summary>
        /// Always false, unlike RCLookUpDesc.
        /// </summary>
        public bool DBReadOnly
        {
            get { return false; }
        }
        #endregion
        #region Other
        [DefaultValue(true)]
        [Browsable(false)]
        public bool TabStop
        {
            // ViewState flag, true unless set.
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "TabStop", true); }
            set { ViewState["TabStop"] = value; }
        }
        #endregion
    }
}
