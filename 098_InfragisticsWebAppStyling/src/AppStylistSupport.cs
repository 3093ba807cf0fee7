#region Using directives

using System;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Collections;
using System.Reflection;

// Resolve ambiguous references
using Size = System.Drawing.Size;
using Point = System.Drawing.Point;
using MessageBox = System.Windows.Forms.MessageBox;

using Infragistics.Shared;
using Infragistics.Web.AppStyling.CSS;
using Infragistics.Web.AppStyling.Design;

#endregion Using directives

namespace Infragistics.Web.AppStyling
{
	[Designer(typeof(AppStylistSupportDesigner), typeof(IDesigner))]
	[ToolboxItem(false)]
	[ToolboxItemFilter("System.Windows.Forms", ToolboxItemFilterType.Allow)]
	[ToolboxBitmap(typeof(AppStylistSupport), "ToolboxBitmaps.CLR2.AppStylistSupport.bmp")]
	[LicenseProviderAttribute(typeof(UltraLicenseProvider))]
	[UltraLicense("AppStylistSupport")]
	public class AppStylistSupport   : System.ComponentModel.Component, IUltraLicensedComponent
	{
		#region Private Members
		private System.ComponentModel.Container components;

		private Infragistics.Shared.UltraLicense	_license;
		private OpenFileDialog openFileDialog;
		private SaveFileDialog saveFileDialog;
		private StyleSetListDropDown styleSetListDropDown;
		private PropertyEditor propertyEditor;
		private RoleExplorer roleExplorer;
		private StyleSetManagerDialog styleSetManagerDialog;
		private IWin32Window owningWindow;
		private ApplicationStyleLibrary applicationStyleLibrary;
		private string fileName;
		private bool isDirty;
		private Hashtable roleControlsTable;
		private string helpFileName;
		private ComponentRoleInfoCollection webComponentRoles;
		private RoleNodeCollection webRoleNodes;
		private Hashtable appStyleInfoHelperCollection;
		#endregion //Private Members

		#region Constructor
		public AppStylistSupport(IContainer container): this()
		{
			if (container != null)
			{
				container.Add(this);				
			}
		}

		private string folderBrowserInitialDirectory = string.Empty;

		public AppStylistSupport()
		{
			try
			{
				_license = LicenseManager.Validate(typeof(AppStylistSupport), this) as Infragistics.Shared.UltraLicense;
			}
			catch (System.IO.FileNotFoundException)
			{
				// catch the exception that is thrown if the class didn't have a valid license.  This is so the 
				// designer will open so users can then drop a valid licensed instance of this class on the form
				// and then the design-time licensing will kick in and allow them to use it.
			}
			
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			InitializeUI();
		}

		/// <summary>
		/// Private method to Initialize the control
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion Constructor

		#region Properties
		/// <summary>
		/// Returns the root collection of RoleNodes
		/// </summary>
		internal RoleNodeCollection RoleNodes
		{
			get
			{
				return this.webRoleNodes;
			}
		}

		/// <summary>
		/// Returns a hashtable that contains all the AppStyleInfoHelper objects
		/// </summary>
		internal Hashtable AppStyleInfoHelperCollection
		{
			get
			{
				return this.appStyleInfoHelperCollection;
			}
		}

		/// <summary>
		/// Returns the ComponentRoleInfoCollection
		/// </summary>
		internal ComponentRoleInfoCollection ComponentRoles
		{
			get
			{
				return this.webComponentRoles;
			}
		}
		#endregion Properties

		#region Methods
		private void InitializeUI()
		{
			// Reading these properties creates the drop-down, explorer and property editor, so
			// they exist before any library is loaded.
			this.EnableControls();

			// On exit the shared color selector is disposed; Dispose removes the handler again.
			System.Windows.Forms.Application.ApplicationExit += new System.EventHandler(this.Application_ApplicationExit);

			// Loads the style library embedded in this assembly into the style manager.
			System.IO.Stream stream = this.GetType().Assembly.GetManifestResourceStream("Infragistics.Web.AppStyling.WebAppStylist.isl");								
			Infragistics.Win.AppStyling.StyleManager.Load(stream);
		}

		private void BuildRoleControlsTable()
		{
			// Needs a loaded library, since it reads ApplicationStyleLibrary.ComponentRoles. The
			// table is built once on first use of RoleControlsTable and kept after that.
			this.roleControlsTable = new Hashtable();
			ApplicationStyleLibrary applicationStyleLibrary = this.ApplicationStyleLibrary;

			foreach(ComponentRoleInfo componentRoleInfo in applicationStyleLibrary.ComponentRoles)
			{
				foreach(RoleNode roleNode in componentRoleInfo.RelatedRoles)
				{
					ArrayList arrayList = null;
					RoleNode parentRoleNode;
					// Walks from the role up through every ancestor so each one lists the
					// component. If component "X" relates to role "R" under parent "P", both
					// table["R"] and table["P"] contain "X".
					for (parentRoleNode = roleNode; parentRoleNode != null; parentRoleNode = parentRoleNode.Parent)
					{
						arrayList = this.roleControlsTable[parentRoleNode.Name] as ArrayList;
						if (arrayList == null)
						{
							arrayList = new ArrayList();
						}
						// One role can reach the same ancestor through several related roles, so
						// names are added only once per list.
						if (!arrayList.Contains(componentRoleInfo.Name))
						{
							arrayList.Add(componentRoleInfo.Name);
						}
						this.roleControlsTable[parentRoleNode.Name] = arrayList;
					}
				}
			}
		}

		/// <summary>
		/// gets the value of which tab of the the property editor should be selected
		/// </summary>
		private string DeterminePropertyEditorNewSelectedTab()
		{
			string currentSelectedTab = string.Empty;
						
			RoleExplorerContext roleExplorerContext = this.RoleExplorer.GetCurrentContext();
			switch (roleExplorerContext)
			{
				case RoleExplorerContext.None:
					currentSelectedTab = "Empty";
					break;
				case RoleExplorerContext.UIRole:
					currentSelectedTab = "UIRoles";
					break;
				case RoleExplorerContext.ComponentRole:
				case RoleExplorerContext.StyleSet:
				case RoleExplorerContext.SharedObjectRole:
					currentSelectedTab = "ComponentRoles";
					break;
				// An unknown context returns an empty tab name.
				case RoleExplorerContext.Unknown:
					Debug.Assert(false, "this.RoleExplorer.GetCurrentContext() returned unknown");
					break;
			}

			return currentSelectedTab;
		}

		private void EnableControls()
		{
			bool hasApplicationStyle = this.HasApplicationStyle;
			this.StyleSetListDropDown.Enabled = hasApplicationStyle;
			this.RoleExplorer.Enabled = hasApplicationStyle;
			if (hasApplicationStyle)
			{
				this.RoleExplorer.EnableControls();	
			}

			bool hasSelectedStyleSet = this.HasSelectedStyleSet;
			
			this.RoleExplorer.Enabled = hasSelectedStyleSet;
			
			this.PropertyEditor.Enabled = hasSelectedStyleSet;
		}

