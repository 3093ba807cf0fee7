/*
 * Builds a bordered panel holding a two-row table. The first row has a label and an auto-postback
 * checkbox that marks a record as hidden. The second row has a label and a two-item combobox that
 * picks write ("W") or read ("R") access. CreateChildControls calls DrawControls to build the
 * controls and copy in any configured data field names, then InitializeLangRes to replace the
 * English captions with localized ones when someone is logged on. The combo is disabled whenever
 * the checkbox is checked: the CheckedChanged handler does this on postback, and OnPreRender
 * applies it again before rendering.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.WEB.Session.SLP;
using Dorlevel.WEB.UI.Editors;

namespace Dorlevel.WEB.UI.CRM
{
    /// <summary>
    /// Panel holding the hidden record checkbox and the record access type combobox
    /// </summary>
    public  class PrivacySelectionPan:Panel,INamingContainer
    {
        #region data members
        /// <summary>
        /// Data field names for the two editors. DrawControls copies them only when it builds the
        /// child controls, so they must be set before CreateChildControls runs to have any effect.
        /// </summary>
        string fdataFieldIsHiddenCheckbox;
        string fdataFieldAccessTypesCombo;
        /// <summary>
        /// Child controls created by DrawControls. They stay null until CreateChildControls has
        /// run.
        /// </summary>
        RCCheckBox fHiddenFieldChkBox;
        RCComboBox fCombo;
        RCLabel flblisHidden;
        RCLabel flblAccessType;
        #endregion


        #region properties
        /// <summary>
        /// Data field of the hidden record checkbox
        /// </summary>
         [Bindable(true)]
         [Localizable(true)]
         [DorlevelCategory]
         [DefaultValue("")]
        public string DataFieldisHiddenRecCheckBox
        {
            get { return fdataFieldIsHiddenCheckbox; }
            set { fdataFieldIsHiddenCheckbox = value; }
        }

        /// <summary>
         /// Data field of the record access type combobox (R read only, W read/write)
        /// </summary>
         [Bindable(true)]
         [Localizable(true)]
         [DorlevelCategory]
         [DefaultValue("")]
        public string DataFieldAccessTypesCombo
        {
            get { return fdataFieldAccessTypesCombo; }
            set { fdataFieldAccessTypesCombo = value; }
        }

        /// <summary>
        /// The value indicates the chosen recordstate
        /// </summary>
        public bool isHiddenChecked
        {
            get
            {
                // Forces the children to exist so the checkbox can be read even if this property
                // is used before OnInit.
                EnsureChildControls();

                if (fHiddenFieldChkBox.Checked)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Client can reach the Checkbox object as he needs
        /// </summary>
        /// <returns></returns>
        public RCCheckBox GetisHiddenRecCheckBoxObj()
        {
            // Returns the field without calling EnsureChildControls, so this is null if called
            // before the child controls are built.
            return fHiddenFieldChkBox;
        }
        /// <summary>
        /// Client can reach the combobox object as he needs
        /// </summary>
        /// <returns></returns>
        public RCComboBox GetAccessTypeComboBoxObj()
        {
            // Same as the checkbox getter: null until CreateChildControls has run.
            return fCombo;
        }
        #endregion

        #region overrided methods
        /// <summary>
        /// onload
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The controls are normally built already in OnInit, and a repeated
            // EnsureChildControls call does not rebuild them.
            EnsureChildControls();
        }

        /// <summary>
        /// Syncs the combo's enabled state with the checkbox just before rendering, which also
        /// covers requests where CheckedChanged did not fire, such as a first load or a Checked
        /// value set from data.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            EnsureComboProperties();
        }
        private void EnsureComboProperties()
        {
            // Checked (hidden) disables the access combo; unchecked enables it.
            fCombo.Enabled = !fHiddenFieldChkBox.Checked;
        }
        /// <summary>
        /// oninit
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Building the children during Init means they exist before view state and postback
            // data are loaded, so the checkbox keeps its Checked value and can raise
            // CheckedChanged.
            EnsureChildControls();
        }

        /// <summary>
        /// creates the ui components at runtime before it was draw the panel itself
        /// </summary>
        protected override void CreateChildControls()
        {

            // DrawControls must run first because InitializeLangRes writes into the combo items
            // and labels that it creates.
            DrawControls();
            InitializeLangRes();
        }

        //draws the panel
        private void DrawControls()
        {
            // Removes any earlier children so a rebuild does not add a second table.
            Controls.Clear();
            BorderStyle = BorderStyle.Solid;

            //add the caption row
            Table thisTable=new Table();

            thisTable.Attributes.Add("style", "width:100%; height:50px");
            thisTable.CellPadding = 0;
            thisTable.CellSpacing=0;
            TableRow tr = new TableRow();
            TableCell tc = null;
              tc = new TableCell();
              flblisHidden = new RCLabel();
              flblisHidden.Text = "is hidden:";
              flblisHidden.ID = "lblIsHidden";

              
              tc.Controls.Add(flblisHidden);
              tr.Cells.Add(tc);

              tc = new TableCell();
              fHiddenFieldChkBox = new RCCheckBox();
              fHiddenFieldChkBox.ID = "chkIsHidden";
              
              // DataField is assigned only when a name was configured; otherwise the checkbox
              // keeps its own default.
              if (RCCoreLib.Assigned(fdataFieldIsHiddenCheckbox))
              {
                  fHiddenFieldChkBox.DataField = fdataFieldIsHiddenCheckbox;
              }

              fHiddenFieldChkBox.CheckedChanged += new EventHandler(fHiddenFieldChkBox_CheckedChanged);
              fHiddenFieldChkBox.DataBinding += new EventHandler(fHiddenFieldChkBox_DataBinding);
              // Each click posts the page back, so fHiddenFieldChkBox_CheckedChanged can enable or
              // disable the combo on the server.
              fHiddenFieldChkBox.AutoPostBack = true;
              tc.Controls.Add(fHiddenFieldChkBox);
              tr.Cells.Add(tc);
              
              thisTable.Rows.Add(tr);


              tr = new TableRow();
              tc = new TableCell();
              flblAccessType = new RCLabel();
              flblAccessType.Text = "record access type:";
              flblAccessType.ID = "lblAccessType";
              tc.Controls.Add(flblAccessType);
              tr.Cells.Add(tc);

              tc = new TableCell();
              fCombo = new RCComboBox();
              fCombo.ID = "comboIsHidden";
              if (RCCoreLib.Assigned(fdataFieldAccessTypesCombo))
              {
                  fCombo.DataField = fdataFieldAccessTypesCombo;
              }
              // "W" is selected by default. The item order matters because InitializeLangRes
              // overwrites captions by index 0 and 1.
              fCombo.Items.Add(new ListItem { Text = "Read/WriteX", Value = "W", Selected= true } );
              fCombo.Items.Add(new ListItem { Text = "ReadX", Value = "R", Selected = false });

              tc.Controls.Add(fCombo);
              tr.Cells.Add(tc);
              thisTable.Rows.Add(tr);
              Controls.Add(thisTable);

            
        }

        void fHiddenFieldChkBox_DataBinding(object sender, EventArgs e)
        {
        }

        void fHiddenFieldChkBox_CheckedChanged(object sender, EventArgs e)
        {
            EnsureChildControls();

            // The Assigned checks guard the handler in case it runs before both children exist.
            if (RCCoreLib.Assigned(fCombo) &&RCCoreLib.Assigned(fHiddenFieldChkBox))
            {
                fCombo.Enabled = !fHiddenFieldChkBox.Checked;
            }
        }

        /// <summary>
        /// Requests four captions in a fixed order that must match the Captions indexes read below.
        /// With no logged-on user it returns early, so the English texts set in DrawControls stay
        /// in place.
        /// </summary>
        private void InitializeLangRes()
        {
            var rl = new System.Collections.Generic.List<LanguageResource>();
            //if user is not logged so language will not associated
            if (RCCoreLib.NotAssigned(SLP.GetLogonDetails()[0]))
                return;
            //fCombo.Items[0].Text			--> 	1313 {Read/Write}
            rl.Add(new LanguageResource(42, 1313));

            //fCombo.Items[1].Text			--> 	1314 {Read}
            rl.Add(new LanguageResource(42, 1314));

            //flblisHidden.Text = 267 {IsHidden:}
            rl.Add(new LanguageResource(42, 267));

            //flblAccessType.Text = 929 {Record Access Type:}
            rl.Add(new LanguageResource(42, 929));
            // Captions is positional: index 0 is the first combo item, 1 the second, 2 the hidden
            // label and 3 the access type label. Adding or reordering a request means changing
            // these assignments as well.
            string[] Captions = LanguageContext.GetResources(SLP.GetLogonDetails()[0], rl);
            fCombo.Items[0].Text = Captions[0];
            fCombo.Items[1].Text = Captions[1];
            flblisHidden.Text = Captions[2];
            flblAccessType.Text = Captions[3];
        }
        #endregion
    }
}
