using Infragistics.Web.UI.GridControls;
using System.IO;
using System.Reflection;
using System.Drawing;
using System;
using System.Web.UI;
using System.Web.UI.Design;
using Infragistics.Web.UI.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Infragistics.Web.UI.Design
{
    public class ControlDataFieldsEditor : DesignerUserControlBase
    {
        #region Design Time Designer Generated Code

        // Resources
        string ConvertToTemplate = SR.GetString( "ConvertToTemplate" );
        string ConvertFromTemplate = SR.GetString( "ConvertFromTemplate" );

        WebDataGrid _grid;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private enum ColumnIcons
        {
            AllFields,
            BoundField,
            Field,
            TemplateField
        }
        #endregion

        #region Visually Designed Properties

		// Visually Design Properties
		private System.Windows.Forms.TreeView treeViewAvailableFields;
		private System.Windows.Forms.ImageList icons;
		private System.Windows.Forms.ListView listViewSelectedFields;
		private System.Windows.Forms.PropertyGrid propertyGrid;
		private Infragistics.Win.Misc.UltraButton buttonAdd;
		private Infragistics.Win.Misc.UltraButton buttonUp;
		private Infragistics.Win.Misc.UltraButton buttonDown;
		private Infragistics.Win.Misc.UltraButton buttonRemove;
		private System.Windows.Forms.CheckBox checkBoxAutoGenerateFields;
		private System.Windows.Forms.LinkLabel linkLabelConvert;
		private Infragistics.Win.Misc.UltraLabel labelAvailableFields;
		private Infragistics.Win.Misc.UltraLabel labelProperties;
		private System.Windows.Forms.Panel panelFields;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Panel panelPropertyGrid;
		private Infragistics.Win.Misc.UltraLabel lblAvailableFields;
		private System.Windows.Forms.ToolTip toolTip1;
		private Infragistics.Win.Misc.UltraGroupBox gbHeader;
		private System.Windows.Forms.Panel panelBody;
		private Infragistics.Win.Misc.UltraLabel lblFormTitle;
		private Infragistics.Win.Misc.UltraGroupBox gbAvailableFieldsHeader;
		private Infragistics.Win.Misc.UltraButton btnRefresh;
		private Infragistics.Win.Misc.UltraGroupBox gbSelectedFieldsHeader;
		private Infragistics.Win.Misc.UltraLabel lblSelectedFields;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;

        #endregion

        #region Required Properties
        /// <summary>
        /// Required for Visual Studio designer support
        /// </summary>
        public ControlDataFieldsEditor( WebDataGrid grid )
        {
            _grid = grid;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            {
                using(Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Infragistics.Web.UI.Design.Resources.AppStyleDesigners.isl"))
                {
                    Infragistics.Win.AppStyling.StyleManager.Load(stream);
                }
            }
        }
        #endregion

        #region Required OnLoad
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            checkBoxAutoGenerateFields.Checked = _grid.AutoGenerateColumns;

            //Expand all the nodes in the tree view
            treeViewAvailableFields.ExpandAll();

            //Adds all of the available fields to the treeview
            this.AddAvailableBoundFields();

            //Adds all of the bound fields to the listview
            this.AddSelectedFields();
        }
        #endregion

        #region Declarative Methods
        private void AddAvailableBoundFields()
        {
            TreeNode boundFields = treeViewAvailableFields.Nodes.Find( "boundField", false )[0];
            TreeNode templateFields = treeViewAvailableFields.Nodes.Find( "templateField", false )[0];

            boundFields.Nodes.Clear();
            templateFields.Nodes.Clear();

            WebDataGridDesigner designer = this.Designer as WebDataGridDesigner;

            Infragistics.Web.UI.Framework.Data.DataFieldCollection dataSourceSchema = designer.GetDataSourceSchema();

            if ( dataSourceSchema != null && !designer.IsSampleData(dataSourceSchema) )
            {
                for (int i = 0; i < dataSourceSchema.Count; i++)
                {
                    Infragistics.Web.UI.Framework.Data.DataField field = dataSourceSchema[i];

                    string fieldName = field.Name;

                    TreeNode node = boundFields.Nodes.Add( fieldName );
                    node.Tag = field;
                    node.ImageIndex = node.SelectedImageIndex = (int)ColumnIcons.BoundField;

                    node = templateFields.Nodes.Add( fieldName );
                    node.Tag = field;
					node.ImageIndex = node.SelectedImageIndex = (int)ColumnIcons.TemplateField;
                }

            }
        }

        /// <summary>
        /// Fills the list view with the selected fields
        /// </summary>
        private void AddSelectedFields()
        {
            for (int i = 0; i < _grid.Columns.Count; i++)
            {
                ControlDataField field = _grid.Columns[i];

                ListViewItem item = this.listViewSelectedFields.Items.Add(field.Key, field.Key, (field is Infragistics.Web.UI.GridControls.TemplateDataField) ? (int)ColumnIcons.TemplateField : (int)ColumnIcons.BoundField);

                item.Tag = field;
            }

            if (listViewSelectedFields.Items.Count > 0)
            {
                listViewSelectedFields.Items[0].Selected = true;
            }
        }

        #endregion

        #region TreeList .Net 2.0 Methods

        public void OnSchemaRefreshed()
        {
            listViewSelectedFields.Items.Clear();
            this.AddAvailableBoundFields();
            this.AddSelectedFields();
        }

        private void listViewSelectedFields_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListViewItem listItem = null;
            if (this.listViewSelectedFields.SelectedItems.Count > 0)
            {
                listItem = this.listViewSelectedFields.SelectedItems[0];
            }

            if (listItem != null)
            {
                this.propertyGrid.SelectedObject = listItem.Tag;

                if ( !(listItem.Tag is TemplateDataField) )
                    this.linkLabelConvert.Text = this.ConvertToTemplate;
                else
                    this.linkLabelConvert.Text = this.ConvertFromTemplate;
            }
            else
            {
                this.propertyGrid.SelectedObject = null;
                this.linkLabelConvert.Text = this.ConvertFromTemplate;
            }
        }

        private void linkLabelConvert_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            ListViewItem listItem = null;
            if (listViewSelectedFields.SelectedItems.Count > 0)
            {
                listItem = listViewSelectedFields.SelectedItems[0];
            }

            if (listItem == null) { return; }

            if (listItem.Tag is TemplateDataField)
            {
                // convert back to bound field

                TemplateDataField field = listItem.Tag as TemplateDataField;

                int index = field.Index;
                FieldCollection collection = field.OwnerCollection;

                // removing from owning collection clears dirty flags
                collection.Remove( field );

                BoundDataField bf = new BoundDataField();
                collection.Insert( index, bf );
                field.CopyPropertiesTo(bf);
        
                listItem.Tag = bf;
                listItem.ImageIndex = (int)ColumnIcons.BoundField;
                                    
                this.linkLabelConvert.Text = this.ConvertToTemplate;

                this.propertyGrid.SelectedObject = bf;
            }
            else
            {
                ControlDataField field = listItem.Tag as ControlDataField;

                if (field == null)
                    return;

                int index = field.Index;
                if (index == -1) return;

                FieldCollection collection = field.OwnerCollection;

                // removing from owning collection clears dirty flags
                collection.Remove( field );

                TemplateDataField templtField = new TemplateDataField();
                collection.Insert( index, templtField );
                field.CopyPropertiesTo(templtField);

                listItem.Tag = templtField;
                listItem.ImageIndex = (int)ColumnIcons.TemplateField;

                if (!string.IsNullOrEmpty(templtField.Key))
                {
                    templtField.ItemTemplate = (ITemplate)new Infragistics.Web.UI.Design.ItemTemplateBuilder( templtField.Key );
                    _grid.EnsureTemplates();
                }

                this.linkLabelConvert.Text = this.ConvertFromTemplate;

                this.propertyGrid.SelectedObject = templtField;
            }

            this.EnableApplyButton();
            
        }
        #endregion

        #region Buttons

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            TreeNode node = this.treeViewAvailableFields.SelectedNode;
            if (node == null) { return; }

            Infragistics.Web.UI.Framework.Data.DataField field = (Infragistics.Web.UI.Framework.Data.DataField)node.Tag;
            GridField gf = new BoundDataField();

            if (node.Parent != null)
            {
                // field selected, use template from parent type
                if (node.Parent.Name == "templateField")
                {
                    TemplateDataField templateField = new TemplateDataField();
                    gf = templateField;
                }
                else
                {
                    BoundDataField boundField = new BoundDataField();
                    gf = boundField;
                    boundField.DataSourceField = field;
                }
            }
            // Type selected, must rely just on selected type
            else
            {
                if (node.Name == "templateField")
                {
                    TemplateDataField templateField = new TemplateDataField();
                    gf = templateField;
                }
                else
                {
                    BoundDataField boundField = new BoundDataField();
                    gf = boundField;
                    boundField.DataSourceField = field;
                }
            }



            // Add a new column
            string columnKey = "";
            if (field != null)
            {
                columnKey = field.Name;
            }
            else
            {
                columnKey = this.GenerateColumnName(gf);
            }

            bool keyAlreadyExists = true;
            int keyUniqueindex = 0;
            string keyToTry = columnKey;
            while (keyAlreadyExists)
            {
                try
                {
                    keyAlreadyExists = false;
                    this._grid.AddColumn(gf, keyToTry, keyToTry);
                }
                catch (NotSupportedException)
                {
                    keyUniqueindex++;
                    keyToTry = keyToTry + keyUniqueindex.ToString();
                    keyAlreadyExists = true;
                }

            }

            // Add a new item to the list view
            ColumnIcons imgIndex = ColumnIcons.BoundField;
            if (gf is Infragistics.Web.UI.GridControls.TemplateDataField)
                imgIndex = ColumnIcons.TemplateField;

            ListViewItem listItem = this.listViewSelectedFields.Items.Add(keyToTry, keyToTry, (int)imgIndex);
            listItem.Tag = gf;
            
            this.EnableApplyButton();
            
        }

        /// <summary>
        /// Create a column name that is not yet used in the grid's column collection
        /// </summary>
        /// <param name="df"></param>
        /// <returns></returns>
        private string GenerateColumnName(GridField df)
        {
            string baseColumnName = (df is TemplateDataField) ? "TemplateField_" : "BoundColumn_";

            int generatedColumnIndex = 0;

            while (this._grid.Columns.FromKey(baseColumnName + generatedColumnIndex.ToString()) != null)
            {
                generatedColumnIndex++;
            }

            return baseColumnName + generatedColumnIndex.ToString();
        }

        // Move selected column up
        private void buttonUp_Click(object sender, EventArgs e)
        {
            ListViewItem listItem = null;
            if (this.listViewSelectedFields.SelectedItems.Count > 0)
            {
                listItem = this.listViewSelectedFields.SelectedItems[0];
            }
            if (listItem == null) { return; }

            ControlDataField field = listItem.Tag as ControlDataField;
            if (field == null) return;

            int index = field.Index;

            //Make sure the index is greater than 0
            if (index > 0)
            {
                FieldCollection collection = field.OwnerCollection;

                // removing from owning collection clears dirty flags
                collection.Remove( field );
                listItem.Remove();
                
                collection.Insert( index - 1, field );
                this.listViewSelectedFields.Items.Insert(index - 1, listItem);
            }
            this.EnableApplyButton();
        }

        //Move Selected column down
        private void buttonDown_Click(object sender, EventArgs e)
        {
            ListViewItem listItem = null;
            if (this.listViewSelectedFields.SelectedItems.Count > 0)
            {
                listItem = this.listViewSelectedFields.SelectedItems[0];
            }
            if (listItem == null) { return; }

            ControlDataField field = listItem.Tag as ControlDataField;
            if (field == null) return;

            int index = field.Index;
            FieldCollection collection = field.OwnerCollection;
            int count = collection.Count;

            if (index < count - 1)
            {
                // removing from owning collection clears dirty flags
                collection.Remove( field );
                listItem.Remove();
                
                if (index < count - 1)
                {
                    collection.Insert( index + 1, field );
                    this.listViewSelectedFields.Items.Insert(index + 1, listItem);
                }
                else
                {
                    collection.Add( field );
                    this.listViewSelectedFields.Items.Add(listItem);
                }
            }
            this.EnableApplyButton();
        }

        // Remove selected column
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            ListViewItem listItem = null;
            if (listViewSelectedFields.SelectedItems.Count > 0)
            {
                listItem = listViewSelectedFields.SelectedItems[0];
            }
            if (listItem == null) { return; }

            ControlDataField field = listItem.Tag as ControlDataField;
            if (field == null) return;

            // removing from owning collection clears dirty flags
            field.OwnerCollection.Remove( field );

            // Remove the item
            int i = listItem.Index;
            listItem.Remove();

            // Select an item in the list
            if (this.listViewSelectedFields.Items.Count > 0)
            {
                // i.e. 3 items in list, index of last item removed = 3, so select new [2]
                i = Math.Min(this.listViewSelectedFields.Items.Count - 1, i);
                this.listViewSelectedFields.Items[i].Selected = true;
            }
            this.EnableApplyButton();
        }

        private void RefreshSchema()
        {
            IDataBindingSchemaProvider pProvider = this.Designer as IDataBindingSchemaProvider;
            if (pProvider != null)
            {
                pProvider.RefreshSchema(false);
            }
            this.EnableApplyButton();
        }

        #endregion

        #region ApplyChanges

        public override void ApplyChanges()
        {
            // Make sure at least one column exists
            _grid.FillFields();

            base.ApplyChanges();
        }
        #endregion

        #region textBoxAutoGenerateFields_CheckedChanged
        private void checkBoxAutoGenerateFields_CheckedChanged(object sender, EventArgs e)
        {
            if (this._grid.AutoGenerateColumns != checkBoxAutoGenerateFields.Checked)
            {
                this._grid.AutoGenerateColumns = checkBoxAutoGenerateFields.Checked;
                this.EnableApplyButton();
            }

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshSchema();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        void propertyGrid_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
        {
            EnableApplyButton();
        }

        #region Component Designer generated code
        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlDataFieldsEditor));
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.treeViewAvailableFields = new System.Windows.Forms.TreeView();
            this.icons = new System.Windows.Forms.ImageList(this.components);
            this.listViewSelectedFields = new System.Windows.Forms.ListView();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.buttonAdd = new Infragistics.Win.Misc.UltraButton();
            this.buttonUp = new Infragistics.Win.Misc.UltraButton();
            this.buttonDown = new Infragistics.Win.Misc.UltraButton();
            this.buttonRemove = new Infragistics.Win.Misc.UltraButton();
            this.checkBoxAutoGenerateFields = new System.Windows.Forms.CheckBox();
            this.linkLabelConvert = new System.Windows.Forms.LinkLabel();
            this.labelAvailableFields = new Infragistics.Win.Misc.UltraLabel();
            this.labelProperties = new Infragistics.Win.Misc.UltraLabel();
            this.panelFields = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gbSelectedFieldsHeader = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblSelectedFields = new Infragistics.Win.Misc.UltraLabel();
            this.gbAvailableFieldsHeader = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnRefresh = new Infragistics.Win.Misc.UltraButton();
            this.lblAvailableFields = new Infragistics.Win.Misc.UltraLabel();
            this.gbHeader = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFormTitle = new Infragistics.Win.Misc.UltraLabel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panelPropertyGrid = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelBody = new System.Windows.Forms.Panel();
            this.panelFields.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbSelectedFieldsHeader)).BeginInit();
            this.gbSelectedFieldsHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbAvailableFieldsHeader)).BeginInit();
            this.gbAvailableFieldsHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbHeader)).BeginInit();
            this.gbHeader.SuspendLayout();
            this.panelPropertyGrid.SuspendLayout();
            this.panelBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeViewAvailableFields
            // 
            resources.ApplyResources(this.treeViewAvailableFields, "treeViewAvailableFields");
            this.treeViewAvailableFields.HideSelection = false;
            this.treeViewAvailableFields.ImageList = this.icons;
            this.treeViewAvailableFields.Name = "treeViewAvailableFields";
            this.treeViewAvailableFields.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeViewAvailableFields.Nodes"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeViewAvailableFields.Nodes1")))});
            // 
            // icons
            // 
            this.icons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("icons.ImageStream")));
            this.icons.TransparentColor = System.Drawing.Color.Transparent;
            this.icons.Images.SetKeyName(0, "AllFields.png");
            this.icons.Images.SetKeyName(1, "BoundField.png");
            this.icons.Images.SetKeyName(2, "Field.png");
            this.icons.Images.SetKeyName(3, "TemplateField.png");
            // 
            // listViewSelectedFields
            // 
            resources.ApplyResources(this.listViewSelectedFields, "listViewSelectedFields");
            this.listViewSelectedFields.HideSelection = false;
            this.listViewSelectedFields.MultiSelect = false;
            this.listViewSelectedFields.Name = "listViewSelectedFields";
            this.listViewSelectedFields.SmallImageList = this.icons;
            this.listViewSelectedFields.UseCompatibleStateImageBehavior = false;
            this.listViewSelectedFields.View = System.Windows.Forms.View.List;
            this.listViewSelectedFields.SelectedIndexChanged += new System.EventHandler(this.listViewSelectedFields_SelectedIndexChanged);
            // 
            // propertyGrid
            // 
            resources.ApplyResources(this.propertyGrid, "propertyGrid");
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid_PropertyValueChanged);
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            appearance10.Image = Infragistics.Web.UI.Design.Properties.Resources.addIcon12_12;
            resources.ApplyResources(appearance10.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance10, "appearance5");
            appearance10.ForceApplyResources = "FontData|";
            this.buttonAdd.Appearance = appearance10;
            this.buttonAdd.ImageSize = new System.Drawing.Size(12, 12);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.StyleSetName = "btnASBase";
            this.toolTip1.SetToolTip(this.buttonAdd, resources.GetString("buttonAdd.ToolTip"));
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonUp
            // 
            resources.ApplyResources(this.buttonUp, "buttonUp");
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.StyleSetName = "btnMoveUpTrans";
            this.toolTip1.SetToolTip(this.buttonUp, resources.GetString("buttonUp.ToolTip"));
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // buttonDown
            // 
            resources.ApplyResources(this.buttonDown, "buttonDown");
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.StyleSetName = "btnMoveDownTrans";
            this.toolTip1.SetToolTip(this.buttonDown, resources.GetString("buttonDown.ToolTip"));
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonRemove
            // 
            resources.ApplyResources(this.buttonRemove, "buttonRemove");
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.StyleSetName = "btnRemoveTrans";
            this.toolTip1.SetToolTip(this.buttonRemove, resources.GetString("buttonRemove.ToolTip"));
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // checkBoxAutoGenerateFields
            // 
            resources.ApplyResources(this.checkBoxAutoGenerateFields, "checkBoxAutoGenerateFields");
            this.checkBoxAutoGenerateFields.Name = "checkBoxAutoGenerateFields";
            this.toolTip1.SetToolTip(this.checkBoxAutoGenerateFields, resources.GetString("checkBoxAutoGenerateFields.ToolTip"));
            this.checkBoxAutoGenerateFields.UseVisualStyleBackColor = true;
            this.checkBoxAutoGenerateFields.CheckedChanged += new System.EventHandler(this.checkBoxAutoGenerateFields_CheckedChanged);
            // 
            // linkLabelConvert
            // 
            resources.ApplyResources(this.linkLabelConvert, "linkLabelConvert");
            this.linkLabelConvert.Name = "linkLabelConvert";
            this.linkLabelConvert.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelConvert_LinkClicked);
            // 
            // labelAvailableFields
            // 
            resources.ApplyResources(this.labelAvailableFields, "labelAvailableFields");
            this.labelAvailableFields.Name = "labelAvailableFields";
            // 
            // labelProperties
            // 
            resources.ApplyResources(this.labelProperties, "labelProperties");
            this.labelProperties.Name = "labelProperties";
            // 
            // panelFields
            // 
            this.panelFields.BackColor = System.Drawing.Color.White;
            this.panelFields.Controls.Add(this.panel1);
            this.panelFields.Controls.Add(this.gbSelectedFieldsHeader);
            this.panelFields.Controls.Add(this.treeViewAvailableFields);
            this.panelFields.Controls.Add(this.gbAvailableFieldsHeader);
            this.panelFields.Controls.Add(this.checkBoxAutoGenerateFields);
            this.panelFields.Controls.Add(this.linkLabelConvert);
            this.panelFields.Controls.Add(this.labelAvailableFields);
            resources.ApplyResources(this.panelFields, "panelFields");
            this.panelFields.MinimumSize = new System.Drawing.Size(300, 380);
            this.panelFields.Name = "panelFields";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.listViewSelectedFields);
            this.panel1.Controls.Add(this.panel2);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.panel2.Controls.Add(this.buttonUp);
            this.panel2.Controls.Add(this.buttonRemove);
            this.panel2.Controls.Add(this.buttonDown);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // gbSelectedFieldsHeader
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(appearance1.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance1, "appearance4");
            appearance1.ForceApplyResources = "FontData|";
            this.gbSelectedFieldsHeader.Appearance = appearance1;
            this.gbSelectedFieldsHeader.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular;
            this.gbSelectedFieldsHeader.Controls.Add(this.lblSelectedFields);
            resources.ApplyResources(this.gbSelectedFieldsHeader, "gbSelectedFieldsHeader");
            this.gbSelectedFieldsHeader.Name = "gbSelectedFieldsHeader";
            this.gbSelectedFieldsHeader.StyleSetName = "gbSubHeader";
            // 
            // lblSelectedFields
            // 
            resources.ApplyResources(this.lblSelectedFields, "lblSelectedFields");
            this.lblSelectedFields.Name = "lblSelectedFields";
            this.lblSelectedFields.StyleSetName = "lblSubHeader";
            // 
            // gbAvailableFieldsHeader
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            resources.ApplyResources(appearance2.FontData, "appearance6.FontData");
            resources.ApplyResources(appearance2, "appearance6");
            appearance2.ForceApplyResources = "FontData|";
            this.gbAvailableFieldsHeader.Appearance = appearance2;
            this.gbAvailableFieldsHeader.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular;
            this.gbAvailableFieldsHeader.Controls.Add(this.btnRefresh);
            this.gbAvailableFieldsHeader.Controls.Add(this.lblAvailableFields);
            this.gbAvailableFieldsHeader.Controls.Add(this.buttonAdd);
            resources.ApplyResources(this.gbAvailableFieldsHeader, "gbAvailableFieldsHeader");
            this.gbAvailableFieldsHeader.Name = "gbAvailableFieldsHeader";
            this.gbAvailableFieldsHeader.StyleSetName = "gbSubHeader";
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.StyleSetName = "btnRefresh";
            this.toolTip1.SetToolTip(this.btnRefresh, resources.GetString("btnRefresh.ToolTip"));
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblAvailableFields
            // 
            resources.ApplyResources(this.lblAvailableFields, "lblAvailableFields");
            this.lblAvailableFields.Name = "lblAvailableFields";
            this.lblAvailableFields.StyleSetName = "lblSubHeader";
            // 
            // gbHeader
            // 
            this.gbHeader.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular;
            this.gbHeader.Controls.Add(this.ultraLabel1);
            this.gbHeader.Controls.Add(this.lblFormTitle);
            resources.ApplyResources(this.gbHeader, "gbHeader");
            this.gbHeader.Name = "gbHeader";
            this.gbHeader.StyleSetName = "gbHeader";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.StyleSetName = "lblBody";
            // 
            // lblFormTitle
            // 
            resources.ApplyResources(this.lblFormTitle, "lblFormTitle");
            this.lblFormTitle.Name = "lblFormTitle";
            this.lblFormTitle.StyleSetName = "lblHeader";
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // panelPropertyGrid
            // 
            this.panelPropertyGrid.Controls.Add(this.propertyGrid);
            resources.ApplyResources(this.panelPropertyGrid, "panelPropertyGrid");
            this.panelPropertyGrid.Name = "panelPropertyGrid";
            // 
            // panelBody
            // 
            this.panelBody.Controls.Add(this.panelPropertyGrid);
            this.panelBody.Controls.Add(this.splitter1);
            this.panelBody.Controls.Add(this.panelFields);
            resources.ApplyResources(this.panelBody, "panelBody");
            this.panelBody.Name = "panelBody";
            // 
            // ControlDataFieldsEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.gbHeader);
            this.Controls.Add(this.labelProperties);
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "ControlDataFieldsEditor";
            this.panelFields.ResumeLayout(false);
            this.panelFields.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbSelectedFieldsHeader)).EndInit();
            this.gbSelectedFieldsHeader.ResumeLayout(false);
            this.gbSelectedFieldsHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbAvailableFieldsHeader)).EndInit();
            this.gbAvailableFieldsHeader.ResumeLayout(false);
            this.gbAvailableFieldsHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbHeader)).EndInit();
            this.gbHeader.ResumeLayout(false);
            this.gbHeader.PerformLayout();
            this.panelPropertyGrid.ResumeLayout(false);
            this.panelBody.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}		
		#endregion
    }
}