		internal string GetNextStyleSetName()
		{
			//We need to find out what number to append the StyleSet name.  
			string original = SR.GetString("New_StyleSet_Default_Name");
			// The resource string is a format with a {0} slot. Numbering starts at 1 and rises
			// until a name is unused. The loop ends because the collection is finite.
			int i = 1;
			string newName = string.Format(original, i.ToString());

			while (this.ApplicationStyleLibrary.StyleSets.Exists(newName))
			{
				//If the current name exists, add 1 to i and try again
				i++;
				newName = string.Format(original, i.ToString());
			}

			return newName;
		}

		internal StyleSetSettings NewStyleSet(string name)
		{
			// fire the NewStyleSetCreated event
			NewStyleSetCreatedEventArgs newArgs = new NewStyleSetCreatedEventArgs(name);
			// Handlers may replace the name through the event arguments, so the set is created
			// with newArgs.StyleSetName, not the name passed in.
			this.OnNewStyleSetCreated(newArgs);

			StyleSetSettings newStyleSet =  this.ApplicationStyleLibrary.AddStyleSet(newArgs.StyleSetName, "");
			this.SetIsDirty(true);
			return newStyleSet;
		}

		internal bool DeleteStyleSet(StyleSetSettings styleSet, bool displayDialog)
		{
			return this.DeleteStyleSet(styleSet, this.OwningWindow, displayDialog);
		}

		/// <summary>
		/// does the actual deleting of a StyleSet.  It also checks to make sure 
		/// that the StyleSet that's about to be deleted isn't the last member of 
		/// the collection.  If it is, it does not delete it.  In addition -- it 
		/// prompts the user to verify that they want to delete the StyleSet.
		/// </summary>
		/// <param name="styleSet"></param>
		/// <returns></returns>
		internal bool DeleteStyleSet(StyleSetSettings styleSet, IWin32Window owningWindow, bool displayDialog)
		{
			// The last remaining set is never deleted; with one set or none the call returns false
			// and nothing changes.
			if (this.applicationStyleLibrary.StyleSets.Count > 1)
			{				
				if (owningWindow == null) owningWindow = this.OwningWindow;
				string title = LocalizedStrings.PromptToDeleteStyleSetDialogTitle;
				string question = LocalizedStrings.PromptToDeleteStyleSetDialogQuestion;
				string text = string.Format(LocalizedStrings.PromptToDeleteStyleSetDialogText, styleSet.Name);

				if (displayDialog)
				{
					DialogResult dialogResult = CustomMessageBox.Show(title, question, text, CustomMessageBoxButtons.YesNo);
					// Only an explicit No cancels. Any other result goes on to delete.
					if (dialogResult == DialogResult.No)
					{
						return false;
					}
				}
				
				this.ApplicationStyleLibrary.DeleteStyleSet(styleSet);
				this.SetIsDirty(true);
				return true;
			}
			return false;
		}

		/// <summary>
		/// determines if the AppStylistSupport object is dirty and 
		/// needs saving the user and links into the persistence framework 
		/// to save the data.  It also handles the cancel choice.
		/// </summary>
		public PromptToSaveResult PromptToSave()
		{
			// With no changes the user is never asked and nothing is restored.
			if (!this.IsDirty) return PromptToSaveResult.NoPromptNeeded;
			
			string title = LocalizedStrings.PromptToSaveDialogTitle;
			string question = LocalizedStrings.PromptToSaveDialogQuestion;
			string text = LocalizedStrings.PromptToSaveDialogText;

			DialogResult result = CustomMessageBox.Show(title, question, text, CustomMessageBoxButtons.YesNoCancel);
			if (result == DialogResult.Cancel)
			{
				return PromptToSaveResult.Cancelled;
			}
			
			// A Yes whose save did not finish, for example when the save dialog was cancelled, is
			// reported as Cancelled so callers abort their own step.
			if (result == DialogResult.Yes)
			{				
				bool saved = this.SaveStyleLibrary();
				if (saved)
				{
					return PromptToSaveResult.Saved;
				}
				else
				{
					return PromptToSaveResult.Cancelled;
				}
			}

			if (result == DialogResult.No)
			{
				// Declining the save rolls the library back to its loaded state before the caller
				// goes on.
				this.applicationStyleLibrary.Restore();
			}

			return PromptToSaveResult.NotSaved;
		}

		internal void RefreshPropertyEditor()
		{
			this.RefreshPropertyEditor(false);
		}

		internal void RefreshPropertyEditor(bool force)
		{
			string newSelectedTab = this.DeterminePropertyEditorNewSelectedTab();
			//make sure to propogate the change down
			this.PropertyEditor.SetSelectedObject(this.SelectedStyleSet, this.RoleExplorer.SelectedObject, newSelectedTab, force);
		}

		/// <summary>
		/// changes the name of the StyleSet to newName.
		/// </summary>
		internal bool RenameStyleSet(StyleSetSettings styleSet, string newName)
		{			
			//Check to see if a StyleSet exists in the collection with the same name.
			StyleSetSettings conflictStyleSet = applicationStyleLibrary.StyleSets[newName];
			//renaming a StyleSet to its own name is not a conflict
			if( conflictStyleSet != styleSet )
			{
				// Reached when the name is free or held by another set. With a free name
				// CheckForConflict returns null, the action stays Prompt, and the rename goes
				// ahead unchanged.
				string conflictStateStyleSetName = this.CheckForConflict(newName);
				ConflictAction action = ConflictAction.Prompt;
				if (conflictStateStyleSetName != null)
				{
					action = this.PromptConflictDialog(newName, conflictStateStyleSetName);
				}

				switch (action)
				{
					case ConflictAction.Prompt:
						//nothing to do
						break;
					case ConflictAction.Rename:
						//intentionally falling thru
					case ConflictAction.RenameAll:
						// The user accepted the suggested variant, for example "Blue1" instead of
						// "Blue".
						newName = conflictStateStyleSetName;
						break;
					case ConflictAction.Replace:
						//intentionally falling thru
					case ConflictAction.ReplaceAll:
						// Deletes the other set without asking. DeleteStyleSet keeps at least one
						// set, so with a single set nothing is removed.
						this.DeleteStyleSet(conflictStyleSet, false);
						break;						
					case ConflictAction.Stop:
						//intentionally falling thru
					default:
						//cancel the rename
						return false;
				}
			}
			//Once the name has been changed be sure to update the UI.
			styleSet.RenameStyleSet(newName);
			return true;
		}
		
