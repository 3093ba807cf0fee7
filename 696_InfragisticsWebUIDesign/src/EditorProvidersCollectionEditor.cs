/*
 * Builds a Windows Forms editor for a collection of editor providers. On load it scans the given
 * assemblies for concrete subclasses of the collection's declared element type. Those that can be
 * created and return an editor are listed in a drop-down tree, and the collection's current items
 * are listed in a second tree. Clicking an available type creates an instance, gives it a
 * generated ID and adds it to both the tree and the collection; remove takes the selected item out
 * of both. EditorProvidersUITypeEditor is a separate modal entry point that asks the component's
 * designer to run its editor-provider editing.
 */
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.GridControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using System.Reflection;
using System.Drawing.Design;
using System.ComponentModel.Design;

namespace Infragistics.Web.UI.Design
{
    /// <summary>
    /// Custom collection editor which will show only existing editor providers to create
    /// and user won't be able to type invalid object name.
    /// </summary>
    public class EditorProvidersCollectionEditor : DesignerUserControlBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The live collection being edited; adds and removes go straight to it through its IList
        /// interface, so changes apply as they happen rather than on close.
        /// </summary>
        private System.Collections.CollectionBase _targetCollection;
        /// <summary>
        /// Taken from the collection's ElementTypeAttribute; only strict subclasses of this type
        /// are offered, so the element type itself never appears in the list.
        /// </summary>
        private Type _targetCollectionElementType;
        private Assembly[] _assemblies;

        /// <summary>
        /// Initializes a new instance of the <see cref="EditorProvidersCollectionEditor"/> class.
        /// </summary>
        /// <param name="targetCollection">The target collection.</param>
        /// <param name="assemblies">The assemblies searched for editor provider types.</param>
        public EditorProvidersCollectionEditor(System.Collections.CollectionBase targetCollection, Assembly[] assemblies)
        {
            // The attribute is looked up on the collection instance, so a collection type without
            // ElementTypeAttribute is rejected here before any control is built.
            _targetCollection = targetCollection;

            AttributeCollection attrs = TypeDescriptor.GetAttributes(_targetCollection);
            ElementTypeAttribute elementTypeAttribute = (ElementTypeAttribute)attrs[typeof(ElementTypeAttribute)];

            if (elementTypeAttribute == null)
            {
                throw new NotSupportedException("The collection type must define ElementTypeAttribute to be used with this type editor.");
            }

            _targetCollectionElementType = elementTypeAttribute.ElementType;
            _assemblies = assemblies;
            InitializeComponent();
        }

        /// <summary>
        /// This method is called when the containing <see cref="Control"/> receives an <see cref="Control.Load"/> event.
        /// </summary>
        /// <param name="e">A <see cref="EventArgs"/> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The type scan runs at load rather than in the constructor, so the assemblies are
            // walked each time the control is loaded.
            List<Type> compatibleTypes = new List<Type>(10);
            foreach (Assembly assembly  in _assemblies)
            {
                Type[] types = assembly.GetTypes();
                foreach (Type type in types)
                {
                    // IsSubclassOf is false for the element type itself, and generic or abstract
                    // subclasses are skipped because they cannot be created with Activator.
                    if (type.IsClass && type.IsSubclassOf(_targetCollectionElementType))
                    {
                        if (type.IsGenericType || type.IsAbstract)
                            continue;

                        compatibleTypes.Add(type);
                    }
                }
            }

            FillAvailableObjects(compatibleTypes);
            // Clearing the selection after filling keeps the available list acting as a click menu
            // with no highlighted entry.
            tvAvailObjects.SelectedNode = null;

            FillSelectedObjects(_targetCollection, tvSelectedObjects.Nodes);
            // The first existing item is selected when there is one, which raises AfterSelect and
            // shows that item in the property grid.
            if (tvSelectedObjects.Nodes.Count > 0)
                tvSelectedObjects.SelectedNode = tvSelectedObjects.Nodes[0];

