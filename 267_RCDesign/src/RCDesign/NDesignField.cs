/*
 * Abstract base for a positioned design element, storing size, position, colour, text, an ID and
 * font-style flags without checks. The component-model attributes sort these values into
 * Appearance, Layout and Misc for a property grid, and hide ID, CssClass and the style flags from
 * it. Subclasses set the values in their own constructors.
 */
using System;
using System.ComponentModel;

namespace RCDesign
{
	[Serializable]
	public abstract class NDesignField
	{
		#region Özellikler
		int height;
		int width;
		int top;
		int left;
		string backColor;
		string id;
		string text;
		string cssClass;
		bool bold;
		bool italic;
		bool underline;

		[Category("Appearance")]
		public string BackColor
		{
			get { return backColor; }
			set { backColor = value; }
		}

		[Category("Appearance")]
		[Browsable(false)]
		public bool Bold
		{
			get { return bold; }
			set { bold = value; }
		}

		[Category("Appearance")]
		[Browsable(false)]
		public string CssClass
		{
			get { return cssClass; }
			set { cssClass = value; }
		}

		[Category("Layout")]
		[Alranor(25)]
		public int Height
		{
			get { return height; }
			set { height = value; }
		}

		[Category("Misc")]
		[Browsable(false)]
		public string ID
		{
			get { return id; }
			set { id = value; }
		}

		[Category("Appearance")]
		[Browsable(false)]
		public bool Italic
		{
			get { return italic; }
			set { italic = value; }
		}

		[Category("Layout")]
		public int Left
		{
			get { return left; }
			set { left = value; }
		}


		[Category("Appearance")]
		[Description("Yazı İçeriği")]
		public string Text
		{
			get { return text; }
			set { text = value; }
		}

		[Category("Layout")]
		public int Top
		{
			get { return top; }
			set { top = value; }
		}

		[Category("Appearance")]
		[Browsable(false)]
		public bool Underline
		{
			get { return underline; }
			set { underline = value; }
		}
		
		[Category("Layout")]
		public int Width
		{
			get { return width; }
			set { width = value; }
		}
		#endregion

		/// <summary>
		/// Runs before any subclass constructor, so every element starts with this CSS class unless
		/// the subclass overwrites it; the other fields keep their type defaults of zero, false or
		/// null.
		/// </summary>
		public NDesignField()
		{
			CssClass = "MagicControlAll";
		}
	}
}