		/// <summary>
		/// restores the style information of the currently selected UIRole using the
		/// original values when the style was loaded
		/// </summary>
		/// <param name="roleNode"></param>
		internal void RestoreUIRole(RoleNode roleNode)
		{
			// Without a selected set the user is not asked and nothing is restored.
			if (this.SelectedStyleSet == null) return;
			string title = SR.GetString("RestoreClear_UIRole_Dialog_Title");
			string question = SR.GetString("Restore_UIRole_Dialog_Question");
			string text = SR.GetString("Restore_UIRole_Dialog_Text", new object[] { roleNode.Name });

			DialogResult dialogResult = CustomMessageBox.Show(title, question, text, CustomMessageBoxButtons.YesNo);
			if (dialogResult != DialogResult.Yes) return;

			if (roleNode.Parent != null)
			{
				// Role styles are keyed by the parent node's name, which is the component's
				// StyleInfoName from SetComponentRoles. Top-level nodes have no parent, so for
				// them only the editor is refreshed.
				StyleFile parentStyleFile = SelectedStyleSet.RoleStyles[roleNode.Parent.Name];
				if (parentStyleFile != null)
				{
					string className = parentStyleFile.ResolveClassName(roleNode.Name);
					CssClass cssClass = parentStyleFile.GetCssClassFromClassName(className);
					if (cssClass != null)
					{
						parentStyleFile.RestoreClass(cssClass);
					}
				}
			}

			//update the CssStyleEditor.  This is necessary because sometimes the state combobox does 
			//not properly get updated to reflect what is in the original CssClass
			this.propertyEditor.CssStyleEditor.UpdateEditor();
		}
		
		/// <summary>
		/// restores the style information of all the UIRoles for the current component role.
		/// </summary>
		internal void RestoreAllUIRoles(ComponentRoleInfo cri)
		{
			// A null component role stands for the shared role. Its display name, category and
			// style key are all "Shared".
			string crName = "Shared";
			string crCategory = "Shared";
			string styleInfoName = "Shared";
			if (cri != null)
			{
				crName = cri.Name;
				crCategory = cri.Category;
				styleInfoName = cri.StyleInfoHelper.StyleInfoName;
			}

			string title = SR.GetString("RestoreClear_UIRole_Dialog_Title");
			string question = SR.GetString("RestoreAll_UIRole_Dialog_Question");
			string text = SR.GetString("RestoreAll_UIRole_Dialog_Text", new object[] { crName });
			
			DialogResult dialogResult = CustomMessageBox.Show(title, question, text, CustomMessageBoxButtons.YesNo);
			if (dialogResult != DialogResult.Yes) return;

			// A component with no style file in the selected set is skipped, but the notification
			// below is still raised.
			StyleFile sf = SelectedStyleSet.RoleStyles[styleInfoName];
			if (sf != null)
			{
				sf.RestoreAll();
			}

			// Listeners learn of the change through ComponentChanged with the role's category; the
			// dirty flag is not touched here.
			this.propertyEditor_ComponentRolePropertyChanged(this, new RolePropertyChangedEventArgs(null, crCategory));
		}

		/// <summary>
		/// clears the style information of the currently selected UIRole.  Clearing resets all 
		/// the style info to the default styles (empty css style)
		/// </summary>
		internal void ClearUIRole(RoleNode roleNode)
		{
			string title = SR.GetString("RestoreClear_UIRole_Dialog_Title");
			string question = SR.GetString("Clear_UIRole_Dialog_Question");
			string text = SR.GetString("Clear_UIRole_Dialog_Text", new object[] { roleNode.Name });
			
			DialogResult dialogResult = CustomMessageBox.Show(title, question, text, CustomMessageBoxButtons.YesNo);
			if (dialogResult != DialogResult.Yes) return;

			if (roleNode.Parent != null)
			{
				StyleFile parentStyleFile = SelectedStyleSet.RoleStyles[roleNode.Parent.Name];
				if (parentStyleFile != null)
				{
					string className = parentStyleFile.ResolveClassName(roleNode.Name);
					CssClass cssClass = parentStyleFile.GetCssClassFromClassName(className);
					if (cssClass != null)
					{
						parentStyleFile.Clear(cssClass);
					}
				}
			}
			//update the CssStyleEditor.  This is necessary because sometimes the state combobox does not
			//properly get updated to reflect what is in the original CssClass
			this.propertyEditor.CssStyleEditor.UpdateEditor();
		}		

		/// <summary>
		/// clears the style information of all the UIRoles for the current component role.
		/// Clearing resets all the style info to the default styles (empty css style)
		/// </summary>
		internal void ClearAllUIRoles(ComponentRoleInfo cri)
		{
			string crName = "Shared";
			string crCategory = "Shared";
			string styleInfoName = "Shared";
			if (cri != null)
			{
				crName = cri.Name;
				crCategory = cri.Category;
				styleInfoName = cri.StyleInfoHelper.StyleInfoName;
			}

			string title = SR.GetString("RestoreClear_UIRole_Dialog_Title");
			string question = SR.GetString("ClearAll_UIRole_Dialog_Question");
			string text = SR.GetString("ClearAll_UIRole_Dialog_Text", new object[] { crName });
			
			DialogResult dialogResult = CustomMessageBox.Show(title, question, text, CustomMessageBoxButtons.YesNo);
			if (dialogResult != DialogResult.Yes) return;

			StyleFile sf = SelectedStyleSet.RoleStyles[styleInfoName];
			if (sf != null)
			{
				sf.ClearAll();
			}
			
			// Same notification as after a restore-all, carrying the component's category.
			this.propertyEditor_ComponentRolePropertyChanged(this, new RolePropertyChangedEventArgs(null, crCategory));
		}

		private void SetCurrentApplicationStyleLibrary(ApplicationStyleLibrary newApplicationStyleLibrary)
		{
			this.applicationStyleLibrary = newApplicationStyleLibrary;

			// Only a library without component roles gets the shared collection; a library that
			// already has roles keeps them.
			if (this.applicationStyleLibrary != null && this.applicationStyleLibrary.ComponentRoles == null)
			{
				this.applicationStyleLibrary.ComponentRoles = this.webComponentRoles;	
			}

			//dont do this inside the if above as we want the dropdown to be cleared if the applicationStyleLibrary is set to null
			this.StyleSetListDropDown.ApplicationStyleLibrary = this.applicationStyleLibrary;
		}		
		
		/// <summary>
		/// Tells the AppStylistSupport control whether the there are unsaved changes that the
		/// host application should save.  IsDirty will return true if there is
		/// unsaved data.
		/// </summary>
		/// <param name="isDirty"></param>
		internal void SetIsDirty(bool isDirty)
		{
			SetIsDirty(isDirty, "Shared", false);
		}

		internal void SetIsDirty(bool isDirty, string category)
		{
			SetIsDirty(isDirty, category, true);
		}

