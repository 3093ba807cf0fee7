/*
 * Shows a borderless modal progress dialog while style-set folders and library definition files
 * are copied, moved, deleted or refreshed on disk. Each public static method builds a private
 * instance, fills the fields its job needs, sets ProgressType and calls ShowDialog, so the caller
 * waits until the dialog closes. The work runs on the UI thread from the first Activated event,
 * and the Launch methods call Application.DoEvents between steps so the status label and progress
 * bar can repaint. When the chosen Launch method returns, timer1 is started and its Tick closes
 * the dialog. SaveStyleLibrary then reads back the path recorded during the save.
 */
using System;
using System.Drawing;
using System.Collections;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.Misc;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// Summary description for ProgressDialog.
	/// </summary>
	public class ProgressDialog : System.Windows.Forms.Form
	{
		#region Private Members
		
		/// <summary>
		/// Set on the first Activated event so the job runs once. Activated can fire again whenever
		/// the form regains activation, for example after another window shown during the work
		/// closes, and without this flag the job would start over.
		/// </summary>
		private bool loaded = false;

		/// <summary>
		/// Library definition used by the open and save jobs; the save job rewrites its StyleSets
		/// list and library name.
		/// </summary>
		private WslObject wsl = null;
		private ProgressType type = ProgressType.OpenLibrary;
		/// <summary>
		/// Library the jobs read from and add to; the import and folder jobs take it from
		/// support.ApplicationStyleLibrary.
		/// </summary>
		private ApplicationStyleLibrary library = null;
		/// <summary>
		/// Holds WslStyleSet items for the new-library and import jobs, but directory path strings
		/// for the two folder jobs; the foreach casts in each Launch method depend on this.
		/// </summary>
		private ArrayList styleSets = null;
		/// <summary>
		/// Source folder of style-set subfolders for the new-library and import jobs, the target
		/// .wsl file path for the save job, and the value written to each canvas for the canvas
		/// job.
		/// </summary>
		private string path = null;
		private AppStylistSupport support = null;
		/// <summary>
		/// Prefix shown before each style-set name in statusLabel; the restore and save jobs assign
		/// their own values part way through.
		/// </summary>
		private string loadingText = null;
		/// <summary>
		/// Filled only by the save job and returned by SaveStyleLibrary; it stays null for every
		/// other job.
		/// </summary>
		private string newWslPath = null;
		/// <summary>
		/// Values must be Form instances exposing a StyleSetPath property and a public
		/// RefreshBrowser method; keys are not read.
		/// </summary>
		private System.Collections.Hashtable webCanvases = null;

		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraLabel statusLabel;
		private Infragistics.Win.Misc.UltraLabel captionLabel;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Started after the job finishes; its Tick closes the dialog.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		#endregion //Private Members	
    
		#region Constructor

		/// <summary>
		/// Private so instances come only from the static methods, which set the fields a job needs
		/// before showing the dialog.
		/// </summary>
		private ProgressDialog( )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion //Constructor

		#region Methods

		#region Static Methods
		#region LoadStyleSets
		/// <summary>
		/// Loads the style sets in the 
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="library"></param>
		/// <param name="wsl"></param>
		public static void LoadStyleSets( IWin32Window owner, ApplicationStyleLibrary library, WslObject wsl )
		{
			// Replaces the library's style sets with backup copies of those listed in wsl that
			// exist under the library's actual location.
			ProgressDialog progress = new ProgressDialog();
			progress.captionLabel.Text = SR.GetString("ProgressDialog_LoadingLibrary");
			progress.loadingText = SR.GetString("ProgressDialog_LoadingStyleSet");
			progress.library = library;
			progress.wsl = wsl;
			progress.ProgressType = ProgressType.OpenLibrary;
			progress.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			progress.ShowDialog( owner );
		}
		#endregion //LoadStyleSets

		#region LoadNewStyleSets

		/// <summary>
		/// Launches the Progress Dialog for the progression of stylemanager. Opening a style library via the New Library command.
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="library"></param>
		/// <param name="styleSets"></param>
		/// <param name="path"></param>
		public static void LoadNewStyleSets( IWin32Window owner, ApplicationStyleLibrary library, ArrayList styleSets, string path )
		{
			// Creates a library from the WslStyleSet items whose subfolders exist under path; the
			// caption reuses the creating-library text.
			ProgressDialog progress = new ProgressDialog();
			progress.captionLabel.Text = SR.GetString("ProgressDialog_CreatingLibrary");
			progress.loadingText = SR.GetString("ProgressDialog_LoadingStyleSet");
			progress.library = library;
			progress.styleSets = styleSets;
			progress.path = path;
			progress.ProgressType = ProgressType.NewLibrary;
			progress.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			progress.ShowDialog( owner );
		}

		#endregion //LoadNewStyleSets
		
		#region ImportStyleSets

		/// <summary>
		/// Launches the Progress Bar while importing stylesets.
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="support"></param>
		/// <param name="styleSets"></param>
		/// <param name="path"></param>
		public static void ImportStyleSets( IWin32Window owner, AppStylistSupport support, ArrayList styleSets, string path )
		{
			// Imports the given WslStyleSet items from subfolders of path into the support
			// object's library, resolving name conflicts through support.
			ProgressDialog progress = new ProgressDialog();
			progress.captionLabel.Text = SR.GetString("ProgressDialog_Importing");
			progress.loadingText = SR.GetString("ProgressDialog_LoadingStyleSet");
			progress.library = support.ApplicationStyleLibrary;
			progress.styleSets = styleSets;
			progress.path = path;
			progress.support = support;
			progress.ProgressType = ProgressType.ImportStyleSets;
			progress.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			progress.ShowDialog( owner );
		}

		#endregion //ImportStyleSets
		
		#region RestoreLibrary
		/// <summary>
		/// Launches the Progress Dialog while restoring the library
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="library"></param>
		public static void RestoreLibrary( IWin32Window owner, ApplicationStyleLibrary library )
		{
			// No loadingText is set here because the restore job assigns its own.
			ProgressDialog progress = new ProgressDialog();
			progress.captionLabel.Text = SR.GetString("ProgressDialog_RestoringLibrary");
			progress.library = library;
			progress.ProgressType = ProgressType.RestoreLibrary;
			progress.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			progress.ShowDialog( owner );	
		}
		#endregion //RestoreLibrary

		#region SaveStyleLibrary
		/// <summary>
		/// Launches the Progress Dialog while saving the library
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="library"></param>
		/// <param name="wsl"></param>
		/// <param name="path"></param>
		/// <returns></returns>
		public static string SaveStyleLibrary( IWin32Window owner, ApplicationStyleLibrary library, WslObject wsl, string path )
		{
			// Returns the saved definition path, or null if the save job did not set it.
			ProgressDialog progress = new ProgressDialog();
			progress.captionLabel.Text = SR.GetString("ProgressDialog_SavingLibrary");
			progress.library = library;
			progress.wsl = wsl;
			progress.path = path;
			progress.ProgressType = ProgressType.SavingLibrary;
            progress.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			progress.ShowDialog( owner );

			// Read after ShowDialog returns, so the value comes from the finished job.
			return progress.newWslPath;
		}
		#endregion //SaveStyleLibrary

		#region LoadCanvases
		/// <summary>
		/// Launches the Progress Dialog for the loading of Canvases
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="webCanvases"></param>
		/// <param name="path"></param>
		public static void LoadCanvases( IWin32Window owner, System.Collections.Hashtable webCanvases, string path )
		{
			// Points every canvas form in webCanvases at path and makes each one refresh its
			// browser.
			ProgressDialog progress = new ProgressDialog();
			progress.captionLabel.Text = SR.GetString("ProgressDialog_LoadingCanvases");
			progress.ProgressType = ProgressType.LoadingCanvases;
			progress.webCanvases = webCanvases;
			progress.path = path;
			progress.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			progress.ShowDialog( owner );
		}
		#endregion //LoadCanvases

		#region LoadNewFolderStyleSets
		/// <summary>
		/// Loads new Folder StyleSets
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="support"></param>
		/// <param name="styleSets"></param>
		public static void LoadNewFolderStyleSets( IWin32Window owner, AppStylistSupport support, ArrayList styleSets )
		{
			// Like LoadNewStyleSets, but styleSets holds folder paths and the first added set
			// becomes support's selected style set.
			ProgressDialog progress = new ProgressDialog();
			progress.captionLabel.Text = SR.GetString("ProgressDialog_CreatingLibrary");
			progress.loadingText = SR.GetString("ProgressDialog_LoadingStyleSet");
			progress.support = support;
			progress.library = support.ApplicationStyleLibrary;
			progress.styleSets = styleSets;
			progress.ProgressType = ProgressType.NewFolderLibrary;
			progress.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			progress.ShowDialog( owner );
		}

		#endregion //LoadNewFolderStyleSets

		#region ImportFolderStyleSets
		/// <summary>
		/// Imports new Folder StyleSets
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="support"></param>
		/// <param name="styleSets"></param>
		public static void ImportFolderStyleSets( IWin32Window owner, AppStylistSupport support, ArrayList styleSets )
		{
			// Folder-path version of ImportStyleSets, with the same conflict handling.
			ProgressDialog progress = new ProgressDialog();
			progress.captionLabel.Text = SR.GetString("ProgressDialog_Importing");
			progress.loadingText = SR.GetString("ProgressDialog_LoadingStyleSet");
			progress.library = support.ApplicationStyleLibrary;
			progress.styleSets = styleSets;
			progress.support = support;
			progress.ProgressType = ProgressType.ImportFolderStyleSets;
			progress.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			progress.ShowDialog( owner );
		}
		#endregion //ImportFolderStyleSets

		#endregion //Static Methods
		#region Non-Static Methods

		#region LaunchOpenLibraryProgress

		/// <summary>
		/// Empties the library's list and refills it from wsl. Each existing folder is copied from
		/// the actual location into the backup location, and the backup copy is registered.
		/// </summary>
		private void LaunchOpenLibraryProgress()
		{
			// With no actual location nothing is done, and the list is not cleared.
			if( this.library.ActualLocation != null && this.library.ActualLocation.Length > 0 )
			{
				// Clear the style sets
				this.library.StyleSets.Clear();

				this.ultraProgressBar1.Maximum = this.wsl.StyleSets.Count;
				this.ultraProgressBar1.Value = 0;
	
				foreach( WslStyleSet wslStyleSet in wsl.StyleSets )
				{
					this.statusLabel.Text = this.loadingText + wslStyleSet.Name;
					Application.DoEvents();

					string fileLocation = this.library.ActualLocation + "\\" + wslStyleSet.Name;

					// A set listed in wsl without a folder on disk is skipped but still advances
					// the bar, so the bar always ends at Maximum.
					if( Directory.Exists( fileLocation ) )
					{
						FileUtility.RemoveReadOnlyFromDirectory( fileLocation );
						// Read-only flags are cleared on the source before copying; the library
						// entry then points at the backup copy, not the original folder.
						FileUtility.CopyDirectory( fileLocation, this.library.BackupLocation + "\\" + wslStyleSet.Name );
						this.library.AddStyleSet( wslStyleSet, this.library.BackupLocation + "\\" + wslStyleSet.Name );
					}

					this.ultraProgressBar1.Value += 1;
					Application.DoEvents();
				}
			}
		}
		#endregion //LaunchOpenLibraryProgress

		#region LaunchNewOpenLibraryProgress

		/// <summary>
		/// Copies each found folder under path into the backup location but registers the set with
		/// its source folder. The open job does the opposite and registers the backup copy.
		/// </summary>
		private void LaunchNewOpenLibraryProgress()
		{
			this.ultraProgressBar1.Maximum = this.styleSets.Count;
			this.ultraProgressBar1.Value = 0;

			foreach( WslStyleSet wslStyleSet in this.styleSets )
			{
				this.statusLabel.Text = this.loadingText + wslStyleSet.Name;
				Application.DoEvents();

				if( Directory.Exists( this.path + "\\" + wslStyleSet.Name ) )
				{
					FileUtility.CopyDirectory( this.path + "\\" + wslStyleSet.Name, this.library.BackupLocation + "\\" + wslStyleSet.Name );
					// Here read-only flags are cleared on the backup copy after copying, leaving
					// the source untouched.
					FileUtility.RemoveReadOnlyFromDirectory( this.library.BackupLocation + "\\" + wslStyleSet.Name );
					this.library.AddStyleSet( wslStyleSet, this.path + "\\" + wslStyleSet.Name );
				}

				this.ultraProgressBar1.Value += 1;
				Application.DoEvents();
			}
		}

		#endregion //LaunchNewOpenLibraryProgress

		#region LaunchImportStyleSetsProgress

		/// <summary>
		/// Copies each found folder into the library's resolved actual location, settles name
		/// clashes through support, then selects the first set added.
		/// </summary>
		private void LaunchImportStyleSetsProgress()
		{
			this.ultraProgressBar1.Maximum = this.styleSets.Count;
			this.ultraProgressBar1.Value = 0;

			StyleSetSettings setting = null;
			// The action persists across iterations. Once RenameAll or ReplaceAll is chosen, the
			// check below stops prompting and that choice applies to every later conflict.
			ConflictAction action = ConflictAction.Prompt;

			foreach( WslStyleSet wslStyleSet in this.styleSets )
			{
				this.statusLabel.Text = this.loadingText + wslStyleSet.Name;
				Application.DoEvents();

				if( Directory.Exists( this.path + "\\" + wslStyleSet.Name ) )
				{
					// Keep the original name to handle case sensitive conflicts.
					//
					string orgName = wslStyleSet.Name;

					// A conflict with a name that only differs by case
					// must still be detected, so check the original name.
					//
					string conflictName = this.support.CheckForConflict( orgName );

					// A plain Rename or Replace applies to one set only; the next conflict prompts
					// again. With no conflict the action is not consulted.
					if( conflictName != null && action != ConflictAction.RenameAll && action != ConflictAction.ReplaceAll )
						action = this.support.PromptConflictDialog( orgName, conflictName );

					// An action of Prompt, or any value not handled below, imports the set under
					// its own name. Skip moves to the next set through continue, which bypasses
					// the progress increment at the end of the loop.
					if( action != ConflictAction.Prompt && conflictName != null )
					{
						if( action == ConflictAction.Rename || action == ConflictAction.RenameAll )
						{
							// Only the name changes; files are still read from the folder named
							// orgName.
							wslStyleSet.Name = conflictName;
						}
						else if( action == ConflictAction.Replace || action == ConflictAction.ReplaceAll )
						{
							// Removes the existing set named orgName before the copy so the
							// imported one takes its place.
							this.support.DeleteStyleSet(
								this.library.StyleSets[orgName],
								false );
						}
						else if( action == ConflictAction.Skip )
							continue;
					}

					FileUtility.RemoveReadOnlyFromDirectory( this.path + "\\" + orgName );
					// The target folder uses the possibly renamed name, so a renamed set lands
					// beside the existing one.
					FileUtility.CopyDirectory( this.path + "\\" + orgName, this.library.ActualLocationResolved + "\\" + wslStyleSet.Name );

					// Handle case sensitive conflicts
					StyleSetSettings obj = null;
					// The three-argument overload also receives orgName and is used only when the
					// names differ ignoring case. For example, orgName Blue renamed to Blue1 takes
					// it, while a rename that changes only letter case uses the two-argument call.
					if( wslStyleSet.Name.ToLower() != orgName.ToLower() )
						obj = this.library.AddStyleSet( wslStyleSet, this.path + "\\" + orgName, orgName );
					else
						// call the overload which uses the directory location
						obj = this.library.AddStyleSet( wslStyleSet, this.path + "\\" + orgName );

					// Keeps the first set added; if every set is skipped or missing, null becomes
					// the selection.
					if( setting == null )
						setting = obj;
				}

				this.ultraProgressBar1.Value += 1;
				Application.DoEvents();
			}

			support.SelectedStyleSet = setting;
			support.StyleSetListDropDown.RefreshStyleSetList( setting );
		}
		#endregion //LaunchImportStyleSetsProgress

		#region LaunchRestoreLibraryProgress

		/// <summary>
		/// Deletes every style set now in the library and copies each set listed in the backup
		/// definition from the backup folder to the actual location. It then writes that definition
		/// to the actual location.
		/// </summary>
		private void LaunchRestoreLibraryProgress()
		{

			// Figure out where the backup will be
			string backupWslFileLocation = this.library.BackupLocation + "\\" + this.library.Name + ".wsl";

			// The backup definition is named after the library: a library named Office with backup
			// folder B is read from B\Office.wsl.
			WslObject wsl = new WslObject( backupWslFileLocation );

			// Delete all style sets from the local
			StyleSetCollection existingStyleSets = this.library.StyleSets;

			// One step per deletion plus one per restored set; with 4 current sets and 3 in the
			// backup, Maximum is 7.
			this.ultraProgressBar1.Maximum = existingStyleSets.Count + wsl.StyleSets.Count;
			this.ultraProgressBar1.Value = 0;

			this.loadingText = SR.GetString("ProgressDialog_Deleting");
			// The loop runs as many times as the starting count and always takes element 0,
			// relying on each delete to shrink the same collection. A foreach here would enumerate
			// a collection that changes under it.
			for( int stylesetCount = existingStyleSets.Count; stylesetCount > 0; stylesetCount-- )
			{
				this.statusLabel.Text = this.loadingText + existingStyleSets[0].Name;
				Application.DoEvents();

				this.library.DeleteStyleSet( existingStyleSets[0] );

				this.ultraProgressBar1.Value += 1;
				Application.DoEvents();
			}

			this.loadingText = SR.GetString("ProgressDialog_Restoring");
			foreach( WslStyleSet wslStyleSet in wsl.StyleSets )				
			{
				this.statusLabel.Text = this.loadingText + wslStyleSet.Name;
				Application.DoEvents();

				// A copy failure for one set is ignored and the bar still advances, so the restore
				// continues with the remaining sets.
				try
				{
					FileUtility.CopyDirectory( this.library.BackupLocation + "\\" + wslStyleSet.Name,
						this.library.ActualLocation + "\\" + wslStyleSet.Name );
				}
				catch(Exception )
				{
				}

				this.ultraProgressBar1.Value += 1;
				Application.DoEvents();
			}

			// The backup definition is written to the actual location even if some copies failed.
			wsl.Save( this.library.ActualLocation );
		}
		#endregion //LaunchRestoreLibraryProgress

		#region LaunchSavingLibraryProgress

		/// <summary>
		/// Writes the library to the folder of the chosen .wsl path under that file's name, moving
		/// or copying style-set folders as needed. It then rebuilds the backup folder from the
		/// saved copy and records the saved path.
		/// </summary>
		private void LaunchSavingLibraryProgress()
		{
			string xmlDefinition = "";
			
			// Example: for C:\Styles\Office.wsl the library name becomes Office.
			string name = FileUtility.GetFileNameFromPath( this.path ).Replace( ".wsl", "" );

			// Strip any trailing backslashes
			string destinationDirectory = FileUtility.GetDirectoryFromFilePath( this.path );
			// If the directory part comes back as C:\Styles\ the loop trims it to C:\Styles, so
			// the paths joined and compared below carry no trailing separator.
			while( destinationDirectory.EndsWith( "\\" ) )
				destinationDirectory = destinationDirectory.Remove( destinationDirectory.Length - 1, 1 );


			// The library does not exitst on the file system, because it is new.
			if( this.library.ActualLocation == null )
			{
				// For a new library the style sets already live in the backup folder, so the whole
				// backup folder is copied to the destination, which becomes the actual location.
				this.ultraProgressBar1.Maximum = this.library.StyleSets.Count;
				this.ultraProgressBar1.Value = 0;

				this.wsl.LibraryName = this.library.Name = name;
				this.wsl.StyleSets.Clear();

				foreach( StyleSetSettings setting in this.library.StyleSets )
				{
					this.wsl.StyleSets.Add( setting.WslStyleSet );
					// OriginalLocation points into the directory GetBackupDirectoryPath returns;
					// that directory becomes BackupLocation after the branches and receives fresh
					// copies at the end.
					setting.OriginalLocation = this.library.GetBackupDirectoryPath() + "\\" + setting.Name;
				}

				statusLabel.Text = SR.GetString("ProgressDialog_SavingLibrary_CopyingTo") + FileUtility.GetShortPath( destinationDirectory, 30 );
				Application.DoEvents();
				FileUtility.CopyDirectory( this.library.BackupLocation, destinationDirectory );
				this.library.ActualLocation = destinationDirectory;

	             
			}
			// The library exists on the file system, but we need to save it to a different location or with a different name.
			else if( !FileUtility.DirectoryPathsEqual( destinationDirectory, this.library.ActualLocation )
                || this.wsl.LibraryName.ToLower() != name.ToLower() )
			{
				// Saving to a different folder or name (compared ignoring case) moves each set
				// folder from the old actual location to the destination. If a backup definition
				// exists, the old library is then put back at its old location from that backup.
				string copyingTo = SR.GetString("ProgressDialog_SavingLibrary_To");
				string copyingFrom = SR.GetString("ProgressDialog_SavingLibrary_From");
				string deleting = SR.GetString("ProgressDialog_SavingLibrary_Deleting");

				loadingText = SR.GetString("ProgressDialog_SavingLibrary_Copy");

				// Two steps per set cover the move loop here and the backup loop at the end, and
				// the restore loop adds its own sets. With 3 sets and 3 in the old backup, Maximum
				// is 9.
				this.ultraProgressBar1.Maximum = this.library.StyleSets.Count * 2;
				this.ultraProgressBar1.Value = 0;

				// Only the library is renamed here; wsl.LibraryName still holds the old name,
				// which the next line needs to find the old backup definition.
				this.library.Name = name;

				WslObject existingLibrary = null;
				string existingWslPath = this.library.BackupLocation + "\\" + this.wsl.LibraryName + ".wsl";
				if( File.Exists( existingWslPath ) )
				{
					existingLibrary = new WslObject( existingWslPath );
					this.ultraProgressBar1.Maximum += existingLibrary.StyleSets.Count;
				}

				this.wsl.StyleSets.Clear();

				foreach( StyleSetSettings setting in this.library.StyleSets )
				{
					this.wsl.StyleSets.Add( setting.WslStyleSet );

					statusLabel.Text = loadingText + setting.Name + copyingTo + FileUtility.GetShortPath( destinationDirectory, 30 );
					Application.DoEvents();
					// Copy then delete acts as a move; the old folder is refilled below only if
					// the old backup definition was found.
					FileUtility.CopyDirectory( this.library.ActualLocation + "\\" + setting.Name, destinationDirectory + "\\" + setting.Name );

					statusLabel.Text = deleting + setting.Name + copyingFrom + FileUtility.GetShortPath( this.library.ActualLocation, 30 );
					Application.DoEvents();
					FileUtility.DeleteDirectory( this.library.ActualLocation + "\\" + setting.Name );

					setting.OriginalLocation = this.library.GetBackupDirectoryPath() + "\\" + setting.Name;

					this.ultraProgressBar1.Value += 1;
					Application.DoEvents();
				}

				if(existingLibrary != null)
				{
					loadingText = SR.GetString("ProgressDialog_RestoringLibrary");

					foreach( WslStyleSet set in existingLibrary.StyleSets )
					{
						statusLabel.Text = loadingText + set.Name + copyingTo + FileUtility.GetShortPath( this.library.ActualLocation, 30 );
						Application.DoEvents();
						// Restores the old location's previous contents from the backup, so saving
						// under a new name or folder leaves the old library in place.
						FileUtility.CopyDirectory( this.library.BackupLocation + "\\" + set.Name, this.library.ActualLocation + "\\" + set.Name );

						this.ultraProgressBar1.Value += 1;
						Application.DoEvents();
					}

					existingLibrary.Save( this.library.ActualLocation );
				}

				// The new name and location are applied only now, because the loops above still
				// need ActualLocation to be the old folder.
				this.wsl.LibraryName = this.library.Name;
				this.library.ActualLocation = destinationDirectory;
			}
			else
			{
				// With the same folder and name the files are already in place, so only the
				// definition's list and each OriginalLocation are refreshed.
				this.ultraProgressBar1.Maximum = this.library.StyleSets.Count;
				this.ultraProgressBar1.Value = 0;

				this.wsl.StyleSets.Clear();

				foreach( StyleSetSettings setting in this.library.StyleSets )
				{
					this.wsl.StyleSets.Add( setting.WslStyleSet );
					setting.OriginalLocation = this.library.GetBackupDirectoryPath() + "\\" + setting.Name;
				}
			}

			// The string Save returns becomes, after doubled separators are collapsed, the path
			// handed back to SaveStyleLibrary.
			xmlDefinition = this.wsl.Save( destinationDirectory );

			// Delete the old backup location
			FileUtility.DeleteDirectory( this.library.BackupLocation );


			// Create the new backup location
			this.library.BackupLocation = this.library.GetBackupDirectoryPath();
			FileUtility.CreateDirectory( this.library.BackupLocation );

			loadingText = SR.GetString("ProgressDialog_SavingLibrary_CreatingBackupOf");

			// Backup the style sets

			foreach( WslStyleSet set in wsl.StyleSets )
			{
				this.statusLabel.Text = loadingText + set.Name;
				Application.DoEvents();
				// Copies come from ActualLocation, which every branch has set to the destination
				// by now, so the new backup mirrors the saved library.
				FileUtility.CopyDirectory( this.library.ActualLocation + "\\" + set.Name, this.library.BackupLocation + "\\" + set.Name );
				this.ultraProgressBar1.Value += 1;
				Application.DoEvents();
			}

			this.wsl.Save( this.library.BackupLocation );
			

			// For example, a returned C:\Styles\\Office.wsl becomes C:\Styles\Office.wsl.
			this.newWslPath = xmlDefinition.Replace( "\\\\", "\\" );
			// This job closes the dialog itself instead of waiting for timer1.
			this.Close();
		}
		#endregion //LaunchSavingLibraryProgress

		#region LaunchLoadingCanvasesProgress

		/// <summary>
		/// For each form, sets StyleSetPath to path and calls RefreshBrowser, showing the form's
		/// caption as the status.
		/// </summary>
		private void LaunchLoadingCanvasesProgress()
		{
			this.ultraProgressBar1.Maximum = this.webCanvases.Count;
			this.ultraProgressBar1.Value = 0;

			foreach( System.Collections.DictionaryEntry de in this.webCanvases ) 
			{
				// The cast throws if a value is not a Form. If the form has no StyleSetPath
				// property, the lookup below yields null and the SetValue call fails.
				System.Windows.Forms.Form formObject = (System.Windows.Forms.Form) de.Value;
				this.statusLabel.Text = formObject.Text;
				Application.DoEvents();

				// Use a PropertyDescriptor to avoid a 2.0 dependency
				//
				TypeDescriptor.GetProperties( de.Value )[ "StyleSetPath" ].SetValue( de.Value, this.path );
				
				// Use reflection to avoid a direct reference to the canvas host type
				//
				System.Reflection.BindingFlags flags = 
					System.Reflection.BindingFlags.Public | 
					System.Reflection.BindingFlags.Instance |
					System.Reflection.BindingFlags.InvokeMethod;

				Type type = de.Value.GetType();
				// InvokeMember with an empty argument array binds to a public instance
				// RefreshBrowser taking no parameters, and throws if there is none.
				type.InvokeMember( "RefreshBrowser", flags, null, de.Value, new object[] {} );
				

				this.ultraProgressBar1.Value += 1;
				Application.DoEvents();
			}
		}
		#endregion //LaunchLoadingCanvasesProgress
		#region LaunchNewFolderOpenLibraryProgress

		/// <summary>
		/// Each entry in styleSets is a folder path whose last segment names the set. The folder is
		/// copied into the backup location and registered with its source path.
		/// </summary>
		private void LaunchNewFolderOpenLibraryProgress()
		{
			this.ultraProgressBar1.Maximum = this.styleSets.Count;
			this.ultraProgressBar1.Value = 0;

			StyleSetSettings selectedSetting = null;

			foreach( string path in this.styleSets )
			{
				// Example: C:\Sets\Blue yields the name Blue.
				string styleSetName = System.IO.Path.GetFileName( path );
				
				this.statusLabel.Text = this.loadingText + styleSetName;
				Application.DoEvents();

				// move it into the appropriate place in our library
				// backup 
				FileUtility.CopyDirectory( path, this.library.BackupLocation + "\\" + styleSetName);

				StyleSetSettings setting = this.library.AddStyleSet( styleSetName, path );
				if( selectedSetting == null )
					selectedSetting = setting;

				this.ultraProgressBar1.Value += 1;
				Application.DoEvents();
			}

			this.support.SelectedStyleSet = selectedSetting;
			// Unlike the import jobs, null is passed to the refresh rather than the chosen
			// setting.
			this.support.StyleSetListDropDown.RefreshStyleSetList( null );
		}

		#endregion //LaunchNewFolderOpenLibraryProgress
		#region LaunchFolderImportStyleSetsProgress

		/// <summary>
		/// Uses the same conflict handling as LaunchImportStyleSetsProgress, but names come from
		/// DirectoryInfo.Name and the whole folder is copied from its own path.
		/// </summary>
		private void LaunchFolderImportStyleSetsProgress()
		{
			this.ultraProgressBar1.Maximum = this.styleSets.Count;
			this.ultraProgressBar1.Value = 0;

			ConflictAction action = ConflictAction.Prompt;

			StyleSetSettings selectedSetting = null;

			foreach( string path in this.styleSets )
			{
				string orgPath = path;
				System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo( orgPath );
				string styleSetName = dir.Name;

				this.statusLabel.Text = this.loadingText + styleSetName;
				Application.DoEvents();
                
				string orgName = styleSetName;
				string conflictName = this.support.CheckForConflict( styleSetName );

				if( conflictName != null && action != ConflictAction.RenameAll && action != ConflictAction.ReplaceAll )
					action = this.support.PromptConflictDialog( styleSetName, conflictName );

				// An action not matched below returns from the method at once, so later folders
				// are not imported and the selection and list are not updated.
				if( action != ConflictAction.Prompt && conflictName != null )
				{
					if( action == ConflictAction.Rename || action == ConflictAction.RenameAll )
					{
						styleSetName = conflictName;
					}
					else if( action == ConflictAction.Replace || action == ConflictAction.ReplaceAll )
					{
						// styleSetName still equals the original name here, so the existing set
						// with that name is removed.
						support.DeleteStyleSet(
							this.library.StyleSets[styleSetName ],
							false );
					}
					else if( action == ConflictAction.Skip )
						continue;
					else
						return;
				}

				// Remove the read-only attributes from the directory.
				FileUtility.RemoveReadOnlyFromDirectory( orgPath );

				// move it into the appropriate place in our library
				// backup 
				FileUtility.CopyDirectory( 
					orgPath, 	
					this.library.ActualLocationResolved + "\\" + styleSetName );

				StyleSetSettings setting = null;
				
				// This comparison is case-sensitive, unlike the one in
				// LaunchImportStyleSetsProgress, so a rename that changes only case also passes
				// orgName.
				if( orgName != styleSetName )
					setting = this.library.AddStyleSet( styleSetName, orgPath, orgName );
				else
					setting = this.library.AddStyleSet( styleSetName, orgPath );

				if( selectedSetting == null )
					selectedSetting = setting;

				this.ultraProgressBar1.Value += 1;
				Application.DoEvents();
			}

			this.support.SelectedStyleSet = selectedSetting;
			this.support.StyleSetListDropDown.RefreshStyleSetList( selectedSetting );
		}

		#endregion //LaunchFolderImportStyleSetsProgress
		#endregion //Non-Static Methods

		#endregion //Methods

		#region Properties

		#region ProgressType
		/// <summary>
		/// Chooses which Launch method the Activated handler runs; each static method sets it
		/// before ShowDialog.
		/// </summary>
		internal ProgressType ProgressType 
		{
			get
			{
				return this.type;
			}
			set
			{
				this.type = value;
			}
		}
		#endregion //ProgressType

		#endregion //Properties		
        
		#region EventHandlers

		/// <summary>
		/// Runs the selected job on the first activation, then starts timer1 so the dialog closes
		/// afterwards. An unmatched ProgressType runs nothing, and the dialog simply closes on the
		/// timer.
		/// </summary>
		private void ProgressDialog_Activated(object sender, System.EventArgs e)
		{
			if( !this.loaded )
			{
				this.loaded = true;

				if( this.ProgressType == ProgressType.OpenLibrary )
					this.LaunchOpenLibraryProgress();
				else if( this.ProgressType == ProgressType.NewLibrary )
					this.LaunchNewOpenLibraryProgress();
				else if( this.ProgressType == ProgressType.ImportStyleSets )
					this.LaunchImportStyleSetsProgress();
				else if( this.ProgressType == ProgressType.RestoreLibrary )
					this.LaunchRestoreLibraryProgress();
				else if( this.ProgressType == ProgressType.SavingLibrary )
					this.LaunchSavingLibraryProgress();
				else if( this.ProgressType == ProgressType.LoadingCanvases )
					this.LaunchLoadingCanvasesProgress();
				else if( this.ProgressType == ProgressType.ImportFolderStyleSets )
					this.LaunchFolderImportStyleSetsProgress();
				else if( this.ProgressType == ProgressType.NewFolderLibrary )
					this.LaunchNewFolderOpenLibraryProgress();

				this.timer1.Start();
			}
		}

		/// <summary>
		/// Stops the timer first so the close happens once, which lets ShowDialog return to the
		/// static method.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			this.timer1.Stop();
			this.Close();
		}
		#endregion //EventHandlers

		#region Dispose

		/// <summary>
		/// Disposes the designer container, which owns timer1, before the base form cleanup.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion //Dispose

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ProgressDialog));
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.statusLabel = new Infragistics.Win.Misc.UltraLabel();
			this.captionLabel = new Infragistics.Win.Misc.UltraLabel();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.AccessibleDescription = resources.GetString("ultraGroupBox1.AccessibleDescription");
			this.ultraGroupBox1.AccessibleName = resources.GetString("ultraGroupBox1.AccessibleName");
			this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraGroupBox1.Anchor")));
			appearance.BorderColor = System.Drawing.Color.Black;
			appearance.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
			appearance.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(0, 0, 0, 68);
			appearance.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
			appearance.TextHAlignAsString = resources.GetString("appearance1.TextHAlignAsString");
			appearance.TextVAlignAsString = resources.GetString("appearance1.TextVAlignAsString");
			this.ultraGroupBox1.Appearance = appearance;
			this.ultraGroupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraGroupBox1.BackgroundImage")));
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.NoBorder;
			this.ultraGroupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.ultraProgressBar1,
																						 this.statusLabel,
																						 this.captionLabel});
			this.ultraGroupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraGroupBox1.Dock")));
			this.ultraGroupBox1.Enabled = ((bool)(resources.GetObject("ultraGroupBox1.Enabled")));
			this.ultraGroupBox1.Font = ((System.Drawing.Font)(resources.GetObject("ultraGroupBox1.Font")));
			this.ultraGroupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraGroupBox1.ImeMode")));
			this.ultraGroupBox1.Location = ((System.Drawing.Point)(resources.GetObject("ultraGroupBox1.Location")));
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraGroupBox1.RightToLeft")));
			this.ultraGroupBox1.Size = ((System.Drawing.Size)(resources.GetObject("ultraGroupBox1.Size")));
			this.ultraGroupBox1.TabIndex = ((int)(resources.GetObject("ultraGroupBox1.TabIndex")));
			this.ultraGroupBox1.Text = resources.GetString("ultraGroupBox1.Text");
			this.ultraGroupBox1.Visible = ((bool)(resources.GetObject("ultraGroupBox1.Visible")));
			// 
			// ultraProgressBar1
			// 
			this.ultraProgressBar1.AccessibleDescription = resources.GetString("ultraProgressBar1.AccessibleDescription");
			this.ultraProgressBar1.AccessibleName = resources.GetString("ultraProgressBar1.AccessibleName");
			this.ultraProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ultraProgressBar1.Anchor")));
			this.ultraProgressBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ultraProgressBar1.BackgroundImage")));
			this.ultraProgressBar1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ultraProgressBar1.Dock")));
			this.ultraProgressBar1.Enabled = ((bool)(resources.GetObject("ultraProgressBar1.Enabled")));
			this.ultraProgressBar1.Font = ((System.Drawing.Font)(resources.GetObject("ultraProgressBar1.Font")));
			this.ultraProgressBar1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ultraProgressBar1.ImeMode")));
			this.ultraProgressBar1.Location = ((System.Drawing.Point)(resources.GetObject("ultraProgressBar1.Location")));
			this.ultraProgressBar1.Name = "ultraProgressBar1";
			this.ultraProgressBar1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ultraProgressBar1.RightToLeft")));
			this.ultraProgressBar1.Size = ((System.Drawing.Size)(resources.GetObject("ultraProgressBar1.Size")));
			this.ultraProgressBar1.TabIndex = ((int)(resources.GetObject("ultraProgressBar1.TabIndex")));
			this.ultraProgressBar1.Text = resources.GetString("ultraProgressBar1.Text");
			this.ultraProgressBar1.Visible = ((bool)(resources.GetObject("ultraProgressBar1.Visible")));
			// 
			// statusLabel
			// 
			this.statusLabel.AccessibleDescription = resources.GetString("statusLabel.AccessibleDescription");
			this.statusLabel.AccessibleName = resources.GetString("statusLabel.AccessibleName");
			this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("statusLabel.Anchor")));
			appearance1.BackColor = System.Drawing.Color.Transparent;
			appearance1.TextHAlignAsString = resources.GetString("appearance2.TextHAlignAsString");
			appearance1.TextVAlignAsString = resources.GetString("appearance2.TextVAlignAsString");
			this.statusLabel.Appearance = appearance1;
			this.statusLabel.AutoSize = ((bool)(resources.GetObject("statusLabel.AutoSize")));
			this.statusLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statusLabel.BackgroundImage")));
			this.statusLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("statusLabel.Dock")));
			this.statusLabel.Enabled = ((bool)(resources.GetObject("statusLabel.Enabled")));
			this.statusLabel.Font = ((System.Drawing.Font)(resources.GetObject("statusLabel.Font")));
			this.statusLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("statusLabel.ImeMode")));
			this.statusLabel.Location = ((System.Drawing.Point)(resources.GetObject("statusLabel.Location")));
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("statusLabel.RightToLeft")));
			this.statusLabel.Size = ((System.Drawing.Size)(resources.GetObject("statusLabel.Size")));
			this.statusLabel.TabIndex = ((int)(resources.GetObject("statusLabel.TabIndex")));
			this.statusLabel.Text = resources.GetString("statusLabel.Text");
			this.statusLabel.Visible = ((bool)(resources.GetObject("statusLabel.Visible")));
			// 
			// captionLabel
			// 
			this.captionLabel.AccessibleDescription = resources.GetString("captionLabel.AccessibleDescription");
			this.captionLabel.AccessibleName = resources.GetString("captionLabel.AccessibleName");
			this.captionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("captionLabel.Anchor")));
			appearance2.BackColor = System.Drawing.Color.Transparent;
			appearance2.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance2.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
			appearance2.FontData.Name = resources.GetString("resource.Name");
			appearance2.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance2.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
			appearance2.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
			appearance2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(21)), ((System.Byte)(28)), ((System.Byte)(85)));
			appearance2.TextHAlignAsString = resources.GetString("appearance3.TextHAlignAsString");
			appearance2.TextVAlignAsString = resources.GetString("appearance3.TextVAlignAsString");
			this.captionLabel.Appearance = appearance2;
			this.captionLabel.AutoSize = ((bool)(resources.GetObject("captionLabel.AutoSize")));
			this.captionLabel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("captionLabel.BackgroundImage")));
			this.captionLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("captionLabel.Dock")));
			this.captionLabel.Enabled = ((bool)(resources.GetObject("captionLabel.Enabled")));
			this.captionLabel.Font = ((System.Drawing.Font)(resources.GetObject("captionLabel.Font")));
			this.captionLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("captionLabel.ImeMode")));
			this.captionLabel.Location = ((System.Drawing.Point)(resources.GetObject("captionLabel.Location")));
			this.captionLabel.Name = "captionLabel";
			this.captionLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("captionLabel.RightToLeft")));
			this.captionLabel.Size = ((System.Drawing.Size)(resources.GetObject("captionLabel.Size")));
			this.captionLabel.TabIndex = ((int)(resources.GetObject("captionLabel.TabIndex")));
			this.captionLabel.Text = resources.GetString("captionLabel.Text");
			this.captionLabel.Visible = ((bool)(resources.GetObject("captionLabel.Visible")));
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// ProgressDialog
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.ultraGroupBox1});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "ProgressDialog";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.Activated += new System.EventHandler(this.ProgressDialog_Activated);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
