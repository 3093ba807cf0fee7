/*
 * Carries data for the two outcomes of a color selection: a commit that brings a color, and a
 * cancel whose Handled flag a handler may set.
 */
using System;
using System.Drawing;

namespace Infragistics.Web.AppStyling
{
	class ColorSelectionCommittedEventArgs : EventArgs
	{
		private Color originalColor = Color.Empty;

		internal ColorSelectionCommittedEventArgs(Color originalColor)
            : base()
		{
			this.originalColor = originalColor;
		}

		internal Color OriginalColor
		{
			get { return this.originalColor; }
		}
	}

	class ColorSelectionCancelledEventArgs : EventArgs
	{
		private bool handled = false;

		internal ColorSelectionCancelledEventArgs()
            : base()
		{
		}

		/// <summary>
		/// Starts false; the drop-down's cancel handler sets it to true.
		/// </summary>
		internal bool Handled
		{
			get { return this.handled; }
			set { this.handled = value; }
		}
	}
}
