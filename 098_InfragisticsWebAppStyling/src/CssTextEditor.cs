/*
 * Provides a CSS text editor built on a RichTextBox that colors property names, colons and
 * semicolons, and pops up pickers as the user types. On each text change, a LineInfo is built for
 * the caret line, and its word list and the index of the word under the caret decide what happens
 * next. The editor either colors the name, shows the property-name list or, once ':' follows a
 * known property, shows an enum, color, font or URL picker chosen by that property's type. When a
 * picker reports a value, its handler inserts it at the caret or replaces the current word. SetCss
 * loads text and recolors every line, GetCss returns the plain text, and releasing F5 raises
 * ValueChanged.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Shared;
using Infragistics.Win.Misc;  

namespace Infragistics.Web.AppStyling
{
	public class CssTextEditor : System.Windows.Forms.UserControl
	{
		#region Colors

		/// <summary>
		/// Color for recognised property names, applied by MarkRed.
		/// </summary>
		private Color ColorKeyword = Color.FromArgb(0, 0, 153);
		/// <summary>
		/// Default text color: every recolor resets text to it and leaves it as the typing color at
		/// the caret.
		/// </summary>
		private Color ColorValue = Color.FromArgb(0, 0, 255);
		/// <summary>
		/// Used by SetColonColor for ':' and ';' tokens.
		/// </summary>
		private Color ColorColons = Color.FromArgb(255, 0, 255);

		#endregion

		#region Private Variables

		/// <summary>
		/// One popup per kind of value, all bound to rtb; each one's ValueChanged is handled by the
		/// matching handler in the ValueChangeHandlers region.
		/// </summary>
		private IntellisensePopup urlIntel;
		private IntellisensePopup fontIntel;
		private IntellisensePopup colorIntel;
		private IntellisensePopup attributeIntel;
		private IntellisensePopup enumIntel;
		private IntellisenseTooltip tooltipControl;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.RichTextBox rtb;
		private Infragistics.Win.Misc.UltraPopupControlContainer tooltip;

		/// <summary>
		/// Property table: Names feeds the name list, and Info is looked up by lowercase name to
		/// give a property's type, enum values, description and syntax.
		/// </summary>
		private CssAttributes attributes;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Root folder for images; picked or generated images go under its images subfolder. It
        /// starts empty and is set through ImageDirectory.
        /// </summary>
        private string imageDir;
        private System.Windows.Forms.HelpProvider helpProvider1;
         
		#endregion

		#region Constructor
		
		/// <summary>
		/// InitializeComponent must run first, because rtb and tooltip, used below, are created
		/// there.
		/// </summary>
		public CssTextEditor()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			this.attributes = new CssAttributes();
			
			// Setup a popup control for the name property
			attributeIntel = new IntellisensePopup(this,PopupType.Enum,rtb);
			// The name list is loaded once here, while the enum and URL lists are reloaded each
			// time a property's ':' is typed.
			attributeIntel.ValueChanged += new EventHandler(attrIntelControl_ValueChanged);
			
			// Setup a popup contro for the enums
			enumIntel = new IntellisensePopup(this,PopupType.Enum,rtb);
			enumIntel.ValueChanged += new EventHandler(enumIntel_ValueChanged);

			// Setup a popup control for the color picker
			colorIntel = new IntellisensePopup(this,PopupType.Color,rtb);
			colorIntel.ValueChanged += new EventHandler(colorIntel_ValueChanged);

			// Setup a popup control for the font picker
			fontIntel = new IntellisensePopup(this,PopupType.FontName,rtb);
			fontIntel.ValueChanged += new EventHandler(fontIntel_ValueChanged);

			// Setup a popup control for the url picker
			urlIntel = new IntellisensePopup(this,PopupType.Url,rtb);
			urlIntel.ValueChanged += new EventHandler(urlIntel_ValueChanged);

			// Load up the property names
			this.attributeIntel.LoadItems(this.attributes.Names);

			// Fancy tooltip using ultraintellisense control
			this.tooltipControl = new IntellisenseTooltip();
			this.tooltipControl.Height = 50;
			this.tooltipControl.Width = 300;
			// The tooltip container shows tooltipControl, whose Description and Syntax are filled
			// in when ':' follows a known property.
			this.tooltip.PopupControl = this.tooltipControl;
			

            imageDir = "";

            // Pressing F1 over the editor opens a topic in a compiled help file.
            helpProvider1 = new HelpProvider();
            helpProvider1.HelpNamespace = "AppStylistForASP.NET.chm";
            helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
            helpProvider1.SetShowHelp(this, true);
            helpProvider1.SetHelpKeyword(this, "WebAppStylist_Text_Editor.html");

		}

		#endregion
		
		#region Dispose

		/// <summary>
		/// The designer container, which owns the tooltip container, is released only when
		/// disposing is true.
		/// </summary>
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

		#endregion

		#region Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.rtb = new System.Windows.Forms.RichTextBox();
            this.tooltip = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // rtb
            // 
            this.rtb.AcceptsTab = true;
            this.rtb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtb.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtb.Name = "rtb";
            this.rtb.Size = new System.Drawing.Size(150, 150);
            this.rtb.TabIndex = 0;
            this.rtb.Text = "";
            this.rtb.WordWrap = false;
            this.rtb.TextChanged += new System.EventHandler(this.rtb_TextChanged);
            this.rtb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.rtb_KeyUp);
            // 
            // CssTextEditor
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.rtb});
            this.Name = "CssTextEditor";
            this.ResumeLayout(false);

		}
		#endregion
        #region Events
		
		/// <summary>
		/// Backing delegate for ValueChanged; the public event forwards add and remove to it.
		/// </summary>
		private event EventHandler ValueChangedHandler;

		public event EventHandler ValueChanged
		{
			add
			{
				ValueChangedHandler += value;
			}
			remove
			{
				ValueChangedHandler -= value;
			}
		}

		/// <summary>
		/// Raised only from rtb_KeyUp when F5 is released, not on every edit.
		/// </summary>
		virtual protected void OnValueChanged()
		{
			if (ValueChangedHandler != null)
				ValueChangedHandler(this,EventArgs.Empty);
		}

        #endregion
		#region GetAndSetCss

		/// <summary>
		/// Returns the formatted richtextbox text. 
		/// </summary>
		/// <returns></returns>
		public string GetCss()
		{
			// Plain text only; the coloring is display only.
			return this.rtb.Text;
		}

		/// <summary>
		/// Sets the richtextbox text and makes a call to 'RefreshText'
		/// to properly format it.
		/// </summary>
		/// <param name="css"></param>
		public void SetCss(string css)
		{
			// Assigning Text fires rtb_TextChanged for the caret line before RefreshText recolors
			// every line.
			this.rtb.Text = css;
			this.RefreshText();
		}

		#endregion

		#region Check for Attribute

		private bool IsCssAttribute(string word)
		{
			// Lowercasing makes 'Color' and 'color' find the same entry; a word counts as unknown
			// when its entry is null.
			return (this.attributes.Info[word.ToLower()] != null);
		}

        #endregion

        #region Formatting Methods

        /// <summary>
        /// Colors the span with the keyword color, then sets an empty selection at originalIndex
        /// with the value color, so further typing there is not in the keyword color.
        /// </summary>
        private void MarkRed(int startIndex, int length, int originalIndex)
		{
			this.rtb.Select(startIndex,length);
			this.rtb.SelectionColor = this.ColorKeyword;
			this.rtb.Select(originalIndex,0);
			this.rtb.SelectionColor = this.ColorValue;
		}

		/// <summary>
		/// Same pattern as MarkRed for a single ':' or ';' character.
		/// </summary>
		private void SetColonColor(int startIndex, int originalIndex)
		{
			this.rtb.Select(startIndex,1);
			this.rtb.SelectionColor = this.ColorColons;
			this.rtb.Select(originalIndex,0);
			this.rtb.SelectionColor = this.ColorValue;
		}

		/// <summary>
		/// Resets a span to the value color and puts the caret back, clearing a keyword color that
		/// no longer applies.
		/// </summary>
		private void RemoveRed(int startIndex, int length, int originalIndex)
		{
			this.rtb.Select(startIndex,length);
			this.rtb.SelectionColor = this.ColorValue;
			this.rtb.Select(originalIndex,0);
		}

		#endregion

		#region AddWord and ChangeWord
		
		/// <summary>
		/// Replaces the range with newWord; with markRed it also colors the new word and leaves the
		/// caret after it. Example: replacing 'col' at 10 with 'color' colors 10 to 14 and leaves
		/// the caret at 15.
		/// </summary>
		private void ChangeWord(int startIndex, int length, string newWord, bool markRed)
		{
			this.rtb.Select(startIndex,length);
			this.rtb.SelectedText = newWord;

			if (markRed)
			{
				this.MarkRed(startIndex,newWord.Length,startIndex + newWord.Length);
			}
		}

		/// <summary>
		/// Types the word over the current selection, normally the empty caret selection;
		/// currentIndex is not read.
		/// </summary>
		private void AddWord(int currentIndex, string word)
		{
			this.rtb.SelectedText = word;
		}

		#endregion

		#region Show Intel

		/// <summary>
		/// Opens the popup 20 pixels below the caret's character and returns focus to rtb so typing
		/// can go on. A list popup is also asked to preselect from the partial word under the
		/// caret.
		/// </summary>
		private void ShowIntel(LineInfo li, IntellisensePopup intel)
		{
			Point p = this.rtb.GetPositionFromCharIndex(li.CurrentIndex);
			p.Y += 20;
			intel.Show(this,this.rtb.PointToScreen(p));
			this.rtb.Focus();

			if (intel.PopupControl is IntellisenseControl)
			{
				(intel.PopupControl as IntellisenseControl).SelectItemFromPartialWord(li.CurrentWord.Word);
			}
		}

		#endregion

		#region Refresh Text

		/// <summary>
		/// Recolors all text: everything is reset to the value color, then each line gets a known
		/// first word, a ':' in second place and a trailing ';' colored. The caret ends at the end
		/// of the text.
		/// </summary>
		private void RefreshText()
		{
			this.rtb.SelectAll();
			this.rtb.SelectionColor = this.ColorValue;

			for(int i=0; i < this.rtb.Lines.Length; i++)
			{
				// This LineInfo constructor locates the line by its number rather than by the
				// caret.
				LineInfo li = new LineInfo(this.rtb,i);

				if (li.Words.Count > 0)
				{
					WordInfo wi = (WordInfo)li.Words[0];
					if (this.IsCssAttribute(wi.Word))
					{
						this.MarkRed(wi.StartIndex,wi.Word.Length,this.rtb.Text.Length);
					}

					// A third token is required, so a line holding only 'color:' keeps its colon
					// uncolored here.
					if (li.Words.Count > 2)
					{
						wi = (WordInfo)li.Words[1];
						if (wi.Word == ":")
						{
							this.SetColonColor(wi.StartIndex, this.rtb.Text.Length);
						}
					}

					wi = (WordInfo)li.Words[li.Words.Count-1];
					if (wi.Word == ";")
					{
						this.SetColonColor(wi.StartIndex,this.rtb.Text.Length);
					}
				}
			}
		}

		#endregion

		#region Events

		#region TextChanged
		
		/// <summary>
		/// Runs on every edit and works on the caret line only.
		/// </summary>
		private void rtb_TextChanged(object sender, System.EventArgs e)
		{
			// Get some info about the current line
			LineInfo li = new LineInfo(rtb);

			// Remove the red from the line because it may be fresh
			if (li.Words.Count > 0 && !this.IsCssAttribute(((WordInfo)li.Words[0]).Word))
			{
				// The whole line goes back to the value color when its first word is not a
				// property, for example after 'color' is edited to 'colr'.
				this.RemoveRed(li.StartIndex,li.LineText.Length,li.CurrentIndex);
			}

			// Check the index for the name
			if (li.CurrentWordArrayIndex == 0)
			{
				// With the caret in the first word, a complete property name is colored and closes
				// the name list; anything else shows the list for the partial word.
				if (this.IsCssAttribute(li.CurrentWord.Word))
				{
					this.MarkRed(li.CurrentWord.StartIndex,li.CurrentWord.Word.Length,li.CurrentIndex);
					
					if (this.attributeIntel.IsDisplayed) 
						this.attributeIntel.Close();
				}
				else
				{
					this.ShowIntel(li,this.attributeIntel);
				}
			}
			else if (this.attributeIntel.IsDisplayed)
			{
				// Leaving the first word closes the name list.
				this.attributeIntel.Close();
			}

			// Check the index for the ':'
			if (li.CurrentWordArrayIndex == 1)
			{
				// Index 1 is reached just after ':' is typed: for 'color:' with the caret after
				// the colon, LineInfo gives the words 'color' and ':', with current index 1.
				string name = ((WordInfo)li.Words[0]).Word;

				if (this.IsCssAttribute(name))
				{
					if (li.CurrentWord.Word == ":")	
					{
						// Remove red from that
						this.RemoveRed(li.CurrentWord.StartIndex,li.CurrentWord.Word.Length,li.CurrentIndex);

						// Get the css attribute info
						CssAttributeInfo att  = (CssAttributeInfo)this.attributes.Info[name.ToLower()];

						// Switch based on the attribute type
						switch (att.Type)
						{
							// These types share the enum list when they define enum values;
							// EnumVal is space-separated.
							case CssPropertyType.Enum:
							case CssPropertyType.Composite:
							case CssPropertyType.Enum_Length:

								if (att.EnumVal != null && att.EnumVal.Length > 0)
								{
									this.enumIntel.LoadItems(att.EnumVal.Split(' '));
									this.ShowIntel(li,this.enumIntel);
								}
								
								break;

							case CssPropertyType.Color:
								this.ShowIntel(li,this.colorIntel);
								break;

							case CssPropertyType.Font:
								this.ShowIntel(li,this.fontIntel);
								break;

							// URL choices are the ImageType names except NotSet;
							// urlIntel_ValueChanged treats 'file' and 'creategradient' specially.
							case CssPropertyType.Url:
								string[] enums = Enum.GetNames(typeof(ImageType));
								ArrayList temp = new ArrayList();
								foreach(string m in enums)
								{
									if (m.ToLower() != "notset")
									{
										temp.Add(m);
									}
								}
								this.urlIntel.LoadItems(temp);
								
								this.ShowIntel(li,this.urlIntel);
								
								break;

						}

						// Fillin the tooltips
						this.tooltipControl.Description = att.Description;
						this.tooltipControl.Syntax = att.Syntax;

						Point p = this.rtb.GetPositionFromCharIndex(li.CurrentIndex);
						p.Y -= 60;
						this.rtb.Focus();
					}
				}
			}
				// Check the index for the value
			else if (li.CurrentWordArrayIndex == 2 && this.enumIntel.IsDisplayed)
			{
				// Refresh the enum position
				this.ShowIntel(li,this.enumIntel);
			}
			else if (li.CurrentWordArrayIndex != -1)
			{
				// Make sure to close open popups because
				// We have come off of that part of the line
				if (this.enumIntel.IsDisplayed)
				{
					// Typing past the value closes the first open picker found, checked in the
					// order enum, color, URL, font.
					this.enumIntel.Close();
				}
				else if (this.colorIntel.IsDisplayed)
				{
					this.colorIntel.Close();
				}
				else if (this.urlIntel.IsDisplayed)
				{
					this.urlIntel.Close();
				}
				else if (this.fontIntel.IsDisplayed)
				{
					this.fontIntel.Close();
				}
			}

			// Add the colons
			foreach(WordInfo wi in li.Words)
			{
				// Every ':' and ';' on the caret line is recolored on each edit, with the caret
				// kept where it was.
				if (wi.Word == ";" ||  wi.Word == ":")
					SetColonColor(wi.StartIndex,li.CurrentIndex);
			}
		}

		#endregion

		#region ValueChangeHandlers

		/// <summary>
		/// Puts the picked name in place of the partial first word and colors it as a keyword.
		/// </summary>
		private void attrIntelControl_ValueChanged(object sender, System.EventArgs e)
		{
			LineInfo li = new LineInfo(this.rtb);

			string value = ((IntellisenseControl)this.attributeIntel.PopupControl).GetSelectedWord();
			this.ChangeWord(li.CurrentWord.StartIndex,li.CurrentWord.Word.Length,value,true);
		}

		private void enumIntel_ValueChanged(object sender, System.EventArgs e)
		{
			LineInfo li = new LineInfo(this.rtb);

			string value = ((IntellisenseControl)this.enumIntel.PopupControl).GetSelectedWord();
			
			// At index 1 (caret just after ':') or with no current word, the value is inserted at
			// the caret; otherwise it replaces the word under the caret.
			if (li.CurrentWordArrayIndex == 1 || li.CurrentWordArrayIndex == -1)
			{
				this.AddWord(li.CurrentIndex,value);
				return;
			}

			this.ChangeWord(li.CurrentWord.StartIndex,li.CurrentWord.Word.Length,value,false);
		}

		private void colorIntel_ValueChanged(object sender, System.EventArgs e)
		{
			this.ParentForm.Activate();
			LineInfo li = new LineInfo(this.rtb);

			string value = ((IntellisenseColorControl)this.colorIntel.PopupControl).GetColor();
			
			// Same insert-or-replace rule as enumIntel_ValueChanged.
			if (li.CurrentWordArrayIndex == 1 || li.CurrentWordArrayIndex == -1)
			{
				this.AddWord(li.CurrentIndex,value);
				return;
			}
			
			this.ChangeWord(li.CurrentWord.StartIndex,li.CurrentWord.Word.Length,value,false);
		}

		private void fontIntel_ValueChanged(object sender, System.EventArgs e)
		{
			LineInfo li = new LineInfo(this.rtb);

			string value = ((IntellisenseFontControl)this.fontIntel.PopupControl).GetFontName();
			// Same insert-or-replace rule as enumIntel_ValueChanged.
			if (li.CurrentWordArrayIndex == 1 || li.CurrentWordArrayIndex == -1)
			{
				this.AddWord(li.CurrentIndex,value);
				return;
			}
			this.ChangeWord(li.CurrentWord.StartIndex,li.CurrentWord.Word.Length,value,false);
		}

		/// <summary>
		/// The pick is lowercased, then it opens a file dialog, runs the gradient editor or is used
		/// as it stands. Cancelling either dialog leaves the text unchanged.
		/// </summary>
		private void urlIntel_ValueChanged(object sender, System.EventArgs e)
		{
			LineInfo li = new LineInfo(this.rtb);
			string value = "";
			value = ((IntellisenseControl)this.urlIntel.PopupControl).GetSelectedWord().ToLower();

			if (value == "file")
			{
				this.openFileDialog1.InitialDirectory = ImageDirectory + "\\images\\";
				this.openFileDialog1.RestoreDirectory = true;

				DialogResult dr =this.openFileDialog1.ShowDialog(this);
				if (dr == DialogResult.OK)
				{
					FileInfo fi = new FileInfo(this.openFileDialog1.FileName);
					value = "images/" + fi.Name;
					// A file already in the images folder is referenced as 'images/' plus its
					// name, with nothing copied.
					if (fi.Directory.FullName != ImageDirectory + "\\images")
					{
						// file is not already in our project directory. so we need to copy it
						if(!fi.Directory.FullName.ToLower().StartsWith(this.ImageDirectory.ToLower()))
						{
							FileUtility.RemoveReadOnlyFromFile(fi.FullName);

							string destinationFile = ImageDirectory + "\\images\\" + fi.Name;
							if (File.Exists(destinationFile))
							{
								DialogResult dres = CustomMessageBox.Show(SR.GetString("OverwritImage_Title"),SR.GetString("OverwritImage_Question"),SR.GetString("OverwritImage_Text"),CustomMessageBoxButtons.YesNo);

								if (dres == DialogResult.No)
								{
									return;
								}
								else
								{
									FileUtility.RemoveReadOnlyFromFile(destinationFile);
								}
							}
							fi.CopyTo(destinationFile,true);
						}
						else
						{
							// A file elsewhere under ImageDirectory gets a path relative to it.
							// Example: with 'C:\site' and 'C:\site\pics\a.gif', '\pics\a.gif'
							// loses its leading backslash to give 'pics\a.gif'.
							value = fi.Directory.FullName.Remove(0,ImageDirectory.Length) + "\\" + fi.Name;
							while(value.IndexOf("\\") == 0)
							{
								value = value.Remove(0,1);
							}
						}
					}
				}
				else
				{
					return;
				}

			}
			else if (value == "creategradient")
			{
				GradientEditor ge = new GradientEditor();
				ge.StartPosition = FormStartPosition.CenterScreen;
				DialogResult dr =ge.ShowDialog(this.ParentForm);
				
				bool save = false;
				
				string destinationFile = "";

				// Loops until the name is free or an overwrite is confirmed. No reopens the
				// editor, and cancelling ends the loop with save false, so nothing is written or
				// inserted.
				while(dr == DialogResult.OK)
				{
					destinationFile = ImageDirectory + "\\images\\" + ge.FileName;
					if(File.Exists(destinationFile))
					{
						DialogResult dres = CustomMessageBox.Show(SR.GetString("OverwritImage_Title"),SR.GetString("OverwritImage_Question"),SR.GetString("OverwritImage_Text"),CustomMessageBoxButtons.YesNo);

						if (dres == DialogResult.No)
						{
							dr =ge.ShowDialog(this.ParentForm);
							continue;
						}
						else if (dres == DialogResult.Yes)
						{
							save = true;
							break;
						}
					}
					else
					{
						save = true;
						break;
					}
				}

				if (save)
				{
					// The image is written in the editor's chosen format, then referenced as
					// 'images/' plus the file name.
					ge.Image.Save(destinationFile,ge.ImageFormat);
					value = "images/" + ge.FileName;
				}
				else
				{
					return;
				}
			}

			// Same insert-or-replace rule as enumIntel_ValueChanged.
			if (li.CurrentWordArrayIndex == 1 || li.CurrentWordArrayIndex == -1)
			{
				this.AddWord(li.CurrentIndex,value);
				return;
			}
			this.ChangeWord(li.CurrentWord.StartIndex,li.CurrentWord.Word.Length,value,false);
		}
		
		#endregion

		private void rtb_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F5 is the only trigger for ValueChanged.
			if (e.KeyCode == Keys.F5)
			{
				this.OnValueChanged();
			}
		}
		#endregion
		#region VAriables Get/Set
		
		/// <summary>
		/// Paths are built by appending backslash segments to this value, such as ImageDirectory +
		/// '\images\'.
		/// </summary>
		public string ImageDirectory
		{
			get{return imageDir;}
			set{imageDir = value;}
		}

		#endregion
	}
}