		/// <summary>
		/// DirtyChanged is raised only when the flag actually flips. StyleChanged is raised on
		/// every call that sets the flag to true with allowFireStyleChanged on, even if already
		/// dirty. The single-argument overload never raises StyleChanged; the category overload
		/// always may.
		/// </summary>
		internal void SetIsDirty(bool isDirty, string category, bool allowFireStyleChanged)
		{
			bool change = this.isDirty != isDirty;
			this.isDirty = isDirty;
			if (this.isDirty)
			{
				if (allowFireStyleChanged)
				{
					OnStyleChanged(category);
				}
			}

			if (change)
			{
				this.OnDirtyChanged();
			}
		}

		internal void SetSelectedStyleSet(string styleSetName)
		{
			this.StyleSetListDropDown.SetSelectedStyleSet(styleSetName);
		}

		 /// <summary>
		/// this method checks whether the new name supplied by the user would conflict with other styleset names
		/// and if so returns the least possible variation which would preclude this
		/// </summary>
		/// <param name="styleSetName"></param>
		internal string CheckForConflict(string styleSetName)
		{
			// Suggests the name with the lowest free number appended. If "Blue" and "Blue1" exist,
			// the result is "Blue2". Returns null when the name is unused.
			StyleSetSettings sss = this.applicationStyleLibrary.StyleSets[styleSetName];
			if (sss != null)
			{
				// suggest a new name
				int i = 1;
				string newName = styleSetName + i.ToString();
				while (this.applicationStyleLibrary.StyleSets[newName] != null)
				{
					i++;
					newName = styleSetName + i.ToString();
				}
				return newName;
			}

			return null;
		}

		/// <summary>
		/// displays a dialog asking the user to rename using the supplied text or take other actions and returns these
		/// </summary>
		/// <param name="styleSetName"></param>
		/// <param name="newName"></param>
		internal ConflictAction PromptConflictDialog(string styleSetName, string newName)
		{
            ConflictDialogBase conflictDialog = new ConflictDialogBase(this);
			conflictDialog.StartPosition = FormStartPosition.CenterScreen;
			
			DialogResult dr = conflictDialog.Show(styleSetName, newName);
			if (dr == DialogResult.OK) return conflictDialog.ConflictAction;
			
			return ConflictAction.Stop;
		}

		#endregion Methods

		#region Public Methods

		public StyleSetSettings NewStyleSet()
		{			
			// The field is set after NewStyleSet(string), whose SetIsDirty(true) sees the change
			// and raises DirtyChanged.
			StyleSetSettings newStyleSet = this.NewStyleSet(this.GetNextStyleSetName());
			this.isDirty = true;
			return newStyleSet;
		}

		public bool NewStyleLibrary() 
		{
			return this.NewStyleLibrary(null);
		}

		public bool NewStyleLibrary(string defaultFilename) 
		{
			CreateNewLibraryDialog createNewLibraryDialog = new CreateNewLibraryDialog(DialogType.Library, this.webComponentRoles);
			createNewLibraryDialog.StartPosition = FormStartPosition.CenterScreen;
			DialogResult dr = createNewLibraryDialog.ShowDialog(defaultFilename, this.folderBrowserInitialDirectory);
			if (dr == DialogResult.OK)
			{
				// The user clicked OK.  Ask if they want to save the current library.  If they press Cancel, abort this process.
				PromptToSaveResult promptResult = this.PromptToSave();
				if (promptResult == PromptToSaveResult.Cancelled) return false;

				// Create a new ApplicationStyleLibrary.
				ApplicationStyleLibrary newApplicationStyleLibrary = new ApplicationStyleLibrary(this.owningWindow, null, this.AppStyleInfoHelperCollection);
				CreationType creationType = createNewLibraryDialog.CreationType;
				this.SetCurrentApplicationStyleLibrary(newApplicationStyleLibrary);

				if (creationType == CreationType.Blank)
				{
					// No styles.  Create a new StyleSet.
					string defaultStyleSetName = AppStylistSupport.DefaultStyleSetName;
					StyleSetSettings newStyleSet = this.NewStyleSet(defaultStyleSetName);
					this.SelectedStyleSet = newStyleSet;
					this.StyleSetListDropDown.RefreshStyleSetList(newStyleSet);
				}
				else if (creationType == CreationType.FromWsl)
				{
					// Load the styles from the wsl file.
					string wslDirectory = Path.GetDirectoryName(createNewLibraryDialog.WslFilePath);

					// First initialize this newly-created library with the shared stylesets in the chosen file.
					ProgressDialog.LoadNewStyleSets(this.owningWindow, this.applicationStyleLibrary, createNewLibraryDialog.WslStyleSets, wslDirectory);

					// Select the default styleset.
					StyleSetSettings styleSet = this.applicationStyleLibrary.StyleSets[this.applicationStyleLibrary.DefaultStyleSet];
					// Falls back to the first set when the file names no default set or it was not
					// loaded; with no sets the selection is left unchanged.
					if (styleSet != null)
					{
						this.SelectedStyleSet = styleSet;
					}
					else if (this.ApplicationStyleLibrary.StyleSets.Count > 0)
					{
						this.SelectedStyleSet = this.ApplicationStyleLibrary.StyleSets[0];
					}

					this.StyleSetListDropDown.RefreshStyleSetList(null);
				}
				else if (creationType == CreationType.FromFolder)
				{
					// Get the folder names.
					this.folderBrowserInitialDirectory = createNewLibraryDialog.FolderBrowserInitialDirectory;
					// Folder loading receives this object, and the selection is left to that
					// loader.
					ProgressDialog.LoadNewFolderStyleSets(this.owningWindow, this, createNewLibraryDialog.FolderDestinations);
				}

				// Don't mark as 'dirty' until everthing is done so it doesn't accidentally add anything.
				this.SetIsDirty(false);
				this.isDirty = true;

				this.fileName = "";

				// Alert host of any changes to the FileName.
				this.OnFileNameChanged();

				return true;
			}

			return false;
		}

		public void ImportStyleSet(string startPath) 
		{
			CreateNewLibraryDialog importStyleSetDialog = new CreateNewLibraryDialog(DialogType.StyleSet, this.webComponentRoles);
			importStyleSetDialog.StartPosition = FormStartPosition.CenterScreen;
			DialogResult dr = importStyleSetDialog.ShowDialog(startPath, this.folderBrowserInitialDirectory);

            ConflictDialogBase styleSetConflictDialog = new ConflictDialogBase(this);
			styleSetConflictDialog.StartPosition = FormStartPosition.CenterScreen;

			// Nothing is imported unless the dialog returns OK.
			if (dr == DialogResult.OK)
			{
				if (importStyleSetDialog.CreationType == CreationType.FromFolder)
				{
					// Get the folder names.
					this.folderBrowserInitialDirectory = importStyleSetDialog.FolderBrowserInitialDirectory;
					ProgressDialog.ImportFolderStyleSets(this.owningWindow, this, importStyleSetDialog.FolderDestinations);
				}
				else
				{
					ArrayList selectedStyleSets = importStyleSetDialog.WslStyleSets;
					// Importing from a file runs only when at least one set was chosen.
					if (selectedStyleSets != null && selectedStyleSets.Count > 0)
					{
						string wslDirectory = Path.GetDirectoryName(importStyleSetDialog.WslFilePath);
						ProgressDialog.ImportStyleSets(this.owningWindow, this, selectedStyleSets, wslDirectory);
					}
				}
				// Marks the library unsaved after any accepted import, without raising
				// DirtyChanged.
				this.isDirty = true;
			}	
		}

