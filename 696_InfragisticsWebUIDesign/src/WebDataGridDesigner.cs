/*
 * Supplies the design-time behavior of the WebDataGrid: the template groups the host shows for
 * editing, one cached designer per behavior that carries a designer attribute, the smart-tag
 * actions and the editors they open, and the rebuilding of column and field layouts when the data
 * schema or data source changes. Initialize stores the grid in _grid, and nearly every other
 * member reads that field, so Initialize has to run first. Editing commands pass through
 * ComponentEditorBase, while InstantiateEditor builds an editor for each command and records its
 * caption in _captionText. A schema refresh runs inside a transacted change, can prompt the user,
 * refills the grid's fields through FillBoundColumns, and notifies the column editor if
 * InstantiateEditor has created one. OnViewEvent tracks the active template group in
 * _currentTemplateGroup and raises the enter and exit events from it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;
using System.Reflection;
using System.Text;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;

using Infragistics.Web.UI;
using Infragistics.Web.UI.Design;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.Data;
using Infragistics.Web.UI.Design.Resources;
using Infragistics.Web.UI.CollectionEditors;


namespace Infragistics.Web.UI.Design { 
	/// <summary>Specifies the default designer for the WebDataGrid</summary>
	public class WebDataGridDesigner : FlatDataBoundControlDesigner, IProvideCollectionInfo, IProvideDesignerUIInfo 
	{
		#region Private Fields

		// WebDataGrid instance
        private Infragistics.Web.UI.GridControls.WebDataGrid _grid;
		// Columns editor
        private ControlDataFieldsEditor _columnEditorUserControl;
		/// <summary>
		/// Caption of the editor most recently built by InstantiateEditor. The behaviors, columns
		/// and editor-providers branches set it. The template-collection branch does not, so after
		/// that command Caption still returns the earlier value.
		/// </summary>
		private string _captionText;
        /// <summary>
        /// Collection that the IProvideCollectionInfo members work on. It is only assigned through
        /// CurrentRootItem. GetRootItems, GetCollections and RemoveItem all read it, and RemoveItem
        /// calls methods on it directly.
        /// </summary>
        private ObjectCollection _currentRootItem;

        /// <summary>
        /// Maps each behavior instance to the GridBehaviorDesigner created for it. Because of this
        /// map, a second InitializeBehaviors pass refreshes an existing designer instead of
        /// creating a duplicate.
        /// </summary>
        private Hashtable _behaviorDesigners = new Hashtable();

        #region Template related

        /// <summary>
        /// Template group most recently reported by the view. OnViewEvent compares the incoming
        /// group against it to decide whether an exit event is due.
        /// </summary>
        private TemplateGroup _currentTemplateGroup;
        /// <summary>
        /// Rebuilt from scratch on every read of TemplateGroups and then copied into the base
        /// collection.
        /// </summary>
        private TemplateGroupCollection _templateGroups;

        #region EnterTemplateEditingMode Event

        /// <summary>
        /// Event is fired when a template editor in the design surface is activated
        /// </summary>
        public event EnterTemplateEditingModeHandler EnterTemplateEditingMode;
        #endregion //EnterTemplateEditingMode Event

        #region OnEnterTemplateEditingMode Method

        /// <summary>
        /// Forwards the activation event request to the default page designer on the design surface if it exists
        /// </summary>
        /// <param name="newTemplateGroup">The template group that is being activated.</param>
        private void OnEnterTemplateEditingMode(TemplateGroup newTemplateGroup)
        {
            // The event is raised only when at least one handler is subscribed.
            if (this.EnterTemplateEditingMode != null)
            {
                TemplateModeChangedEventArgs args = new TemplateModeChangedEventArgs(newTemplateGroup);
                this.EnterTemplateEditingMode(this, args);
            }
        }
        #endregion //OnEnterTemplateEditingMode Method

        #region ExitTemplateEditingMode Event

        /// <summary>
        /// Event is fired when a template editor in the design surface is deactivated
        /// </summary>
        public event ExitTemplateEditingModeHandler ExitTemplateEditingMode;
        #endregion //ExitTemplateEditingMode Event

        #region OnExitTemplateEditingMode Method

        /// <summary>
        /// Forwards the deactivation event request to the default page designer which exists on the 
        /// design surface
        /// </summary>
        /// <param name="newTemplateGroup">The new TemplateGroup after the deactivation.</param>
        private void OnExitTemplateEditingMode(TemplateGroup newTemplateGroup)
        {
            if (this.ExitTemplateEditingMode != null)
            {
                // The exit args carry the group being switched to, not the group being left. That
                // group is null when template editing ends altogether.
                TemplateModeChangedEventArgs args = new TemplateModeChangedEventArgs(newTemplateGroup);
                this.ExitTemplateEditingMode(this, args);
            }
        }
        #endregion //OnExitTemplateEditingMode Method
        #region TemplateGroups Property

		/// <summary>Gets all template groups for the designer.</summary>
		/// <remarks>This property contains one <see cref="TemplateGroup"/> per template column and additional groups for behaviors and the control in the designer.</remarks>
        public override TemplateGroupCollection TemplateGroups
        {
            // Every read rebuilds the whole set of groups from the grid's current behaviors,
            // columns and templates, so edits made since the previous read are picked up.
            get
            {
                // Initialize the TemplateGroups collection.
                TemplateGroupCollection tgc = base.TemplateGroups;
                // Clearing the base collection first stops repeated reads from appending the same
                // groups again.
                tgc.Clear();

                _templateGroups = new TemplateGroupCollection();

                TemplateGroup tg;

                // Behavior templates first
                ArrayList behaviorTemplates = new ArrayList(10);
                // Gathers one Triplet per behavior template as (behavior, template property name,
                // display text). It also descends into container behaviors.
                this.FillBehaviorTemplateArray(this._grid.Behaviors, behaviorTemplates);
                if ( behaviorTemplates.Count > 0 )
                {
                    Triplet tuple;

                    // With exactly one behavior template, the group takes that template's display
                    // text as its title. With two or more, all of them share a single group under
                    // the resource title.
                    if ( behaviorTemplates.Count == 1 )
                    {
                        tuple = behaviorTemplates[0] as Triplet;

                        tg = new TemplateGroup( tuple.Third as string );
                    }
                    else
                    {
                        tg = new TemplateGroup( SR.GetString( "BehaviorTemplates" ) );
                    }

                    for (int i = 0; i < behaviorTemplates.Count; i++ )
                    {
                        // Each element of the array, contains three elements
                        tuple = behaviorTemplates[i] as Triplet;

                        Infragistics.Web.UI.GridControls.GridBehavior behavior = tuple.First as Infragistics.Web.UI.GridControls.GridBehavior;
                        string templatePropertyName = tuple.Second as string;
                        string templateDisplayText = tuple.Third as string;
                        // Each definition edits the template property named by the triplet's
                        // second element on the behavior object, and labels it with the third
                        // element.
                        TemplateDefinition tDef = new TemplateDefinition( this, templateDisplayText, behavior, templatePropertyName );
                        tDef.SupportsDataBinding = true;

                        tg.AddTemplateDefinition( tDef );
                    }

                    // The behavior group is added before any column group, so it appears first in
                    // the host's list.
                    _templateGroups.Add( tg );
                }

                // Column item, alternating item, header and footer templates
                for (int i = 0; i < this._grid.Columns.Count; i++)
                {
                    // Only TemplateDataField columns get a group. The as cast yields null for
                    // every other column type, and those are skipped.
                    Infragistics.Web.UI.GridControls.TemplateDataField templateDataField = this._grid.Columns[i] as Infragistics.Web.UI.GridControls.TemplateDataField;

                    if (templateDataField != null)
                    {
                        // The title is formatted from the column's position in Columns, counting
                        // non-template columns, and its key. For example, a template column at
                        // position 2 with key "Notes" passes 2 and "Notes".
                        tg = new TemplateGroup(string.Format(SR.GetString("ColumnFormatString"), i, templateDataField.Key));
                        TemplateDefinition templateDef;

                        // Every template column gets four definitions in a fixed order: item,
                        // alternating item, header and footer. Each one is bound to the property
                        // of the same name on the column.
                        templateDef = new TemplateDefinition(this, SR.GetString("ItemTemplate"), templateDataField, "ItemTemplate");
                        templateDef.SupportsDataBinding = true;
                        tg.AddTemplateDefinition(templateDef);

                        templateDef = new TemplateDefinition(this, SR.GetString("AlternatingItemTemplate"), templateDataField, "AlternatingItemTemplate");
                        templateDef.SupportsDataBinding = true;
                        tg.AddTemplateDefinition(templateDef);
						
                        templateDef = new TemplateDefinition(this, SR.GetString("HeaderTemplate"), templateDataField, "HeaderTemplate");
                        templateDef.SupportsDataBinding = true;
                        tg.AddTemplateDefinition(templateDef);

                        templateDef = new TemplateDefinition(this, SR.GetString("FooterTemplate"), templateDataField, "FooterTemplate");
                        templateDef.SupportsDataBinding = true;
                        tg.AddTemplateDefinition(templateDef);

                        _templateGroups.Add( tg );
                    }
                }

                // Empty and error templates
                tg = new TemplateGroup(SR.GetString("ControlTemplates"));
                // These definitions target properties of the grid itself. The one labelled with
                // the empty-template text edits EmptyRowsTemplate.
                TemplateDefinition td = new TemplateDefinition(this, SR.GetString("EmptyTemplate"), this.Component, "EmptyRowsTemplate");
                td.SupportsDataBinding = true;
                tg.AddTemplateDefinition(td);

                td = new TemplateDefinition(this, SR.GetString("ErrorTemplate"), this.Component, "ErrorTemplate");
                td.SupportsDataBinding = true;
                tg.AddTemplateDefinition(td);
                // This group is added on every read, so the returned collection is never empty.
                _templateGroups.Add(tg);

                // Template collection
                if (this._grid.Templates.Count > 0)
                {
                    // This group exists only when the grid's Templates collection has items. Each
                    // item is labelled by its ID, and its Template property is what gets edited.
                    tg = new TemplateGroup(SR.GetString("TemplateCollection"));
                    foreach (ItemTemplate templ in this._grid.Templates)
                    {
                        TemplateDefinition tDef = new TemplateDefinition(this, templ.ID, templ, "Template");
                        tDef.SupportsDataBinding = true;
                        tg.AddTemplateDefinition(tDef);
                    }

                    _templateGroups.Add(tg);
                }

                // The rebuilt groups are copied into the collection obtained from the base class,
                // and that collection is what the host receives.
                tgc.AddRange(this._templateGroups);

                return tgc;
            }
        }

        /// <summary>
        /// Walks the behaviors depth-first. GetTemplateNames returns a flat array of pairs, so the
        /// loop steps by two. For example, {"A","Alpha","B","Beta"} adds two triplets:
        /// (behavior,"A","Alpha") and (behavior,"B","Beta"). The array is expected to have an even
        /// length.
        /// </summary>
        private void FillBehaviorTemplateArray( Infragistics.Web.UI.GridControls.GridBehaviorCollection behaviors, ArrayList behaviorTemplates )
        {
            for ( int i = 0; i < behaviors.Count; i++ )
            {
                Infragistics.Web.UI.GridControls.ITemplateBehavior templateBehavior = behaviors[i] as Infragistics.Web.UI.GridControls.ITemplateBehavior;
                if ( templateBehavior != null )
                {
                    string[] templateNames = templateBehavior.GetTemplateNames();
                    for ( int n = 0; n < templateNames.Length; n += 2 )
                    {
                        behaviorTemplates.Add( new Triplet( templateBehavior, templateNames[n+0], templateNames[n+1] ) );
        }
                }

                // The container check is independent of the template check. A behavior that is
                // both contributes its own templates before those of its children.
                IGridBehaviorContainer containerBehavior = behaviors[i] as IGridBehaviorContainer;
                if ( containerBehavior != null )
                {
                    FillBehaviorTemplateArray( containerBehavior.Behaviors, behaviorTemplates );
                }
            }
        }
        #endregion //TemplateGroups Property
        
        #endregion
        /// <summary>Parses a string returning an ITemplate object.
        /// </summary>
        /// <param name="text">The text of the template to convert from.</param>
        /// <returns><see cref="ITemplate"/></returns>
        public ITemplate GetTemplateFromText(string text)
        {
            // Rejects empty text as well as null, and reports both through ArgumentNullException.
            if (string.IsNullOrEmpty(text))
                throw new ArgumentNullException("text");

            // Takes the designer host from the component's site, so the component must be sited
            // when this is called.
            IDesignerHost host = (IDesignerHost)this.Component.Site.GetService(typeof(IDesignerHost));

            // Any parse failure is swallowed, and the caller receives null instead of an
            // exception.
            try
            {
                return ControlParser.ParseTemplate(host, text);
            }
            catch
            {
            }

            return null;
        }

        #endregion
        /// <summary>
        /// Guards PreFilterEvents against reentry. While it is set, a nested call does only the
        /// base filtering and returns.
        /// </summary>
        private bool _dontFilterEvents;

		#region Initialize Method
		/// <summary>Initializes the designer. Always use this method and not the constructor for the designer.</summary>
		/// <param name="component"><see cref="System.ComponentModel.IComponent"/></param>
		public override void Initialize(IComponent component)
		{
			// The grid is stored before base.Initialize runs, so any override reached during base
			// initialization already sees it. A component that is not a WebDataGrid leaves the
			// field null.
			this._grid = component as Infragistics.Web.UI.GridControls.WebDataGrid;
			base.Initialize(component);

			// Turns on template editing so the host queries TemplateGroups.
			this.SetViewFlags(System.Web.UI.Design.ViewFlags.TemplateEditing, true);

			// See if a designer view is hosted.
			IDictionary designerData = ((IControlDesignerAccessor)this._grid).UserData;
			// Looks for a designer view under one UserData key and falls back to a second key
			// below. If neither holds an IControlDesignerView, no ViewEvent handler is attached,
			// and the enter and exit events are never raised.
			IControlDesignerView designerView = designerData["MWD_WebElementDesigner"] as IControlDesignerView;

			// If a designer view was not located, see if it is a control designer site.
			if ( null == designerView ) 
			{
			    object cds = designerData["VisualWebDeveloper_ControlDesignerSite"];
			    if ( cds is IControlDesignerView ) 
			    {
			        designerView = cds as IControlDesignerView;
			    }
			}
			
			if (designerView != null) 
			{
			    // The view's events are what drive OnViewEvent, which tracks template-mode
			    // switches.
			    designerView.ViewEvent += new ViewEventHandler(OnViewEvent);
			}

			// Creates designers for the behaviors already on the grid when the designer starts up.
			this.InitializeBehaviors( this._grid.Behaviors );
		}

        /// <summary>Initializes the collection of grid behaviors.</summary>
		public void InitializeBehaviors(Infragistics.Web.UI.GridControls.GridBehaviorCollection behaviors)
        {
			// Also called again after the behaviors editor closes. Designers already in
			// _behaviorDesigners are refreshed rather than recreated.
			foreach( Infragistics.Web.UI.GridControls.GridBehavior behavior in behaviors )
            {
				this.InitializeBehavior(behavior);
            }
        }

        private void InitializeBehavior( GridBehavior behavior )
        {
            // The attribute is read through TypeDescriptor, so attributes supplied by type
            // description providers count as well as those declared on the class.
            GridBehaviorDesignerAttribute designerAttribute = TypeDescriptor.GetAttributes( behavior )[ typeof( GridBehaviorDesignerAttribute ) ] as GridBehaviorDesignerAttribute;
            if ( designerAttribute != null )
            {
                this.InstantiateBehaviorDesigner( behavior, designerAttribute );
            }

            // Nested behaviors first get ControlMain pointed at this grid, and only then are
            // initialized recursively, so they are set up against the same grid.
            IGridBehaviorContainer containingBehavior = behavior as IGridBehaviorContainer;
            if ( containingBehavior != null )
            {
                containingBehavior.Behaviors.ControlMain = this._grid;
                this.InitializeBehaviors( containingBehavior.Behaviors );
            }
        }
		/// <summary>
		/// An explicit DesignerType takes precedence over DesignerTypeName. Type.GetType with
		/// throwOnError false returns null for a name that cannot be resolved, and then no designer
		/// is created.
		/// </summary>
		private void InstantiateBehaviorDesigner( Infragistics.Web.UI.GridControls.GridBehavior behavior, GridBehaviorDesignerAttribute designerAttribute )
        {
            // First look for the designer by type...
            Type designerType = null;
            if ( designerAttribute.DesignerType != null )
            {
                designerType = designerAttribute.DesignerType;
            }
            else if ( !string.IsNullOrEmpty( designerAttribute.DesignerTypeName ) )
            {
                designerType = Type.GetType( designerAttribute.DesignerTypeName, false );
            }

            if ( designerType != null )
            {
                // A designer that already exists for this same behavior instance is refreshed
                // instead of replaced.
                GridBehaviorDesigner behaviorDesigner = this._behaviorDesigners[ behavior ] as GridBehaviorDesigner;
                if ( behaviorDesigner != null )
                {
                    behaviorDesigner.Refresh();
                }
                else
                {
                    // Activator.CreateInstance needs a public parameterless constructor. If the
                    // created type is not a GridBehaviorDesigner, the cast yields null and nothing
                    // is stored. The behavior is assigned before Initialize so that Initialize can
                    // use it.
                    behaviorDesigner = Activator.CreateInstance( designerType ) as GridBehaviorDesigner;
                    if ( behaviorDesigner != null )
                    {
                        behaviorDesigner.Behavior = behavior;
                        behaviorDesigner.Initialize();
                        this._behaviorDesigners.Add( behavior, behaviorDesigner );
                    }
                }
            }
        }

		/// <summary>
		/// Gets a value indicating whether the design-time control should use a preview control.
		/// </summary>
		/// <value>Always false.</value>
		protected override bool UsePreviewControl
        {
            get
            {
                // Returning false makes the designer render with the component itself rather than
                // a copy, so changes this class makes to _grid, such as clearing or adding fields,
                // show up in the design view.
                return false;
            }
        }
        #endregion
        
		#region ActionLists Property

		/// <summary>Gets the designer action list collection.</summary>
		/// <remarks>This property exposes <see cref="DataGridDesignerActionList"/> with custom verbs.</remarks>
		public override System.ComponentModel.Design.DesignerActionListCollection ActionLists
		{
			get
			{
				// Builds a new collection on every read: the base lists first, then the grid's own
				// smart-tag list.
				DesignerActionListCollection actionLists = new DesignerActionListCollection();

				actionLists.AddRange(base.ActionLists);
                actionLists.Add(new DataGridDesignerActionList(this));

				return actionLists;
			}
		}
		#endregion // ActionLists ..End

		#region OnComponentChanged Method

		/// <summary>Called when the component has changed; refreshes the style information of the grid.</summary>
		public override void OnComponentChanged(object sender, ComponentChangedEventArgs ce)
		{
			base.OnComponentChanged(sender, ce);
			// Runs on every component change: it discards the cached style information before
			// refreshing the design-time control, so the refresh uses recomputed styles.
			this._grid.RunBot.StyleBot.ResetAppStyleInfo();
			this._grid.RunBot.StyleBot.RefreshDesignTimeControl();
		}
		#endregion // OnComponentChanged Method

		#region DataGridDesignerActionList Class
		
		#region DataGridDesignerActionList class definition

        /// <summary>
        /// Smart-tag panel for the grid. GetSortedActionItems names its methods by string, so
        /// renaming one of them also requires changing that string.
        /// </summary>
        internal class DataGridDesignerActionList : System.ComponentModel.Design.DesignerActionList
		{
			private WebDataGridDesigner _designer;

            #region OnEditBehaviors Method

            /// <summary>
            /// Internal method used to delegate the behaviors dialog
            /// </summary>
            public void OnEditBehaviors()
            {
                // Passes itself as sender and null event args. The designer's handler uses
                // neither.
                _designer.OnEditBehaviors(this, null);
            }
            #endregion // OnEditBehaviors Method

			#region OnEditColumns Method

            /// <summary>
            /// Internal method used to delegate the column editor dialog
            /// </summary>
            public void OnEditColumns()
			{
                _designer.OnEditColumns(this, null);
			}
			#endregion // OnEditColumns Method

			#region DataGridDesignerActionList Constructor
			/// <summary>Initializes the managed action list with given component and designer.</summary>
			public DataGridDesignerActionList(WebDataGridDesigner designer) : base(designer.Component)
			{
				this._designer = designer;
			}
			#endregion // DataGridDesignerActionList Constructor

		    #region GetSortedActionItems Method

            /// <summary>
            /// Returns a collection that represents an aggregating subset of the array.
            /// </summary>
            /// <returns><see cref="DesignerActionItemCollection"/></returns>
            [SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
            public override DesignerActionItemCollection GetSortedActionItems()
			{
			    // Builds five items. The first four share the behavior category, and the About
			    // item has no category. Each item names a method of this class to invoke.
			    return new DesignerActionItemCollection
			    {
			        new DesignerActionMethodItem(this, "OnEditBehaviors", SR.GetString("EditBehaviors"), "Description Text", Resources.DesignerStrings.SmartTag_Category_Behavior),
                    new DesignerActionMethodItem(this, "OnEditColumns", SR.GetString("EditColumns"), "Description Text", Resources.DesignerStrings.SmartTag_Category_Behavior),
                    new DesignerActionMethodItem(this, "OnEditEditorProviders", SR.GetString("EditEditorProviders"), "Description Text", Resources.DesignerStrings.SmartTag_Category_Behavior),
                    new DesignerActionMethodItem(this, "OnEditTemplatesClick", SR.GetString("EditTemplates"), "Description Text", Resources.DesignerStrings.SmartTag_Category_Behavior),
			        new DesignerActionMethodItem(this, "ShowAboutBox", Resources.DesignerStrings.SmartTag_About, "Description Text"),
			    };
			}
			#endregion // GetSortedActionItems Method

            #region OnEditEditorProviders Method

            /// <summary>
            /// Internal method used to delegate the editor providers editor
            /// </summary>
		    public void OnEditEditorProviders()
		    {
		        // Forwards to the designer's protected handler, which this nested class can reach.
		        this._designer.OnEditEditorProviders(this, null);
		    }

            #endregion // OnEditEditorProviders Method

            #region OnEditTemplatesClick Method

            /// <summary>
            /// Internal method used to delegate the template collection editor
            /// </summary>
            public void OnEditTemplatesClick()
            {
                _designer.OnEditTemplatesClick(this, null);
            }
            #endregion OnEditTemplatesClick Method

            #region ShowAboutBox

            /// <summary>
            /// Internal method used to delegate the show about box call
            /// </summary>
            protected void ShowAboutBox()
            {
                _designer.ShowAboutBox(this, null);
            }
            #endregion //ShowAboutBox
		}
		#endregion // DataGridDesignerActionList class definition;

		#endregion // DataGridDesignerActionList Class ..End

		#region Other Changes

        #region OnEditBehaviors Method
        /// <summary>Called when menu item clicked</summary>
        protected virtual void OnEditBehaviors(object sender, EventArgs e)
        {
            // Runs the behaviors editor and then re-initializes behaviors, so that behaviors added
            // in the editor get their designers. TypeDescriptor.Refresh then discards the grid's
            // cached descriptors, so the next event query passes through PreFilterEvents again and
            // shows or hides behavior-specific events.
            ComponentEditor editorUI = new ComponentEditorBase( ComponentEditorCommand.EditBehaviors );
            editorUI.EditComponent( this.Component );
            this.InitializeBehaviors( this._grid.Behaviors );
            TypeDescriptor.Refresh( this._grid );
        }
        #endregion // OnEditBehaviors Method

		#region OnEditColumns Method
        /// <summary>Called when menu item clicked</summary>
        protected virtual void OnEditColumns(object sender, EventArgs e)
        {
            // Unlike the behaviors handler, this one does no behavior re-initialization or
            // descriptor refresh after the editor closes.
            ComponentEditor editorUI = new ComponentEditorBase( ComponentEditorCommand.EditColumns );
            editorUI.EditComponent( this.Component );
        }
		#endregion // OnEditColumns Method

        #region OnEditEditorProviders Method
        protected virtual void OnEditEditorProviders(object sender, EventArgs e)
        {
            // Opens the editor-providers editor for the grid. Nothing is refreshed afterwards.
            ComponentEditor editorUI = new ComponentEditorBase(ComponentEditorCommand.EditEditorProviders);
            editorUI.EditComponent(this.Component);
        }
        #endregion // OnEditEditorProviders Method

        #region OnEditTemplatesClick Method
        /// <summary>Handles when the menu item is clicked.</summary>
        protected virtual void OnEditTemplatesClick(object sender, EventArgs e)
        {
            // Opens the template collection editor. TemplateGroups picks up the new templates on
            // its next read, because every read rebuilds the groups.
            ComponentEditor editorUI = new ComponentEditorBase(ComponentEditorCommand.EditTemplateCollection);
            editorUI.EditComponent(this.Component);
        }
        #endregion // OnEditTemplatesClick Method

        #region CallOnEditEditorProviders Method

        /// <summary>
        /// Internal entry point for callers that cannot reach the protected handler. It passes null
        /// for both sender and args.
        /// </summary>
        internal void CallOnEditEditorProviders()
        {
            OnEditEditorProviders(null, null);
        }
        #endregion // CallOnEditEditorProviders Method

        #region CallOnEditColumns Method

        /// <summary>
        /// Internal entry point for callers that cannot reach the protected handler. It passes null
        /// for both sender and args.
        /// </summary>
        internal void CallOnEditColumns()
        {
            OnEditColumns(null, null);
        }

        #endregion // CallOnEditColumns Method

        #region GetDesignTimeHtml Method

        /// <summary>
        /// Provides the design-time HTML markup that is used to represent the control at design time.
        /// </summary>
        /// <returns>A string that contains the HTML markup to display at design time.</returns>
        public override string GetDesignTimeHtml()
        {
            string renderedHtml = base.GetDesignTimeHtml();

            return renderedHtml;
        }
        #endregion // GetDesignTimeHtml Method
        #region SchemaRefreshed Method

        /// <summary>
        /// Called by base FlatDataBoundControl designer class when a Refresh Schema command was invoked.
        /// Responds to DataSchema refresh changes.
        /// Overridden by the Grid designer to update the ColumnsColletion and Templates.
        /// </summary>
        protected override void OnSchemaRefreshed()
        {
            // Runs SchemaRefreshed inside a designer transaction labelled with the resource text,
            // so its edits are grouped as one change. SchemaRefreshed always returns true, so the
            // transaction is committed.
            ControlDesigner.InvokeTransactedChange(this.Component, new TransactedChangeCallback(SchemaRefreshed)
                , null, SR.GetString("WebDataGrid_SchemaRefreshed"));

        }
        #endregion // SchemaRefreshed Method
        #region SampleRowCount Property

        /// <summary>
        /// Returns a number of rows generated by design-time data sample generator.
        /// </summary>
        /// <remarks>
        /// Sample data is generated by the framework when Sample Data is used in the FlatDataBoundDesigners.
        /// For the design-time HTML, only the appearance of the first row is used.
        /// Rest of the sample rows are used by the TemplateDesigner.
        /// </remarks>
        protected override int SampleRowCount 
        { 
            get 
            {
                // Customized number of rows achieved otherwise different browsers produce different rowspan=height attributed TD for the table.
                int rowcount = 5;


                // A fixed count of five sample rows is returned whatever the data source.
                return rowcount; 
            } 
        }
        #endregion // SampleRowCount Property
        #region FillBoundColumns Method

        /// <summary>
        /// Generate Bound <see cref="ControlDataField"/> fields for the given schema
        /// </summary>
        /// <param name="schema"></param>
        internal void FillBoundColumns(DataFieldCollection schema)
        {
            // A null schema returns before ClearFields, which leaves the current fields as they
            // are.
            if (schema == null)
                return;

            // Clear all fields
            _grid.ClearFields();
            
            // Fields, the rendered set, is always rebuilt. Columns, the declared set, is filled
            // here only when it is empty and the schema is real rather than sample data.
            if (!this.IsSampleData(schema))
            {
                // If there is no column declared in the markup,
                // then fill the collection with bound fields
                if (_grid.Columns.Count == 0)
                {
                    // For each schema field, a BoundDataField goes into Columns and a clone of it
                    // goes into Fields, so the two collections hold separate objects with the same
                    // key and header. Both the key and the header are the schema field's name.
                    for (int i = 0; i < schema.Count; i++)
                    {
                        DataField column = schema[i];

                        BoundDataField ddlColumn = new Infragistics.Web.UI.GridControls.BoundDataField();

                        string columnName = column.Name;
                        ddlColumn.DataSourceField = column;
                        _grid.AddColumn( ddlColumn, columnName, columnName );
                        ddlColumn = (BoundDataField)ddlColumn.Clone();
                        _grid.AddField( ddlColumn, columnName, columnName );
                    }

                    // AutoGenerated columns should be turned off
                    _grid.AutoGenerateColumns = false;
                }
                else
                {
                    // Columns were passed from a previous generation.
                    // Create the ControlDataFields
                    for (int i = 0; i < _grid.Columns.Count; i++)
                    {
                        // Here the existing column objects themselves are added to Fields, without
                        // cloning, using each column's key and header caption text. Bound columns
                        // first have DataSourceField looked up again in the new schema by key.
                        ControlDataField controlDataField = _grid.Columns[i];
                        FieldCaption caption = controlDataField.HeaderCaption;

                        // Do a check since it may be other type of field
                        if (controlDataField is BoundDataField)
                        {
                            // We have to reset the datasource fields because we don't persist them in the markup file
                            ((BoundDataField)controlDataField).DataSourceField = schema.Find(controlDataField.Key, false);
                        }

                        _grid.AddField(controlDataField, controlDataField.Key, caption.Text);
                    }
                }
            }
            else
            {
                // Add sample columns
                for (int i = 0; i < schema.Count; i++)
                {
                    DataField column = schema[i];

                    AutoGeneratedDataField ddlColumn = new AutoGeneratedDataField();

                    string columnName = column.Name;
                    _grid.AddField(ddlColumn, _grid.Fields.ResolveUniqueKey(columnName), columnName);
                    ddlColumn.DataSourceField = column;
                }
            }
        }
        #endregion // FillBoundColumns Method
        #region SchemaRefreshed Method

        /// <summary>
        /// Handles three cases. If columns or data keys exist, the user is asked; Yes clears both
        /// and refills, while No leaves everything as it is. If there are none but a DataSourceID
        /// is set, Yes clears the layout and No clears only the fields, and both then refill.
        /// Otherwise only the fields are cleared. Returns true in every case.
        /// </summary>
        private bool SchemaRefreshed(object context)
        {
            // Do not delete any user-added columns.
            if (_grid.Columns.Count > 0 || _grid.DataKeyFields.Length > 0)
            {
                if (System.Windows.Forms.MessageBox.Show(
                    (DataSourceID.Length > 0 ? SR.GetString("ClearColumnsInfo") : SR.GetString("ClearColumnsInfoEmpty")),
                    string.Format(SR.GetString("ClearColumnsInfoCaption"), _grid.ID),
                    System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    _grid.DataKeyFields = string.Empty;

                    _grid.ClearLayout();

                    // GetDataSourceSchema can return null, and FillBoundColumns then returns
                    // without adding anything.
                    this.FillBoundColumns(GetDataSourceSchema());

                    // This runs after FillBoundColumns, so when there is no DataSourceID,
                    // auto-generation ends up on even if the fill has just turned it off.
                    if (DataSourceID.Length == 0)
                    {
                        _grid.AutoGenerateColumns = true;
                    }
                }
            }
            else if (DataSourceID.Length > 0)
            {
                if (System.Windows.Forms.MessageBox.Show(
                    SR.GetString("ClearColumnsInfo"),
                    string.Format(SR.GetString("ClearColumnsInfoCaption"), _grid.ID),
                    System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    _grid.ClearLayout();
                }
                else
                {
                    _grid.ClearFields();
                }

                this.FillBoundColumns(GetDataSourceSchema());
            }
            else
            {
                _grid.ClearFields();
            }

            // Set only once InstantiateEditor has built a column editor. That editor is then told
            // about the new schema.
            if (_columnEditorUserControl != null)
            {
                _columnEditorUserControl.OnSchemaRefreshed();
            }

            // Goes through this class's override, which resets the grid's navigable data before
            // re-rendering.
            UpdateDesignTimeHtml();

            return true;
        }
        #endregion // SchemaRefreshed
        #region GetDataSourceSchema Method
        internal DataFieldCollection GetDataSourceSchema()
        {
            // Tries the design-time data source's view for DataMember. Its adapter runs Select
            // with the grid's own select arguments before its Schema is read. If there is no such
            // designer, or the adapter is null, the method falls through and returns null.
            DataSourceDesignerObject designer = GetDesignTimeDataSource() as DataSourceDesignerObject;

            if (designer != null)
            {
                DataSourceDesignerObjectView view = designer.GetView(DataMember) as DataSourceDesignerObjectView;

                if (view.DataAdapter != null)
                {
                    view.DataAdapter.Select(((IDataBoundControl)_grid).CreateDataSourceSelectArguments());
                    return view.DataAdapter.Schema;
                }
            }
            // When no schema is returned, the method still asks the data source designer to
            // refresh its schema, passing false.
            if (DesignerView != null)
            {
                DesignerView.DataSourceDesigner.RefreshSchema(false);
            }
            return null;
        }

        #endregion // GetDataSourceSchema Method
        #region IsSampleData Method

        internal bool IsSampleData(DataFieldCollection schema)
        {
            bool isSampleData = false;

            // Counts the schema as sample data only when it has exactly three fields and field i
            // is named "Column"+i or "Databound Col"+i. For example, Column0, Databound Col1,
            // Column2 matches, while two or four fields never match.
            if (schema.Count == 3)
            {
                isSampleData = true;

                // The loop stops at the first name that does not match, because the flag is part
                // of its condition.
                for (int i = 0; isSampleData && i < schema.Count; i++)
                {
                    string columnName = schema[i].Name;
                    if (columnName != "Column" + i.ToString() && columnName != "Databound Col" + i.ToString())
                    {
                        isSampleData = false;
                    }
                }
            }


            return isSampleData;
        }
        #endregion // IsSampleData Method
        #region GetSampleDataSource Method

        protected override IEnumerable GetSampleDataSource()
        {
            return base.GetSampleDataSource();
        }

        #endregion // GetSampleDataSource Method
        #region DataBind Method

        protected override void DataBind(BaseDataBoundControl dataBoundControl)
        {
            // Retrieving the design-time data source keeps the
            // data source designer results valid.
            //
            GetDesignTimeDataSource();

            base.DataBind(dataBoundControl);
        }
        #endregion // DataBind Method

	    #endregion // Other Changes

        #region IProvideCollectionInfo Members

        #region CurrentRootItem Property

        /// <summary>
        /// Backing for GetRootItems, GetCollections and RemoveItem. Callers assign it before using
        /// those members.
        /// </summary>
        internal ObjectCollection CurrentRootItem
        {
            get
            {
                return this._currentRootItem;
            }
            set
            {
                this._currentRootItem = value;
            }
        }
        #endregion // CurrentRootItem Property
        #region GetRootItems

        IEnumerable IProvideCollectionInfo.GetRootItems()
        {
            return this.CurrentRootItem;
        }

        #endregion // GetRootItems
        #region GetItemText

        string IProvideCollectionInfo.GetItemText(object item)
        {
            // Only grid columns are labelled "Column". Any other item, including null, gets
            // "Item".
            if (item is Infragistics.Web.UI.GridControls.ControlDataField)
                return "Column";

            return "Item";
        }
        #endregion //GetItemText
        #region SetItemText

        void IProvideCollectionInfo.SetItemText(object item, string text)
        {
        }
        #endregion //SetItemText
        #region AddItem

        object IProvideCollectionInfo.AddItem(object items)
        {
            // Only a GridFieldCollection accepts additions. It receives a new, unconfigured
            // BoundDataField, the design view is re-rendered, and that field is returned. Any
            // other argument returns null and changes nothing.
            if (items is Infragistics.Web.UI.GridControls.GridFieldCollection)
            {
                BoundDataField ddlColumn = new BoundDataField();
                ((Infragistics.Web.UI.GridControls.GridFieldCollection)items).Add(ddlColumn);
                UpdateDesignTimeHtml();
                return ddlColumn;
            }
            return null;
        }
        #endregion //AddItem
        #region RemoveItem

        void IProvideCollectionInfo.RemoveItem(object item)
        {
            // Removes the item by its position in CurrentRootItem. An item that is not an
            // ICollectionObject makes the cast throw InvalidCastException.
            int index = (this.CurrentRootItem.IndexOf((ICollectionObject)item));
            this.CurrentRootItem.RemoveAt(index);
            UpdateDesignTimeHtml();
        }
        #endregion //RemoveItem
        #region GetCollectionCount

        int IProvideCollectionInfo.GetCollectionCount()
        {
            // Matches GetCollections, which always returns a single entry.
            return 1;
        }
        #endregion //GetCollectionCount
        #region GetCollections

        ArrayList IProvideCollectionInfo.GetCollections()
        {
            // The single entry is CurrentRootItem itself, which is null if it has not been
            // assigned.
            return new ArrayList(1) { this.CurrentRootItem };
        }
        #endregion //GetCollections
        #region Validate

        bool IProvideCollectionInfo.Validate()
        {
            return true;
        }
        #endregion //Validate
        #region GetTextLabelProperty

        string IProvideCollectionInfo.GetTextLabelProperty()
        {
            // Names the property that collection editors use as each item's label.
            return "Text";
        }
        #endregion //GetTextLabelProperty

        #endregion

        #region IProvideDesignerUIInfo interface member
        
        #region Key Member

        /// <summary>Gets the key of the designer UI.</summary>
        public string Key
        {
            get { return "";}
        }
		#endregion Key Member

        #region Size Member

        /// <summary>Gets the size of the designer UI.</summary>
        public System.Drawing.Size Size
        {
            get { return System.Drawing.Size.Empty; }
        }
        #endregion Size Member

        #region Location Member

        /// <summary>Gets the location of the designer UI.</summary>
        public System.Drawing.Point Location
        {
            get { return System.Drawing.Point.Empty; }
        }
        #endregion Location Member

        #region Caption Member

        /// <summary>Gets the caption of the current editor.</summary>
        public string Caption
        {
            // Reflects the editor most recently built by InstantiateEditor.
            get { return this._captionText; }
        }
		#endregion Caption Member

        #region ComponentName Member

        /// <summary>Gets the name of the component.</summary>
        public string ComponentName
        {
            get { return "WebDataGrid"; }
        }
        #endregion ComponentName Member

        #region InstantiateEditor

        /// <summary>Creates the editor for the given command.</summary>
        public DesignerUserControlBase InstantiateEditor(DesignerFormBase designerForm, ComponentEditorCommand command)
        {
            // Prepare the Behaviors Editor
            if (command == ComponentEditorCommand.EditBehaviors)
			{
                // Collects every loaded assembly marked as a grid extension. The grid's own
                // assembly is put first unless it is already in that list, so it never appears
                // twice. For example, two extension assemblies without the grid's own give an
                // array of three with the grid's assembly at index 0; if the grid's assembly is
                // one of them, the array has two entries.
                List<Assembly> extensionAssemblies = GetExtensionAssemblies();
                Assembly thisAssembly = this._grid.GetType().Assembly;
                if (extensionAssemblies.IndexOf(thisAssembly) >= 0)
                    thisAssembly = null;

                Assembly[] assemblies = new Assembly[extensionAssemblies.Count + (thisAssembly == null ? 0 : 1)];
                int assemblyIndex = 0;
                if (thisAssembly != null)
                    assemblies[assemblyIndex++] = this._grid.GetType().Assembly;

                foreach (Assembly assembly in extensionAssemblies)
                {
                    assemblies[assemblyIndex++] = assembly;
                }

                // The behaviors editor works directly on the grid's Behaviors collection, offering
                // types from the assemblies gathered above.
                HeterogenousCollectionEditor behaviorEditor = new HeterogenousCollectionEditor(this._grid.Behaviors, assemblies);

				this._captionText = SR.GetString("EditGridBehaviors");

                return behaviorEditor;
			}

            // Prepare the Column Editor
			if (command == ComponentEditorCommand.EditColumns)
			{
			    // The editor is kept in _columnEditorUserControl so that a later schema refresh
			    // can notify it.
			    var columnEditorUserControl = new ControlDataFieldsEditor(this._grid);
				
				this._captionText = SR.GetString("EditGridColumns");
                this._columnEditorUserControl = columnEditorUserControl;

                return columnEditorUserControl;
			}

			// Prepare the TemplateCollection Editor
			if (command == ComponentEditorCommand.EditTemplateCollection)
			{
			    // Items in the template collection editor are labelled by their TemplateID
			    // property. This branch leaves _captionText unchanged.
			    var collectionEditor = new ItemCollectionEditor(new GridTemplateCollectionEditor(this._grid)) 
			    {
			        TextLabelProperty = "TemplateID"
			    };

			    return collectionEditor;
            }

			// Prepare the EditorProviders Editor
            if (command == ComponentEditorCommand.EditEditorProviders)
            {
                // Gathers assemblies the same way as the behaviors branch: the grid's own assembly
                // first unless it is already an extension assembly, followed by the extension
                // assemblies.
                List<Assembly> extensionAssemblies = GetExtensionAssemblies();
                Assembly thisAssembly = this._grid.GetType().Assembly;
                if (extensionAssemblies.IndexOf(thisAssembly) >= 0)
                    thisAssembly = null;

                Assembly[] assemblies = new Assembly[extensionAssemblies.Count + (thisAssembly == null ? 0 : 1)];
                int assemblyIndex = 0;
                if (thisAssembly != null)
                    assemblies[assemblyIndex++] = this._grid.GetType().Assembly;

                foreach (Assembly assembly in extensionAssemblies)
                {
                    assemblies[assemblyIndex++] = assembly;
                }

                EditorProvidersCollectionEditor editorProvidersEditorUserControl = new EditorProvidersCollectionEditor(this._grid.EditorProviders, assemblies);

				this._captionText = SR.GetString("EditEditorProviders");

                return editorProvidersEditorUserControl;
            }

            // Any command without a branch above gets no editor.
            return null;
		}
		#endregion InstantiateEditor

		#endregion IProvideDesignerUIInfo interface member

        #region OnViewEvent Method

        /// <summary>
        /// Detects when template editing mode is switched on/off
        /// </summary>
        /// <param name="sender">
        /// The sender object
        /// </param>
        /// <param name="e">
        /// Event args for the event
        /// </param>
        private void OnViewEvent(object sender, ViewEventArgs e)
        {
            // Only TemplateModeChangedEventArgs are of interest
            TemplateModeChangedEventArgs args = e.EventArgs as TemplateModeChangedEventArgs;
            // Events that do not carry TemplateModeChangedEventArgs are ignored.
            if (args != null)
            {
                // Exit is raised only when a group was active and the new one differs, and enter
                // is raised only for a non-null new group. For example, A to B raises exit(B) then
                // enter(B); A to null raises exit(null); null to A raises enter(A); A to A raises
                // only enter(A).
                if (_currentTemplateGroup != null && _currentTemplateGroup != args.NewTemplateGroup)
                {
                    // Template editing mode has changed
                    OnExitTemplateEditingMode(args.NewTemplateGroup);
                }

                _currentTemplateGroup = args.NewTemplateGroup;

                if (args.NewTemplateGroup != null)
                {
                    OnEnterTemplateEditingMode(args.NewTemplateGroup);
                }
            }
        }
        #endregion // OnViewEvent Method
        
        #region Overrides
        #region PreFilterEvents

        /// <summary>
        /// Allows a designer to filter the set of events this class it is associated with.
        /// </summary>
        /// <param name="events">Dictionary of events.</param>
        protected override void PreFilterEvents(IDictionary events)
        {
            // The base filtering always runs first. The grid-specific pass below runs only when
            // this call is not nested inside another.
            base.PreFilterEvents(events);

            if (this._dontFilterEvents)
                return;

            // The flag is set for the duration of the scan below, because querying the grid's
            // events can call back into this method.
            this._dontFilterEvents = true;

            EventDescriptorCollection eventDescriptors = TypeDescriptor.GetEvents(this._grid);
            foreach (EventDescriptor eventDescriptor in eventDescriptors)
            {
                GridBehaviorAttribute gridBehaviorAttribute = eventDescriptor.Attributes[typeof(GridBehaviorAttribute)] as GridBehaviorAttribute;
                if (gridBehaviorAttribute != null)
                {
                    // An event tagged with a GridBehaviorAttribute stays visible only when the
                    // grid's Behaviors collection returns a behavior of that type.
                    GridBehavior gridBehavior = this._grid.Behaviors.GetBehaviorByType(gridBehaviorAttribute.BehaviorType);
                    if (gridBehavior == null)
                    {
                        // Events are removed by name, which is the key used in the events
                        // dictionary.
                        events.Remove(eventDescriptor.Name);
                    }
                }
            }

            this._dontFilterEvents = false;
        }
        #endregion // PreFilterEvents
        #region GetExtensionAssemblies Method

        private List<Assembly> GetExtensionAssemblies()
        {
            // Go thru the assemblies and get a list of extension assemblies
            List<Assembly> assemblies = new List<Assembly>();
            // Only assemblies already loaded into the current AppDomain are considered.
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                object[] attribs = a.GetCustomAttributes(false);
                foreach (object att in attribs)
                {
                    // The exact type is compared, so an attribute derived from
                    // WebDataGridExtensionAssemblyAttribute does not mark an assembly.
                    if (att.GetType() == typeof(WebDataGridExtensionAssemblyAttribute))
                    {
                        bool add = true;
                        int i = 0;
                        // Assemblies are compared by FullName, so an assembly with the same name
                        // is not added twice. Once the attribute is found, the break stops the
                        // scan of that assembly's remaining attributes.
                        while (i < assemblies.Count && add)
                        {
                            if (assemblies[i++].FullName == a.FullName)
                                add = false;
                        }
                        if (!add)
                            break;

                        assemblies.Add(a);
                        break;
                    }
                }
            }
            return assemblies;
        }
        #endregion //GetExtensionAssemblies
        #region UpdateDesignTimeHtml

        /// <summary>
        /// Performs refresh actions
        /// </summary>
        public override void UpdateDesignTimeHtml()
        {
            ((IXPathDataNavigableObject)this._grid).Reset();
            // The grid's navigable data is reset before the base re-render, so rendering starts
            // from freshly obtained data.
            base.UpdateDesignTimeHtml();
        }
        #endregion // UpdateDesignTimeHtml
        #region OnDataSourceChanged

        protected override void OnDataSourceChanged(bool forceUpdateView)
        {
            // Fields are cleared before the base handler refreshes, so fields from the previous
            // source are not rendered with the new one.
            _grid.ClearFields();

            base.OnDataSourceChanged(forceUpdateView);
        }
        #endregion // OnDataSourceChanged
        #endregion
    }
}
