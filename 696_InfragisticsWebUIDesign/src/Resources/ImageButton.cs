/*
 * Draws a button from embedded bitmaps instead of the standard button face, changing the bitmap
 * with mouse and enabled state. Each image-name property loads its bitmap at once through
 * GetLocalizedImage. That method tries a satellite assembly for the current culture's two-letter
 * language, then falls back to the resource in the type's own assembly. The mouse handlers and the
 * Enabled setter only choose _paintImage and invalidate. OnPaint then draws that image and, on
 * every paint, clips Region to the pixels that differ from the image's top-left pixel; with
 * UseImages off, or no image, painting is left to Button.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Reflection;
using System.ComponentModel;
using System.Globalization;
using System.IO;

namespace Infragistics.Web.UI.Design.Resources
{
    [ToolboxItem(false)]
    internal class ImageButton : Button
    {
        private bool  _drawText         = false,
            _mousePressed   = false,
            _offsetTextOnPress = true;


        private bool _useImages = true;
        private string _backgroundImageName,
                       _pressedImageName,
                       _hotTrackImageName,
                       _disabledImageName;
        
        /// <summary>
        /// _paintImage is the bitmap the next OnPaint draws; null lets OnPaint fall back to the
        /// disabled or background image.
        /// </summary>
        private Image
            _paintImage,
            _pressedImage,
            _hotTrackImage,
            _disabledImage;

        /// <summary>
        /// Pixel offsets added to the centred text while the button is held down; see OnPaint.
        /// </summary>
        private int _pressedTextOffsetX = 2, _pressedTextOffsetY = 2;
    
        public ImageButton()
            : base()
        {

        }

        [DefaultValue(true)]
        [Category("Behavior")]
        public bool UseImages
        {
            get{return _useImages;}
            set 
            {
                _useImages = value;
                // Clearing Region undoes the clipping applied in OnPaint, so the whole rectangle
                // shows again.
                this.BackgroundImage = null;
                this.Region = null;
            }
        }

        /// <summary>
        /// Declared with new, so this setter runs only through an ImageButton reference, as the
        /// editor's fields are typed; clearing _paintImage makes the next paint pick the disabled
        /// or background image.
        /// </summary>
        public new bool Enabled
        {
            get { return base.Enabled; }
            set 
            {
                base.Enabled = value;
                _paintImage = null;
                
                Invalidate();
            }
        }
        
        [Category("Images")]
        [DefaultValue("")]
        public string BackgroundImageName
        {
            get { return _backgroundImageName; }
            set 
            {
                _backgroundImageName = value;
                if (!_useImages) return;

                if (string.IsNullOrEmpty(_backgroundImageName))
                {
                    this.BackgroundImage = null;
                    return;
                }

                // The button is resized to the image, so a Size set after this property replaces
                // that size.
                this.BackgroundImage = (Image)GetLocalizedImage(_backgroundImageName);
                Rectangle imageSize = new Rectangle(0, 0, this.BackgroundImage.Width, this.BackgroundImage.Height);
                this.Width = imageSize.Width;
                this.Height = imageSize.Height;
            }
        }

        [Category("Images")]
        [DefaultValue("")]
        public string HotTrackImageName
        {
            get { return _hotTrackImageName; }
            set
            {
                _hotTrackImageName = value; 
                if (!_useImages) return;

                if (string.IsNullOrEmpty(_hotTrackImageName))
                {
                    _hotTrackImage = null;
                    return;
                }

                _hotTrackImage = GetLocalizedImage(_hotTrackImageName);
            }
        }

        [DefaultValue("")]
        [Category("Images")]
        public string PressedImageName
        {
            get { return _pressedImageName; }
            set
            {
                _pressedImageName = value;
                if (!_useImages) return;

                if (string.IsNullOrEmpty(_pressedImageName))
                {
                    _pressedImage = null;
                    return;
                }

                _pressedImage = GetLocalizedImage(_pressedImageName);
            }
        }

        [DefaultValue("")]
        [Category("Images")]
        public string DisabledImageName
        {
            get { return _disabledImageName; }
            set
            {
                _disabledImageName = value;
                if (!_useImages) return;

                if (string.IsNullOrEmpty(_disabledImageName))
                {
                    _disabledImage = null;
                    return;
                }

                _disabledImage = GetLocalizedImage(_disabledImageName); 
            }
        }

        /// <summary>
        /// Returns a new Bitmap on each call, which the setters keep in their image fields.
        /// </summary>
        private Bitmap GetLocalizedImage(string resourceName)
        {
            Type t = GetType();

            try
            {   // Attempt to localize 
                // Only the two-letter language is used, so a de-DE culture looks for a de
                // satellite.
                CultureInfo culture = CultureInfo.GetCultureInfo(CultureInfo.CurrentCulture.TwoLetterISOLanguageName);
                // Any exception on this path, such as a missing satellite or resource, falls to
                // the catch below.
                Assembly resourceLoc = t.Assembly.GetSatelliteAssembly(culture, new Version("8.3.0.0"));

                Stream resourceStream = resourceLoc.GetManifestResourceStream(t, resourceName);
                return new Bitmap(resourceStream);
            }
            catch
            {   // otherwise, we're stuck with the dynamic assembly resources
                // Loads the resource named resourceName in this type's namespace from the main
                // assembly; an error here is not caught.
                return new Bitmap(t, resourceName); 
            }            
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!this.UseImages)
            {
                base.OnPaint(e);
                return;
            }

            // The disabled image is chosen before any other state; if it is null, the next step
            // falls back to the background.
            if (!this.Enabled)
                _paintImage = _disabledImage;

            // A null _paintImage, from the Enabled setter or a state with no image of its own,
            // becomes the background image; the Region is then rebuilt from it on every paint,
            // keyed on its pixel (0,0).
            if (_paintImage == null && this.BackgroundImage != null)
                _paintImage = this.BackgroundImage;

            // Exclude everything but this image from being modified
            if (_paintImage != null)
                this.Region = GetRegionFromBitmap((Bitmap)_paintImage, ((Bitmap)_paintImage).GetPixel(0, 0));

            if (_paintImage != null)
            {
                e.Graphics.DrawImage(_paintImage, 0, 0);
                if (_drawText)
                {
                    SizeF textSize = e.Graphics.MeasureString(this.Text, this.Font);
                    // Text is centred in the clip bounds: a clip 75 wide and text 35 wide gives
                    // OffSetX 20, or 22 while pressed with the default offset of 2.
                    float OffSetX = (e.Graphics.ClipBounds.Width - textSize.Width) / 2, 
                        OffSetY = (e.Graphics.ClipBounds.Height - textSize.Height) / 2;

                    if (Enabled && _mousePressed && _offsetTextOnPress)
                    {
                        OffSetX += _pressedTextOffsetX;
                        OffSetY += _pressedTextOffsetY;
                    }

                    e.Graphics.DrawString(this.Text, this.Font, System.Drawing.Brushes.Black, OffSetX, OffSetY);
                }
            }
            else            
                base.OnPaint(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _paintImage = _hotTrackImage;
            Invalidate();
            base.OnMouseHover(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Leaving or releasing returns to the background image; a disabled button still paints
            // its disabled image because OnPaint checks Enabled first.
            _paintImage = this.BackgroundImage;
            Invalidate();
            
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            _paintImage = _pressedImage;
            _mousePressed = true;
            Invalidate();
            
            base.OnMouseDown(e);
        }
        
        protected override void OnMouseUp(MouseEventArgs e)
        {
            _paintImage = this.BackgroundImage;
            _mousePressed = false;
            Invalidate();

            base.OnMouseUp(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (_pressedImage != null) _pressedImage.Dispose();
            if (_hotTrackImage != null) _hotTrackImage.Dispose();

            base.Dispose (disposing);
        }

        /// <summary>
        /// Adds one rectangle, one pixel high, for every run of pixels that differ from colorKey,
        /// leaving key-coloured pixels out of the region. Example: a row K,X,X,K,X gives rectangles
        /// at x=1 width 2 and x=4 width 1.
        /// </summary>
        public Region GetRegionFromBitmap(Bitmap bitmap, Color colorKey)
        {
            if (bitmap == null)
                return null;

            int width = bitmap.Width;
            int height = bitmap.Height;

            GraphicsPath graphicsPath = new GraphicsPath();

            // Search for runs of the colorKey along each scan line and add path
            //   rectangles by successive union operations.
            for (int scanLine = 0; scanLine < height; scanLine++)
            {
                for (int pixelPosition = 0;
                    pixelPosition < width;
                    pixelPosition++)
                {
                    if (bitmap.GetPixel(pixelPosition, scanLine) != colorKey)
                    {
                        int colorKeyPosition = pixelPosition;
                        while (pixelPosition < width &&
                            bitmap.GetPixel(pixelPosition, scanLine) != colorKey)
                        {
                            // Stops at the next key pixel or the row end; the for loop's increment
                            // then steps past that key pixel.
                            pixelPosition++;
                        }

                        graphicsPath.AddRectangle(
                            new Rectangle(colorKeyPosition,
                            scanLine,
                            pixelPosition - colorKeyPosition, 1));
                    }
                }
            } 
            return new Region(graphicsPath);
        }
    }
}