		public bool OpenStyleLibrary()
		{
			// Starts from the dialog's last chosen file. On first use the name is empty and no
			// initial directory is set.
			return this.OpenStyleLibrary(this.OpenFileDialog.FileName);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="fileName"></param>
		public bool OpenStyleLibrary(string fileName) 
		{
			return OpenStyleLibrary(fileName, true);
		}

		/// <summary>
		/// Opens a file -- prior to calling this method -- Set the OpenFileDialog.Filter to
		/// "WSL File|*.wsl|XSL File|*.xsl|All Files|*.*"
		/// </summary>
		public bool OpenStyleLibrary(string fileName, bool showFileOpenDialog) 
		{
			string libraryNameAsText2save = null;
			if (showFileOpenDialog)
			{
				// The dialog opens in the folder of the given file; without a file it keeps the
				// folder it had.
				if (fileName != null && fileName.Length > 0)
				{
					this.OpenFileDialog.InitialDirectory = Path.GetDirectoryName(fileName);
				}

				DialogResult dr = this.OpenFileDialog.ShowDialog(this.OwningWindow);
				if (dr != DialogResult.OK) return false;

				fileName = this.OpenFileDialog.FileName;

				FileInfo fileInfo = new FileInfo(fileName);
				// Drops the extension, so "C:\Styles\Blue.wsl" becomes "Blue". When the dialog is
				// skipped, the name stays null and the event gets null.
				libraryNameAsText2save = fileInfo.Name.Replace(fileInfo.Extension, "");
			}

			// Ask if they want to save the current library.  If they press Cancel, abort this process.
			PromptToSaveResult promptResult =  this.PromptToSave();
			if (promptResult == PromptToSaveResult.Cancelled) return false;

			this.fileName = fileName;
			this.OpenStyleLibraryHelper(fileName);		
	
			// Fire the event.
			this.OnStyleLibraryOpened(libraryNameAsText2save);	

			// Fire FileName changed event.
            this.OnFileNameChanged();
			return true;
		}

		private ApplicationStyleLibrary OpenStyleLibraryHelper(string wslFile)
		{
			Cursor.Current = Cursors.WaitCursor;
			ApplicationStyleLibrary newApplicationStyleLibrary = new ApplicationStyleLibrary(this.owningWindow, wslFile, this.AppStyleInfoHelperCollection);
			// The library is attached before its sets are loaded, and the list is refreshed after
			// loading so it shows the loaded sets.
			this.SetCurrentApplicationStyleLibrary(newApplicationStyleLibrary);

			// Loade the StyleSets into the ApplicationStyleLibrary.
			this.ApplicationStyleLibrary.LoadStyleSets();

			// Set the SelectedStyleSet to the first item in the StyleSetList.
			this.StyleSetListDropDown.RefreshStyleSetList(null);
			// With no sets in the file, the selection is left to whatever the refreshed drop-down
			// holds.
			if (this.ApplicationStyleLibrary.StyleSets.Count > 0)
			{
				this.SelectedStyleSet = this.ApplicationStyleLibrary.StyleSets[0];
			}
			return newApplicationStyleLibrary;
		}

		public bool SaveStyleLibrary()
		{			
			if (this.FileName != null && this.FileName.Length > 0)
			{
				return this.SaveStyleLibraryAs(this.FileName);
			}
			else
			{
				return this.SaveStyleLibraryAs();
			}
		}

		public bool SaveStyleLibraryAs()
		{
			// Default to the current fileName, if any.
			string fileName = this.FileName;
			if (fileName == null || fileName.Length == 0)
			{
				// With no current file, the dialog is seeded with "StyleLibrary.wsl".
				fileName = "StyleLibrary.wsl";
			}
			this.SaveFileDialog.FileName = fileName;
			
			DialogResult result = this.SaveFileDialog.ShowDialog(this.OwningWindow);
			// Only Cancel aborts; any other result saves to the chosen name.
			if (result == DialogResult.Cancel) return false;

			fileName = this.SaveFileDialog.FileName;
			return SaveStyleLibraryAs(fileName);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="fileName"></param>
		public bool SaveStyleLibraryAs(string fileName)
		{
			// this.fileName takes the value Save returns, which can differ from the argument. The
			// change check compares against the argument.
			bool filenameChanged = fileName != this.fileName;

			// Save the ApplicationStyleLibrary to a file.
			this.fileName = this.applicationStyleLibrary.Save(fileName);

			// Fire the event.
			OnStyleLibrarySaved(fileName);
			// With a selected style set, its name is read to reselect the same set in the
			// refreshed list.
			this.StyleSetListDropDown.RefreshStyleSetList(this.SelectedStyleSet == null ? null : this.applicationStyleLibrary.StyleSets[this.SelectedStyleSet.Name]);
			this.SetIsDirty(false);

			if (filenameChanged)
			{
				// Fire FileName changed event.
				this.OnFileNameChanged();
			}

			return true;
		}

		public void ShowStyleSetManagerDialog(bool createNewStyleSet)
		{
			// create a copy of the current styleset list and use that to check what objects
			// are no longer needed if the user cancels
			StyleSetCollection oldSettings = new StyleSetCollection();
			StyleSetCollection currentSettings = this.applicationStyleLibrary.StyleSets;
			foreach (StyleSetSettings curSettings in currentSettings)
			{
				oldSettings.Add(curSettings);
			}
			DialogResult result = this.StyleSetManagerDialog.ShowDialog(createNewStyleSet);

			if (result == DialogResult.Cancel)
			{
				// undo renames
				foreach (StyleSetSettings curSettings in currentSettings)
				{
					// A set renamed in the dialog keeps its previous name in OldName. Cancelling
					// renames it back and clears OldName so the undo is not repeated.
					if (curSettings.OldName != null && curSettings.OldName.Length > 0)
					{
						this.RenameStyleSet(curSettings, curSettings.OldName);
						curSettings.OldName = null;
					}
				}
				// remove any new StyleSets
				StyleSetCollection removeSettings = new StyleSetCollection();
				foreach (StyleSetSettings curSettings in currentSettings)
				{
					bool found = false;
					foreach (StyleSetSettings searchSettings in oldSettings)
					{
						// Names are compared case-insensitively, so a new set whose name matches
						// an older one apart from case is kept.
						if (searchSettings.Name.ToLower() == curSettings.Name.ToLower())
						{
							found = true;
							break;
						}
					}
					if (!found) removeSettings.Add(curSettings);
				}
				foreach (StyleSetSettings remove in removeSettings)
				{
					this.applicationStyleLibrary.DeleteStyleSet(remove);
				}
			}
			else // OK
			{
				// state that no renames have taken place
				foreach (StyleSetSettings curSettings in this.applicationStyleLibrary.StyleSets)
				{
					// Accepting makes the renames final; clearing OldName stops a later cancelled
					// session from undoing them.
					curSettings.OldName = null;
				}

				this.SelectedStyleSet = this.StyleSetManagerDialog.SelectedStyleSet;

				this.StyleSetListDropDown.RefreshStyleSetList(this.StyleSetManagerDialog.SelectedStyleSet);
				this.RoleExplorer.RefreshFilterList();
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="roles"></param>
		public void SetComponentRoles(ComponentRoleInfoCollection roles)
		{
			this.webComponentRoles = roles;

			this.webRoleNodes = new RoleNodeCollection(null);
			this.appStyleInfoHelperCollection = new Hashtable();
			foreach (ComponentRoleInfo cri in this.webComponentRoles)
			{
				// get list of roles
				AppStyleInfoHelper sih = cri.StyleInfoHelper;
				// Helpers are keyed by the lowercased StyleInfoName, so lookups must lowercase the
				// key too.
				this.appStyleInfoHelperCollection[sih.StyleInfoName.ToLower()] = sih;
				// Builds a two-level tree: one node per component, named by its StyleInfoName,
				// with one child per UI role. Children carry the component's category rather than
				// its name.
				RoleNode webRoleNode = this.webRoleNodes.Add(new RoleNode(sih.StyleInfoName, sih.StyleInfoName));
				webRoleNode.Type = cri.Type;
				foreach (RoleInfoHelper uiRoleInfoHelper in sih.RoleInfoList)
				{
					RoleNode childRoleNode = new RoleNode(uiRoleInfoHelper.RoleName, cri.Category);
					// Each child is also recorded on the component role, which is what
					// BuildRoleControlsTable walks later.
					cri.RelatedRoles.Add(childRoleNode);
					webRoleNode.Nodes.Add(childRoleNode);
				}
			}

			// The tree is repopulated only after the role collections are complete.
			this.RoleExplorer.RoleTree.PopulateRoles();
		}

		/// <summary>
		/// selects the UIRole in the RoleExplorer that occurs under the specified ParentName. this is provided as a programmatic way
		/// to respond to changes from the existing code in AppStylistWeb
		/// </summary>
		public bool SelecUIRole(string parentName, string name)
		{
			return this.RoleExplorer.RoleTree.SelectUIRole(parentName, name);
		}
		#endregion Public Methods

		#region Public Properties
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string FileName
		{
			get
			{
				return this.fileName;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool HasStyleInfo
		{
			get 
			{
				return this.applicationStyleLibrary != null && this.applicationStyleLibrary.HasStyleInfo;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool IsDirty
		{
			get
			{
				if (this.applicationStyleLibrary != null)
				{
					return this.isDirty;
				}
				// Without a library this asserts in debug builds but still returns the stored
				// flag.
				Debug.Assert(false, "applicationStyleLibrary can not be null");
				return this.isDirty;
			}
		}

		/// <summary>
		///  the window that owns the AppStylistSupport object
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public IWin32Window OwningWindow
		{
			get 
			{
				return this.owningWindow;
			}
			set
			{
				this.owningWindow = value;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string SelectedObjectName
		{
			get 
			{
				return this.RoleExplorer.GetSelectedObjectName();
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string SelectedStyleSetName
		{
			get
			{
				// Return null if no StyleSet is selected
				if (this.SelectedStyleSet == null) return null;

				// Otherwise, return the name of the selected StyleSet
				return this.SelectedStyleSet.Name;
			}
		}

		/// <summary>
		/// returns the AppStylistSupport's ApplicationStyleLibrary object.
		/// </summary>
		public ApplicationStyleLibrary ApplicationStyleLibrary
		{
			get
			{
				return this.applicationStyleLibrary;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal bool HasApplicationStyle
		{
			get
			{
				return !(this.applicationStyleLibrary == null);
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal bool HasSelectedStyleSet
		{
			get
			{
				return (this.HasApplicationStyle && this.SelectedStyleSet != null);
			}
		}

		internal string HelpFileName
		{
			get
			{
				// Built once from the running executable's folder and cached.
				if (helpFileName == null)
				{
					FileInfo fi = new FileInfo(System.Windows.Forms.Application.ExecutablePath);
					this.helpFileName = string.Format(@"{0}\AppStylistForASP.NET.chm", fi.DirectoryName);
				}
				return this.helpFileName;
			}
		}

		/// <summary>
		/// returns hashtable of all UIRoles(as keys) that control other comonent roles
		/// </summary>
		internal Hashtable RoleControlsTable
		{
			get 
			{
				if (this.roleControlsTable == null)
				{
					this.BuildRoleControlsTable();
				}
				return this.roleControlsTable;
			}
		}

		public StyleSetSettings SelectedStyleSet
		{
			get
			{
				return this.StyleSetListDropDown.SelectedStyleSet;
			}
			set
			{
				// EnableControls runs after the drop-down takes the new value, so it reads the
				// new selection. The property editor call after the assignment sees the
				// new one too.
				this.StyleSetListDropDown.SelectedStyleSet = value;
				this.EnableControls();					
				string newSelectedTab = this.DeterminePropertyEditorNewSelectedTab();
				this.PropertyEditor.SetSelectedObject(this.SelectedStyleSet, this.RoleExplorer.SelectedObject, newSelectedTab);
				
				// Raised on every assignment, including when the same set is assigned again.
				this.OnSelectedStyleSetChanged();
			}
		}

		private void UpdateReferences()
		{
			this.StyleSetListDropDown.UpdateReferences();
			this.RoleExplorer.UpdateReferences();			
			string newSelectedTab = this.DeterminePropertyEditorNewSelectedTab();
			this.PropertyEditor.SetSelectedObject(this.SelectedStyleSet, this.RoleExplorer.SelectedObject, newSelectedTab);
		}
		#endregion

		#region Private Properties
		private OpenFileDialog OpenFileDialog
		{
			get
			{
				if (this.openFileDialog == null)
				{
					this.openFileDialog = new OpenFileDialog();
					this.openFileDialog.DefaultExt = "wsl";
					this.openFileDialog.Title = SR.GetString("OpenFile_Dialog_Title");
					this.openFileDialog.Filter = SR.GetString("OpenFile_Dialog_Filter");
				}
				return this.openFileDialog;
			}
		}

		private SaveFileDialog SaveFileDialog
		{
			get
			{
				if (this.saveFileDialog == null)
				{
					this.saveFileDialog = new SaveFileDialog();
					this.saveFileDialog.DefaultExt = "wsl";
					this.saveFileDialog.Title = SR.GetString("SaveFile_Dialog_Title");
					this.saveFileDialog.Filter = SR.GetString("SaveFile_Dialog_Filter");
				}
				return this.saveFileDialog;
			}
		}

		private StyleSetManagerDialog StyleSetManagerDialog
		{
			get
			{
				if (this.styleSetManagerDialog == null)
				{
					// Created once and reused, so the dialog keeps its state between calls.
					this.styleSetManagerDialog = new StyleSetManagerDialog(this);					
				}

				return this.styleSetManagerDialog;
			}
		}
		#endregion Private Properties

		#region Public Component Properties

		/// <summary>
		/// Returns the control used to manage StyleSets from the application's user interface.  
		/// By default, the application accesses this control from the status bar, but the 
		/// application can use this control to put the dropdown portion of this control in 
		/// another location within the application.  This may be useful in cases where the 
		/// host application is not Multiple Document Interface (MDI)
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public StyleSetListDropDown StyleSetListDropDown
		{
			get
			{
				if (this.styleSetListDropDown == null)
				{
					// Created lazily; the commit handler is hooked once here, when the drop-down
					// is created.
					this.styleSetListDropDown = new StyleSetListDropDown();
					this.styleSetListDropDown.AppStylistSupport = this;
					this.styleSetListDropDown.ApplicationStyleLibrary = this.ApplicationStyleLibrary;
					this.styleSetListDropDown.StyleSetSelectionCommitted +=new StyleSetSelectionCommittedEventHandler(this.styleSetListDropDown_StyleSetSelectionCommitted);
				}
				return this.styleSetListDropDown;
			}
		}

		/// <summary>
		/// Returns the control used to display and edit the properties of the items 
		/// selected in the StyleSetList and the RoleTree from the application's 
		/// user interface.  By default, the application accesses this control 
		/// from the right side of the screen, but the 
		/// application can use this control to put the dropdown portion of this control in 
		/// another location within the application.  This may be useful in cases where the 
		/// host application is not Multiple Document Interface (MDI)
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PropertyEditor PropertyEditor
		{
			get
			{
				if (this.propertyEditor == null)
				{
					this.propertyEditor = new PropertyEditor();
					this.propertyEditor.AppStylistSupport = this;
					this.propertyEditor.RolePropertyChanged += new RolePropertyChangedEventHandler(this.propertyEditor_RolePropertyChanged);
					this.propertyEditor.ComponentRolePropertyChanged += new RolePropertyChangedEventHandler(this.propertyEditor_ComponentRolePropertyChanged);
				}
				return this.propertyEditor;
			}
		}

		/// <summary>
		/// Returns the control used to manage the roles from the application's user interface.  
		/// By default, the application accesses this control from the left side of the screen, 
		/// but the application can use this control to put the dropdown portion of this control 
		/// in another location within the application.  This may be useful in cases where the 
		/// host application is not Multiple Document Interface (MDI)
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public RoleExplorer RoleExplorer
		{
			get
			{
				if (this.roleExplorer == null)
				{
					this.roleExplorer = new RoleExplorer();
					this.roleExplorer.AppStylistSupport = this;
					this.roleExplorer.RoleSelected +=new EventHandler(this.roleExplorer_RoleSelected);
				}
				return this.roleExplorer;
			}
		}

		/// <summary>
		/// Release any resources used by the component
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// unwire/remove events
			System.Windows.Forms.Application.ApplicationExit -= new System.EventHandler(this.Application_ApplicationExit);
			
			if (this.styleSetListDropDown != null)
			{
				this.styleSetListDropDown.StyleSetSelectionCommitted -=new StyleSetSelectionCommittedEventHandler(this.styleSetListDropDown_StyleSetSelectionCommitted);
			}
			
			if (this.propertyEditor != null)
			{
				this.propertyEditor.RolePropertyChanged -= new RolePropertyChangedEventHandler(this.propertyEditor_RolePropertyChanged);
			}

			if (this.roleExplorer != null)
			{
				this.roleExplorer.RoleSelected -=new EventHandler(this.roleExplorer_RoleSelected);
			}

			// fire this last so components will know when it is disposed.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Shows the About dialog.
		/// </summary>
		/// <remarks>
		/// <p class="body">Clicking the ellipsis button in the property grid displays the About dialog.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedCategory("LC_Design")]
		[LocalizedDescription("LD_AppStylistSupport_P_About")]
		[Editor(typeof(AboutDialogEditor), typeof(UITypeEditor))]
		[DesignOnly(true)]
        [ParenthesizePropertyName(true)]
		public object About
		{
			get { return null; }
		}


		/// <summary>
		/// Returns the license.
		/// </summary>
		Infragistics.Shared.UltraLicense IUltraLicensedComponent.License
		{
			get
			{
				return this._license;
			}
		}
		#endregion Public Component Properties

		#region Events

		#region FileNameChanged
		/// <summary>
		/// Fired when the underlying FileName is changed.
		/// </summary>
		public event EventHandler FileNameChanged;

		/// <summary>
		/// Fires the FileNameChanged event.
		/// </summary>
		protected virtual void OnFileNameChanged()
		{													
			// Fire the event.
			if (this.FileNameChanged != null)
				this.FileNameChanged(this, EventArgs.Empty);
		}
		#endregion FileNameChanged

		#region SelectedRoleChanged
		/// <summary>
		/// Fired when the selected role is changed.
		/// </summary>
		public event EventHandler SelectedRoleChanged;

		/// <summary>
		/// Fires the SelectedRoleChanged event.
		/// </summary>
		protected virtual void OnSelectedRoleChanged()
		{													
			// Fire the event.
			if (this.SelectedRoleChanged != null)
				this.SelectedRoleChanged(this, EventArgs.Empty);
		}
		#endregion SelectedRoleChanged
		
		#region SelectedStyleSetChanged
		/// <summary>
		/// Fired when the selected StyleSet is changed.
		/// </summary>
		public event EventHandler SelectedStyleSetChanged;

		/// <summary>
		/// Fires the SelectedStyleSetChanged event.
		/// </summary>
		protected virtual void OnSelectedStyleSetChanged()
		{													
			// Fire the event.
			if (this.SelectedStyleSetChanged != null)
				this.SelectedStyleSetChanged(this, EventArgs.Empty);
		}
		#endregion SelectedStyleSetChanged


		#region DirtyChanged
		/// <summary>
		/// Event is fired when the underlying AppStylistSupport becomes dirty.
		/// </summary>
		public event EventHandler DirtyChanged;

		/// <summary>
		/// Fires the DirtyChanged event.
		/// </summary>
		protected virtual void OnDirtyChanged()
		{													
			// Fire the event.
			if (this.DirtyChanged != null)
				this.DirtyChanged(this, EventArgs.Empty);
		}
		#endregion DirtyChanged
		
		#region StyleChanged
		/// <summary>
		/// Event is fired when the underlying AppStylistSupport style is changed.
		/// </summary>
		public event StyleChangedEventHandler StyleChanged;

		/// <summary>
		/// Fires the StyleChanged event.
		/// </summary>
		protected virtual void OnStyleChanged(string category)
		{													
			// Fire the event.
			if (this.StyleChanged != null)
				this.StyleChanged(this, new StyleChangedEventArgs(category));
		}
		#endregion StyleChanged

		#region ComponentChanged
		/// <summary>
		/// Event is fired when the underlying AppStylistSupport component role is changed.
		/// </summary>
		public event StyleChangedEventHandler ComponentChanged;

		/// <summary>
		/// Fires the ComponentChanged event.
		/// </summary>
		protected virtual void OnComponentRoleChanged(string category)
		{													
			// Fire the event.
			if (this.ComponentChanged != null)
				this.ComponentChanged(this, new StyleChangedEventArgs(category));
		}
		#endregion ComponentChanged

        #region NewStyleSetCreated
		/// <summary>
		/// Fired when a new StyleSet is added to the StyleLibrary.
		/// </summary>
		public event NewStyleSetCreatedEventHandler NewStyleSetCreated;

		/// <summary>
		/// Fires the NewStyleSetCreated event.
		/// </summary>
		internal void OnNewStyleSetCreated(NewStyleSetCreatedEventArgs args)
		{													
			// Fire the event.
			if (this.NewStyleSetCreated != null)
				this.NewStyleSetCreated(this, args);
		}
		#endregion NewStyleSetCreated

        #region StyleLibrarySaved
		/// <summary>
		/// Fired when the underlying stylelibrary is saved.
		/// </summary>
		public event StyleLibrarySavedEventHandler StyleLibrarySaved;

		/// <summary>
		/// Fires the StyleLibrarySaved event.
		/// </summary>
		internal void OnStyleLibrarySaved(string fileName)
		{													
			// Fire the event.
			if (this.StyleLibrarySaved != null)
				this.StyleLibrarySaved(this, new StyleLibrarySavedEventArgs(fileName));
		}
		#endregion StyleLibrarySaved

		#region StyleLibraryOpened
		/// <summary>
		/// Fired when a stylelibrary is opened.
		/// </summary>
		public event StyleLibraryOpenedEventHandler StyleLibraryOpened;

		/// <summary>
		/// Fires the StyleLibraryOpened event.
		/// </summary>
		internal  void OnStyleLibraryOpened(string fileName)
		{													
			// Fire the event.
			if (this.StyleLibraryOpened != null)
				this.StyleLibraryOpened(this, new StyleLibraryOpenedEventArgs(fileName));
		}
		#endregion StyleLibraryOpened
		
		#endregion Events

		#region Event Handlers

		
		/// <summary>
		/// Handles the StyleSetSelectionCommitted event so that the AppStylistSupport 
		/// can manage the state of the UI.  The developer can attach to the 
		/// StyleSetSelectionCommitted event to be notified of when a selection is committed.  
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void styleSetListDropDown_StyleSetSelectionCommitted(object sender, StyleSetEventArgs e)
		{
            if ( this.ApplicationStyleLibrary != null )
            {
                if ( e.StyleSet != null )
                {
                    StyleFileCollection styleFiles = e.StyleSet.RoleStyles;
                    // A component role is enabled only when the committed set has a style file for
                    // it. This runs before the filter list refresh below, so the explorer sees the
                    // new flags.
                    foreach ( ComponentRoleInfo cri in this.ApplicationStyleLibrary.ComponentRoles )
                    {
                        StyleFile sf = styleFiles[cri.StyleInfoHelper.StyleInfoName];
                        cri.Enabled = sf != null;
                    }
                }
            }

			this.SelectedStyleSet = e.StyleSet;
			this.RoleExplorer.RefreshFilterList();
		}

		/// <summary>
		/// Handles the RoleSelected event of the RoleExplorer control so the
		/// AppStylist can modify what it shows in the PropertyEditor when different UIRoles
		/// are selected in the RoleExplorer control.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void roleExplorer_RoleSelected(object sender, EventArgs e)
		{
			this.RefreshPropertyEditor();

			this.OnSelectedRoleChanged();
		
		}

		/// <summary>
		/// Handles the RolePropertyChanged event of the PropertyEditor control so the
		/// AppStylist can modify what it shows in the RoleExplorer when container
		/// nodes lose or gain the state of their components
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void propertyEditor_RolePropertyChanged(object sender, RolePropertyChangedEventArgs e)
		{
		  // Ensure the dirty flag is set.
			this.SetIsDirty(true, e.PropertyName);

			// Update the tree node's font.
			this.RoleExplorer.UpdateUsedStateOfSelectedRoleNode();
		}

		private void propertyEditor_ComponentRolePropertyChanged(object sender, RolePropertyChangedEventArgs e)
		{
			this.OnComponentRoleChanged(e.PropertyName);
		}

		/// <summary>
		/// Handles the ApplicationExit event of the Windows Forms Application.  It 
		/// tells the TabbedColorSelectorDropDown to dispose its shared color selector.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Application_ApplicationExit(object sender, System.EventArgs e)
		{
			TabbedColorSelectorDropDown.DisposeSharedTabbedColorSelector();
		}

		#endregion Event Handlers
		#region Static Methods

        public static string GetStoragePath()
        {
            // Reads the name of the assembly that called this method. A name with the checked
            // prefix selects the "CLR3x" key; any other uses "CLR2x".
            string launchingAssembly = Assembly.GetCallingAssembly().FullName;
            string platformShortName = "CLR2x";
            if (launchingAssembly.StartsWith("Infragistics35"))
                platformShortName = "CLR3x";

            // The path always ends in a backslash, so the folder names below can be appended
            // directly.
            string storagePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\";
            Microsoft.Win32.RegistryKey subkey =
                Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("Infragistics\\ZenneNor\\Net\\Full\\" + platformShortName + "\\Version8.3\\ProductFolderName");
            // Without the registry key, the personal documents folder is returned as is and no
            // folder is created.
            if (subkey != null)
            {
                // The key's default value holds the product folder name, which goes between the
                // documents folder and the fixed subfolders.
                storagePath += (string)subkey.GetValue("");
                storagePath += @"\ASP.NET\AppStylist for ASP.NET\";
                FileUtility.CreateDirectory(storagePath);
            }

            return storagePath;
        }

		/// <summary>
		/// Name given to the single set of a blank new library.
		/// </summary>
		public static string DefaultStyleSetName = "Default";
		#endregion Static Methods

	}	//AppStylistSupport
}
