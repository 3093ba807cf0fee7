/*
 * Pairs a drop-down of image choices with a label and keeps one image file, named by FileName
 * inside ImageDirectory, in step with the user's choice. Picking the default value writes the
 * embedded image supplied by the ImageInfo into that directory. Any other value opens a file
 * dialog and copies or re-encodes the chosen file over that destination. After each handled
 * change, the preview in the drop-down is reloaded from disk and ValueChanged is raised. Setting
 * FileName or ImageDirectory also reloads the preview, which appears only once the combined path
 * names an existing file.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Shared;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// Summary description for CustomImageEnumDropDown.
	/// </summary>
	public class CustomImageEnumDropDown : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private EnumDropDown enumDropDown;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private Infragistics.Win.Misc.UltraLabel label;
		private string fileName = "";
		private string extension;
        private Infragistics.Win.Misc.UltraGroupBox ugbWrapper;
        private InboxControlStyler inboxControlStyler1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		private string imageDirectory;

		private ImageInfo info;

		/// <summary>
		/// The ImageInfo is kept for later; it supplies the embedded default image when the user
		/// goes back to the default value.
		/// </summary>
		public CustomImageEnumDropDown( ImageInfo info )
		{
			InitializeComponent();
			this.info = info;


            enumDropDown.FillFromEnum(CustomImageEnum.Default);

            // WinForms accepts a transparent BackColor only once this style is on, so these steps
            // must run before the colour is set.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.UpdateStyles();
            this.BackColor = Color.Transparent;
		}

		#region Property for File Name
		/// <summary>
		/// Gets or sets the file name.
		/// </summary>
        public string FileName
		{
			get
			{
				return fileName;
			}
			set
			{
				fileName = value;
				UpdateImage();

				// Store the full name in the tooltip.
				//
				this.ultraToolTipManager1.SetUltraToolTip(this.label, new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(value, ToolTipImage.Info, SR.GetString("CustomImageEnumDropDown_FileNameLabel"), Infragistics.Win.DefaultableBoolean.True));
			}
		}
		#endregion Property for File Name
		#region Property for Image Directory
		/// <summary>
		/// Gets or sets the image directory.
		/// </summary>
        public string ImageDirectory
		{
			get
			{
				return imageDirectory;
			}
			set
			{
				imageDirectory =value;
				UpdateImage();
			}
		}

		#endregion Property for Image Directory
		#region Property for Label
		/// <summary>
		/// Gets or sets the image label.
		/// </summary>
		public string Label
		{
			get
			{
				return label.Text;
			}
			set
			{
				label.Text = value;
			}
		}
		#endregion Property for Label

		/// <summary>
		/// With no image directory set, the handler does nothing: the file, the preview and the
		/// event are all left untouched.
		/// </summary>
		private void enumDropDown_ValueChanged(object sender, System.EventArgs e)
		{			
			if (imageDirectory!=null && imageDirectory.Length>0)
			{
				// The preview is cleared first, so it stays empty if the file written below cannot
				// be loaded.
				enumDropDown.SelectedImage = null;
				// For example, directory "Images" and file name "logo.png" give "Images\logo.png".
				String dest = imageDirectory+"\\"+fileName;

				// If no embedded stream exists for the name, the existing file is left as it is,
				// but the preview is still reloaded.
				if ((CustomImageEnum)enumDropDown.Value == CustomImageEnum.Default)
				{
					Stream stream = info.GetEmbeddedImageStream( this.fileName );
					if ( stream != null )
					{
						Image img = Image.FromStream(stream);
						if (!Directory.Exists (imageDirectory) )
						{
							Directory.CreateDirectory( imageDirectory );
						}
						img.Save(dest);
					}
				}
				else
				{
					openFileDialog1.InitialDirectory = imageDirectory;
					openFileDialog1.RestoreDirectory = true;

					DialogResult result = openFileDialog1.ShowDialog(this);
					
					if (result == DialogResult.OK) 
					{
						FileInfo fileInfo = new FileInfo(openFileDialog1.FileName);
						DateTime time = fileInfo.CreationTime;

						// Nothing is copied when the chosen file is the destination itself or
						// already lies in the image directory. Both checks ignore case. The
						// preview and the event still follow.
						if (openFileDialog1.FileName.ToLower() != dest.ToLower() && fileInfo.Directory.FullName.ToLower() != imageDirectory.ToLower() )
						{
							System.Drawing.Bitmap bmp = null;

							// A file whose extension differs from FileName's is loaded as a bitmap
							// so it can be re-encoded. Cancelling the prompt returns before the
							// preview refresh and the event.
							if (fileInfo.Extension.ToLower() != Extension.ToLower())
							{
								bmp = new Bitmap(openFileDialog1.FileName);
								
								string t = SR.GetString("InvalidImageFormat_Title");
								string q = SR.GetString("InvalidImageFormat_Question");
								string d = string.Format(
									SR.GetString("InvalidImageFormat_Text"),
									fileInfo.Extension,
									Extension);

								DialogResult dialogResult = CustomMessageBox.Show(t, q, d, CustomMessageBoxButtons.OkCancel);

								if (dialogResult == DialogResult.Cancel)
									return;
							}		

							FileUtility.RemoveReadOnlyFromFile(fileInfo.FullName);
						
							string destFileName = dest;
							// An existing destination is made writable and deleted before the new
							// file is written.
							if (File.Exists(destFileName))
							{
								FileUtility.RemoveReadOnlyFromFile(destFileName);
								File.Delete(destFileName);
							}

							// With a matching extension the bytes are copied unchanged; otherwise
							// the bitmap is saved in the format mapped from FileName's extension.
							if (bmp == null)
								fileInfo.CopyTo(destFileName, true);
							else
								bmp.Save(destFileName, this.ImageFormat);

							//set the creation time to what it was before copying - plus a minute
							FileInfo fInfo = new FileInfo(destFileName);
							fInfo.CreationTime = time.AddMinutes(1);
						}
						
					}
				}
				// The preview is refreshed before the event, so handlers already see the new
				// image.
				UpdateImage();

				OnValueChanged();
			}
		}

		/// <summary>
		/// Updates the displayed image.
		/// </summary>
		private void UpdateImage()
		{
			// If the file does not exist, the preview keeps whatever it held before.
			string fileName = imageDirectory+"\\"+this.fileName;
			if (File.Exists(fileName))
			{
				FileStream stream  = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
				try
				{
					// The image is copied into a new Bitmap because GDI+ needs the source stream
					// for the life of an image read from it, and the stream is closed below. Load
					// errors are swallowed.
					using (Image img = Image.FromStream(stream))
						enumDropDown.SelectedImage = new Bitmap(img);
				}
				catch (Exception)
				{}
				
				stream.Close();				
			}
		}

		/// <summary>
		/// Taken from fileName on first use and then cached, dot included: "logo.png" gives ".png".
		/// </summary>
		private string Extension
		{
			get
			{
				if (extension == null)
				{
					int lastIndex = fileName.LastIndexOf('.');
					extension =fileName.Substring(lastIndex, fileName.Length-lastIndex);
				}
				return extension;
			}
		}

		/// <summary>
		/// Only .png, .jpg, .gif and .bmp map to a format; any other extension yields null.
		/// </summary>
		private ImageFormat ImageFormat
		{
			get
			{
				switch (Extension.ToLower())
				{
					case ".png":
						return ImageFormat.Png;
					case ".jpg":
						return ImageFormat.Jpeg;
					case ".gif":
						return ImageFormat.Gif;
					case ".bmp":
						return ImageFormat.Bmp;
				}

				return null;
			}
		}


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.enumDropDown = new Infragistics.Web.AppStyling.EnumDropDown();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label = new Infragistics.Win.Misc.UltraLabel();
            this.ugbWrapper = new Infragistics.Win.Misc.UltraGroupBox();
            this.inboxControlStyler1 = new Infragistics.Win.AppStyling.Runtime.InboxControlStyler(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ugbWrapper)).BeginInit();
            this.ugbWrapper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).BeginInit();
            this.SuspendLayout();
            // 
            // enumDropDown
            // 
            this.enumDropDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.enumDropDown.Location = new System.Drawing.Point(35, 5);
            this.enumDropDown.Name = "enumDropDown";
            this.enumDropDown.Size = new System.Drawing.Size(33, 20);
            this.enumDropDown.TabIndex = 0;
            this.enumDropDown.ValueChanged += new System.EventHandler(this.enumDropDown_ValueChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "All image files (*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.ico;*.emf;*.wmf)|*.bmp;*.gif;*.j" +
                "pg;*.jpeg;*.png;*.ico;*.emf;*.wmf|Bitmap files (*.bmp;*.gif;*.jpg;*.jpeg;*.png;*." +
                "ico)|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.ico|Metafiles (*.emf;*.wmf)|*.emf;*.wmf";
            this.openFileDialog1.Title = "Open";
            // 
            // label
            // 
            this.label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Top";
            this.label.Appearance = appearance1;
            this.label.Location = new System.Drawing.Point(5, 25);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(100, 45);
            this.label.StyleSetName = "labelCustomImageEnum";
            this.label.TabIndex = 1;
            this.label.Text = "ultraLabel1";
            // 
            // ugbWrapper
            // 
            this.ugbWrapper.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.InsetSolid;
            this.ugbWrapper.Controls.Add(this.label);
            this.ugbWrapper.Controls.Add(this.enumDropDown);
            this.ugbWrapper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbWrapper.Name = "ugbWrapper";
            this.ugbWrapper.Size = new System.Drawing.Size(100, 45);
            this.ugbWrapper.StyleSetName = "gbCustomImageEnumBG";
            this.ugbWrapper.TabIndex = 2;
            // 
            // inboxControlStyler1
            // 
            this.inboxControlStyler1.DefaultStyleSetName = "gbCustomImageEnumBG";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // CustomImageEnumDropDown
            // 
            this.Controls.Add(this.ugbWrapper);
            this.Name = "CustomImageEnumDropDown";
            this.Size = new System.Drawing.Size(100, 45);
            this.inboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings("", Infragistics.Win.DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)(this.ugbWrapper)).EndInit();
            this.ugbWrapper.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inboxControlStyler1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion



		/// <summary>
		/// Raised only from the drop-down handler, after the file has been handled; setting the
		/// properties does not raise it.
		/// </summary>
		public event EventHandler ValueChanged;

		/// <summary>
		/// Raises the ValueChanged event.
		/// </summary>
		protected virtual void OnValueChanged()
		{
			if (ValueChanged != null)
				ValueChanged(this, EventArgs.Empty);
		}
	}
}
