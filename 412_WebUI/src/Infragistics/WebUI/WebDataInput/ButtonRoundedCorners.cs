/*
 * Stores the rounded-corner settings of an image button: rendering mode, size limits, edge sizes
 * and per-state image URLs. All of it lives in the owning button's state bag under short keys "R0"
 * to "R14". Typed properties read those entries and fall back to constant defaults when a key is
 * absent or holds a value of another type. Image URL setters go through SetProp, which also tells
 * the owner's designer that RoundedCorners changed. HasData compares everything with the defaults
 * and Reset deletes every key, so both depend on the keys staying in that numbered sequence.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;

namespace Infragistics.WebUI.WebDataInput
{
    /// <summary>
    /// Rounded Corners properties for the buttons
    /// </summary>
    public class ButtonRoundedCorners
    {
        #region Data

        /// <summary>
        /// Image keys R0 to R4 must stay consecutive from R0. ImageAt builds keys as "R" + index,
        /// and HasData walks indexes 0 to numberOfImages - 1.
        /// </summary>
        private const string ImageUrlID = "R0";
        private const string HoverImageUrlID = "R1";
        private const string FocusImageUrlID = "R2";
        private const string PressedImageUrlID = "R3";
        private const string DisabledImageUrlID = "R4";
        /// <summary>
        /// Keys R5 to R9 are declared for checked-state images, but no property here reads them. A
        /// derived class can reach them through GetProp and SetProp, and Reset still clears them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        protected const string CheckedImageUrlID = "R5";
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        protected const string CheckedHoverImageUrlID = "R6";
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        protected const string CheckedFocusImageUrlID = "R7";
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        protected const string CheckedPressedImageUrlID = "R8";
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        protected const string CheckedDisabledImageUrlID = "R9";
        private const string RenderingTypeID = "R10";
        private const string MaxWidthID = "R11";
        private const string MaxHeightID = "R12";
        private const string WidthOfRightEdgeID = "R13";
        private const string HeightOfBottomEdgeID = "R14";

        /// <summary>
        /// Count of keys R0 to R14. Reset removes exactly this many, so adding a new key means
        /// raising this number.
        /// </summary>
        private const int NumOfProps = 15;

        /// <summary>
        /// The button whose state bag holds every value. It may be null, in which case nothing is
        /// kept.
        /// </summary>
        protected WebImageButton owner;
        /// <summary>
        /// The number of image keys, starting from R0, that HasData inspects. A value of 5 covers
        /// R0 to R4; a derived class would need 10 to include the checked-state keys.
        /// </summary>
        protected int numberOfImages = 5;

        #endregion Data
        #region Constructor
        /// <summary>
        /// Keeps only a reference to the owner, and no state is copied. Values therefore live and
        /// persist with the owner's state bag.
        /// </summary>
        internal ButtonRoundedCorners( WebImageButton owner )
        {
            this.owner = owner;
            
            numberOfImages = 5;
        }
        #endregion Constructor
        #region Properties
        
        /// <summary>
        /// Without an owner, a fresh empty bag is returned on every access. A value set then is
        /// lost, and the next read yields the default.
        /// </summary>
        private StateBag ViewState
        {
            get
            {
                if ( this.owner != null )
                {
                    return this.owner.GetBag( );
                }
                return new StateBag( );
            }            
        }


        [LocalizedDescription("LD_RoundedCorners_RenderingType")]
        [DefaultValue( ButtonRoundedCornersType.Auto )]
        [NotifyParentProperty( true )]
        public ButtonRoundedCornersType RenderingType
        {
            get 
            {
                // The value must be stored as the enum itself; anything else, including a missing
                // key, reads as Auto.
                object val = this.ViewState[RenderingTypeID];
                if ( val is ButtonRoundedCornersType )
                    return (ButtonRoundedCornersType)val;
                return ButtonRoundedCornersType.Auto;
            }
            set
            {
                // Unlike the image URL setters, the numeric and enum setters don't notify the
                // designer.
                this.ViewState[RenderingTypeID] = value;                
            }
		}
        public const int DefMaxWidth = 180;

        [LocalizedDescription("LD_RoundedCorners_MaxWidth")]
        [DefaultValue( DefMaxWidth )]
        [NotifyParentProperty( true )]
		public int MaxWidth
		{
            get 
            {
                object val = this.ViewState[MaxWidthID];
                // An is-check rather than a cast means a value of another type reads as 180
                // instead of throwing.
                if ( val is int )
                    return (int)val;
                return ButtonRoundedCorners.DefMaxWidth;
            }
            set
            {
                this.ViewState[MaxWidthID] = value;                
            }
		}
        public const int DefMaxHeight = 30;

        [LocalizedDescription("LD_RoundedCorners_MaxHeight")]
        [DefaultValue( DefMaxHeight )]
        [NotifyParentProperty( true )]
        public int MaxHeight
		{
            get 
            {
                object val = this.ViewState[MaxHeightID];
                if ( val is int )
                    return (int)val;
                return ButtonRoundedCorners.DefMaxHeight;
            }
            set
            {
                this.ViewState[MaxHeightID] = value;                
            }
		}
        /// <summary>
        /// Shared default of 3 for both edge sizes. It is private, while the width and height
        /// defaults are public.
        /// </summary>
        private const int DefSizeOfEdges = 3;

        [LocalizedDescription("LD_RoundedCorners_WidthOfRightEdge")]
        [DefaultValue( DefSizeOfEdges )]
        [NotifyParentProperty( true )]
        public int WidthOfRightEdge
		{
            get 
            {
                object val = this.ViewState[WidthOfRightEdgeID];
                if ( val is int )
                    return (int)val;
                return ButtonRoundedCorners.DefSizeOfEdges;
            }
            set
            {
                this.ViewState[WidthOfRightEdgeID] = value;                
            }
		}
        [LocalizedDescription("LD_RoundedCorners_HeightOfBottomEdge")]
        [DefaultValue( DefSizeOfEdges )]
        [NotifyParentProperty( true )]
        public int HeightOfBottomEdge
		{
            get 
            {
                object val = this.ViewState[HeightOfBottomEdgeID];
                if ( val is int )
                    return (int)val;
                return ButtonRoundedCorners.DefSizeOfEdges;
            }
            set
            {
                this.ViewState[HeightOfBottomEdgeID] = value;                
            }
		}

        [LocalizedDescription("LD_RoundedCorners_ImageUrl")]
        [DefaultValue( "" )]
        [NotifyParentProperty( true )]
        [Editor("Infragistics.WebUI.Design.FilePathUIEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor) )]
        public string ImageUrl
        {
            // An unset URL reads as an empty string, which matches the DefaultValue of "".
            get { return this.GetProp(ImageUrlID); }
            set 
            {
                this.SetProp(ImageUrlID, value);
			}
        }
        [LocalizedDescription("LD_RoundedCorners_HoverImageUrl")]
        [DefaultValue( "" )]
        [NotifyParentProperty( true )]
        [Editor("Infragistics.WebUI.Design.FilePathUIEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor) )]
        public string HoverImageUrl
        {
            get { return this.GetProp(HoverImageUrlID); }
            set 
            {
                this.SetProp(HoverImageUrlID, value);
			}
        }
        [LocalizedDescription("LD_RoundedCorners_FocusImageUrl")]
        [DefaultValue( "" )]
        [NotifyParentProperty( true )]
        [Editor("Infragistics.WebUI.Design.FilePathUIEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor) )]
        public string FocusImageUrl
        {
            get { return this.GetProp(FocusImageUrlID); }
            set 
            {
                this.SetProp(FocusImageUrlID, value);
			}
        }
        [LocalizedDescription("LD_RoundedCorners_PressedImageUrl")]
        [DefaultValue( "" )]
        [NotifyParentProperty( true )]
        [Editor("Infragistics.WebUI.Design.FilePathUIEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor) )]
        public string PressedImageUrl
        {
            get { return this.GetProp(PressedImageUrlID); }
            set 
            {
                this.SetProp(PressedImageUrlID, value);
			}
        }
        [LocalizedDescription("LD_RoundedCorners_DisabledImageUrl")]
        [DefaultValue( "" )]
        [NotifyParentProperty( true )]
        [Editor("Infragistics.WebUI.Design.FilePathUIEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor) )]
        public string DisabledImageUrl
        {
            get { return this.GetProp(DisabledImageUrlID); }
            set 
            {
                this.SetProp(DisabledImageUrlID, value);
			}
        }

        #endregion Properties
        #region Internal methods
		/// <summary>
		/// Builds the key from the index, so ImageAt(0) reads R0 (ImageUrl) and ImageAt(4) reads R4
		/// (DisabledImageUrl). Unlike GetProp, it returns null when the key is missing or not a
		/// string.
		/// </summary>
		internal string ImageAt(int i)
		{
			return this.ViewState["R" + i] as string;
        }
        #endregion Internal methods
        #region Protected methods
        /// <summary>
        /// Shared getter for string entries. A missing or non-string value becomes string.Empty,
        /// never null.
        /// </summary>
        protected string GetProp( string id )
        {
            object val = this.ViewState[id];
            if ( val is string )
                return (string)val;
            return string.Empty;
        }
        protected void SetProp( string id, string val )
        {
            // The owner is told only after the value is stored, so the designer sees the new URL.
            // Without an owner, only the throwaway bag changes.
            this.ViewState[id] = val;
            if ( this.owner != null )
                this.owner.UpdateDesigner( "RoundedCorners" );
        }
		#endregion Protected methods
		#region Overriden methods
		public override string ToString()
		{
			// The object displays as its rendering mode name, for example "Auto".
			return this.RenderingType.ToString();
        }
        #endregion Overriden methods
        #region Internal methods
        internal bool HasData( )
        {
            // Any numeric or enum value off its default counts as data. For example, MaxWidth 200
            // makes this return true even when no image is set.
            if ( this.MaxHeight != ButtonRoundedCorners.DefMaxHeight || 
                this.MaxWidth != ButtonRoundedCorners.DefMaxWidth || 
                this.HeightOfBottomEdge != ButtonRoundedCorners.DefSizeOfEdges || 
                this.WidthOfRightEdge != ButtonRoundedCorners.DefSizeOfEdges || 
                this.RenderingType != ButtonRoundedCornersType.Auto )
                return true;
            // Only the first numberOfImages image keys are checked. An empty string counts as no
            // image, the same as a missing key.
            for ( int i = 0; i < this.numberOfImages; i++ )
            {
                string s = this.ImageAt( i );
                if ( s != null && s.Length > 0 )
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Removes the keys rather than writing defaults, so every getter falls back to its default
        /// afterwards and HasData returns false. It does not notify the designer.
        /// </summary>
        public void Reset()
        {
            for ( int i = 0; i < ButtonRoundedCorners.NumOfProps; i++ )
            {
                this.ViewState.Remove( "R" + i );
            }

        }
        #endregion Internal methods
	}
}