            objectProperties.Enabled = true;
        }

        private void FillAvailableObjects(List<Type> compatibleTypes)
        {
            foreach (Type elementType in compatibleTypes)
            {
                // Each candidate is filtered by actually creating a throwaway instance, so a type
                // only appears if it can be built right now.
                if (!this.IsInstantiatable(elementType))
                    continue;


                TreeNode tn = new TreeNode(GetTypeName(elementType));
                tn.ToolTipText = elementType.FullName;
                tn.Tag = elementType;
                // The display name doubles as the image key, so a type shows its own icon only
                // when its display name matches a key set on behaviorIcons.
                tn.ImageKey = tn.SelectedImageKey = GetTypeName(elementType);
                tvAvailObjects.Nodes.Add(tn);
            }
            tvAvailObjects.SelectedNode = null;
            tvAvailObjects.ExpandAll();
        }

        private bool IsInstantiatable(Type editorProviderType)
        {
            try
            {
                // Needs a public parameterless constructor; a type that isn't an
                // EditorProviderBase gives null from the as cast and is rejected.
                var oInstance = Activator.CreateInstance(editorProviderType) as EditorProviderBase;

                if (oInstance == null || oInstance.GetEditor() == null)
                    return false;
            }
            catch (Exception)
            {
                // Any exception from construction or from GetEditor excludes the type instead of
                // failing the whole load.
                return false;
            }

            return true;
        }

        private void FillSelectedObjects(System.Collections.CollectionBase coll, TreeNodeCollection nodes)
        {
            // A null collection leaves the selected tree empty.
            if (coll == null)
                return;

            foreach (object item in coll)
            {
                TreeNode tn = new TreeNode(GetTypeName(item.GetType()));
                tn.ToolTipText = item.GetType().FullName;
                // The tag holds the item itself, so selecting the node puts that exact object in
                // the property grid and removal can find it in the collection.
                tn.Tag = item;
                tn.ImageKey = tn.SelectedImageKey = GetTypeName(item.GetType());                
                nodes.Add(tn);
            }
        }

        private string GetTypeName(Type type)
        {
            //design time display name
            string typeName = null;

            // The name is chosen in order: LocalizedDisplayNameAttribute, then
            // DisplayNameAttribute, then the bare type name; an empty display name falls through
            // to the next choice.
            LocalizedDisplayNameAttribute attr = TypeDescriptor.GetAttributes(type)[typeof(Infragistics.Web.UI.Framework.LocalizedDisplayNameAttribute)] as Infragistics.Web.UI.Framework.LocalizedDisplayNameAttribute;

            if (attr != null)
            {
                typeName = attr.DisplayName;
            }

            if (string.IsNullOrEmpty(typeName))
            {
                System.ComponentModel.DisplayNameAttribute attr2
                    = TypeDescriptor.GetAttributes(type)[typeof(System.ComponentModel.DisplayNameAttribute)] as System.ComponentModel.DisplayNameAttribute;

                if (attr2 != null)
                {
                    typeName = attr2.DisplayName;
                }
            }

            if (string.IsNullOrEmpty(typeName))
            {
                return type.Name;
            }

            return typeName;
        }

        private void tvAvailObjects_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selection is undone at once because adding is driven by NodeMouseClick; a lingering
            // selection would have no meaning here.
            tvAvailObjects.SelectedNode = null;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            TreeNode tn = tvSelectedObjects.SelectedNode;

            if (tn != null)
            {
                tn.Remove();
                ((System.Collections.IList)_targetCollection).Remove(tn.Tag);

                // The property grid is cleared only when the collection becomes empty.
                if (_targetCollection.Count == 0)
                    objectProperties.SelectedObject = null;
                EnableApplyButton();
            }
        }

        private void tvSelectedObjects_AfterSelect(object sender, TreeViewEventArgs e)
        {
            objectProperties.SelectedObject = e.Node.Tag;
        }

        private string GetUniqueID(string name, EditorProviderCollection list)
        {
            int mils = 1;
            // Example: "WebTextEditProvider" loses "Provider" and then "Web", giving "TextEdit".
            string id = name.Replace("EditorProvider", "").Replace("Provider", "").Replace("Web", "");
            DateTime dt = DateTime.Now;
            long totMils;
            // Time parts are summed in tenths of a second; at 10:30:15.250 in the first month this
            // gives 2 + 150 + 18000 + 360000 + 0 = 378152.
            totMils = dt.Millisecond / 100 + dt.Second * 10 + dt.Minute * 600 + dt.Hour * 36000 +
                (dt.Month - 1) * 900000;

            mils = dt.Year - 2009;

            // A year offset of zero or less adds nothing, so only later years raise the total.
            if (mils > 0)
            {
                totMils += mils * 11000000;
            }

            // The total is appended in uppercase hex, so 378152 becomes "TextEdit5C528".
            id = string.Format("{0}{1:X}", id, totMils);

            bool findDifferent = true;
            // Matching ignores case and each clash appends "X", with the whole list rescanned
            // until a pass finds no clash; for example "TextEdit5C528" taken becomes
            // "TextEdit5C528X".
            while (findDifferent)
            {
                findDifferent = false;
                foreach (EditorProviderBase item in list)
                {
                    if (item.ID != null && item.ID.ToUpper().Equals(id.ToUpper()))
                    {
                        id = id + "X";
                        findDifferent = true;
                    }
                }
            }

            return id;
        }

        private void tvAvailObjects_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode tnt = e.Node;

            if (tnt != null)
            {
                Type type = tnt.Tag as Type;

                if (type != null)
                {
                    // The new node is labelled with the plain type name, while the image key below
                    // uses the display name from GetTypeName.
                    TreeNode tn = tvSelectedObjects.Nodes.Add(type.Name);
                    tn.Tag = Activator.CreateInstance(type);

                    EditorProviderBase editorProvider = tn.Tag as EditorProviderBase;
                    // The ID is only assigned when the instance is an EditorProviderBase, and
                    // uniqueness is checked against the collection as it stands before this add.
                    if (editorProvider != null)
                        editorProvider.ID = GetUniqueID(type.Name, _targetCollection as EditorProviderCollection);

                    ((System.Collections.IList)_targetCollection).Add(tn.Tag);
                    tn.ImageKey = tn.SelectedImageKey = GetTypeName(type);
                    objectProperties.SelectedObject = tn.Tag;
                    tvSelectedObjects.SelectedNode = tn;

                }
                // tvAvailObjects is the popup control of the drop-down button, so closing it hides
                // the list after each click.
                editorProviderDropDown.CloseUp();
                EnableApplyButton();
            }
            else
                objectProperties.SelectedObject = null;
        }

        private void objectProperties_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Any edit in the property grid counts as a change and enables the apply button.
            EnableApplyButton();
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Control"/> and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the available-types tree in as the popup of the add drop-down, gives both trees
        /// the same image list, and hooks the selection, click and property-change handlers used
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditorProvidersCollectionEditor));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.objectProperties = new System.Windows.Forms.PropertyGrid();
            this.tvAvailObjects = new System.Windows.Forms.TreeView();
            this.behaviorIcons = new System.Windows.Forms.ImageList(this.components);
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.editorProviderDropDown = new Infragistics.Win.Misc.UltraDropDownButton();
            this.editorProviderPopupContainer = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.tvSelectedObjects = new System.Windows.Forms.TreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnRemove = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // objectProperties
            // 
            resources.ApplyResources(this.objectProperties, "objectProperties");
            this.objectProperties.BackColor = System.Drawing.Color.White;
            this.objectProperties.Name = "objectProperties";
            this.objectProperties.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.objectProperties_PropertyValueChanged);
            // 
            // tvAvailObjects
            // 
            resources.ApplyResources(this.tvAvailObjects, "tvAvailObjects");
            this.tvAvailObjects.FullRowSelect = true;
            this.tvAvailObjects.HideSelection = false;
            this.tvAvailObjects.ImageList = this.behaviorIcons;
            this.tvAvailObjects.Name = "tvAvailObjects";
            this.tvAvailObjects.ShowLines = false;
            this.tvAvailObjects.ShowNodeToolTips = true;
            this.tvAvailObjects.ShowPlusMinus = false;
            this.tvAvailObjects.ShowRootLines = false;
            this.tvAvailObjects.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvAvailObjects_AfterSelect);
            this.tvAvailObjects.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvAvailObjects_NodeMouseClick);
            // 
            // behaviorIcons
            // 
            this.behaviorIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("behaviorIcons.ImageStream")));
            this.behaviorIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.behaviorIcons.Images.SetKeyName(0, "WebTextEditProvider");
            this.behaviorIcons.Images.SetKeyName(1, "Generic");
            this.behaviorIcons.Images.SetKeyName(2, "SliderProvider");
            this.behaviorIcons.Images.SetKeyName(3, "WebCalendarProvider");
            this.behaviorIcons.Images.SetKeyName(4, "WebCurrencyEditProvider");
            this.behaviorIcons.Images.SetKeyName(5, "WebDateTimeEditProvider");
            this.behaviorIcons.Images.SetKeyName(6, "WebDataInputProvider");
            this.behaviorIcons.Images.SetKeyName(7, "WebDateChooserProvider");
            this.behaviorIcons.Images.SetKeyName(8, "WebMaskEditProvider");
            this.behaviorIcons.Images.SetKeyName(9, "WebNumericEditProvider");
            this.behaviorIcons.Images.SetKeyName(10, "WebPercentEditProvider");
            this.behaviorIcons.Images.SetKeyName(11, "TextBoxProvider");
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Name = "lblTitle";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Name = "lblDescription";
            // 
            // editorProviderDropDown
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.ImageBackground = global::Infragistics.Web.UI.Design.Properties.Resources.AddButtonSplit1;
            appearance3.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(12, 10, 12, 10);
            appearance3.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            this.editorProviderDropDown.Appearance = appearance3;
            this.editorProviderDropDown.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoftExtended;
            this.editorProviderDropDown.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance4.ImageBackground = global::Infragistics.Web.UI.Design.Properties.Resources.AddButtonSplitHover;
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "FontData|";
            this.editorProviderDropDown.HotTrackAppearance = appearance4;
            this.editorProviderDropDown.ImageSize = new System.Drawing.Size(40, 31);
            resources.ApplyResources(this.editorProviderDropDown, "editorProviderDropDown");
            this.editorProviderDropDown.Name = "editorProviderDropDown";
            this.editorProviderDropDown.PopupItemKey = "tvAvailObjects";
            this.editorProviderDropDown.PopupItemProvider = this.editorProviderPopupContainer;
            appearance5.ImageBackground = global::Infragistics.Web.UI.Design.Properties.Resources.AddButtonSplitHover;
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "FontData|";
            this.editorProviderDropDown.PressedAppearance = appearance5;
            this.editorProviderDropDown.ShowFocusRect = false;
            this.editorProviderDropDown.ShowOutline = false;
            this.editorProviderDropDown.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.toolTip1.SetToolTip(this.editorProviderDropDown, resources.GetString("editorProviderDropDown.ToolTip"));
            this.editorProviderDropDown.UseAppStyling = false;
            this.editorProviderDropDown.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.editorProviderDropDown.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.editorProviderDropDown.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // editorProviderPopupContainer
            // 
            this.editorProviderPopupContainer.PopupControl = this.tvAvailObjects;
            // 
            // tvSelectedObjects
            // 
            resources.ApplyResources(this.tvSelectedObjects, "tvSelectedObjects");
            this.tvSelectedObjects.FullRowSelect = true;
            this.tvSelectedObjects.HideSelection = false;
            this.tvSelectedObjects.ImageList = this.behaviorIcons;
            this.tvSelectedObjects.Name = "tvSelectedObjects";
            this.tvSelectedObjects.ShowLines = false;
            this.tvSelectedObjects.ShowNodeToolTips = true;
            this.tvSelectedObjects.ShowPlusMinus = false;
            this.tvSelectedObjects.ShowRootLines = false;
            this.tvSelectedObjects.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvSelectedObjects_AfterSelect);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnRemove
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance2.Image = global::Infragistics.Web.UI.Design.Properties.Resources.IconRemove;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            this.btnRemove.Appearance = appearance2;
            this.btnRemove.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoftExtended;
            this.btnRemove.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.ShowFocusRect = false;
            this.btnRemove.UseAppStyling = false;
            this.btnRemove.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // ultraGroupBox1
            // 
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            appearance1.ImageBackground = global::Infragistics.Web.UI.Design.Properties.Resources.EditorProviderHeaderBackground;
            appearance1.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 0, 0, 28);
            appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularDouble;
            this.ultraGroupBox1.Controls.Add(this.lblTitle);
            this.ultraGroupBox1.Controls.Add(this.btnRemove);
            this.ultraGroupBox1.Controls.Add(this.lblDescription);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Controls.Add(this.editorProviderDropDown);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // EditorProvidersCollectionEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.tvSelectedObjects);
            this.Controls.Add(this.tvAvailObjects);
            this.Controls.Add(this.objectProperties);
            this.Name = "EditorProvidersCollectionEditor";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private PropertyGrid objectProperties;
        private TreeView tvAvailObjects;
        private Label lblTitle;
        private Label lblDescription;
        private ImageList behaviorIcons;
        private UltraDropDownButton editorProviderDropDown;
        private UltraPopupControlContainer editorProviderPopupContainer;
        private TreeView tvSelectedObjects;
        private Label label1;
        private ToolTip toolTip1;
        private UltraButton btnRemove;
        private UltraGroupBox ultraGroupBox1;
    }

    /// <summary>
    /// Modal property editor that hands the edit to the component's designer, then refreshes the
    /// component's type description so the property grid re-reads values changed by that editor.
    /// </summary>
    internal class EditorProvidersUITypeEditor : UITypeEditor
    {
        private ConfigWebSettings _webSettings;
        private WebDataGrid _control;
        private IDesignerHost _designerHost;

        /// <summary>
        /// Gets the WebDataGrid for which the <see cref="EditorProvidersUITypeEditor"/> will be invoked.
        /// </summary>
        protected WebDataGrid Control
        {
            get { return _control; }
        }

        /// <summary>
        /// Gets the <see cref="IDesignerHost"/> which is used to load the UITypeEditor.
        /// </summary>
        protected IDesignerHost DesignerHost
        {
            get { return _designerHost; }
        }

        #region UITypeEditor Members

        /// <summary>
        /// Implements base <see cref="System.Drawing.Design.UITypeEditor.EditValue(System.ComponentModel.ITypeDescriptorContext, System.IServiceProvider, object)"/> 
        /// method.
        /// </summary>
        /// <param name="context">A descriptor to provide context.</param>
        /// <param name="provider">A service provider to provide helper services.</param>
        /// <param name="value">The value to edit.</param>
        /// <returns></returns>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));
            System.ComponentModel.IComponent comp = (System.ComponentModel.IComponent)context.Instance;
            // Returns null and does nothing when the component's designer is not an IDesignerBase.
            IDesignerBase designer = host.GetDesigner(comp) as IDesignerBase;
            if (designer != null)
            {
                object ret = designer.InvokeDesignerEditor(ComponentEditorCommand.EditEditorProviders, null);
                // Refreshing drops cached property data for the instance, so values changed inside
                // the designer's editor show up in the property grid.
                System.ComponentModel.TypeDescriptor.Refresh(context.Instance);
                // Empty hook that runs only after a successful designer call, so subclasses can
                // react once editing ends.
                this.OnOK();
                return ret;
            }
            return null;
        }

        /// <summary>
        /// Gets the edit style for this instance of the special editor.
        /// </summary>
        /// <returns>Returns 
        /// <see cref="System.Drawing.Design.UITypeEditorEditStyle.Modal"/>.</returns>
        /// <param name="context">A descriptor to provide context.</param>
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        #endregion UITypeEditor Members

        #region Methods

        /// <summary>
        /// Raises the OK event.
        /// </summary>
        protected virtual void OnOK()
        {
        }
        #endregion Methods

    }
}
